namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    
    
    /// <summary>
    /// Represents a port data element interface element
    /// </summary>
    public interface IPortDataElement : IPortInterfaceElement {
        /// <summary>
        /// Owner SenderReceiver interface part
        /// </summary>
        /// <value>The owner sender receiver.</value>
        SenderReceiverInterfacePart OwnerSenderReceiver {
            // Typed as the sender-receiver part, so a data element is expected to sit under a
            // sender-receiver interface.
            get;
        }
    }
    
    /// <summary>
    /// Represents a port event message interface element
    /// </summary>
    public interface IPortEventMessage : IPortInterfaceElement {
        /// <value>The owner sender receiver.</value>
        SenderReceiverInterfacePart OwnerSenderReceiver {
            // Same owner type as on the data element, so event messages also belong to a
            // sender-receiver interface.
            get;
        }
    }
    
    /// <summary>
    /// An interface element on port interface layer
    /// </summary>
    public interface IPortInterfaceElement : IInterfaceElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable {
        /// <param name="direction">New interface direction kind to change to.</param>
        IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction);
        /// <value>The owner interface part.</value>
        InterfacePart OwnerInterfacePart {
            // General owner part; the typed owners on data elements and event messages narrow it
            // to sender-receiver.
            get;
        }
    }
}
