/*
 * Base for result nodes of library entities. Such a node takes part in the import when the user
 * picks it or when at least one imported node references it, and it is disabled once more than one
 * does. In a replacement pass, a picked node searches for its replace partner in the project. A
 * node referenced by exactly one node first updates that referencer, then looks for its partner
 * inside the referencer's replace partner.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    internal class LibraryNode : ArResultNode
    {
        public LibraryNode(NamedEntity entity, string fileName)
            : base(entity, fileName)
        {            
            Visible = true;
        }

        /// <summary>
        /// Only imported nodes update references: first for the replace partner when one exists,
        /// then for the imported entity.
        /// </summary>
        internal override void AdjustObjectReferences(List<IUpdateProtocol> updateProtocols)
        {
            if (SelectedForImport || SelectedAsReferencedCount > 0)
            {
                if (ReplacePartner != null)
                {
                    ArDistributor.UpdateObjectReference(ReplacePartner, updateProtocols);
                }
                ArDistributor.UpdateObjectReference(Entity, updateProtocols);
            }
        }

        public override bool Enabled
        {
            get
            {
                // Example: with two selected referencers the count is 2, so the node is disabled
                // even if potentiallyEnabled is true.
                return potentiallyEnabled && !(SelectedAsReferencedCount > 1);
            }
        }

        internal override bool SelectedForImport
        {
            get
            {
                if (selectedByUser) 
                {
                    return true;
                }                
                // True when at least one referencer takes part in the import.
                return  selectedByUser ||  SelectedAsReferencedCount > 0 ||
                    (SelectedAsReferencedCount > 0 && PackagePartner != null && PackagePartner.Owner is LibraryFolder);                
            }
            set
            {
                base.SelectedForImport = value;
            }
        }

        internal override void UpdateReplacementStates(ArResultViewer viewer)
        {
            if (!traversing)
            {
                return;
            }
            traversing = false;
            
            if (SelectedForImport)
            {                                                
                ReplacePartner = viewer.SearchReplacementPartner(Entity as NamedEntity, TypeDistributionTarget, viewer.Parent.ProjectRoot);
                return;
            }
            // With exactly one referencer, the partner follows that referencer. The referencer is
            // updated first, then the search runs inside its replace partner with an empty path;
            // if the referencer has no partner, this node's partner is cleared. Referencers
            // outside the import are skipped.
            if (SelectedAsReferencedCount == 1)
            {
                foreach (ArResultNode referencer in ReferencedBy)
                {
                    if (!referencer.SelectedForImport && referencer.SelectedAsReferencedCount == 0)
                    {
                        continue;
                    }
                    referencer.UpdateReplacementStates(viewer);                    
                    if (referencer.ReplacePartner != null)
                    {
                        ReplacePartner = viewer.SearchReplacementPartner(Entity as NamedEntity, new Pathname(), referencer.ReplacePartner);
                    }
                    else
                    {
                        ReplacePartner = null;
                    }
                }
            }           
        }

        /// <summary>
        /// Returns the last interface part of the port's type whose library reference resolves to
        /// this node's entity, or the given part when none does.
        /// </summary>
        private EntityPart PortOwnerUpdate(EntityPart part, PortPart local)
        {
            PortType type = local.PortEntityType;
            for (int j = 0; j < type.Interfaces.Count; j++)
            {
                if (type.Interfaces[j].InterfaceLibraryReference.CheckGetTarget() && type.Interfaces[j].InterfaceLibraryReferenceTarget == Entity)
                {
                    part = type.Interfaces[j];
                }
            }
            return part;
        }

        /// <summary>
        /// Returns the first referencer that takes part in the import, or null.
        /// </summary>
        internal static ArResultNode SearchReferencer(ArResultNode node)
        {
            foreach (ArResultNode referencer in node.ReferencedBy)
            {
                if (referencer.SelectedForImport || referencer.SelectedAsReferencedCount > 0)
                {
                     return referencer;
                }
            }
            return null;
        }

        /// <summary>
        /// Both this and HasElementsSelected report the node's import state.
        /// </summary>
        internal override bool HasTarget
        {
            get
            {
                return SelectedForImport;
            }
        }

        internal override bool HasElementsSelected
        {
            get
            {
                return SelectedForImport;
            }
        }
    }
}
