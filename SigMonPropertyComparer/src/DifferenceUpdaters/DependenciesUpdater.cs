/*
 * Rewrites the path of a dependency difference so that element number 1 reads as /LeadingSg and
 * element number 2 as /DependentSg, leaving any other element number as it was. The supported set
 * names the four dependency paths, written without numbers, that this updater targets.
 */
#region Usings

using System.Collections.Generic;
using System.Text.RegularExpressions;
using SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters;

#endregion

namespace SigMonPropertyComparer.DifferenceUpdaters
{
    /// <summary>
    ///     Removes the DependentSgIndex and handles those as 'Leading Sg' and 'Dependent Sg'.
    /// </summary>
    sealed class DependenciesUpdater : DifferenceUpdaterWithSupportedPaths
    {
        private const string REGEX_NO_PATTERN = "/No=[0-9]+";
        private const string DEPENDENT_SG_GROUP = "/DependentSg";
        private const string LEADING_SG_GROUP = "/LeadingSg";

        #region Overrides of DifferenceUpdater

        public override void UpdateDifference(
            SigMonPropertyDifference difference,
            List<SigMonPropertyDifference> adjustedAllDifferences)
        {
            // Each element-and-number match goes through ReplaceSgElement; for example
            // /Dependency/DepSgElement/No=2/DepTypeSignal becomes
            // /Dependency/DependentSg/DepTypeSignal. The difference is edited in place and
            // adjustedAllDifferences is left untouched.
            difference.XPath = Regex.Replace(
                difference.XPath,
                "/DepSgElement/No=[0-9]+",
                ReplaceSgElement);
        }

        protected override HashSet<string> SupportedPropertyPathsWithoutNumbers
        {
            get
            {
                return new HashSet<string>
                       {
                           "/IntersectionVersion/Dependency/DepSgElement/DepNoSignal",
                           "/IntersectionVersion/Dependency/DepSgElement/DepNoSignal/RefNo",
                           "/IntersectionVersion/Dependency/DepSgElement/DepSgColorSignal/Green",
                           "/IntersectionVersion/Dependency/DepSgElement/DepTypeSignal"
                       };
            }
        }

        #endregion

        /// <summary>
        /// Only exact No=1 and No=2 are renamed. The pattern's digits are greedy, so No=10 is
        /// matched whole, isn't mistaken for No=1, and is returned unchanged like any other number.
        /// </summary>
        private static string ReplaceSgElement(Match match)
        {
            if (match.Value.Equals("/DepSgElement/No=1"))
            {
                return LEADING_SG_GROUP;
            }

            if (match.Value.Equals("/DepSgElement/No=2"))
            {
                return DEPENDENT_SG_GROUP;
            }

            return match.Value;
        }
    }
}
