namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when new compatible receiver ModeSwitchInterfaces are not available.
    ///</summary>
    ///<date>2013-12-02 12:22:35.665</date>
    ///<number>1071</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleModeReceiverAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="ModeConnectionTarget">The name of the ModeConnectionTarget.</param>

        public NoCompatibleModeReceiverAvailableMessage(String ModeConnectionTarget)
            : base(Severity.Error)
        {
            // Code 1071 is for mode receivers and 1072 for mode senders. The parameter here is the
            // name of the connection target, while the sender message takes the interface name
            // instead.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1071;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(ModeConnectionTarget);




		}
	}
}
