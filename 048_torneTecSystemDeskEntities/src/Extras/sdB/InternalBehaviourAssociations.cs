using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    // The interface part and element an access detail or RTE event refers to, as the value
    // classes compare them while they are synchronized: the associated port element and the
    // interface part that owns it.

    public partial class DataAccessDetail
    {
        public PortDataInterfaceElement AssociatedDataInterfaceElement
        {
            get { return AssociatedInterfaceElement == null ? null : AssociatedInterfaceElementTarget; }
        }

        public SenderReceiverInterfacePart AssociatedSenderReceiverInterfacePart
        {
            get
            {
                PortDataInterfaceElement element = AssociatedDataInterfaceElement;
                return element == null ? null : element.Owner as SenderReceiverInterfacePart;
            }
        }
    }

    public partial class OperationAccessDetail
    {
        public ClientServerInterfacePart AssociatedClientServerInterfacePart
        {
            get
            {
                PortOperationClient operation = AssociatedOperation == null ? null : AssociatedOperationTarget;
                return operation == null ? null : operation.Owner as ClientServerInterfacePart;
            }
        }
    }

    public abstract partial class InterfaceElementRelatedRteEvent
    {
        public PortDataInterfaceElement AssociatedDataInterfaceElement
        {
            get { return AssociatedInterfaceElement == null ? null : AssociatedInterfaceElementTarget; }
        }

        public SenderReceiverInterfacePart AssociatedSenderReceiverInterfacePart
        {
            get
            {
                PortDataInterfaceElement element = AssociatedDataInterfaceElement;
                return element == null ? null : element.Owner as SenderReceiverInterfacePart;
            }
        }
    }

    public abstract partial class OperationRelatedRteEvent
    {
        public ClientServerInterfacePart AssociatedClientServerInterfacePart
        {
            get
            {
                PortOperation operation = AssociatedOperation == null ? null : AssociatedOperationTarget;
                return operation == null ? null : operation.Owner as ClientServerInterfacePart;
            }
        }
    }
}
