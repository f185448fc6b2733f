namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when the desired mode switch interface type is empty.
    ///</summary>
    ///<date>2016-06-22 15:02:22</date>
    ///<number>1120</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoModeSwitchInterfaceTypeMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="Interface">The mode switch interface without a type.</param>

        public NoModeSwitchInterfaceTypeMessage(String Interface)
            : base(Severity.Error)
        {
            // Code 1120 shows the name of the mode switch interface that has no type. It is kept
            // parallel with 1111 and 1122, which handle the same case for the other interface
            // kinds.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1120;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(Interface);




		}
	}
}
