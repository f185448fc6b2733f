namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///Description of the message.
    ///</summary>
    ///<date>2018-01-07 16:12:35</date>
    ///<number>1210</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class PhysicalValueIsSmallerThenWeakMinValueMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>

        public PhysicalValueIsSmallerThenWeakMinValueMessage()
            : base(Severity.Warning)
        {
            // Code 1210 is the minimum-side partner of 1209. It is also a Warning and takes no
            // parameters, so the text does not show the value or the limit.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1210;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor

		}
	}
}
