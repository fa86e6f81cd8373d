using System;

namespace BrightIdeasSoftware
{
	/// <summary>
	/// This strategy creates clusters based on the group of each item.
	/// </summary>
	public class ClustersFromGroupsStrategy : ClusteringStrategy
	{
		#region Configuration properties

		#endregion

		#region Commands
		#endregion

		#region IClusteringStrategy Members

		/// <summary>
		/// Build a cluster key for the given model
		/// </summary>
		/// <param name="model"></param>
		/// <returns>The key for the cluster to which this model should belong</returns>
		public override object GetClusterKey(object model)
		{
			// The group key is used as the cluster key, so the clusters match the column's groups.
			return this.Column.GetGroupKey(model);
		}

		/// <summary>
		/// Return the label that should be used to display the given cluster.
		/// </summary>
		/// <param name="cluster"></param>
		/// <returns>The label of the cluster</returns>
		public override string GetClusterDisplayLabel(ICluster cluster)
		{
			string label = this.Column.ConvertGroupKeyToTitle(cluster.ClusterKey);

			// A null or empty title is replaced so that every cluster has a visible label.
			if (String.IsNullOrEmpty(label))
				label = ClusteringStrategy.EMPTY_LABEL;

			return this.ApplyDisplayFormat(cluster, label);
		}
		#endregion
	}
}
