/*
 * Runs a list of differences through two stages and returns a new list. First, each
 * IDifferenceProcessor in turn rewrites the whole sequence. Then, for each difference in that
 * result, the first DifferenceUpdater that accepts it gets to change a separate copy of the list.
 * The collections are set in the internal constructor.
 */
using System.Collections.Generic;
using System.Linq;
using SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters;
using SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring;

namespace SigMonPropertyComparer
{
    public class ReportDataAdjuster
    {
        private readonly IEnumerable<DifferenceUpdater> _updaters;
        private readonly IEnumerable<IDifferenceProcessor> _processors;

        internal ReportDataAdjuster(
            IEnumerable<DifferenceUpdater> updaters,
            IEnumerable<IDifferenceProcessor> processors)
        {
            _updaters = updaters;
            _processors = processors;
        }
        /// <summary>
        /// Aggregate chains the processors: with processors P1 and P2 the result is
        /// P2(P1(allDifferences)). With no processors the input passes through unchanged. ToList
        /// runs the chain once here, so the later enumerations do not run the processors again.
        /// </summary>
        internal List<SigMonPropertyDifference> AdjustDifferences(IEnumerable<SigMonPropertyDifference> allDifferences)
        {
            allDifferences = _processors.Aggregate(allDifferences,
                            (current, processor) => processor.UpdateDifferences(current))
                            .ToList();

            // Updaters get this separate copy, so changes they make to it do not disturb the
            // foreach over allDifferences below.
            var adjustedChanges = allDifferences.ToList();

            foreach (var change in allDifferences)
            {
                foreach(var updater in _updaters)
                {
                    if(updater.ShouldBeUpdated(change))
                    {
                        updater.UpdateDifference(change, adjustedChanges);
                        // The break means at most one updater handles each difference, so the
                        // order of _updaters decides which updater wins.
                        break;
                    }
                }
            }

            return adjustedChanges;
        }
    }
}
