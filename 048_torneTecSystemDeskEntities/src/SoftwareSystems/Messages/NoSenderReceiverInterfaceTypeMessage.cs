namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Error message for not selected sender receiver interface types
    ///</summary>
    ///<date>2016-07-01 14:47:18.081</date>
    ///<number>1122</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoSenderReceiverInterfaceTypeMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="Interface">The sender-receiver-interface without a type.</param>

        public NoSenderReceiverInterfaceTypeMessage(String Interface)
            : base(Severity.Error)
        {
            // Code 1122 shows the name of the sender-receiver interface that has no type. It is
            // parallel to 1111 and 1120, each of which takes a single interface name.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1122;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(Interface);




		}
	}
}
