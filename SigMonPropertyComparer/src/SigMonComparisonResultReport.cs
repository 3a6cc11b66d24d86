/*
 * Pairs a SigMonComparisonResult with the texts needed to render it. Each text property returns a
 * string from the project's Resources class. Nothing is cached here: every read asks Resources
 * again, so the value is whatever that class returns at the time of the read.
 */
using SigMonPropertyComparer.Properties;

namespace SigMonPropertyComparer
{
    public class SigMonComparisonResultReport
    {
        /// <summary>
        /// This is the only settable member. It can be null until a caller assigns it, and the
        /// header properties do not depend on it.
        /// </summary>
        public SigMonComparisonResult Result { get; set; }

        public string ReportHeader => Resources.SigMonComparisonResultReport_ReportHeader;
        public string BasicInfoHeader => Resources.SigMonComparisonResultReport_BasicInfoHeader;
        public string OverviewOfChangesHeader => Resources.SigMonComparisonResultReport_OverviewOfChangesHeader;
        public string CommentsHeader => Resources.SigMonComparisonResultReport_CommentsHeader;
        public string ReportOfDetailsForChangesHeader => Resources.SigMonComparisonResultReport_ReportOfDetailsForChangesHeader;
        public string OriginalIntersectionHeader => Resources.SigMonComparisonResultReport_OriginalIntersectionHeader;
        public string ChangedIntersectionHeader => Resources.SigMonComparisonResultReport_ChangedIntersectionHeader;
        public string SupplyAttributeHeader => Resources.SigMonComparisonResultReport_SupplyAttributeHeader;
        public string NoChangesText => Resources.SigMonComparisonResultReport_NoChangesText;
        public string SignatureStatementText => Resources.SigMonComparisonResultReport_SignatureStatementText;
        public string SignatureDateText => Resources.SigMonComparisonResultReport_SignatureDateText;
    }
}
