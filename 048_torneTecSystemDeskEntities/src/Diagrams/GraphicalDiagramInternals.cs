namespace torneTec.SystemDesk.Entities.Diagrams
{
    // The element lists of a diagram under the names the paste and copy code uses for direct
    // (unchecked) access.
    public abstract partial class GraphicalDiagram
    {
        internal TextCollection TextsInternal
        {
            get { return texts; }
        }

        internal TextNoticeCollection TextNoticesInternal
        {
            get { return textNotices; }
        }

        internal BoundaryCollection BoundariesInternal
        {
            get { return boundaries; }
        }
    }

    public partial class GraphicalCompositionTypeDiagram
    {
        internal SoftwareComponentCollection SoftwareComponentsInternal
        {
            get { return softwareComponents; }
        }

        internal DelegationPortCollection DelegationPortsInternal
        {
            get { return delegationPorts; }
        }

        internal ConnectionCollection PortConnectionsInternal
        {
            get { return portConnections; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.Diagrams
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    // The constructors the component and composition diagrams build on: they name the diagram
    // and its owner at creation, and copy deeply.
    public abstract partial class GraphicalDiagram
    {
        [System.Obsolete("Only ORM purposes")]
        protected GraphicalDiagram()
        {
        }

        protected GraphicalDiagram(string name, BaseElement owner)
            : this(name)
        {
            HierarchicallyEntity ownerEntity = (object)owner as HierarchicallyEntity;
            if (ownerEntity != null)
            {
                TrySetOwner(ownerEntity);
            }
        }

        protected GraphicalDiagram(GraphicalDiagram source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }
}

namespace torneTec.SystemDesk.Entities.Diagrams
{
    // Direct (unchecked) access to the element lists of ports and components, for paste.
    public abstract partial class GraphicalPort
    {
        internal InterfaceCollection InterfacesInternal
        {
            get { return interfaces; }
        }
    }

    public abstract partial class GraphicalComponent
    {
        internal AssemblyPortCollection AssemblyPortsInternal
        {
            get { return assemblyPorts; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public abstract partial class SoftwareComponentType
    {
        internal AssemblyPortList AssemblyPortsInternal
        {
            get { return assemblyPorts; }
        }
    }
}
