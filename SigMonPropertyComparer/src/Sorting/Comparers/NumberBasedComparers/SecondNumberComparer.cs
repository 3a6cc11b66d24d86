using System.Text.RegularExpressions;

namespace SigMonPropertyComparer.Sorting.Comparers.NumberBasedComparers
{
    /// <summary>
    /// This class represents a number based comparer. In this case it compares the index of the second occuring number in xPath
    /// </summary>
    internal class SecondNumberComparer : NumberComparerBase
    {
        /// <summary>
        /// Returns the second occuring number in xPath
        /// </summary>
        /// <param name="xPath">The xPath</param>
        /// <returns>The second occuring number in xPath</returns>
        protected override int GetXPathCompareValue(string xPath)
        {
            var matches = Regex.Matches(xPath, @"/No=(\d+)");
            int value;
            // A path with fewer than two /No= segments counts as 0.
            if (matches.Count > 1 && matches[1].Groups.Count > 1 && int.TryParse(matches[1].Groups[1].Value, out value))
            {
                return value;
            }

            return 0;
        }
    }
}
