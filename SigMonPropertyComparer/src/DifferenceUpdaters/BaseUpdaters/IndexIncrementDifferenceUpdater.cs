/*
 * Raises every "/Pos=N" segment in a difference's XPath by one and leaves the rest of the path
 * unchanged; for example "/A/Pos=3/B" becomes "/A/Pos=4/B". Whether a difference qualifies still
 * comes from the inherited supported-path check.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters
{
    internal abstract class IndexIncrementDifferenceUpdater : DifferenceUpdaterWithSupportedPaths
    {
        private const string REGEX_POSITION_PATTERN = "/Pos=[0-9]+";
        private const string REGEX_NUMBER_PATTERN = @"\d+";

        public override void UpdateDifference(SigMonPropertyDifference difference, List<SigMonPropertyDifference> adjustedAllDifferences)
        {
            difference.XPath = Regex.Replace(difference.XPath, REGEX_POSITION_PATTERN, IncrementPositionNumber);
        }

        private string IncrementPositionNumber(Match positionMatch)
        {
            // The inner replace sees only the matched segment, so other numbers in the path stay
            // unchanged.
            return Regex.Replace(positionMatch.Value, REGEX_NUMBER_PATTERN, numberMatch => (int.Parse(numberMatch.Value) + 1).ToString());
        }
    }
}
