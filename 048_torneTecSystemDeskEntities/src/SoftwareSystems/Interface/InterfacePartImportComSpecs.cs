using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// Adding the communication specifications of an imported port interface part, as the 3.x AUTOSAR
    /// import does once per element: the data element ones go into the lists kept for validation, the
    /// others become owned by the part (where its com spec lists find them).
    /// </summary>
    public partial class SenderReceiverInterfacePart
    {
        /// <summary>Adds a data element receiver specification.</summary>
        public void AddDataElementReceiverComSpec(DataElementReceiverComSpec comSpec) { RequiredDataElementComSpecs.Add(comSpec); }

        /// <summary>Adds a data element sender specification.</summary>
        public void AddDataElementSenderComSpec(DataElementSenderComSpec comSpec) { ProvidedDataElementComSpecs.Add(comSpec); }

        /// <summary>Adds an event message receiver specification (owned by this part).</summary>
        public void AddEventMessageReceiverComSpec(EventMessageReceiverComSpec comSpec) { UpdateOwner(comSpec); }

        /// <summary>Adds an event message sender specification (owned by this part).</summary>
        public void AddEventMessageSenderComSpec(EventMessageSenderComSpec comSpec) { UpdateOwner(comSpec); }
    }

    public partial class ModeSwitchInterfacePart
    {
        /// <summary>Adds a mode switch sender specification (owned by this part).</summary>
        public void AddModeSwitchSenderComSpec(ModeSwitchSenderComSpec comSpec) { UpdateOwner(comSpec); }
    }

    public partial class ClientServerInterfacePart
    {
        /// <summary>Adds a server specification (owned by this part).</summary>
        public void AddServerComSpec(ServerComSpec comSpec) { UpdateOwner(comSpec); }
    }
}
