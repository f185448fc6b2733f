namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// The <see cref="PortAndTriggeringIncompatibleMessage"/> is raised when a trying to create a connection between a port and a trigger failed
    /// because the port's channel and the trigger's channel are not connected to the same bus.
    /// </summary>
    public class PortAndTriggeringIncompatibleMessage : RawMessage
    {
        /// <summary>
        /// Initializes the <see cref="PortAndTriggeringIncompatibleMessage"/> class.
        /// </summary>
        /// <param name="portName">The PortName.</param>
        /// <param name="triggeringName">The TriggeringName</param>
        /// <param name="channelOfPortName">The channel of the port</param>
        /// <param name="channelOfTriggeringName">The channelof the triggering.</param>
        public PortAndTriggeringIncompatibleMessage(string portName, string triggeringName, string channelOfPortName, string channelOfTriggeringName)
            : base(Severity.Error)
        {
            // Module 101 and submodule 820 with message code 1061 identify this error within the
            // communication module.
            this.ModuleName = "Communication";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1061;
            this.DialogFormat = DialogFormat.TextBoxOnly;
            // The parameters are added in this order: port name, triggering name, port channel,
            // triggering channel. The message text relies on that order, so it must not change.
            this.AddParameter(portName);
            this.AddParameter(triggeringName);
            this.AddParameter(channelOfPortName);
            this.AddParameter(channelOfTriggeringName);
        }
    }
}
