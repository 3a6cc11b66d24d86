/*
 * Factory returning an ISignalFolge, so callers need not know the concrete sequence type.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    internal interface ISignalFolgeFactory
    {
        ISignalFolge Create();
    }
}
