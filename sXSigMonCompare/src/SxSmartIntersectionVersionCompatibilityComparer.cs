/*
 * Decides whether two intersection versions can be compared. It hands the base class 9 and 10 as
 * the supported model versions. IntersectionsVersionsAreComparable adds the rule that neither side
 * is advanced.
 */
using System.Collections.Generic;

namespace sXSigMonCompare
{
    internal sealed class SxSmartIntersectionVersionCompatibilityComparer : IntersectionVersionCompatibilityComparer
    {
        private const int SX_SMART_9_MODEL_VERSION = 9;
        private const int SX_SMART_10_MODEL_VERSION = 10;

        protected override HashSet<int> SupportedModelVersions
        {
            get
            {
                // A new set is built on every read, as in the advanced comparer.
                return new HashSet<int>
                {
                    SX_SMART_9_MODEL_VERSION,
                    SX_SMART_10_MODEL_VERSION
                };
            }
        }

        internal SxSmartIntersectionVersionCompatibilityComparer(IIntersectionVersionComparable sourceIntersectionVersion,
                                                                 IIntersectionVersionComparable destinationIntersectionVersion)
            : base(sourceIntersectionVersion, destinationIntersectionVersion)
        {
        }

        /// <summary>
        /// &amp;&amp; stops early, so IsAdvanced is read only when the model versions pass.
        /// </summary>
        internal override bool IntersectionsVersionsAreComparable()
        {
            // Both model versions must be supported, and neither intersection may be advanced.
            return IntersectionsModelVersionsAreValid() && IntersectionsAreSxSmart();
        }

        private bool IntersectionsAreSxSmart()
        {
            // Example: a source that is not advanced and a destination that is advanced give
            // false.
            return !_sourceIntersectionVersion.IsAdvanced && !_destinationIntersectionVersion.IsAdvanced;
        }
    }
}
