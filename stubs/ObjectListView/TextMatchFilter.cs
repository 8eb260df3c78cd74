// Stand-in for the ObjectListView library (BrightIdeasSoftware): a row filter that keeps the objects
// whose text in any column of the list matches (contains, starts with, or a regular expression).
using System.Linq;
using System.Text.RegularExpressions;
using Rx = System.Text.RegularExpressions.Regex;

namespace BrightIdeasSoftware
{
    public class TextMatchFilter
    {
        readonly ObjectListView list;
        readonly Rx regex;

        TextMatchFilter(ObjectListView olv, string pattern)
        {
            list = olv;
            regex = new Rx(pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        public static TextMatchFilter Contains(ObjectListView olv, string text) { return new TextMatchFilter(olv, Rx.Escape(text)); }
        public static TextMatchFilter Prefix(ObjectListView olv, string text) { return new TextMatchFilter(olv, "^" + Rx.Escape(text)); }
        public static TextMatchFilter Regex(ObjectListView olv, string pattern) { return new TextMatchFilter(olv, pattern); }

        public bool Filter(object model)
        {
            return list.Columns.OfType<OLVColumn>().Any(c => regex.IsMatch(c.GetStringValue(model)));
        }

        internal MatchCollection Matches(string text) { return regex.Matches(text); }
    }
}
