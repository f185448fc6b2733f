/*
 * Represents one imported internal behaviour, with its implementation nodes as children, and
 * places it on a target atomic software component during distribution. Distribute first cleans the
 * entity's access names and port argument lists, then distributes the children. Only after that
 * does it add the behaviour, delete a partner owned elsewhere, or deep-update the existing
 * partner. When the parent is an AtomicSoftwareComponentNode, selection and enabled state follow
 * it; otherwise TargetAswc and ReplacePartner decide. Setting TargetAswc also looks up
 * ReplacePartner by name, so it has to happen before Distribute.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using SimplexEntities = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using System.Linq;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
	internal class InternalBehaviourNode : PackageEntityNode
	{
		#region Fields
		private SimplexEntities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType targetAswc;
		/// <summary>
		/// Inverted on every ToggleSelection set. While true, a selected
		/// AtomicSoftwareComponentNode parent no longer pulls this node into the import.
		/// </summary>
		private bool delesectedByUser;
		#endregion

		#region Constructors & Initializers

		// --------------------------------------------------------------

		internal InternalBehaviourNode(SimplexEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity, string fileName)
			: base(entity, fileName)
		{
			this.Visible = true;
		}

		#endregion

		#region Internal Properties
		internal SimplexEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity ThisEntity
		{
			get { return this.Entity as SimplexEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity; }
		}

		#endregion

		#region Internal Methodes

		// ------------------------------------------------------------
		internal override void Distribute(ArDistributor arDistributor)
		{
			arDistributor.Parent.DoProgressImport();
			if (!this.SelectedForImport)
			{
				// Returning here also means the children's Distribute is not called from this
				// node.
				ThisEntity.Delete();
				return;
			}
            NormalizeAccessNames();
            NormalizePortApiOptions();
            // Children run before the behaviour itself is placed. Under this node each
            // implementation is added to its OwnerIB, so that must be set on every child.
            foreach (var item in this.children)
            {
                item.Distribute(arDistributor);
            }
            bool setPackage = true;
            if (this.ReplacePartner != null && !(this.Parent is AtomicSoftwareComponentNode))
            {
                // A partner owned by another component is removed, and this behaviour is merged by
                // name into TargetAswc. Otherwise the partner is deep-updated from the imported
                // entity.
                if (this.ReplacePartner.Owner != targetAswc && targetAswc != null)
                {
                    this.ReplacePartner.Delete();
                    this.AddOrReplaceThisEntityToOwner(arDistributor);
                }
                else
                    arDistributor.DeepUpdate(this.ReplacePartner, this.ThisEntity);
            }
            else
            {
                // Also reached under an AtomicSoftwareComponentNode parent, where the partner is
                // ignored. TargetAswc must be non-null here.
                this.targetAswc.AddInternalBehaviour(ThisEntity);
                setPackage = this.targetAswc.Owner != null; //in case of invalid target when no swc are present in an ecu
            }
            if(setPackage)
                HandlePackageAssignment(arDistributor);
		}

        private void NormalizePortApiOptions()
        {
            // The index advances only when an entry is kept. This relies on Delete removing the
            // entry, so the next one moves into slot i.
            for (var i = 0; i < ThisEntity.PortArgumentLists.Count; )
            {
                var item = ThisEntity.PortArgumentLists[i];
                // Entries without an interface part are removed; all others stay.
                if (item.InterfacePart == null)
                    item.Delete();
                else
                    ++i;
            }
        }

        private void NormalizeAccessNames()
        {
            // Every access kind of every runnable goes through the same name check.
            foreach (var item in ThisEntity.Runnables)
            {
                foreach (var item2 in item.DataAccess)
                {
                    NormalizeAccessNames(item2);
                }
                foreach (var item2 in item.UsedInterRunnableVariablesDetail)
                {
                    NormalizeAccessNames(item2);
                }
                foreach (var item2 in item.OperationAccess)
                {
                    NormalizeAccessNames(item2);
                }
                foreach (var item2 in item.CalibrationAccess)
                {
                    NormalizeAccessNames(item2);
                }
                foreach (var item2 in item.ModeDeclarationGroupAccess)
                {
                    NormalizeAccessNames(item2);
                }
            }
        }
        private void NormalizeAccessNames(NamedEntity item)
		{
            //Solves Mantis #0002830 Wiped out custom access names
            //Some importers leave the Name empty, we work with the default name 
			//instead of deleting the name if the source had no name set.
			string old = item.Name;
			// Resetting to null produces the entity's default name, and the old name is tried
			// again only when it differs. A name already equal to the default therefore stays as
			// the reset left it.
			item.TrySetName(null);
			if (old != item.Name)
                item.TrySetName(old);
		}

		private void AddOrReplaceThisEntityToOwner(ArDistributor arDistributor)
		{
            // A name match decides between deep-updating the existing behaviour and adding this
            // one as new.
            foreach (var item in targetAswc.InternalBehaviours)
            {
                if (item.Name == ThisEntity.Name)
                {
                    arDistributor.DeepUpdate(item, ThisEntity);
                    return;
                }
            }
            targetAswc.AddInternalBehaviour(ThisEntity);
        }

        internal override void HandlePackageAssignment(ArDistributor arDistributor)
		{
            if (this.SelectedForImport)
            {
                // Children get their packages after this node, and only when this node is
                // selected.
                arDistributor.HandlePackageAssignment(this);
                foreach (BaseNode node in Children)
                { node.HandlePackageAssignment(arDistributor); }
            }
		}
		#endregion

		#region Public Overwrites
		// ------------------------------------------------------------
		public override bool Enabled
		{
			get
			{
                if (Parent is AtomicSoftwareComponentNode)
                {
                    // Example: an unselected component parent with a SelectedAsReferencedCount of
                    // 2 still leaves this node enabled.
                    return Parent.SelectedForImport || Parent.SelectedAsReferencedCount > 0;
                }
                else if (targetAswc == null || tree.Plugin.ImportTarget != targetAswc)
				{
                    // Without a partner, the node is enabled only if TargetAswc is set and the
                    // import target is not an atomic component.
                    if (this.ReplacePartner == null)
                        return targetAswc != null && !(tree.Plugin.ImportTarget is SimplexEntities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType);
				}
				return true;
			}
		}

		internal override bool SelectedForImport
        {
            get
            {
                if (base.SelectedForImport)
                    return true;
                else if (this.Parent is AtomicSoftwareComponentNode && this.Parent.SelectedForImport && (!delesectedByUser))
                        return true;
                else return false;
            }
			set
			{
				base.SelectedForImport = value;
			}
		}

		internal override BaseNode Clone()
        { return null; }

		public override bool IsTargetSelectable
		{
			// The target cannot be picked in the tree for this node.
			get { return false; }
		}

		#endregion

		#region public Properties
        internal override string ReadableTarget
        {
            get
            {
                // Under a component node the parent shows the target, so this node shows none.
                if (this.Parent is AtomicSoftwareComponentNode)
                    return string.Empty;
                else if (targetAswc != null)
                    return (string)this.targetAswc.QualifiedName;

                return string.Empty;
            }
        }

		internal AtomicSoftwareComponentType TargetAswc
		{
			get { return targetAswc; }
			set
			{
				this.targetAswc = value;
				// The value must be non-null, since its InternalBehaviours are read at once. With
				// no name match, ReplacePartner becomes null.
				this.ReplacePartner = this.targetAswc.InternalBehaviours.FirstOrDefault(item => item.Name == this.Name) as InternalBehaviourEntity;
			}
		}
		
		public override bool ToggleSelection
		{
			get
			{
				return base.ToggleSelection;
			}
			set
			{
				base.ToggleSelection = value;
				delesectedByUser = !delesectedByUser;
			}
		}
		#endregion

        internal override void GatherAffectedSystems(HashSet<SimplexEntities.Systems.SystemValue> systemValues)
        {
            // Internal behaviours add nothing to the affected systems.
            return;
        }
    }
}
