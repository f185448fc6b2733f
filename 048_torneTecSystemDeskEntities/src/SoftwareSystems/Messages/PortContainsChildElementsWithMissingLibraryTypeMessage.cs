namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when the compatibility of a port was determined based on its interfaces because the interfaces don't have a library type.
    ///</summary>
    ///<date>2013-12-02 12:13:00.997</date>
    ///<number>1128</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class PortContainsChildElementsWithMissingLibraryTypeMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="Port">The name of the port that was used.</param>

        public PortContainsChildElementsWithMissingLibraryTypeMessage(String Port)
            : base(Severity.Warning)
        {
            // Code 1128 is a Warning, so the port is still treated as compatible, having been
            // judged by its interfaces because they lack a library type. The port name is the only
            // parameter.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1128;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(Port);




		}
	}
}
