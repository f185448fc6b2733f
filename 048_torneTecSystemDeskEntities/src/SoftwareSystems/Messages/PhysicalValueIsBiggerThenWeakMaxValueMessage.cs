namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Description of the message.
    ///</summary>
    ///<date>2018-01-07 16:15:35</date>
    ///<number>1209</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class PhysicalValueIsBiggerThenWeakMaxValueMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>

        public PhysicalValueIsBiggerThenWeakMaxValueMessage()
            : base(Severity.Warning)
        {
            // Code 1209 is a Warning, not an Error, so the value above the weak maximum is
            // reported but the operation is not blocked by severity alone. It takes no parameters.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1209;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor

		}
	}
}
