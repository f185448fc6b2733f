namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Description of the message.
    ///</summary>
    ///<date>2019-03-20 11:25:35</date>
    ///<number>1263</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class OptionsNotAnIdnetifierListMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>

        public OptionsNotAnIdnetifierListMessage()
            : base(Severity.Error)
        {
            // Unlike most messages in this module, code 1263 uses the Plain dialog format rather
            // than XHTML. It takes no parameters, so nothing that depends on the format is
            // inserted into it.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1263;
            base.DialogFormat = DialogFormat.Plain;

            // Add each parameter here, that was passed to the constructor

        }
    }
}
