/*
 * Result node for a port of a component. Its import state mirrors its parent's, and it never
 * counts as referenced. When the parent has a replace partner, the port takes the parent's
 * assembly port of the same name as its own partner and passes local interface partners on to the
 * nodes that reference it. Otherwise it clears its own partner and those of its singly referenced
 * referencers.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    internal class PortNode : ArResultNode
    {
        public PortNode(PortPart entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        internal override int SelectedAsReferencedCount
        {
            get
            {
                return 0;
            }
        }
        internal override bool SelectedForImport
        {
            get
            {
                // A parent is required. The stored selection is ignored, and the setter does
                // nothing.
                return Parent.SelectedForImport || Parent.SelectedAsReferencedCount > 0;
            }
            set {}
        }

        internal override void UpdateReplacementStates(ArResultViewer viewer)
        {
            if (SelectedForImport && Parent.ReplacePartner != null)
            {
                SoftwareComponentType targetSwc = Parent.ReplacePartner as SoftwareComponentType;
                // A software system partner is reduced to the component type of its top-level
                // component value.
                if (Parent.ReplacePartner is SoftwareSystem)
                {
                    targetSwc = (((SoftwareSystem)Parent.ReplacePartner).TopLevelComponentValue).EntityPartTarget.EntityType as SoftwareComponentType;
                }
                // The first port with the same name wins; with no match, the current partner is
                // kept.
                foreach (PortPart port in targetSwc.AssemblyPorts)
                {
                    if (port.Name == this.Name)
                    {
                        ReplacePartner = port;
                        PortType portType = port.EntityType as PortType;
                        if (portType != null)
                        {
                            UpdateInterfaceReplacement(portType);
                        }
                        return;
                    }
                }
            }
            else
            {
                ReplacePartner = null;
                foreach (ArResultNode referencer in ReferencedBy)
                {
                    if (referencer.SelectedAsReferencedCount == 1)
                    {
                        referencer.ReplacePartner = null;
                    }
                }
            }
        }

        /// <summary>
        /// For each referencer, picks the port type's interface part that has a local entity type
        /// and the referencer's name, provided the referencer is singly referenced. Otherwise the
        /// referencer loses its partner.
        /// </summary>
        private void UpdateInterfaceReplacement(PortType portType)
        {            
            bool found;
            foreach(ArResultNode referencer in  ReferencedBy)
            {
                found = false;
                foreach(InterfacePart part in portType.Interfaces)
                {
					//EntityType may be null, we need to check it
                    if (part.CheckGetEntityType() && part.EntityTypeAccess == EntityTypeAccessKind.LocalType 
                        && part.Name == referencer.Name && referencer.SelectedAsReferencedCount == 1)
                    {
                        referencer.ReplacePartner = part.InterfaceEntityType;
                        // Clearing Traversing makes the referencer's own UpdateReplacementStates
                        // return early later in this pass, so the partner set here is kept.
                        referencer.Traversing = false;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    referencer.ReplacePartner = null;
                }
            }
        }
    }
}
