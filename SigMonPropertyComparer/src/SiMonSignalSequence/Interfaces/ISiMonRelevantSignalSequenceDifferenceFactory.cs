/*
 * Builds one difference object for a signal group from its original and changed
 * SiMonRelevantSignalSequence.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    public interface ISiMonRelevantSignalSequenceDifferenceFactory
    {
        SigMonDifferenceBase CreateDifference(
            int signalGroupNr,
            SiMonRelevantSignalSequence originalSignalSequence,
            SiMonRelevantSignalSequence changedSignalSequence);
    }
}
