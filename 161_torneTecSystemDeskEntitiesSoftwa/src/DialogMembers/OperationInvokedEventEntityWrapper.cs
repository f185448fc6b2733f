using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The server operation tree of the operation invoked event dialog.</summary>
    public partial class OperationInvokedEventEntityWrapper
    {
        /// <summary>
        /// The server operation the event is raised for, as the operation of the interface type and the server port
        /// it is seen through (null for none). Setting it associates the event with the port's operation of that
        /// name; an operation the port doesn't hold is recorded as rejected.
        /// </summary>
        public InterfaceOperationContainer AssociatedInterfaceOperation
        {
            get
            {
                PortOperation portOperation = EditableEntity.CheckGetAssociatedOperation() ? EditableEntity.AssociatedOperationTarget : null;
                ClientServerInterfacePart port = portOperation == null ? null : portOperation.OwnerInterfacePart as ClientServerInterfacePart;
                OperationPart operationPart = portOperation == null ? null : portOperation.OperationEntityPartTarget;
                ClientServerInterfaceType type = operationPart == null ? null : operationPart.OperationOwnerType;
                if (port == null || type == null)
                {
                    return null;
                }

                foreach (object member in type.OwnedMembers)
                {
                    Operation operation = member as Operation;
                    if (operation != null && operation.Name == operationPart.Name)
                    {
                        return new InterfaceOperationContainer(operation, port);
                    }
                }

                return null;
            }

            set
            {
                PortOperation match = null;
                if (value != null && value.Element != null && value.InterfacePart != null)
                {
                    foreach (PortOperation portOperation in value.InterfacePart.PortOperations)
                    {
                        if (portOperation.OperationEntityPartTarget != null && portOperation.OperationEntityPartTarget.Name == value.Element.Name)
                        {
                            match = portOperation;
                        }
                    }
                }

                HandleErrorProvider(match != null && EditableEntity.TrySetAssociatedOperation(match), "AssociatedInterfaceOperation");
            }
        }
    }
}
