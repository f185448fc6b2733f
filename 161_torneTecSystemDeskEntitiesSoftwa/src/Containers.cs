using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// An interface element seen through one interface part (port prototype): the pair a com spec or an access
    /// belongs to. A tree node of an access selection carries one; RepresentedAccess is the access the runnable
    /// already has to it (null for none) and AccessDetailInfo its access kind.
    /// </summary>
    public class InterfaceElementContainer<TElement, TInterfacePart>
        where TElement : class
        where TInterfacePart : class
    {
        public InterfaceElementContainer(TElement element, TInterfacePart interfacePart)
        {
            Element = element;
            InterfacePart = interfacePart;
        }

        public TElement Element { get; }

        public TInterfacePart InterfacePart { get; }

        /// <summary>The existing access to the element through the part, or null.</summary>
        public object RepresentedAccess { get; set; }

        /// <summary>The access kind of the existing access (its AccessType as a number).</summary>
        public int AccessDetailInfo { get; set; }

        public override bool Equals(object obj)
        {
            InterfaceElementContainer<TElement, TInterfacePart> other = obj as InterfaceElementContainer<TElement, TInterfacePart>;
            return other != null && Equals(Element, other.Element) && Equals(InterfacePart, other.InterfacePart);
        }

        public override int GetHashCode()
        {
            return (Element?.GetHashCode() ?? 0) ^ (InterfacePart?.GetHashCode() ?? 0);
        }
    }

    /// <summary>An element value seen through an interface value (the instance side of an access).</summary>
    public class GenericDataAccessContainer : InterfaceElementContainer<object, object>
    {
        public GenericDataAccessContainer(object element, object interfaceValue)
            : base(element, interfaceValue)
        {
        }
    }

    /// <summary>A data element or event message of a sender-receiver interface seen through a port.</summary>
    public class InterfaceDataInterfaceElementContainer : InterfaceElementContainer<DataInterfaceElement, SenderReceiverInterfacePart>
    {
        public InterfaceDataInterfaceElementContainer(DataInterfaceElement element, SenderReceiverInterfacePart interfacePart)
            : base(element, interfacePart)
        {
        }
    }

    /// <summary>A data element seen through a port (its com spec dialog opens on it).</summary>
    public class InterfaceDataElementContainer : InterfaceDataInterfaceElementContainer
    {
        public InterfaceDataElementContainer(DataElement element, SenderReceiverInterfacePart interfacePart)
            : base(element, interfacePart)
        {
        }

        public new DataElement Element
        {
            get { return (DataElement)base.Element; }
        }
    }

    /// <summary>An event message seen through a port (its com spec dialog opens on it).</summary>
    public class InterfaceEventMessageContainer : InterfaceDataInterfaceElementContainer
    {
        public InterfaceEventMessageContainer(EventMessage element, SenderReceiverInterfacePart interfacePart)
            : base(element, interfacePart)
        {
        }

        public new EventMessage Element
        {
            get { return (EventMessage)base.Element; }
        }
    }

    /// <summary>An operation seen through a client-server port (its com spec dialog opens on it).</summary>
    public class InterfaceOperationContainer : InterfaceElementContainer<Operation, ClientServerInterfacePart>
    {
        public InterfaceOperationContainer(Operation element, ClientServerInterfacePart interfacePart)
            : base(element, interfacePart)
        {
        }
    }

    /// <summary>A mode declaration group seen through a mode switch port (its com spec dialog opens on it).</summary>
    public class InterfaceModeDeclarationGroupPartContainer : InterfaceElementContainer<ModeDeclarationGroupPart, ModeSwitchInterfacePart>
    {
        public InterfaceModeDeclarationGroupPartContainer(ModeDeclarationGroupPart element, ModeSwitchInterfacePart interfacePart)
            : base(element, interfacePart)
        {
        }
    }
}
