namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///UserData ReceiverComSpec NotAvailalbe Error message
    ///</summary>
    ///<date>2017-06-12 14:47:00.077</date>
    ///<number>1199</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class ReceiverComSpecNotAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>

        public ReceiverComSpecNotAvailableMessage()
            : base(Severity.Warning)
        {
            // Code 1199 is a Warning with no parameters, so the shown text cannot name the
            // receiver DataElement that lacks a usable ComSpecification.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1199;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor

		}
	}
}
