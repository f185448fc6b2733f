namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Warning messsage for missing operation.
    ///</summary>
    ///<date>2013-12-02 12:22:35.600</date>
    ///<number>1145</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class ProvidedOperationIsMissingMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="Operation">The missing Operation.</param>
        /// <param name="ClientServerInterface">The ClientServerInterface containing the missing Operation.</param>

        public ProvidedOperationIsMissingMessage(String Operation, String ClientServerInterface)
            : base(Severity.Warning)
        {
            // Code 1145 is a Warning. It adds the missing Operation first and then the
            // ClientServerInterface, following the same pattern as 1143 and 1146.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1145;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(Operation);






          			// The interface name is the second positional parameter and must come after
          			// the operation.
          			base.AddParameter(ClientServerInterface);




		}
	}
}
