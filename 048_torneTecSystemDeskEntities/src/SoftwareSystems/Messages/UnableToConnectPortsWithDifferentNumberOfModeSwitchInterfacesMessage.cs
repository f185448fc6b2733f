namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// This class represents an error message that is created when trying to connect ports with a different number of mode switch interfaces.
    /// </summary>
    public class UnableToConnectPortsWithDifferentNumberOfModeSwitchInterfacesMessage : RawMessage
    {
        #region public members

        /// <summary>
        /// Initializes a new instance of the <see cref="UnableToConnectPortsWithDifferentNumberOfModeSwitchInterfacesMessage"/> class.
        /// </summary>
        public UnableToConnectPortsWithDifferentNumberOfModeSwitchInterfacesMessage()
            : base(Severity.Error)
        {
            // Uses the same module identification as the sender-receiver and client-server count
            // messages.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            // Code 1156 falls between client-server (1155) and sender-receiver (1157).
            MessageCode = 1156;
            DialogFormat = DialogFormat.Sofware;
        }

        #endregion
    }
}
