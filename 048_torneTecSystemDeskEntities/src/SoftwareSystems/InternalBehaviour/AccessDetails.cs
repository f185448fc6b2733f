using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// The 3.x AUTOSAR import names an accessed operation or data element by the port's interface
    /// part and the element of the interface; the behaviour entities keep the port's element of
    /// that name (the interface part's reflection of the interface element).
    /// </summary>
    internal static class PortElementLookup
    {
        internal static PortOperation FindOperation(ClientServerInterfacePart part, NamedEntity operation)
        {
            if (part == null || operation == null)
            {
                return null;
            }
            foreach (PortOperation portOperation in part.PortOperations)
            {
                if (portOperation.Name == operation.Name)
                {
                    return portOperation;
                }
            }
            return null;
        }

        internal static PortDataInterfaceElement FindDataElement(SenderReceiverInterfacePart part, NamedEntity element)
        {
            if (part == null || element == null)
            {
                return null;
            }
            foreach (PortDataInterfaceElement portElement in part.PortDataInterfaceElements)
            {
                if (portElement.Name == element.Name)
                {
                    return portElement;
                }
            }
            return null;
        }
    }

    public partial class OperationAccessDetail
    {
        /// <summary>Sets the accessed operation: the port operation of that name in the interface part.</summary>
        public void SetAssociatedOperation(ClientServerInterfacePart part, Operation operation)
        {
            SetAssociatedOperation(PortElementLookup.FindOperation(part, operation));
        }
    }

    public partial class OperationRelatedRteEvent
    {
        /// <summary>Sets the operation of the event: the port operation of that name in the interface part.</summary>
        public void SetAssociatedOperation(ClientServerInterfacePart part, Operation operation)
        {
            SetAssociatedOperation(PortElementLookup.FindOperation(part, operation));
        }
    }

    public partial class DataAccessDetail
    {
        /// <summary>Sets the accessed data element: the port data element of that name in the interface part.</summary>
        public void SetAssociatedDataInterfaceElement(SenderReceiverInterfacePart part, DataInterfaceElement element)
        {
            SetAssociatedInterfaceElement(PortElementLookup.FindDataElement(part, element));
        }
    }

    public partial class InterfaceElementRelatedRteEvent
    {
        /// <summary>Sets the data element of the event: the port data element of that name in the interface part.</summary>
        public void SetAssociatedDataInterfaceElement(SenderReceiverInterfacePart part, DataInterfaceElement element)
        {
            SetAssociatedInterfaceElement(PortElementLookup.FindDataElement(part, element));
        }
    }
}
