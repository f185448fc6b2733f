namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Description of the message.
    ///</summary>
    ///<date>2016-08-25 12:22:35</date>
    ///<number>1053</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class MinValueNotInitializedMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>

        public MinValueNotInitializedMessage()
            : base(Severity.Error)
        {
            // Code 1053 has no parameters, so the shown text cannot name the value concerned. Its
            // severity is Error, while the weak-limit messages in this module raise only a
            // Warning.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1053;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor

		}
	}
}
