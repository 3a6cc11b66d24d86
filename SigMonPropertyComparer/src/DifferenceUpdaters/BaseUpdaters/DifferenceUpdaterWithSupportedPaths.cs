/*
 * Decides whether a difference applies by removing whatever
 * IntersectionVersionComparer.ExcludeFromPath matches in its XPath and looking up the remaining
 * path in the set a subclass supplies. An empty or null stripped path never matches, so such
 * differences are not updated.
 */
using System.Collections.Generic;

namespace SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters
{
    internal abstract class DifferenceUpdaterWithSupportedPaths : DifferenceUpdater
    {
        protected abstract HashSet<string> SupportedPropertyPathsWithoutNumbers { get; }

        public override bool ShouldBeUpdated(SigMonPropertyDifference difference)
        {
            return ShouldBeUpdated(IntersectionVersionComparer.ExcludeFromPath.Replace(difference.XPath, string.Empty));
        }

        private bool ShouldBeUpdated(string propertyPath)
        {
            if(string.IsNullOrEmpty(propertyPath))
            {
                return false;
            }

            return SupportedPropertyPathsWithoutNumbers.Contains(propertyPath);
        }
    }
}
