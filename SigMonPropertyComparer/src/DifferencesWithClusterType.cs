/*
 * Pairs a cluster type with its differences in get-only properties; the sequence is stored as
 * given, not copied or enumerated.
 */
using System.Collections.Generic;

namespace SigMonPropertyComparer
{
    public class DifferencesWithClusterType
    {
        public ClusterType ClusterType { get; }

        public IEnumerable<SigMonDifferenceBase> Differences { get; }

        public DifferencesWithClusterType(ClusterType cluster, IEnumerable<SigMonDifferenceBase> differences)
        {
            ClusterType = cluster;
            Differences = differences;
        }
    }
}
