/*
 * Represents one imported implementation in the import result tree and decides, at distribution
 * time, whether it is deleted, merged into an existing implementation or added to an internal
 * behaviour. When the parent is an InternalBehaviourNode, selection and enabled state follow that
 * parent. Otherwise they depend on OwnerIB, the import target and ReplacePartner. Distribute makes
 * the model change and then calls HandlePackageAssignment, which acts only on selected nodes.
 * OwnerIB must be set before Distribute on each path that adds the entity directly.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using SimplexEntities = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
	internal class ImplementationNode : PackageEntityNode
	{
		#region Fields
		private SimplexEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity ownerIB;
		/// <summary>
		/// Flips on every ToggleSelection assignment, whatever value is assigned. While it is true,
		/// selection is no longer inherited from a selected InternalBehaviourNode parent.
		/// </summary>
		private bool delesectedByUser;
		#endregion

		#region Constructors & Initializers

		// --------------------------------------------------------------

		internal ImplementationNode(NamedEntity entity, string fileName)
			: base(entity, fileName)
		{
			this.Visible = true;
		}

		#endregion
		
		#region Internal Properties
		internal SimplexEntities.SoftwareSystems.Implementation.ImplementationEntity ThisEntity
		{
			get { return this.Entity as SimplexEntities.SoftwareSystems.Implementation.ImplementationEntity; }
		}

		#endregion

		#region Internal Methodes
		// ------------------------------------------------------------
		internal override void Distribute(ArDistributor arDistributor)
		{
			// The progress tick comes first, so unselected nodes also advance the import progress.
			arDistributor.Parent.DoProgressImport();
			if (!this.SelectedForImport)
			{
				// The imported entity is dropped, and no package assignment follows.
				ThisEntity.Delete();
				return;
			}
			// Under an InternalBehaviourNode parent the partner is ignored, and the else branch
			// adds the entity to OwnerIB.
			if (this.ReplacePartner != null && !(this.Parent is InternalBehaviourNode))
			{
				// A partner owned by a different internal behaviour is removed, and this entity is
				// merged by name into OwnerIB instead. With OwnerIB null, the partner is updated
				// in place.
				if( this.ReplacePartner.Owner != ownerIB && ownerIB != null)
				{
					this.ReplacePartner.Delete();
					this.AddOrReplaceThisEntityToOwner(arDistributor);
				}
				else
					arDistributor.DeepUpdate(this.ReplacePartner, this.ThisEntity);
			}
			else
				ownerIB.AddImplementation(this.ThisEntity);
			HandlePackageAssignment(arDistributor);
		}
		internal override void HandlePackageAssignment(ArDistributor arDistributor)
		{
			if (this.SelectedForImport)
				arDistributor.HandlePackageAssignment(this);
		}

		#endregion

		#region Private Methodes
		private void AddOrReplaceThisEntityToOwner(ArDistributor arDistributor)
		{
            // An existing implementation with the same name is deep-updated from the imported one,
            // and nothing is added. The entity is added only when no name matches.
            foreach (var item in ownerIB.Implementations)
            {
                if (item.Name == ThisEntity.Name)
                {
                    arDistributor.DeepUpdate(item, ThisEntity);
                    return;
                }
            }
            ownerIB.AddImplementation(ThisEntity);
            
        }
		#endregion

		#region Public Overwrites
		// ------------------------------------------------------------
		public override bool Enabled
		{
            get
            {
                // Under an internal behaviour node, the implementation is enabled exactly when
                // that parent is selected.
                if (Parent is InternalBehaviourNode)
                {
                    return Parent.SelectedForImport;
                }
                else if (ownerIB == null || tree.Plugin.ImportTarget != ownerIB)
				{
					// Example: OwnerIB null with no ReplacePartner gives false. OwnerIB set, no
					// partner, and an import target that is not an internal behaviour gives true.
					if(this.ReplacePartner == null)
						return ownerIB != null && !(tree.Plugin.ImportTarget is SimplexEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity);
				}
				return true;
			}
		}

		internal override string ReadableTarget
		{
			get
			{
                if (this.Parent is InternalBehaviourNode)
                    return string.Empty;
				else if(ownerIB != null)
					return (string)this.ownerIB.QualifiedName;
				return string.Empty;
			}
		}

		internal override bool SelectedForImport
        {
            get
            {
                // The node's own selection wins. Otherwise selection is inherited from a selected
                // InternalBehaviourNode parent, unless the user has toggled an odd number of
                // times.
                if (base.SelectedForImport)
                    return true;
                else if (this.Parent is InternalBehaviourNode && this.Parent.SelectedForImport && (!delesectedByUser))
                        return true;
                else return false;
            }
			set
			{
				base.SelectedForImport = value;
			}
		}

		internal override BaseNode Clone()
		{
			// Only the entity and file name carry over. The copy starts with OwnerIB null and the
			// toggle flag cleared.
			return new ImplementationNode((SimplexEntities.SoftwareSystems.Implementation.ImplementationEntity)this.Entity, this.FileName);
		}

		#endregion

		#region Properties
		
		public SimplexEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity OwnerIB
		{
			get { return ownerIB; }
			set { ownerIB = value; }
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
            // Implementations add nothing to the affected systems.
            return;
        }
    }
}
