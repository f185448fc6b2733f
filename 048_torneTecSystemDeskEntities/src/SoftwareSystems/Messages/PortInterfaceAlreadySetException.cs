namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Occurs when the interface of a port has already been set.
    /// </summary>
    public sealed class PortInterfaceAlreadySetException : BaseEntityException
    {
        // meters: 0, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="correspondingMessage">Message object with all the context information.</param>
        public PortInterfaceAlreadySetException(PortInterfaceAlreadySetMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
    
    ///<summary>
    ///This message is displayed when the interface of a port has already been set.
    ///</summary>
    ///<date>2014-01-29 12:22:35</date>
    ///<number>1255</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public class PortInterfaceAlreadySetMessage : RawMessage
    {

        // meters: 1, instances: 0
        /// <param name="port">Port Interface which has been tried to set already.</param>
        public PortInterfaceAlreadySetMessage (NamedEntity port)
            : base (Severity.Error)
        {
            // Code 1255 uses the Plain format yet still passes link information. Port.Name is read
            // directly, so a null port throws here before the message is built. The name is paired
            // with an entity link created from the same port.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1255;
            base.DialogFormat = DialogFormat.Plain;

            // Add each parameter here, that was passed to the constructor

            base.AddParameter(port.Name, MessageForwarder.EncodeParameterLinkInfo("entity", port));

        }
    }
}
