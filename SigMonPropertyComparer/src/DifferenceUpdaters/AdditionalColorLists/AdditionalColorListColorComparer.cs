/*
 * Compares two ordered lists of integer colour values for one signal group and yields one
 * difference for each position that changed, was added or was removed. Compare pairs the elements
 * by index, asks the XPath generator for a 1-based position path, and passes each mismatch to the
 * difference factory. Extra trailing elements in either list become add differences (null
 * original) or delete differences (null changed). The results are lazy sequences, so the factory
 * and the generator run only when the caller enumerates them.
 */
using SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.Differences;
using SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.XPathGenerator;
using System.Collections.Generic;
using System.Linq;
using BaseList = com.telririo.datamodel.ger.controller.BaseList<int>;

namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists
{
    public class AdditionalColorListColorComparer
    {
        private readonly AdditionalColorDifferenceFactory _differenceFactory;
        public AdditionalColorListColorComparer(AdditionalColorDifferenceFactory differenceFactory)
        {
            _differenceFactory = differenceFactory;
        }

        /// <summary>
        /// Positions are 1-based. With 3 original and 5 changed colours, Zip compares positions 1
        /// to 3, and the two surplus changed colours become added differences at positions 4 and 5.
        /// Deleted colours follow the same scheme in the other direction, and at most one of the
        /// added and deleted sequences is non-empty.
        /// </summary>
        public IEnumerable<SigMonDifferenceBase> Compare(int sgNr, BaseList originalAdditionalColorList, BaseList changedAdditionalColorList, AdditionalColorListXPathGenerator xpathGenerator)
        {
            // The Zip lambda captures this counter and pre-increments it, so the first pair gets
            // position 1.
            var position = 0;

            var existingColorsDifferences = originalAdditionalColorList
                                        .Zip(changedAdditionalColorList, (original, changed)
                                            => CompareColors(xpathGenerator.GenerateXPath(sgNr, ++position), original, changed))
                                        .SelectMany(i => i); //flatten colors stuff

            var addedPosition = originalAdditionalColorList.Count;
            var addedColors = changedAdditionalColorList
                                      .Skip(originalAdditionalColorList.Count)
                                      .Select(color => _differenceFactory.CreateDifference(xpathGenerator.GenerateXPath(sgNr, ++addedPosition), null, color));

            var deletedPosition = changedAdditionalColorList.Count;
            var deletedColors = originalAdditionalColorList
                                        .Skip(changedAdditionalColorList.Count)
                                        .Select(color => _differenceFactory.CreateDifference(xpathGenerator.GenerateXPath(sgNr, ++deletedPosition), color, null));

            return existingColorsDifferences.Concat(addedColors).Concat(deletedColors);
        }

        /// <summary>
        /// Yields nothing for equal values and a single difference otherwise, so SelectMany drops
        /// unchanged positions.
        /// </summary>
        private IEnumerable<SigMonDifferenceBase> CompareColors(string xpath, int originalAdditionalColor, int changedAdditionalColor)
        {
            if (originalAdditionalColor.Equals(changedAdditionalColor))
            {
                yield break;
            }

            yield return _differenceFactory.CreateDifference(xpath, originalAdditionalColor, changedAdditionalColor);
        }
    }
}
