/*
 * Compares two dictionaries of sequences keyed by signal group number and yields the differences
 * between the original and the changed set.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    using System.Collections.Generic;

    internal interface ISiMonRelevantSignalMultiSequencesComparer
    {
        IEnumerable<SigMonDifferenceBase> Compare(
            IReadOnlyDictionary<int, ISignalFolge> originalSequencesBySgNumber,
            IReadOnlyDictionary<int, ISignalFolge> changedSequencesBySgNumber);
    }
}
