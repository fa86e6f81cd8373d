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
        object ClusterKey { get; }
        int Count { get; }
    }

    /// <summary>
    /// Puts the model objects of a column into clusters and labels them.
    /// </summary>
    public abstract class ClusteringStrategy
    {
        /// <summary>Label of a cluster whose key gives no text</summary>
        public const string EMPTY_LABEL = "[empty]";

        /// <summary>Column whose values are clustered</summary>
        public OLVColumn Column { get; set; }

        /// <summary>Format of a label: {0} is the label, {1} the number of objects in the cluster</summary>
        public string DisplayLabelFormat { get; set; } = "{0} ({1})";

        public abstract object GetClusterKey(object model);

        public abstract string GetClusterDisplayLabel(ICluster cluster);

        protected virtual string ApplyDisplayFormat(ICluster cluster, string s)
        {
            return String.Format(DisplayLabelFormat, s, cluster.Count);
        }
    }
}
