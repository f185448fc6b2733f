namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Warning messsage for missing data element.
    ///</summary>
    ///<date>2013-12-02 12:25:00.907</date>
    ///<number>1143</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class ProvidedDataElementIsMissingMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="DataElement">The missing DataElement.</param>
        /// <param name="SenderReceiverInterface">The SenderReceiverInterface containing the missing DataElement.</param>

        public ProvidedDataElementIsMissingMessage(String DataElement, String SenderReceiverInterface)
            : base(Severity.Warning)
        {
            // Code 1143 is a Warning. It adds the missing DataElement first and then the interface
            // that holds it, and the two positional parameters must stay in this order to match
            // the text.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1143;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(DataElement);






          			// The interface name is the second positional parameter. Putting it before the
          			// DataElement would swap the two names in the displayed warning.
          			base.AddParameter(SenderReceiverInterface);




		}
	}
}
