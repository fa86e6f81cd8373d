// Small stand-in for the third-party ObjectListView control (namespace BrightIdeasSoftware), written from
// this program's callers (frmDeviceCachedNames, frmDataLogger, ClustersFromGroupsStrategy): only the members
// they use.
using System;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A set of model objects that share a key.
    /// </summary>
    public interface ICluster
    {
        object ClusterKey { get; set; }
        int Count { get; set; }
    }

    public class Cluster : ICluster
    {
        public object ClusterKey { get; set; }
        public int Count { get; set; }

        public Cluster(object key)
        {
            ClusterKey = key;
        }
    }

    /// <summary>
    /// Puts the model objects of a column into clusters and labels them.
    /// </summary>
    public class ClusteringStrategy
    {
        /// <summary>Label of a cluster whose key gives no text</summary>
        public const string EMPTY_LABEL = "[empty]";

        /// <summary>Column whose values are clustered</summary>
        public OLVColumn Column { get; set; }

        /// <summary>Format of a label: {0} is the label, {1} the number of objects in the cluster</summary>
        public string DisplayLabelFormat { get; set; } = "{0} ({1})";

        public virtual object GetClusterKey(object model)
        {
            return this.Column.GetValue(model);
        }

        public virtual string GetClusterDisplayLabel(ICluster cluster)
        {
            string label = (cluster.ClusterKey == null) ? "" : cluster.ClusterKey.ToString();
            if (String.IsNullOrEmpty(label))
                label = EMPTY_LABEL;
            return this.ApplyDisplayFormat(cluster, label);
        }

        protected virtual string ApplyDisplayFormat(ICluster cluster, string s)
        {
            return String.Format(DisplayLabelFormat, s, cluster.Count);
        }
    }
}
