/*
 * Mutable data for one sequence element. An ONr without a value counts as unset during candidate
 * matching.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    internal class SignalFolgenElement : ISignalFolgenElement
    {
        public int Nr { get; set; }

        public int? ONr { get; set; }

        public int? Signalbild { get; set; }

        public int? Dauer_100ms { get; set; }

        public bool FestesBild { get; set; }
    }
}
