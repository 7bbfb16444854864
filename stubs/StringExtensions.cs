// Stand-in for the maker's DRAROTEC.Common.Sys library: turns the HTML line breaks of a message
// (<br>, <br/>, <br />) into new lines, for a WPF TextBlock.
using System.Text.RegularExpressions;

namespace DRAROTEC.Common.Sys
{
    public static class StringExtensions
    {
        public static string ToHtmlNewLine(this string text)
        {
            return text == null ? null : Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
        }
    }
}
