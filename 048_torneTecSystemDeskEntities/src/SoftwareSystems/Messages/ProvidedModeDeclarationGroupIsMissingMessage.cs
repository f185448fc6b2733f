namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Warning messsage for missing ModeDeclarationGroup.
    ///</summary>
    ///<date>2013-12-02 12:22:36.160</date>
    ///<number>1146</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class ProvidedModeDeclarationGroupIsMissingMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="ModeDeclarationGroup">The missing ModeDeclarationGroup.</param>
        /// <param name="ModeSwitchInterface">The ModeSwitchInterface without the provided ModeDeclarationGroup.</param>

        public ProvidedModeDeclarationGroupIsMissingMessage(String ModeDeclarationGroup, String ModeSwitchInterface)
            : base(Severity.Warning)
        {
            // Code 1146 is a Warning. It adds the missing ModeDeclarationGroup first and then the
            // ModeSwitchInterface, and the parameter positions have to follow the order of the
            // message text.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1146;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(ModeDeclarationGroup);






          			// The ModeSwitchInterface name is always the second parameter. If these two
          			// calls are reordered, the displayed warning names the group and the interface
          			// in the wrong places.
          			base.AddParameter(ModeSwitchInterface);




		}
	}
}
