/*
 * Result node for a generic communication cluster that, after the base class adds the entity to
 * the project, also registers it as a cluster in the target system's hardware topology when one
 * exists.
 */
using System;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology
{
	/// <summary>
	/// ResultNode for CCluster.
	/// </summary>

    public class CommunicationClusterValueResultNode : ClusterResultNode
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="fileName">File name.</param>
        public CommunicationClusterValueResultNode(CommunicationClusterValue entity, String fileName)
            : base(entity, fileName)
        { }


        #region Overrides

        /// <summary>
        /// Overwrite
        /// </summary>
        /// <param name="distributor"></param>
        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            // Without a hardware topology only the base step runs; the position output by
            // TryAddCluster is ignored.
            if (this.TargetSystem.HardwareTopology != null)
            {
                Int32 resultPosition;
                this.TargetSystem.HardwareTopology.TryAddCluster((CommunicationClusterValue) this.Entity, out resultPosition);
            }
        }

        #endregion

    }
}
