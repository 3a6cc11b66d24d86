namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using System.Collections.Generic;
    using System.Linq;
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    /// <summary>
    /// Compares the sequences of every signal group across two versions, keyed by signal group
    /// number.
    /// </summary>
    internal class SiMonRelevantSignalMultiSequencesComparer : ISiMonRelevantSignalMultiSequencesComparer
    {
        private readonly ISiMonRelevantSignalSequenceComparer _signalSequenceComparer;
        private readonly ISiMonRelevantSignalSequenceDifferenceFactory _siMonRelevantDifferenceFactory;

        public SiMonRelevantSignalMultiSequencesComparer(ISiMonRelevantSignalSequenceComparer signalSequenceComparer, ISiMonRelevantSignalSequenceDifferenceFactory siMonRelevantDifferenceFactory)
        {
            _signalSequenceComparer = signalSequenceComparer;
            _siMonRelevantDifferenceFactory = siMonRelevantDifferenceFactory;
        }

        /// <summary>
        /// The result is lazy LINQ, so the comparers run again each time it is enumerated.
        /// </summary>
        public IEnumerable<SigMonDifferenceBase> Compare(IReadOnlyDictionary<int, ISignalFolge> originalSequencesBySgNumber, IReadOnlyDictionary<int, ISignalFolge> changedSequencesBySgNumber)
        {
            // Compare all signal sequences, where the SG exists in both sequence files.
            var differences = from sgNr in originalSequencesBySgNumber.Keys.Intersect(changedSequencesBySgNumber.Keys)
                from difference in this._signalSequenceComparer.Compare(sgNr, originalSequencesBySgNumber[sgNr], changedSequencesBySgNumber[sgNr])
                select difference;

            // These are the added SG's with their sequnces which exist in the changed sequences, but not in the original sequences.
            var addedDifferences = from sgNr in changedSequencesBySgNumber.Keys.Except(originalSequencesBySgNumber.Keys)
                from signalFolgenElement in changedSequencesBySgNumber[sgNr].ElementList
                select this._siMonRelevantDifferenceFactory.CreateDifference(sgNr, null, new SiMonRelevantSignalSequence(signalFolgenElement));

            // These are the SG's with their sequnces which exist in the original sequences, but not in the changed sequences. This means they were deleted.
            var deletedDifferences = from sgNr in originalSequencesBySgNumber.Keys.Except(changedSequencesBySgNumber.Keys)
                from signalFolgenElement in originalSequencesBySgNumber[sgNr].ElementList
                select this._siMonRelevantDifferenceFactory.CreateDifference(sgNr, new SiMonRelevantSignalSequence(signalFolgenElement), null);

            return differences.Concat(addedDifferences).Concat(deletedDifferences);
        }
    }
}
