using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{   
    /// <summary>
    /// This class represents the message
    /// "Service port cannot be connected, because the service interface <port.serviceInterface.Name> has no opposite service interface."
    /// </summary>
    public class UnableToConnectIsServiceInterfaceMessage : RawMessage
    {   
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Interface">Service interface name</param>
        public UnableToConnectIsServiceInterfaceMessage(string Interface)
            : base(Severity.Error)
        {
            // Together with the main and sub module numbers and the message code, these values
            // identify the message; the service interface name given to the constructor is its
            // only parameter.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1153;
            DialogFormat = DialogFormat.Format2;
            AddParameter(Interface);
        }
    }
}
