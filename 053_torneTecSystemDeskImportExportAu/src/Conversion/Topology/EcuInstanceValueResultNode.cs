/*
 * Result node for an ECU instance. Distribution merges into an existing partner, adds a new ECU to
 * the project and hardware topology, or deletes the entity when the node is not selected. In the
 * merge case, partner configurations with no same-named counterpart in the imported ECU are moved
 * into it before DeepUpdate is called with the partner and the imported entity.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology
{
	/// <summary>
	/// ResultNode for EcuInstance.
	/// </summary>

    public class EcuInstanceValueResultNode : TopologyResultNode
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="fileName">File name.</param>
        public EcuInstanceValueResultNode(EcuInstanceValue entity, String fileName)
            : base(entity, fileName)
        {
            this.Visible = true;
        }


        #region Overrides

        /// <summary>
        /// Progress is reported for each node, selected or not, and package assignment runs after
        /// both the merge and the add path.
        /// </summary>
        internal override void Distribute(ArDistributor arDistributor)
        {
            arDistributor.Parent.DoProgressImport();

            if (SelectedForImport)
            {
                if (this.ReplacePartner != null)
                {
                    this.AcquireChildren();     // Treat EcuConfigurations like an attribute of the target. If already exists, do not exchange the EcuConfiguration.
                    arDistributor.DeepUpdate(this.ReplacePartner, this.ThisEntity);
                }
                else
                {
                    AddEntityToProject(arDistributor);
                }
                HandlePackageAssignment(arDistributor);
            }
            else
            {
                // An unselected node discards its imported entity instead of transferring it.
                this.ThisEntity.Delete();
            }
        }


        /// <summary>
        /// The index advances only when a configuration is kept, because a moved one leaves
        /// targetEcu's list and the next item shifts into index i. Example: the target holds A, B,
        /// C and the import holds B; A is moved (B is now at 0), B is kept (i becomes 1), then C is
        /// moved. The target is left with B and the import with B, A, C. Names are matched by
        /// exact, case-sensitive string equality.
        /// </summary>
        private void AcquireChildren()
        {
            EcuInstanceValue targetEcu = (EcuInstanceValue)this.ReplacePartner;
            EcuInstanceValue ecuToImport = (EcuInstanceValue)this.ThisEntity;
            Int32 i = 0;
            while (i < targetEcu.EcuConfigurations.Count)
            {
                EcuConfiguration myInnerConfiguration = targetEcu.EcuConfigurations[i];
                bool found = false;
                foreach (EcuConfiguration oneConfiguration in ecuToImport.EcuConfigurations)
                {
                    if (myInnerConfiguration.Name == oneConfiguration.Name)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    targetEcu.MoveEcuConfigurationTo(myInnerConfiguration, ecuToImport.EcuConfigurations, ecuToImport.EcuConfigurations.Count);
                    // automatically removed from targetEcu
                }
                else
                {
                    i++;
                }
            }
            
        }

        /// <summary>
        /// Overwrite
        /// </summary>
        /// <param name="distributor"></param>
        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            // The new ECU is registered with AddEcuForImport only when the target system has a
            // hardware topology.
            if (this.TargetSystem.HardwareTopology != null)
            {
                this.TargetSystem.HardwareTopology.AddEcuForImport((EcuInstanceValue)this.ThisEntity);
            }
        }

        #endregion

    }
}
