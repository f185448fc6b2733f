namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Error message for not selected client server interface types
    ///</summary>
    ///<date>2016-07-01 14:47:18.078</date>
    ///<number>1111</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoClientServerInterfaceTypeMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="Interface">The client-server-interface without a type.</param>

        public NoClientServerInterfaceTypeMessage(String Interface)
            : base(Severity.Error)
        {
            // Code 1111 shows the name of the client-server interface that lacks a type. It
            // matches 1120 for mode switch interfaces and 1122 for sender-receiver interfaces, and
            // all three take a single name parameter.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1111;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(Interface);




		}
	}
}
