using System;
using System.Collections.Generic;

namespace SigMonPropertyComparer.Sorting.Comparers.PathBasedComparers
{
    /// <summary>
    /// This class represents the base class for every path based comparer. For more comparers please inherit from this class.
    /// </summary>
    internal abstract class PathComparerBase : IComparer<string>
    {
        protected abstract string GetComparedPathPart(string xPath);
        /// <summary>
        /// Ordinal comparison, so uppercase letters sort before lowercase.
        /// </summary>
        public int Compare(string firstXpath, string secondXpath)
        {
            var firstPathPart = GetComparedPathPart(firstXpath);
            var secondPathPart = GetComparedPathPart(secondXpath);

            // A missing part sorts before every present part, as a missing number sorts first.
            return String.Compare(firstPathPart, secondPathPart, StringComparison.Ordinal);
        }
    }
}
