namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Description of the message.
    ///</summary>
    ///<date>2015-07-22 12:22:35</date>
    ///<number>1107</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NameDescriptionAuthorNotEditableForEntityMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>

        public NameDescriptionAuthorNotEditableForEntityMessage()
            : base(Severity.Error)
        {
            // Code 1107 takes no parameters, so the message cannot say which entity refused
            // editing of its name, description or author. A caller that needs that detail would
            // need a new constructor.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1107;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor

		}
	}
}
