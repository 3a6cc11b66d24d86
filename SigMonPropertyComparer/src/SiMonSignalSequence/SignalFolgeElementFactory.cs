/*
 * Creates empty SignalFolgenElement instances for the loader.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    internal class SignalFolgeElementFactory : ISignalFolgeElementFactory
    {
        public ISignalFolgenElement Create()
            => new SignalFolgenElement();
    }
}
