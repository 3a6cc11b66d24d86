/*
 * Holds the differences that were found for one ClusterType, with a headline. It also answers
 * whether the additions and removals within each property are in balance.
 */
using System.Collections.Generic;
using System.Linq;

namespace SigMonPropertyComparer
{
    public class ReportResult
    {
        private List<SigMonDifferenceBase> _differences;

        public ClusterType ClusterType { get; }

        public ReportResult(ClusterType clusterType)
        {
            ClusterType = clusterType;
        }

        public string Headline { get; set; }

        public List<SigMonDifferenceBase> Differences
        {
            // Reading Differences never returns null. If null was assigned, a new empty list is
            // created on the next read.
            get => _differences ?? (_differences = new List<SigMonDifferenceBase>());
            set => _differences = value;
        }

        /// <summary>
        /// Groups differences by PropertyInfo and requires each group to have as many entries with
        /// a null Property1 as with a null Property2. For example, a group with one entry missing
        /// Property1 and one missing Property2 gives 1 == 1, which is true. A group with only the
        /// first entry gives 1 == 0, which is false. An empty list is true.
        /// </summary>
        public bool ListChangesAreEqual => Differences.Count == 0 ||
                                           Differences.GroupBy(d => d.PropertyInfo).ToList()
                                            .TrueForAll(e => 
                                                            e.Count(d => d.Property1 == null) == 
                                                            e.Count(d => d.Property2 == null));
    }
}
