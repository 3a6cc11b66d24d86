/*
 * Compares two sequences of one signal group element by element, by position, and yields
 * difference objects lazily. Pairs up to the shorter length are compared. The leftover elements
 * become added (extra changed elements) or deleted (extra original elements).
 */
namespace SigMonPropertyComparer.SiMonSignalSequence
{
    using System.Collections.Generic;
    using System.Linq;
    using SigMonPropertyComparer.SiMonSignalSequence.Interfaces;

    public class SiMonRelevantSignalSequenceComparer : ISiMonRelevantSignalSequenceComparer
    {
        private readonly ISiMonRelevantSignalSequenceDifferenceFactory _siMonRelevantDifferenceFactory;

        public SiMonRelevantSignalSequenceComparer(ISiMonRelevantSignalSequenceDifferenceFactory siMonRelevantDifferenceFactory)
        {
            _siMonRelevantDifferenceFactory = siMonRelevantDifferenceFactory;
        }

        public IEnumerable<SigMonDifferenceBase> Compare(int signalGroupNr, ISignalFolge originalSignalSequence, ISignalFolge changedSignalSequence)
        {
            var originalList = originalSignalSequence.ElementList;
            var changedList = changedSignalSequence.ElementList;

            // Zip stops at the shorter list. Example: with 3 original and 5 changed elements,
            // indices 0–2 are compared here and 3–4 are reported as added.
            var changedDifferences = originalList.Zip(changedList, (originalElement, changedElement) => this.CompareSequenceElements(signalGroupNr, originalElement, changedElement))
                .SelectMany(differences => differences);
            var addedDifferences = from element in changedList.Skip(originalList.Count)
                select this._siMonRelevantDifferenceFactory.CreateDifference(signalGroupNr, null, new SiMonRelevantSignalSequence(element));
            var deletedDifferences = from element in originalList.Skip(changedList.Count)
                select this._siMonRelevantDifferenceFactory.CreateDifference(signalGroupNr, new SiMonRelevantSignalSequence(element), null);

            // The query is deferred, so the factory runs again each time the result is enumerated.
            return changedDifferences.Concat(addedDifferences).Concat(deletedDifferences);
        }

        private IEnumerable<SigMonDifferenceBase> CompareSequenceElements(int signalGroupNr, ISignalFolgenElement originalSignalSequenceElement, ISignalFolgenElement changedSignalSequenceElement)
        {
            // Equal elements yield nothing. Unequal ones yield exactly one changed difference.
            if (CompareElements(originalSignalSequenceElement, changedSignalSequenceElement))
            {
                yield break;
            }

            yield return this._siMonRelevantDifferenceFactory.CreateDifference(signalGroupNr, new SiMonRelevantSignalSequence(originalSignalSequenceElement), new SiMonRelevantSignalSequence(changedSignalSequenceElement));
        }

        private static bool CompareElements(ISignalFolgenElement originalSignalSequenceElement, ISignalFolgenElement changedSignalSequenceElement)
        {
            // Uses the same rule as the loader: the indications must be equal, and the durations
            // must be equal or one of them 0. The non-short-circuit & gives the same result as &&.
            return originalSignalSequenceElement.Signalbild == changedSignalSequenceElement.Signalbild
                   & (originalSignalSequenceElement.Dauer_100ms == changedSignalSequenceElement.Dauer_100ms
                       || originalSignalSequenceElement.Dauer_100ms == 0 || changedSignalSequenceElement.Dauer_100ms == 0);
        }
    }
}
