namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Description of the message.
    ///</summary>
    ///<date>2018-01-07 11:25:35</date>
    ///<number>1230</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class OnlyProvidedModeDeclarationGroupMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>

        public OnlyProvidedModeDeclarationGroupMessage()
            : base(Severity.Error)
        {
            // Code 1230 takes no parameters, so the shown text cannot list which
            // ModeDeclarationGroupPrototypes lie outside the provided set. The user sees only that
            // such prototypes exist.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1230;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor

		}
	}
}
