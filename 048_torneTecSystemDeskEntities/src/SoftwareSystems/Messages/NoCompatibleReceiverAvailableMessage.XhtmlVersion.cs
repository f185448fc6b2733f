namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when new compatible receiver SenderReceiverInterfaces are not available.
    ///</summary>
    ///<date>2013-12-02 12:22:35.638</date>
    ///<number>1061</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleReceiverAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="SenderReceiverConnectionTarget">The name of the SenderReceiverConnectionTarget.</param>

        public NoCompatibleReceiverAvailableMessage(String SenderReceiverConnectionTarget)
            : base(Severity.Error)
        {
            // Code 1061 is for sender-receiver receivers and 1063 for senders; the codes are not
            // consecutive, so check the number rather than the order. The connection target name
            // is passed as the only parameter.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1061;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(SenderReceiverConnectionTarget);




		}
	}
}
