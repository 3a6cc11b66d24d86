/*
 * Compares the original and changed sequence of one signal group, given by its number, and yields
 * zero or more differences.
 */
using System.Collections.Generic;

namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    public interface ISiMonRelevantSignalSequenceComparer
    {
        IEnumerable<SigMonDifferenceBase> Compare(
            int signalGroupNr,
            ISignalFolge originalSignalSequence,
            ISignalFolge changedSignalSequence);
    }
}
