using System.Collections.Generic;

namespace SigMonPropertyComparer.Sorting.Comparers.NumberBasedComparers
{
    /// <summary>
    /// This class represents the base class for every number based comparer. For more comparers please inherit from this class.
    /// </summary>
    internal abstract class NumberComparerBase : IComparer<string>
    {
        /// <summary>
        /// Every comparer must contain an implementation of this method
        /// </summary>
        /// <param name="xpath">The xPath</param>
        /// <returns>The index of the number which the inheriting class searches for</returns>
        protected abstract int GetXPathCompareValue(string xpath);

        /// <summary>
        /// Returns the index of a specific number occuring in the given xPath
        /// </summary>
        /// <param name="firstXpath"></param>
        /// <param name="secondXpath"></param>
        /// <returns>Index of the specific number</returns>
        public int Compare(string firstXpath, string secondXpath)
        {
            // Null paths count as equal on this key.
            if (firstXpath == null || secondXpath == null)
            {
                return 0;
            }
            var firstXpathCompareValue = GetXPathCompareValue(firstXpath);
            var secondXpathCompareValue = GetXPathCompareValue(secondXpath);

            // Numeric comparison, unlike string order, where "10" would precede "2".
            return firstXpathCompareValue.CompareTo(secondXpathCompareValue);
        }
    }
}
