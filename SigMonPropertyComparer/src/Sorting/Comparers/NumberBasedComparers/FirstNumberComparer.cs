using System.Text.RegularExpressions;

namespace SigMonPropertyComparer.Sorting.Comparers.NumberBasedComparers
{
    /// <summary>
    /// This class represents a number based comparer. In this case it compares the index of the first occuring number in xPath
    /// </summary>
    internal class FirstNumberComparer : NumberComparerBase
    {
        /// <summary>
        /// Returns the first occuring number in xPath
        /// </summary>
        /// <param name="xPath">The xPath</param>
        /// <returns>The first occuring number in xPath</returns>
        protected override int GetXPathCompareValue(string xPath)
        {
            var matches = Regex.Matches(xPath, @"/No=(\d+)");
            int value;
            // A missing number, or one too large for int so that TryParse fails, counts as 0 and
            // sorts first.
            if (matches.Count > 0 && matches[0].Groups.Count > 1 && int.TryParse(matches[0].Groups[1].Value, out value))
            {
                return value;
            }

            return 0;
        }
    }
}
