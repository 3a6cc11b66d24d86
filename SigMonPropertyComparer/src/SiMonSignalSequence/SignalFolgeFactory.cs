/*
 * Creates SignalFolge instances whose ElementList is already an empty list, so callers can add
 * elements at once.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using System.Collections.Generic;
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    internal class SignalFolgeFactory : ISignalFolgeFactory
    {
        public ISignalFolge Create()
            => new SignalFolge
            {
                ElementList = new List<ISignalFolgenElement>(),
            };
    }
}
