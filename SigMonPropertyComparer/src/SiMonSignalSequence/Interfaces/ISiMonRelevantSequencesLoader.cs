/*
 * Reads signal sequences from one intersection version into a read-only dictionary keyed by
 * integer.
 */
namespace SigMonPropertyComparer.SiMonSignalSequence.Interfaces
{
    using System.Collections.Generic;
    using com.telririo.datamodel.ger.controller;

    internal interface ISiMonRelevantSequencesLoader
    {
        IReadOnlyDictionary<int, ISignalFolge> Load(IntersectionVersion intersectionVersion);
    }
}
