/*
 * Holds the red-state and green-state additional colour lists of a signal group and compares two
 * snapshots of them, keyed by signal group number. Compare runs the per-list comparison once for
 * red and once for green, each time with the matching XPath generator, and puts the red
 * differences before the green ones. Only signal groups present in both dictionaries are compared,
 * so a group found in only one snapshot produces nothing here.
 */
using SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists.XPathGenerator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SigMonPropertyComparer.DifferenceUpdaters.AdditionalColorLists
{
    /// <summary>
    /// Either list may be null, because the loader fills them through null-conditional access.
    /// </summary>
    public class AdditionalColorLists
    {
        public com.telririo.datamodel.ger.controller.BaseList<int> Red { get; }
        public com.telririo.datamodel.ger.controller.BaseList<int> Green { get; }

        public AdditionalColorLists(com.telririo.datamodel.ger.controller.BaseList<int> red, com.telririo.datamodel.ger.controller.BaseList<int> green)
        {
            Red = red;
            Green = green;
        }

    }

    public class AdditionalColorListsComparer
    {
        private readonly AdditionalColorListColorComparer _additionalColorListColorComparer;
        private readonly AdditionalColorListXPathGenerators _xPathGenerators;

        public AdditionalColorListsComparer(AdditionalColorListColorComparer additionalColorListColorComparer, AdditionalColorListXPathGenerators xPathGenerators)
        {
            _additionalColorListColorComparer = additionalColorListColorComparer;
            _xPathGenerators = xPathGenerators;
        }

        /// <summary>
        /// The selector lambdas index the dictionaries directly. CompareLists calls them only with
        /// keys from the intersection, so each lookup finds an entry.
        /// </summary>
        public IEnumerable<SigMonDifferenceBase> Compare(IReadOnlyDictionary<int, AdditionalColorLists> originalColorLists, IReadOnlyDictionary<int, AdditionalColorLists> changedColorLists)
            => CompareLists(originalColorLists, changedColorLists, (sgNr) => originalColorLists[sgNr].Red, (sgNr) => changedColorLists[sgNr].Red, _xPathGenerators.RedAdditionalColorListXPathGenerator)
              .Concat(CompareLists(originalColorLists, changedColorLists, (sgNr) => originalColorLists[sgNr].Green, (sgNr) => changedColorLists[sgNr].Green, _xPathGenerators.GreenAdditionalColorListXPathGenerator));

        /// <summary>
        /// Intersect yields the shared numbers in the order of the original dictionary's keys. Each
        /// of those numbers is compared through the shared colour comparer, using the list the
        /// selectors pick for that colour.
        /// </summary>
        private IEnumerable<SigMonDifferenceBase> CompareLists(IReadOnlyDictionary<int, AdditionalColorLists> originalColorLists, IReadOnlyDictionary<int, AdditionalColorLists> changedColorLists,
                                                               Func<int, com.telririo.datamodel.ger.controller.BaseList<int>> originalColorListSelector, Func<int, com.telririo.datamodel.ger.controller.BaseList<int>> changedColorListSelector, AdditionalColorListXPathGenerator xpathGenerator) => 
            originalColorLists.Keys
                            .Intersect(changedColorLists.Keys)
                            .SelectMany(sgNr => _additionalColorListColorComparer.Compare(sgNr, originalColorListSelector(sgNr), changedColorListSelector(sgNr), xpathGenerator));

    }
}
