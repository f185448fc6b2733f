/*
 * Result node for a system-template element that must be placed under a system. It keeps a target
 * system, optionally with that system's result node, whose replace partner then serves as the
 * effective system. While the target system is not a live project element and a system node is
 * set, this node's selection follows that node's selection. Adding it to the project submits a
 * message when the element is referenced from more than one system node. It reports the system
 * that owns the imported or replacing element as affected.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExport.AutosarImport.Properties;
using System.Collections.Generic;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
    public class FibexElementRefNode : PackageEntityNode
    {
        Entities.Systems.SystemValue targetSystem;
        bool lockTargetSystem;
        PackageEntityNode targetSystemNode;

        public FibexElementRefNode(ValueElement entity, string fileName) : base(entity, fileName)
        {
            this.Visible = true;
        }

        /// <summary>
        /// A set system node's replace partner wins over the stored system, and the cast requires
        /// that partner to be a SystemValue.
        /// </summary>
        public SystemValue TargetSystem
        {
            get
            {
                if(targetSystemNode != null && targetSystemNode.ReplacePartner != null)
                {
                    return (SystemValue)targetSystemNode.ReplacePartner;
                }
                return targetSystem;
            }
        }

        /// <summary>
        /// True when referencedBy holds two different SystemNode instances, checked by comparing
        /// each system node with the previous one seen: [S1, X, S2] gives true, and fewer than two
        /// entries gives false.
        /// </summary>
        private bool IsReferencedInMultipleSystems()
        {
            SystemNode predecessorNode = null;
            if (referencedBy.Count >= 2)
            {
                foreach (var referencedByNode in referencedBy)
                {
                    if (referencedByNode is SystemNode)
                    {
                        SystemNode currentNode = (SystemNode)referencedByNode;
                        if (predecessorNode != null && predecessorNode != currentNode)
                        {
                            return true;
                        }
                        predecessorNode = currentNode;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Also requires a target system that belongs to the project.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return base.Enabled && TargetSystem != null && TargetSystemFromProject();
            }
        }

        /// <summary>
        /// While the target system is only a converted one and a system node exists, selection is
        /// read from that system node; the setter still writes the base flag.
        /// </summary>
        internal override bool SelectedForImport
        {
            get
            {
                if (TargetSystem != null && targetSystemNode != null && !TargetSystemFromProject())
                {
                    return targetSystemNode.SelectedForImport;
                }
                return base.SelectedForImport;
            }
            set
            {
                base.SelectedForImport = value;
            }
        }

        /// <summary>
        /// A system counts as part of the project when it is not deleted and has an owner.
        /// </summary>
        private bool TargetSystemFromProject()
        {
            return TargetSystem != null && !TargetSystem.IsDeleted && TargetSystem.Owner != null;
        }

        public PackageEntityNode TargetSystemNode
        {
            get
            {
                return targetSystemNode;
            }
        }

        /// <summary>
        /// node may be null, in which case TargetSystem returns the plain system.
        /// </summary>
        internal void SetTargetSystem(SystemValue system, PackageEntityNode node)
        {
            targetSystem = system;
            targetSystemNode = node;
        }

        /// <summary>
        /// While locked, IsTargetSelectable is false, so SetTarget overrides that check it keep the
        /// current system.
        /// </summary>
        public bool LockTargetSystem
        {
            get { return lockTargetSystem; }
            set { lockTargetSystem = value; }
        }

        /// <summary>
        /// The message carries the entity's runtime type name and its name; both stay empty when
        /// unknown.
        /// </summary>
        protected override void AddEntityToProject(ArDistributor distributor)
        {
            base.AddEntityToProject(distributor);
            if(IsReferencedInMultipleSystems())
            {
                string entityType = string.Empty;
                string entityName = string.Empty;
                if(Entity != null)
                {
                    entityType = Entity.GetType().ToString();
                    if(Entity is NamedEntity)
                    {
                        entityName = (Entity as NamedEntity).Name;
                    }
                }
                distributor.Parent.SubmitMessage(new FibexRefElementUsedInMultipleSystemsMessage(entityType, entityName));
            }
        }

        public override bool IsTargetSelectable
        {
            get
            {
                return base.IsTargetSelectable && !lockTargetSystem;
            }
        }

        /// <summary>
        /// Adds the system that owns the replace partner when there is one; otherwise it adds the
        /// system that owns the imported entity, unless that entity is deleted. Both casts require
        /// a ValueElement.
        /// </summary>
        internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
        {
            if (ReplacePartner == null)
            {
                if (!ThisEntity.IsDeleted && ((ValueElement)ThisEntity).OwnerSystemValue != null)
                {
                    systemValues.Add(((ValueElement)ThisEntity).OwnerSystemValue);
                }
            }
            else
            {
                if (((ValueElement)ReplacePartner).OwnerSystemValue != null)
                {
                    systemValues.Add(((ValueElement)ReplacePartner).OwnerSystemValue);
                }
            }
        }
    }  
}
