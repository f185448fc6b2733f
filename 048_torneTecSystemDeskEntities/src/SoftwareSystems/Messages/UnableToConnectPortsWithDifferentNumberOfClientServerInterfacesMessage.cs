namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// This class represents an error message that is created when trying to connect ports with a different number of client server interfaces.
    /// </summary>
    public class UnableToConnectPortsWithDifferentNumberOfClientServerInterfacesMessage : RawMessage
    {
        #region public members

        /// <summary>
        /// Initializes a new instance of the <see cref="UnableToConnectPortsWithDifferentNumberOfClientServerInterfacesMessage"/> class.
        /// </summary>
        public UnableToConnectPortsWithDifferentNumberOfClientServerInterfacesMessage()
            : base(Severity.Error)
        {
            // Module, main and sub-module numbers are shared with the other port-count messages;
            // only the code tells them apart.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            // Client-server count mismatch uses 1155; mode switch uses 1156 and sender-receiver
            // 1157.
            MessageCode = 1155;
            DialogFormat = DialogFormat.Sofware;
        }
        #endregion
    }
}
