/*
 * Sequence element: a number Nr, the nullable fields ONr, Signalbild and Dauer_100ms, and a
 * FestesBild flag.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    public interface ISignalFolgenElement
    {
        int Nr { get; set; }

        int? ONr { get; set; }

        int? Signalbild { get; set; }

        int? Dauer_100ms { get; set; }

        bool FestesBild { get; set; }
    }
}
