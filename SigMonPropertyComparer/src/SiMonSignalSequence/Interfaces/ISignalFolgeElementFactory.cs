/*
 * Factory returning an ISignalFolgenElement, so callers need not know the concrete element type.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    internal interface ISignalFolgeElementFactory
    {
        ISignalFolgenElement Create();
    }
}
