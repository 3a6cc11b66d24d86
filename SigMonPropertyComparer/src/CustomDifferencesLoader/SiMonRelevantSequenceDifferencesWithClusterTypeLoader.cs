/*
 * Loads the SiMon-relevant signal sequences from both intersection versions, keyed by an integer
 * that the comparer treats as the signal group number. It then passes both dictionaries to the
 * multi-sequence comparer and reports the result under ClusterType.SignalGroupDetail. The loader
 * and the comparer come in through interfaces, so either one can be swapped without changing this
 * class.
 */
namespace SigMonPropertyComparer.CustomDifferencesLoader
{
    using System.Collections.Generic;
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    using com.telririo.datamodel.ger.controller;

    internal class SiMonRelevantSequenceDifferencesWithClusterTypeLoader : IDifferencesWithClusterTypeLoader
    {
        /// <summary>
        /// The baseline version. The sequences read from it are passed to the comparer as the
        /// original side.
        /// </summary>
        private readonly IntersectionVersion originalIntersectionVersion;

        private readonly IntersectionVersion changedIntersectionVersion;

        private readonly ISiMonRelevantSequencesLoader _siMonRelevantSequencesLoader;

        private readonly ISiMonRelevantSignalMultiSequencesComparer _multiSequencesComparer;

        public SiMonRelevantSequenceDifferencesWithClusterTypeLoader(
            IntersectionVersion originalIntersectionVersion,
            IntersectionVersion changedIntersectionVersion,
            ISiMonRelevantSequencesLoader siMonRelevantSequencesLoader,
            ISiMonRelevantSignalMultiSequencesComparer multiSequencesComparer)
        {
            this.originalIntersectionVersion = originalIntersectionVersion;
            this.changedIntersectionVersion = changedIntersectionVersion;
            _siMonRelevantSequencesLoader = siMonRelevantSequencesLoader;
            _multiSequencesComparer = multiSequencesComparer;
        }

        public DifferencesWithClusterType Load()
        {
            // The same loader reads both versions, so the keys of the two dictionaries can be
            // matched against each other.
            IReadOnlyDictionary<int, ISignalFolge> originalSignalSequences =
                _siMonRelevantSequencesLoader.Load(this.originalIntersectionVersion);

            IReadOnlyDictionary<int, ISignalFolge> changedSignalSequences =
                _siMonRelevantSequencesLoader.Load(this.changedIntersectionVersion);

            // Argument order decides direction: original first, changed second, which matches the
            // parameter names of the interface.
            IEnumerable<SigMonDifferenceBase> differences =
                _multiSequencesComparer.Compare(originalSignalSequences, changedSignalSequences);

            // Reported as SignalGroupDetail, the same cluster the additional colour loader uses.
            return new DifferencesWithClusterType(ClusterType.SignalGroupDetail, differences);
        }
    }
}
