/*
 * Abstract base that holds a source and a destination version and checks both model numbers
 * against a set each subclass supplies; subclasses decide overall comparability in
 * IntersectionsVersionsAreComparable.
 */
using System.Collections.Generic;

namespace sXSigMonCompare
{
    internal abstract class IntersectionVersionCompatibilityComparer
    {
        protected readonly IIntersectionVersionComparable _sourceIntersectionVersion;
        protected readonly IIntersectionVersionComparable _destinationIntersectionVersion;

        /// <summary>
        /// Accepted model numbers; read anew on each validity check.
        /// </summary>
        protected abstract HashSet<int> SupportedModelVersions { get; }


        internal abstract bool IntersectionsVersionsAreComparable();

        protected IntersectionVersionCompatibilityComparer(IIntersectionVersionComparable sourceIntersectionVersion, 
                                                           IIntersectionVersionComparable destinationIntersectionVersion)
        {
            _sourceIntersectionVersion = sourceIntersectionVersion;
            _destinationIntersectionVersion = destinationIntersectionVersion;
        }

        /// <summary>
        /// True only if both model numbers are supported. The &amp;&amp; skips the destination once
        /// the source fails, e.g. supported {3,4}, source 5, destination 3 gives false.
        /// </summary>
        protected virtual bool IntersectionsModelVersionsAreValid()
        {
            return IntersectionsModelVersionIsValid(_sourceIntersectionVersion) && IntersectionsModelVersionIsValid(_destinationIntersectionVersion);
        }

        private bool IntersectionsModelVersionIsValid(IIntersectionVersionComparable intersectionVersion)
        {
            return SupportedModelVersions.Contains(intersectionVersion.ModelVersion);
        }
    }
}
