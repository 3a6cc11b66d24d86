/*
 * Loads the additional colour lists of both intersection versions with the same loader and hands
 * the two results to the comparer. The differences it gets back are reported under
 * ClusterType.SignalGroupDetail. Both versions and both helpers are given in the constructor, so
 * each call to Load repeats the whole load and compare.
 */
using SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists;
using com.telririo.datamodel.ger.controller;

namespace SigMonPropertyComparer.CustomDifferencesLoader
{
    public class AdditionalColorListsDifferencesWithClusterTypeLoader : IDifferencesWithClusterTypeLoader
    {
        /// <summary>
        /// The baseline version. Its colours end up as the original side of each difference.
        /// </summary>
        private readonly IntersectionVersion _originalIntersectionVersion;
        private readonly IntersectionVersion _changedIntersectionVersion;
        private readonly AdditionalColorListsLoader _additionalColorListsLoader;
        private readonly AdditionalColorListsComparer _additionalColorListsComparer;

        public AdditionalColorListsDifferencesWithClusterTypeLoader(IntersectionVersion originalIntersectionVersion, IntersectionVersion changedIntersectionVersion, AdditionalColorListsLoader additionalColorListsLoader, AdditionalColorListsComparer additionalColorListsComparer)
        {
            _originalIntersectionVersion = originalIntersectionVersion;
            _changedIntersectionVersion = changedIntersectionVersion;
            _additionalColorListsLoader = additionalColorListsLoader;
            _additionalColorListsComparer = additionalColorListsComparer;
        }

        /// <summary>
        /// The comparer receives the original lists first and the changed lists second. Swapping
        /// them would turn added colours into deleted ones and the reverse.
        /// </summary>
        public DifferencesWithClusterType Load()
        {
            var originalAdditionalColorLists =_additionalColorListsLoader.Load(_originalIntersectionVersion);
            var changedAdditionalColorLists = _additionalColorListsLoader.Load(_changedIntersectionVersion);

            var differences = _additionalColorListsComparer.Compare(originalAdditionalColorLists, changedAdditionalColorLists);

            // Tagged as SignalGroupDetail, the same cluster the SiMon sequence loader uses, so
            // both kinds of result are grouped together.
            return new DifferencesWithClusterType(ClusterType.SignalGroupDetail, differences);
        }
    }
}
