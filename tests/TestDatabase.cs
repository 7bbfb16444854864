using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace WandModel.Tests
{
    /// <summary>
    /// Creates the database file named by the WandEfEntities setting of App.config anew from the
    /// committed schema, and opens contexts on it. Tests that use it belong to the "Database"
    /// collection, which runs one test at a time, since they share that file.
    /// </summary>
    public static class TestDatabase
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["WandEfEntities"].ConnectionString; }
        }

        /// <summary>
        /// Drops the old file, runs schema.sql, and returns a new context on the empty database.
        /// </summary>
        public static WandEfEntities Create()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", AppContext.BaseDirectory);
            SQLiteConnection.ClearAllPools();
            string file = Path.Combine(AppContext.BaseDirectory, "WandTest.db");
            File.Delete(file);
            using (var conn = new SQLiteConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            return new WandEfEntities();
        }
    }

    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }
}
