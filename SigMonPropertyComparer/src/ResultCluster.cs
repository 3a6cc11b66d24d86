/*
 * Holds the settings for one cluster: its type, two flags that default to true, and two lists of
 * path strings that start empty and are never null unless they are reassigned.
 */
using System.Collections.Generic;

namespace SigMonPropertyComparer
{
    public class ResultCluster
    {
        public ClusterType Type { get; }
        public bool CompareChildren { get; set; } = true;
        public bool FilterForSiMonRelevance { get; set; } = true;
        public List<string> PropertiesToClusterFor { get; set; } = new List<string>();
        public List<string> ExcludedProperties { get; set; } = new List<string>();

        public ResultCluster(ClusterType type)
        {
            Type = type;
        }
    }
}
