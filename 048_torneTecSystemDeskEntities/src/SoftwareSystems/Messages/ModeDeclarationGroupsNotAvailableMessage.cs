namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is shown when the ModeDeclarationGroups of a ModeSwitchInterface could not be determined
    ///because the Connection could not be found.
    ///</summary>
    ///<date>2013-12-02 12:22:35.664</date>
    ///<number>1106</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class ModeDeclarationGroupsNotAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="ModeSwitchInterface">The ModeSwitchInterface that could not find the Connection.</param>

        public ModeDeclarationGroupsNotAvailableMessage(String ModeSwitchInterface)
            : base(Severity.Error)
        {
            // Code 1106 passes the ModeSwitchInterface name as its only parameter. The sibling
            // codes 1124 and 1106 use the same pattern for ClientServer and ModeSwitch interfaces,
            // so keep their parameter order in step.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1106;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(ModeSwitchInterface);




		}
	}
}
