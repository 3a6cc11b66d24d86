/*
 * Renders a comparison report as plain text in a fixed order: the title, then a table of basic
 * information with original and changed columns. An overview follows with one count per section,
 * or the no-changes text, then an empty comments block. Last come a detail table for each section
 * that has differences and the signature lines. Every table row goes through AppendRow.
 */
using System.Linq;
using System.Text;
using SigMonPropertyComparer;

namespace sXSigMonCompare;

/// <summary>
/// The plainest view of the comparison report: the parts of the report layout as text, one row
/// per result, columns separated by " | ".
/// </summary>
public static class ReportText
{
    private const string COLUMN_SEPARATOR = " | ";

    public static string Build(SigMonComparisonResultReport report)
    {
        var text = new StringBuilder();
        text.AppendLine(report.ReportHeader).AppendLine();

        text.AppendLine(report.BasicInfoHeader);
        AppendRow(text, string.Empty, report.OriginalIntersectionHeader, report.ChangedIntersectionHeader);
        foreach (var basicInfo in report.Result.BasicInfoResults)
        {
            // First throws on an empty list, so each basic-info result needs at least one
            // difference; its two values fill the original and changed columns.
            var difference = basicInfo.Differences.First();
            AppendRow(text, basicInfo.Headline, difference.LocalizedValue1, difference.LocalizedValue2);
        }
        text.AppendLine();

        text.AppendLine(report.OverviewOfChangesHeader);
        if (report.Result.Equal)
        {
            text.AppendLine(report.NoChangesText);
        }
        else
        {
            foreach (var section in report.Result.ReportResults)
            {
                // One row per section, including sections whose count is 0, e.g. "headline | 0".
                AppendRow(text, section.Headline, section.Differences.Count);
            }
        }
        text.AppendLine();

        text.AppendLine(report.CommentsHeader).AppendLine().AppendLine();

        text.AppendLine(report.ReportOfDetailsForChangesHeader);
        // Sections without differences get no table here.
        foreach (var section in report.Result.ReportResults.Where(section => section.Differences.Any()))
        {
            text.AppendLine().AppendLine(section.Headline);
            AppendRow(text, report.SupplyAttributeHeader, report.OriginalIntersectionHeader, report.ChangedIntersectionHeader);
            foreach (var difference in section.Differences)
            {
                AppendRow(text, difference.GuiPath, difference.LocalizedValue1, difference.LocalizedValue2);
            }
        }
        text.AppendLine().AppendLine();

        text.AppendLine(report.SignatureStatementText).AppendLine();
        text.AppendLine(report.SignatureDateText + ": ______________________");
        return text.ToString();
    }

    /// <summary>
    /// Example: the columns "", "A" and null give " | A | ".
    /// </summary>
    private static void AppendRow(StringBuilder text, params object[] columns)
    {
        // A null value, e.g. the original side of an added element, is shown empty.
        text.AppendLine(string.Join(COLUMN_SEPARATOR, columns.Select(column => column?.ToString() ?? string.Empty)));
    }
}
