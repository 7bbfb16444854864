// Stand-in for the maker's DRAROTEC.Data library: the DbDataReader column check that the model's
// hand-read items use before they read a column.
using System;
using System.Data.Common;

namespace DRAROTEC.Data
{
    public static class DataReaderExtensions
    {
        /// <summary>
        /// True when the current row has a column named columnName; its ordinal is returned. With
        /// notNull set, the column must also hold a value other than DBNull.
        /// </summary>
        public static bool IsValidColumn(this DbDataReader reader, string columnName, out int ordinal, bool notNull = false)
        {
            ordinal = -1;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), columnName, StringComparison.OrdinalIgnoreCase))
                {
                    ordinal = i;
                    return !notNull || !reader.IsDBNull(i);
                }
            }
            return false;
        }
    }
}
