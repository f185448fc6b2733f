namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when new compatible sender ModeSwitchInterfaces are not available.
    ///</summary>
    ///<date>2013-12-02 12:22:35.656</date>
    ///<number>1072</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleModeSenderAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="ModeSwitchInterface">The name of the ModeSwitchInterface.</param>

        public NoCompatibleModeSenderAvailableMessage(String ModeSwitchInterface)
            : base(Severity.Error)
        {
            // Code 1072 is the sender partner of 1071. It takes the ModeSwitchInterface name,
            // which differs from the receiver message, where the name passed is the connection
            // target.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1072;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(ModeSwitchInterface);




		}
	}
}
