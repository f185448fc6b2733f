using System;
using System.Linq;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology
{
	/// <summary>
	/// ResultNode for all IClusters.
	/// </summary>

    public class ClusterResultNode : TopologyResultNode
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="fileName">File name.</param>
        public ClusterResultNode(CommunicationClusterValue entity, String fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        #region Properties

        /// <summary>
        /// Override
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity ReplacePartner
        {
            get
            {
                return base.ReplacePartner;
            }
            set
            {
                base.ReplacePartner = value;
                // Copy the owner from the partner object
                if (value != null)
                {
                    // A replacing cluster takes over the partner's owner, so it lands in the same
                    // package as the element it replaces.
                    ThisEntity.TrySetOwner(value.Owner);
                }
            }
        }
        #endregion
    }
}
