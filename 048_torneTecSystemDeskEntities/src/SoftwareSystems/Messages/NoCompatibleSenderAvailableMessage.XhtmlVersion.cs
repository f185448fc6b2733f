namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when new compatible sender SenderReceiverInterfaces are not available.
    ///</summary>
    ///<date>2013-12-02 12:22:35.649</date>
    ///<number>1063</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleSenderAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="SenderReceiverInterface">The name of the SenderReceiverInterface.</param>

        public NoCompatibleSenderAvailableMessage(String SenderReceiverInterface)
            : base(Severity.Error)
        {
            // Code 1063 is the sender partner of 1061. It takes the name of the
            // SenderReceiverInterface, while the receiver message takes the name of the connection
            // target.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1063;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(SenderReceiverInterface);




		}
	}
}
