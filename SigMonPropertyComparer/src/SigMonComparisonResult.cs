/*
 * Splits the comparison results into basic-info results and report results, and decides equality
 * from the report results alone.
 */
using System.Collections.Generic;
using System.Linq;

namespace SigMonPropertyComparer
{
    public class SigMonComparisonResult
    {
        public List<ReportResult> BasicInfoResults {get;set;} = new List<ReportResult>();
        public List<ReportResult> ReportResults {get;set;} = new List<ReportResult>();

        /// <summary>
        /// Equal is true when no ReportResult has any difference, and also when ReportResults is
        /// empty. Differences in BasicInfoResults never affect it.
        /// </summary>
        public bool Equal => !ReportResults.Any(res => res.Differences.Any());
    }
}
