/*
 * Two-step contract: ShouldBeUpdated selects a difference, and UpdateDifference rewrites it and
 * may edit the shared list of all differences.
 */
using System.Collections.Generic;

namespace SigMonPropertyComparer.DifferenceUpdaters.BaseUpdaters
{
    public abstract class DifferenceUpdater
    {
        public abstract void UpdateDifference(SigMonPropertyDifference difference, List<SigMonPropertyDifference> adjustedAllDifferences);
        public abstract bool ShouldBeUpdated(SigMonPropertyDifference difference);
    }
}
