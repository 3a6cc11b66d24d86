/*
 * Post-processes the comparison differences for the min green and min red lists of each signal
 * group. Some differences point at a SpecialMonitoredSignalIndicationRef, and others lie elsewhere
 * inside those lists. Each of these is traced through its signal group and list number to the
 * element that the ref selects in each IntersectionVersion. Where the two selected elements
 * differ, one SpecialMonitoredSignalIndicationPropertyDifference is produced per list entry, and
 * the raw ref differences are dropped from the result. Path parsing relies on the /No=n segments
 * in difference XPaths.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using com.telririo.datamodel.ger.controller;
using SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring;

namespace SigMonPropertyComparer.DifferenceUpdaters.SpecialMonitoredSignalIndication
{
    internal class SpecialMonitoredSignalIndicationProcessor : IDifferenceProcessor
    {
        /// <summary>
        /// These are the two versions being compared. Version 1 supplies Property1 and version 2
        /// supplies Property2 of every generated difference.
        /// </summary>
        private readonly IntersectionVersion _intersectionVersion1;
        private readonly IntersectionVersion _intersectionVersion2;
        /// <summary>
        /// These paths contain no /No= segments. A difference path is compared with them only after
        /// the IntersectionVersionComparer.ExcludeFromPath matches have been removed from it.
        /// </summary>
        private const string SPECIAL_MONITORED_SIGNAL_INDICATION_MINREDLIST = "/IntersectionVersion/SignalGroupList/Signalisation/MinRedList/SpecialMonitoredSignalIndicationRef";
        private const string SPECIAL_MONITORED_SIGNAL_INDICATION_MINGREENLIST = "/IntersectionVersion/SignalGroupList/Signalisation/MinGreenList/SpecialMonitoredSignalIndicationRef";
        private const string SPECIAL_MONITORED_SIGNAL_INDICATION_MINGREENLIST_CHANGE = "/IntersectionVersion/SignalGroupList/Signalisation/MinGreenList/SpecialMonitoredSignalIndicationRef/Path";
        private const string SPECIAL_MONITORED_SIGNAL_INDICATION_MINREDLIST_CHANGE = "/IntersectionVersion/SignalGroupList/Signalisation/MinRedList/SpecialMonitoredSignalIndicationRef/Path";

        public SpecialMonitoredSignalIndicationProcessor(IntersectionVersion intersectionVersion1, IntersectionVersion intersectionVersion2)
        {
            _intersectionVersion1 = intersectionVersion1;
            _intersectionVersion2 = intersectionVersion2;
        }

        /// <summary>
        /// Finds all diffs in which a SpecialMonitoredSignalIndicationRef or an element of a
        /// min green/red list was changed, replaces the SpecialMonitoredSignalIndicationRef diffs
        /// by new SigMonPropertyDifference's for the referenced signal sequence elements
        /// and returns the resulting differences.
        /// </summary>
        /// <param name="allDifferences">The list of all differences</param>
        public IEnumerable<SigMonPropertyDifference> UpdateDifferences(IEnumerable<SigMonPropertyDifference> allDifferences)
        {
            var xPathList = new List<string>()
            {
                SPECIAL_MONITORED_SIGNAL_INDICATION_MINGREENLIST,
                SPECIAL_MONITORED_SIGNAL_INDICATION_MINGREENLIST_CHANGE,
                SPECIAL_MONITORED_SIGNAL_INDICATION_MINREDLIST,
                SPECIAL_MONITORED_SIGNAL_INDICATION_MINREDLIST_CHANGE
            };

            // The input is materialized once, so it is enumerated a single time and the same
            // instances are filtered, excluded and returned.
            var allDifferenceList = allDifferences.ToList();

            var diffSpecialMonitoredList = allDifferenceList
                .Where(diff => (IsChangeInSpecialMonitoredRef(diff, xPathList))).ToList();

            // Other changes inside a min list, such as a duration in its element list, are also
            // traced back because they can change the element the ref selects. Except keeps ref
            // differences from being processed twice.
            var diffElementChangedList = allDifferenceList
                .Where(IsChangeInGreenRedElementLists)
                .Except(diffSpecialMonitoredList)
                .ToList();

            var newDifferences = GetNewDifferences(diffSpecialMonitoredList.Concat(diffElementChangedList)).ToList();

            // The ref differences are replaced by the new ones, while the element-level
            // differences stay in the result alongside them.
            return allDifferenceList.Except(diffSpecialMonitoredList).Concat(newDifferences);
        }

        /// <summary>
        /// Gets all new SigMonPropertyDifferences for the referenced signal sequence elements
        /// by using the given xPath for the signal group number and green/red list number and getting concretely
        /// referenced SignalSequenceMinTimeElements out of the IntersectionVersion objects.
        /// </summary>
        /// <param name="diffSpecialMonitoredList">The differences to process</param>
        private List<SigMonPropertyDifference> GetNewDifferences(
            IEnumerable<SigMonPropertyDifference> diffSpecialMonitoredList)
        {
            var newDifferences = new List<SigMonPropertyDifference>();

            foreach (SigMonPropertyDifference diff in diffSpecialMonitoredList)
            {
                var signalGroupNumber = ParseSignalGroupNumber(diff.XPath);
                var greenRedListType = ParseGreenRedListType(diff.XPath);
                var greenRedListNumber = ParseGreenRedListNumber(diff.XPath, greenRedListType);

                // Both lookups use the same signal group and list numbers. An entry that is
                // present in only one version therefore yields null on the other side.
                var originalElement =
                    GetSignalSequenceMinTimeElement(_intersectionVersion1, diff.XPath, signalGroupNumber, greenRedListNumber);

                var changedElement =
                    GetSignalSequenceMinTimeElement(_intersectionVersion2, diff.XPath, signalGroupNumber, greenRedListNumber);

                // the differences for DurationTime will have already been calculated, but not for SignalIndication
                // so we need separate a difference for it
                if (AreDifferentAndNotInResultList(originalElement, changedElement, diff.XPath, newDifferences))
                {
                    // The path is rebuilt from the parsed numbers, so every difference for one
                    // list entry maps to the same path. For example, sg 3, MinGreenList and list 2
                    // give
                    // /IntersectionVersion/SignalGroupList/No=3/Signalisation/MinGreenList/No=2/SpecialMonitoredSignalIndicationRef.
                    var newNonspecificXPath = CreateNewXPathForSpecMonSigIndRef(signalGroupNumber, greenRedListNumber, greenRedListType);
                    SigMonPropertyDifference newDiff = CreateNewDifference(originalElement, changedElement, newNonspecificXPath, "SignalIndication");

                    newDifferences.Add(newDiff);
                }
            }

            return newDifferences;
        }

        /// <summary>
        /// Only one new difference is kept per list entry. Several incoming differences for the
        /// same entry resolve to the same pair of elements, and the check against resultList drops
        /// the later ones.
        /// </summary>
        private bool AreDifferentAndNotInResultList(SignalSequenceMinTimeElement originalElement, SignalSequenceMinTimeElement changeElement, string xPath, List<SigMonPropertyDifference> resultList)
        {
            return IsDifferent(originalElement, changeElement) 
                   && !IsDifferenceInResultList(xPath, resultList);
        }

        private bool IsDifferenceInResultList(string xPath, IEnumerable<SigMonPropertyDifference> resultList)
        {
            return resultList.Any(diff => AreXPathSame(xPath, diff, "/MinGreenList") 
                                          || AreXPathSame(xPath, diff, "/MinRedList"));
        }

        private bool AreXPathSame(string xPath, SigMonPropertyDifference diff, string listName)
        {
            // Matches the prefix that identifies one list entry, for example
            // SignalGroupList/No=3/Signalisation/MinGreenList/No=2, so the full paths need not be
            // equal. A path that does not match gives an empty Value, which the second condition
            // rejects.
            var regex = new Regex("SignalGroupList/No=(\\d+)/Signalisation" + listName + "/No=(\\d+)");
            Match originalXPathMatch = regex.Match(xPath);
            Match diffXPathMatch = regex.Match(diff.XPath);

            return originalXPathMatch.Groups[0].Value == diffXPathMatch.Groups[0].Value
                   && originalXPathMatch.Groups[0].Value != string.Empty;
        }

        private bool IsDifferent(SignalSequenceMinTimeElement originalElement, SignalSequenceMinTimeElement changeElement)
        {
            // Null-conditional access makes a missing element compare as null values. Two missing
            // elements count as equal, and one missing element counts as different whenever the
            // other has a value.
            return originalElement?.Duration_100ms != changeElement?.Duration_100ms
                   || originalElement?.SignalIndication != changeElement?.SignalIndication;
        }

        /// <summary>
        /// Gets the object SignalSequenceMinTimeElement by using 
        /// the xPath to find out the ref numbers for SgNo,
        /// green/red list type and Number and then obtaining the item
        /// from the IntersectionVersion.
        /// </summary>
        /// <param name="intersection">The IntersectionVersion to use for getting the element</param>
        /// <param name="xPath">Difference xPath which contains the reference SgNo, element list type and ElementListNumber</param>
        /// <param name="sgNumber">Reference SignalGroup No</param>
        /// <param name="greenRedListNumber">Reference green/red list Number</param>
        protected SignalSequenceMinTimeElement GetSignalSequenceMinTimeElement(IntersectionVersion intersection, string xPath, int sgNumber, int greenRedListNumber)
        {
            SignalSequenceMinTime signalSequenceMinTime = null;

            // When neither list name occurs, the result stays null. If both occurred, the
            // MinRedList lookup runs second and wins.
            if (xPath.Contains("/MinGreenList"))
            {
                signalSequenceMinTime = intersection.SignalGroupList.FirstOrDefault(sg => sg.No == sgNumber)?.Signalisation?.MinGreenList?.FirstOrDefault(el => el.No == greenRedListNumber);
            }

            if (xPath.Contains("/MinRedList"))
            {
                signalSequenceMinTime = intersection.SignalGroupList.FirstOrDefault(sg => sg.No == sgNumber)?.Signalisation?.MinRedList?.FirstOrDefault(el => el.No == greenRedListNumber);
            }

            // The ref's RefNo selects an entry by No from the same list's own ElementList. When no
            // list entry matches the signal group and list numbers, the result is null.
            int? refNo = signalSequenceMinTime?.SpecialMonitoredSignalIndicationRef?.RefNo;
            return signalSequenceMinTime?.ElementList.FirstOrDefault(item => item.No == refNo);
        }

        /// <summary>
        /// Returns -1 when the path has no list number after listName, for example when
        /// ParseGreenRedListType found no list name.
        /// </summary>
        private int ParseGreenRedListNumber(string xPath, string listName)
        {
            var regex = new Regex("Signalisation/" + listName + "/No=(\\d+)");
            Match elementListMatch = regex.Match(xPath);

            return (!elementListMatch.Success) ? -1 : int.Parse(elementListMatch.Groups[1].Value);
        }

        private string ParseGreenRedListType(string xPath)
        {
            // Captures the segment name after Signalisation/, for example MinGreenList or
            // MinRedList. That name is used both to find the list number and to rebuild the path.
            var regex = new Regex("Signalisation/(\\w+)/No");
            Match elementListTypeMatch = regex.Match(xPath);

            return (elementListTypeMatch.Groups.Count <= 1) ? string.Empty : elementListTypeMatch.Groups[1].Value;
        }

        private int ParseSignalGroupNumber(string xPath)
        {
            // Returns -1 when the path contains no signal group number.
            var regex = new Regex("SignalGroupList\\/No=(\\d+)");
            Match sgNoMatch = regex.Match(xPath);

            return (!sgNoMatch.Success) ? -1 : int.Parse(sgNoMatch.Groups[1].Value);
        }

        /// <summary>
        /// The path, with its ExcludeFromPath matches removed, must equal one of the constants
        /// exactly. So only differences on the ref itself or on its Path qualify, and blank paths
        /// never do.
        /// </summary>
        private bool IsChangeInSpecialMonitoredRef(SigMonPropertyDifference diff, IEnumerable<string> pathList)
        {
            if (string.IsNullOrWhiteSpace(diff.XPath))
            {
                return false;
            }

            string xPathWithoutNumbers = GetXPathWithoutNumbers(diff.XPath);

            return pathList.Contains(xPathWithoutNumbers);
        }

        private string GetXPathWithoutNumbers(string originalPath)
        {
            return IntersectionVersionComparer.ExcludeFromPath.Replace(originalPath, string.Empty);
        }

        /// <summary>
        /// This is a substring test, so any difference below a min green or min red list qualifies.
        /// That includes the ref differences, which the caller removes with Except.
        /// </summary>
        private bool IsChangeInGreenRedElementLists(SigMonPropertyDifference diff)
        {
            if (string.IsNullOrWhiteSpace(diff.XPath))
            {
                return false;
            }

            string xPathWithoutNumbers = IntersectionVersionComparer.ExcludeFromPath.Replace(diff.XPath, string.Empty);
            return xPathWithoutNumbers.Contains("/MinGreenList") || xPathWithoutNumbers.Contains("/MinRedList");
        }

        /// <summary>
        /// PropertyInfo is read from the runtime type of whichever element is non-null. When both
        /// elements are null, it is left null.
        /// </summary>
        private SigMonPropertyDifference CreateNewDifference(SignalSequenceMinTimeElement signalSequenceElement1,
            SignalSequenceMinTimeElement signalSequenceElement2, string xPath, string propertyName)
        {
            var newDiff = new SpecialMonitoredSignalIndicationPropertyDifference
            {
                Property1 = signalSequenceElement1,
                Property2 = signalSequenceElement2,
                PropertyInfo = (signalSequenceElement1 == null && signalSequenceElement2 == null) 
                    ? null 
                    : (signalSequenceElement1 ?? signalSequenceElement2).GetType().GetProperty(propertyName),
                XPath = xPath
            };

            return newDiff;
        }

        private string CreateNewXPathForSpecMonSigIndRef(int sgNumber, int elementListNumber, string listName)
        {
            return "/IntersectionVersion/SignalGroupList/No=" + sgNumber.ToString() + "/Signalisation/" + listName + "/No=" + elementListNumber.ToString() + "/SpecialMonitoredSignalIndicationRef";
        }
    }
}
