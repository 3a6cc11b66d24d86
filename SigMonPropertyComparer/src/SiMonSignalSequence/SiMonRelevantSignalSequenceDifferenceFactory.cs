/*
 * Picks the difference kind from which sides are present: changed, added or deleted.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using System;
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    public class SiMonRelevantSignalSequenceDifferenceFactory : ISiMonRelevantSignalSequenceDifferenceFactory
    {
        private readonly IGuiPathBuilder guiPathBuilder;

        public SiMonRelevantSignalSequenceDifferenceFactory(IGuiPathBuilder guiPathBuilder)
        {
            this.guiPathBuilder = guiPathBuilder;
        }

        /// <summary>
        /// Both sides present gives a changed difference. Only the changed side gives an added
        /// difference. Only the original side gives a deleted difference. Both null throws
        /// Exception.
        /// </summary>
        public SigMonDifferenceBase CreateDifference(int signalGroupNr, SiMonRelevantSignalSequence originalSignalSequence, SiMonRelevantSignalSequence changedSignalSequence)
        {
            if (originalSignalSequence != null && changedSignalSequence != null)
            {
                return new ChangedSiMonRelevantSignalSequenceDifference(signalGroupNr, originalSignalSequence, changedSignalSequence, this.guiPathBuilder);
            }

            if (changedSignalSequence != null)
            {
                return new AddedSiMonRelevantSignalSequenceDifference(signalGroupNr, changedSignalSequence, this.guiPathBuilder);
            }

            if (originalSignalSequence != null)
            {
                return new DeletedSiMonRelevantSignalSequenceDifference(signalGroupNr, originalSignalSequence, this.guiPathBuilder);
            }

            throw new Exception("Difference was not correctly created");
        }
    }
}
