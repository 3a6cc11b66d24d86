/*
 * Holds the number, signal indication and duration copied from one sequence element, for use in
 * difference reports. Later changes to the source element do not affect it.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    public class SiMonRelevantSignalSequence
    {
        /// <summary>
        /// Reads Signalbild, Dauer_100ms and Nr from the element. A null element throws before
        /// anything is stored.
        /// </summary>
        public SiMonRelevantSignalSequence(ISignalFolgenElement signalSequenceElement)
            : this(signalSequenceElement.Signalbild, signalSequenceElement.Dauer_100ms, signalSequenceElement.Nr)
        {
        }

        private SiMonRelevantSignalSequence(int? signalIndication, int? duration100Ms, int nr)
        {
            this.Nr = nr;
            this.SignalIndication = signalIndication;
            this.Duration100Ms = duration100Ms;
        }

        internal int? Nr { get; }

        internal int? SignalIndication { get; }

        internal int? Duration100Ms { get; }
    }
}
