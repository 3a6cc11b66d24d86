using System.Linq;
using SigMonPropertyComparer.Sorting.Comparers.NumberBasedComparers;
using SigMonPropertyComparer.Sorting.Comparers.PathBasedComparers;

namespace SigMonPropertyComparer.Sorting
{
    /// <summary>
    /// This class takes care of the correct sorting of the results
    /// </summary>
    public class ResultsSorter
    {
        /// <summary>
        /// Correctly orders the results
        /// </summary>
        /// <param name="result">The result</param>
        public void OrderResults(SigMonComparisonResult result)
        {
            // Reports without differences are left untouched.
            foreach (var reportResult in result.ReportResults)
            {
                // The keys are the path before the first /No=, the first number, the path up to
                // the second /No=, and the second number. Numbers compare numerically, so No=2
                // precedes No=10. OrderBy is stable, so ties keep their input order.
                if (reportResult.Differences.Any())
                    OrderElementsInResult(reportResult);
            }

        }

        /// <summary>
        /// Correctly orders a given result
        /// </summary>
        /// <param name="reportResult">The result which`s elements should be sorted correctly</param>
        private static void OrderElementsInResult(ReportResult reportResult)
        {
            // adding a new OrderTo with a new comparer to sort the results correctly
            reportResult.Differences = reportResult.Differences
                                       .OrderBy(diff => diff.XPath, new PathBeforeFirstNumberComparer())
                                       .ThenBy(diff => diff.XPath, new FirstNumberComparer())
                                       .ThenBy(diff => diff.XPath, new PathBetweenFirstAndSecondNumberComparer())
                                       .ThenBy(diff => diff.XPath, new SecondNumberComparer()).ToList();

        }
    }
}
