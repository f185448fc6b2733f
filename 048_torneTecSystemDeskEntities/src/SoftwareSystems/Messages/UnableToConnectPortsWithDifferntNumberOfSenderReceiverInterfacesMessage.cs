namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// This class represents an error message that is created when trying to connect ports with a different number of sender receiver interfaces.
    /// </summary>
    public class UnableToConnectPortsWithDifferntNumberOfSenderReceiverInterfacesMessage : RawMessage
    {
        #region public members

        /// <summary>
        /// Initializes a new instance of the <see cref="UnableToConnectPortsWithDifferntNumberOfSenderReceiverInterfacesMessage"/> class.
        /// </summary>
        public UnableToConnectPortsWithDifferntNumberOfSenderReceiverInterfacesMessage()
            : base(Severity.Error)
        {
            // Uses the same module numbers as the other interface-count messages in this module.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            // 1157 sits after 1155 for client-server and 1156 for mode switch, so codes must stay
            // unique within sub-module 720.
            MessageCode = 1157;
            DialogFormat = DialogFormat.Sofware;
        }

        #endregion
    }
}
