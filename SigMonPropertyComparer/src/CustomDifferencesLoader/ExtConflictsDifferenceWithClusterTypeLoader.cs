/*
 * Picks out of an already computed difference list only those whose XPath matches the PhysInput
 * Operator path of ExtConflict, and reports them as ExtendedMonitoring. Paths are matched after
 * the parts caught by IntersectionVersionComparer.ExcludeFromPath are stripped, so one set entry
 * covers every variant that differs only in those parts.
 */
namespace SigMonPropertyComparer.CustomDifferencesLoader
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ExtConflictsDifferenceWithClusterTypeLoader: IDifferencesWithClusterTypeLoader
    {
        private readonly List<SigMonPropertyDifference> _allDifferences;
        /// <summary>
        /// Normalised paths that count as extended conflict changes. Each entry must be written in
        /// the stripped form produced in IsPhysInputPredicate, or it will never match.
        /// </summary>
        private readonly HashSet<string> _extendedConflictsXPaths = new HashSet<string>
                                     {
                                         "/IntersectionVersion/ExtConflict/PhysInput/Operator"
                                     };

        public ExtConflictsDifferenceWithClusterTypeLoader(List<SigMonPropertyDifference> allDifferences)
        {
            _allDifferences = allDifferences;
        }

        public DifferencesWithClusterType Load()
        {
            // Where gives back a deferred query over the list passed to the constructor, not a
            // separate copy made here.
            return new DifferencesWithClusterType(ClusterType.ExtendedMonitoring, _allDifferences.Where(IsPhysInputPredicate));
        }

        private bool IsPhysInputPredicate(SigMonPropertyDifference diff)
        {
            // Differences with a null, empty or whitespace XPath are never counted as extended
            // conflicts.
            if (String.IsNullOrWhiteSpace(diff.XPath))
            {
                return false;
            }

            // Removes every match of ExcludeFromPath so that only the stripped path is compared
            // against the set.
            var xPathWithoutIndices = IntersectionVersionComparer.ExcludeFromPath.Replace(diff.XPath, String.Empty);
            return _extendedConflictsXPaths.Contains(xPathWithoutIndices);
        }
    }
}
