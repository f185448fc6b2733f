/*
 * Result node for a LIN cluster that, after the base class adds the entity to the project, also
 * registers it as a cluster in the target system's hardware topology, but only when that topology
 * exists.
 */
using System;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology
{
	/// <summary>
	/// ResultNode for LinCluster.
	/// </summary>

    public class LinClusterValueResultNode : ClusterResultNode
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="fileName">File name.</param>
        public LinClusterValueResultNode(LinClusterValue entity, String fileName)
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
            // With no hardware topology the cluster is added to the project by the base step
            // alone; the position returned by TryAddCluster is ignored.
            if (this.TargetSystem.HardwareTopology != null)
            {
                Int32 resultPosition;
                this.TargetSystem.HardwareTopology.TryAddCluster((LinClusterValue)this.Entity, out resultPosition);
            }
        }

        #endregion

    }
}
