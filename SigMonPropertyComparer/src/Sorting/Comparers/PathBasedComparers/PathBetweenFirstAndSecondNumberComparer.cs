using System.Text.RegularExpressions;

namespace SigMonPropertyComparer.Sorting.Comparers.PathBasedComparers
{
    /// <summary>
    /// This class represents a path based comparer. In this case it compares the xPath between the first and second occuring number
    /// </summary>
    internal class PathBetweenFirstAndSecondNumberComparer : PathComparerBase
    {
        // pattern to get the path between the first and second occuring number
        protected override string GetComparedPathPart(string xPath)
        {
            // For example, "/A/No=1/B/C/No=2" gives "B/C". A segment containing '.', ',' or '='
            // does not match.
            var matches = Regex.Matches(xPath, @"/No=\d+/([\w|/]+)/No=\d+");
            if (matches.Count > 0 && matches[0].Groups.Count > 1)
            {
                return matches[0].Groups[1].Value;
            }

            return null;
        }
    }
}
