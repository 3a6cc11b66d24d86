/*
 * Contract for a step that takes a sequence of differences and returns an updated sequence.
 */
using System.Collections.Generic;

namespace SigMonPropertyComparer.DifferenceUpdaters.PrimaryLampMonitoring
{
    interface IDifferenceProcessor
    {
        IEnumerable<SigMonPropertyDifference> UpdateDifferences(
            IEnumerable<SigMonPropertyDifference> allDifferences);
    }
}
