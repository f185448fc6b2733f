/*
 * Base result node for topology elements that decides which system an imported element belongs to
 * and which existing element it replaces. PreconfigureTarget takes the target system from the
 * first source that yields one. It tries the replace partner's owning system, then the import
 * target (a system, or a topology's owning system), and finally the conversion context's first
 * system. SetTarget then records the hardware topology's qualified name as the project target and
 * searches that topology for a same-named replace partner.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology
{
	/// <summary>
	/// ResultNode for all Topology.
	/// </summary>

    public class TopologyResultNode : FibexElementRefNode
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="fileName">File name.</param>
        public TopologyResultNode(ValueElement entity, String fileName)
            : base(entity, fileName)
        {
            this.Visible = true;
        }


        #region Methods

        /// <summary>
        /// Always returns false: the ambiguity flag is never set in this method.
        /// </summary>
        internal override bool PreconfigureTarget(ArDistributor distributor)
        {
            bool hasAmbigousTargetsSystem = false;
            // Cleared first so a path from an earlier call is not kept alongside the new one.
            this.TargetInProject.Clear();

            // With a known partner the target path is the partner's own qualified name, and
            // SetTarget is not called, so no new partner search happens.
            if (ReplacePartner != null)
            {
                SetTargetSystem(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.GetFirstOwnerOfType<SystemValue>(ReplacePartner), null);
                this.TargetInProject.AddRange(this.ReplacePartner.QualifiedName.NameList);
                return hasAmbigousTargetsSystem;
            }
            if (TargetSystem == null)
            {
                if (distributor.Parent.ImportTarget is SystemValue)
                {
                    SetTargetSystem((SystemValue) distributor.Parent.ImportTarget, null);
                }
                else if (distributor.Parent.ImportTarget is TopologyValue)
                {
                    SetTargetSystem(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.GetFirstOwnerOfType<SystemValue>((TopologyValue) distributor.Parent.ImportTarget), null);
                }
                // Fallback when the import target yields no system: the context's first system and
                // its package node are used, and SetTarget runs directly, bypassing the
                // system-node preconfiguration below.
                if (TargetSystem == null)
                {
                    PackageEntityNode outerNode;
                    SystemValue theFirstSystem = distributor.Parent.ThisConverter.ConversionContext.GetFirstSystem(out outerNode);
                    this.SetTargetSystem(theFirstSystem, outerNode);    // May be null
                    this.SetTarget(TargetSystem, outerNode, false, distributor);
                    return false;   // Not ambigous!
                }
            }
            if (TargetSystem == null)
            {
                return hasAmbigousTargetsSystem;
            }
            // The owning system's node is preconfigured before SetTarget uses it as the package
            // node.
            if (this.TargetSystemNode != null)
            {
                this.TargetSystemNode.PreconfigureTarget(distributor);
            }
            SetTarget(TargetSystem, TargetSystemNode, false, distributor);
            return hasAmbigousTargetsSystem;
        }


        /// <summary>
        /// A target that is not a SystemValue, or a node whose target is not selectable, leaves
        /// TargetSystem unchanged; the target path and partner are then rebuilt from whatever
        /// TargetSystem already holds.
        /// </summary>
        internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, ArDistributor distributor)
        {
            SystemValue thisTargetSystem = target as SystemValue;   // Result is null if not found
            if (thisTargetSystem != null && IsTargetSelectable)
            {
                SetTargetSystem(thisTargetSystem, node);
            }

            TargetInProject.Clear();
            if (TargetSystem != null)   // Probably target is not sufficient to identify the TargetSystem
            {
                // Without a hardware topology TargetInProject stays empty and ReplacePartner keeps
                // its previous value.
                if (TargetSystem.HardwareTopology != null)
                {
                    TargetInProject.AddRange(TargetSystem.HardwareTopology.QualifiedName.NameList);
                    // Searches the hardware topology for an element with this node's name and
                    // overwrites ReplacePartner with the result.
                    ReplacePartner = ArDistributor.SearchReplacePartner(TargetSystem.HardwareTopology, null, this.Name, false);
                }
            }
        }

        #endregion





    }
}
