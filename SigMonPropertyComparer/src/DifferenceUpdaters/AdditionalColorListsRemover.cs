/*
 * Drops every difference whose path, once the IntersectionVersionComparer.ExcludeFromPath
 * pattern's matches are removed, equals the red-state or green-state additional color list path;
 * all other differences pass through unchanged. Filtering uses Where, so the check runs only when
 * the caller enumerates the result.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger.controller;
using SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring;

#endregion

namespace SigMonPropertyComparer.DifferenceUpdaters
{
    class AdditionalColorListsRemover : IDifferenceProcessor
    {
        private readonly HashSet<string> _additionalColorListsXPaths = new HashSet<string>
        {
            "/IntersectionVersion/SignalGroupList/Signalisation/RedState/AdditionalcolorList",
            "/IntersectionVersion/SignalGroupList/Signalisation/GreenState/AdditionalcolorList"
        };

        #region IDifferenceProcessor Members

        public IEnumerable<SigMonPropertyDifference> UpdateDifferences(
            IEnumerable<SigMonPropertyDifference> allDifferences)
        {
            return allDifferences.Where(diff => !IsAdditionalColorPredicate(diff));
        }

        #endregion

        #region Non-public methods

        private bool IsAdditionalColorPredicate(SigMonPropertyDifference diff)
        {
            // A difference with no path can't equal a listed path, so it is kept.
            if (String.IsNullOrWhiteSpace(diff.XPath))
            {
                return false;
            }

            // The set holds paths without numbers, so a path is only compared after the pattern's
            // matches are stripped from it.
            string xpathWithoutNumbers = IntersectionVersionComparer.ExcludeFromPath.Replace(diff.XPath, String.Empty);

            return _additionalColorListsXPaths.Contains(xpathWithoutNumbers);
        }

        #endregion
    }
}
