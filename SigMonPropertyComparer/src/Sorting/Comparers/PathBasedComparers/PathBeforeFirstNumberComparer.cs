using System.Text.RegularExpressions;

namespace SigMonPropertyComparer.Sorting.Comparers.PathBasedComparers
{
    /// <summary>
    /// This class represents a path based comparer. In this case it compares the xPath before the first occuring number
    /// </summary>
    internal class PathBeforeFirstNumberComparer : PathComparerBase
    {
        // pattern to get the xPath before the first number. Followed by '/No=' because every number is written in this manner
        protected override string GetComparedPathPart(string xPath)
        {
            // [\w|/] accepts word characters, '|' and '/', so the part stops at '.', ',' or '='.
            // For example, "/IntersectionVersion/SignalGroupList/No=3/Name" gives
            // "/IntersectionVersion/SignalGroupList".
            var matches = Regex.Matches(xPath, @"([\w|/]+)/No=\d+");
            if (matches.Count > 0 && matches[0].Groups.Count > 1)
            {
                return matches[0].Groups[1].Value;
            }

            // A path without /No= gives null, which the base class sorts first.
            return null;
        }
    }
}
