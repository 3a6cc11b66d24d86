/*
 * Decides whether a source and a destination intersection version can be compared as SxAdvanced
 * versions. Both must pass the base class's model-version validity check, and both must report
 * IsAdvanced. The constructor hands both versions to the base class, and the private checks then
 * read them back from the base fields.
 */
using System.Collections.Generic;

namespace sXSigMonCompare
{
    internal sealed class SxAdvancedIntersectionVersionCompatibilityComparer : IntersectionVersionCompatibilityComparer
    {
        private const int SX_ADVANCED_301_MODEL_VERSION = 11;
        private const int SX_ADVANCED_31_MODEL_VERSION = 12;
        private const int SX_ADVANCED_32_MODEL_VERSION = 13;
        private const int SX_ADVANCED_34_MODEL_VERSION = 14;
        private const int SX_ADVANCED_35_MODEL_VERSION = 15;

        /// <summary>
        /// Accepts the five model versions 11 through 15. Each read builds a fresh set, so no
        /// shared instance is held or handed out.
        /// </summary>
        protected override HashSet<int> SupportedModelVersions
        {
            get
            {
                return new HashSet<int>
                {
                    SX_ADVANCED_301_MODEL_VERSION,
                    SX_ADVANCED_31_MODEL_VERSION,
                    SX_ADVANCED_32_MODEL_VERSION,
                    SX_ADVANCED_34_MODEL_VERSION,
                    SX_ADVANCED_35_MODEL_VERSION
                };
            }
        }

        internal SxAdvancedIntersectionVersionCompatibilityComparer(IIntersectionVersionComparable sourceIntersectionVersion,
                                                                    IIntersectionVersionComparable destinationIntersectionVersion)
            : base(sourceIntersectionVersion, destinationIntersectionVersion)
        {
        }

        internal override bool IntersectionsVersionsAreComparable()
        {
            // The validity check runs first; because of &&, the IsAdvanced checks run only when it
            // passes.
            return IntersectionsModelVersionsAreValid() && IntersectionsAreSxAdvanced();
        }

        private bool IntersectionsAreSxAdvanced()
        {
            // Both sides must be advanced, so a pair with one advanced and one non-advanced
            // version yields false.
            return IntersectionVersionIsSxAdvanced(_sourceIntersectionVersion) && IntersectionVersionIsSxAdvanced(_destinationIntersectionVersion);
        }

        private static bool IntersectionVersionIsSxAdvanced(IIntersectionVersionComparable intersectionVersion)
        {
            return intersectionVersion.IsAdvanced;
        }
    }
}
