namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents a collection of AUTOSAR entities of type Port.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>A Port represents an AUTOSAR entity that describes a specific Port in SystemDesk. This AUTOSAR entity allows for
    /// modifiable and non-modifiable access to all attributes describing the Port. Additionally, adding and removing other
    /// AUTOSAR entities is available, like Interface etc..</p>
    /// </remarks>
    public interface IPort : IPortInfomation {
        /// <value>The clients.</value>
        PortType.ClientInterfaceList Clients {
            // Each typed list below holds one interface role; the union lists hold interfaces of
            // one family whatever their role.
            get;
        }
        /// <value>The client server interfaces.</value>
        INamedUnionEntityList<ClientServerInterfacePart> ClientServerInterfaces {
            // Union list of client-server interfaces, so it may overlap with both Clients and
            // Server.
            get;
        }
        /// <value>The interfaces.</value>
        PortType.InterfaceList Interfaces {
            // Holds every interface on the port, so each typed list below is a subset of it.
            get;
        }
        /// <param name="element">interface element to check for.</param>
        bool IsInterfaceElementIncluded(InterfaceElementPart element);
        /// <value>The receiver.</value>
        PortType.ReceiverInterfaceList Receiver {
            get;
        }
        /// <param name="interfacePart">The interface to remove, not <b>null</b>.</param>
        bool RemoveInterface(InterfacePart interfacePart);
        /// <value>The sender.</value>
        PortType.SenderInterfaceList Sender {
            get;
        }
        /// <value>The sender receiver interfaces.</value>
        INamedUnionEntityList<SenderReceiverInterfacePart> SenderReceiverInterfaces {
            // Union list of sender-receiver interfaces, so it may overlap with both Sender and
            // Receiver.
            get;
        }
        /// <value>The server.</value>
        PortType.ServerInterfaceList Server {
            get;
        }
    }

    /// <summary>
    /// Provides read access to general information about a port.
    /// </summary>
    public interface IPortInfomation : IContainsManagementInformation, INamedEntity {
        /// <value>Whether a client interface is included.</value>
        bool IsClientIncluded {
            // Read-only flag that follows from the interfaces held on the port, so it cannot be
            // set directly.
            get;
        }
        /// <value>Whether a server interface is included.</value>
        bool IsServerIncluded {
            get;
        }
        /// <value>The port class.</value>
        PortClassEnum PortClass {
            // Read-only; the class is taken from the interfaces on the port rather than set
            // directly.
            get;
        }
    }

    /// <summary>
    /// Defines whether a port is used (unused, unconnected, unconnected and required interfaces) 
    /// If no port class is specified within the DisplayMode, no filtering according the port usage class is applied.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform and ASAM AUTOSAR 4.0.1 - 4.1.2 for Classic Platform only.</b></p>
    /// <p>Defines whether a port is used. Currently, in the AUTOSAR schema, no corresponding enumeration exists but several
    /// conditions which allow to deduce the port usage. In SystemDesk, this is made available in this way:
    /// 
    /// </p>
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">Unused</span></td><td>A port is not connected to a SoftwareComponent and/or ApplicationArrayElement.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">Unconnected</span></td><td>A port is connected to a SoftwareComponent and/or ApplicationArrayElement, but no connector or an
    /// explicite invalid or initial value has been assigned to a RequiredComConSpec.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">Unconnected and required interface</span></td><td>A port is connected to a SoftwareComponent and/or ApplicationArrayElement, the interface type
    /// is required and no connector but an explicite invalid or initial value has been assigned to a RequiredComConSpec.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// 
    /// </remarks>
    public enum PortUsageKind {
        /// <summary>
        /// A port is not connected to a SoftwareComponent and/or ApplicationArrayElement.
        /// </summary>
        Unused = 0,
        /// <summary>
        /// A port is connected to a SoftwareComponent and/or ApplicationArrayElement, but no connector or an explicite invalid or initial value has been
        /// assigned to a RequiredComConSpec.
        /// </summary>
        Unconnected = 1,
        /// <summary>
        /// A port is connected to a SoftwareComponent and/or ApplicationArrayElement, the interface type is required and no connector but an explicite
        /// invalid or initial value has been assigned to a RequiredComConSpec.
        /// </summary>
        UnconnectedWithRequiredInterfaces = 2,
    }
    
    /// <summary>
    /// Class of the port.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform and ASAM AUTOSAR 4.0.1 - 4.1.2 for Classic Platform only.</b></p>
    /// 
    /// </remarks>
    public enum PortClassEnum {
        /// <summary>
        /// A port with client server interfaces (type of the interface is required).
        /// </summary>
        Client = 0,
        /// <summary>
        /// A port with multiple client server interfaces (type of the interface is required).
        /// </summary>
        MultiClient = 1,
        /// <summary>
        /// A port with multiple single interfaces (multiple, provided, required interfaces or combinations).
        /// </summary>
        MultiPort = 2,
        /// <summary>
        /// A port with multiple sender receiver interfaces (type of the interface is required).
        /// </summary>
        MultiReceiver = 3,
        /// <summary>
        /// A port with multiple sender receiver interfaces (type of the interface is required and provided).
        /// </summary>
        MultiSender = 4,
        /// <summary>
        /// A port with multiple mode switch interfaces (type of the interface is required).
        /// </summary>
        MultiModeSwitchReceiver = 5,
        /// <summary>
        /// A port with multiple mode switch interfaces (type of the interface is required and provided).
        /// </summary>
        MultiModeSwitchSender = 6,
        /// <summary>
        /// A port with multiple client server interfaces (type of the interface is provided).
        /// </summary>
        MultiServer = 7,
        /// <summary>
        /// A port with single sender receiver interface (type of the interface is required).
        /// </summary>
        Receiver = 8,
        /// <summary>
        /// A port with single sender receiver interface (type of the interface is required and provided).
        /// </summary>
        Sender = 9,
        /// <summary>
        /// A port with single mode switch interface (type of the interface is required).
        /// </summary>
        ModeSwitchReceiver = 10,
        /// <summary>
        /// A port with single mode switch interface (type of the interface is required and provided).
        /// </summary>
        ModeSwitchSender = 11,
        /// <summary>
        /// A port with single client server interface (type of the interface is provided).
        /// </summary>
        Server = 12,
        /// <summary>
        /// A port with single interface (provided, required or both).
        /// </summary>
        SinglePort = 13,
        /// <summary>
        /// A port with client server interfaces.
        /// </summary>
        ClientServer = 14,
        /// <summary>
        /// A port with sender receiver interfaces.
        /// </summary>
        SenderReceiver = 15,
        /// <summary>
        /// A port with mode switch interfaces.
        /// </summary>
        ModeSwitch = 16,
        /// <summary>
        /// A port with a provided calibration interface.
        /// </summary>
        CalibrationSender = 17,
        /// <summary>
        /// A port with a required calibration interface.
        /// </summary>
        CalibrationReceiver = 18,
    }

    /// <summary>
    /// None = 0 is the default of a new field, so no limit applies until Max or Min is set.
    /// </summary>
    public enum DataLimitEnum {
        None = 0,
        Max = 1,
        Min = 2,
    }

    /// <summary>
    /// None = 0 is the default of a new field, so no processing is chosen until Raw or Filtered is
    /// set.
    /// </summary>
    public enum PortAnnotationProcessingTypeEnum {
        None = 0,
        Raw = 1,
        Filtered = 2,
    }
}
