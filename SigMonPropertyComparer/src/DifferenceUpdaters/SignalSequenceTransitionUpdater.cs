/*
 * For each difference on a signal group's green-to-red or red-to-green transition element list,
 * adds a second difference aimed at the element's MaxDuration_100ms property and leaves the
 * original in place. The supported path set names these two lists in their number-free form.
 */
#region Usings

using System.Collections.Generic;
using com.telririo.datamodel.ger.controller;
using SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters;

#endregion

namespace SigMonPropertyComparer.DifferenceUpdaters
{
    /// <summary>
    /// Adds a MaxDuration_100ms difference for each transition element list difference.
    /// </summary>
    class SignalSequenceTransitionUpdater : DifferenceUpdaterWithSupportedPaths
    {
        #region Overrides of DifferenceUpdater

        /// <summary>
        /// Changes the given list instead of returning one. Both compared objects are reused as
        /// they are, and a difference at path P yields a new one at P/MaxDuration_100ms.
        /// GetProperty returns null if the element type has no public property of that name.
        /// </summary>
        public override void UpdateDifference(
            SigMonPropertyDifference difference,
            List<SigMonPropertyDifference> adjustedAllDifferences)
        {
            // The new entry reuses both compared objects and extends the path.
            var maximumDurationDifference = new SigMonPropertyDifference
                                             {
                                                 Property1 = difference.Property1,
                                                 Property2 = difference.Property2,
                                                 XPath = difference.XPath + "/MaxDuration_100ms",
                                                 PropertyInfo =
                                                     typeof(SignalSequenceTransitionElement).GetProperty(
                                                         "MaxDuration_100ms")
                                             };
            // The original difference stays in the list; this one is only added.
            adjustedAllDifferences.Add(maximumDurationDifference);
        }

        protected override HashSet<string> SupportedPropertyPathsWithoutNumbers
        {
            get
            {
                // A new set is built on each get, and the paths hold no index numbers.
                return new HashSet<string>
                       {
                           "/IntersectionVersion/SignalGroupList/Signalisation/TransGnRdList/ElementList",
                           "/IntersectionVersion/SignalGroupList/Signalisation/TransRdGnList/ElementList"
                       };
            }
        }

        #endregion
    }
}
