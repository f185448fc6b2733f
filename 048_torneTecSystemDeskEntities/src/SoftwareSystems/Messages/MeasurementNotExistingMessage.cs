namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is shown when a measurable element doesn't exist and trying to set it.
    ///</summary>
    ///<date>2013-12-02 12:22:35.602</date>
    ///<number>1105</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class MeasurementNotExistingMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="MeasurableElement">The element which could not set.</param>

        public MeasurementNotExistingMessage(String MeasurableElement)
            : base(Severity.Error)
        {
            // The SoftwareSystems module and the 101 and 720 numbers are shared by every message
            // in this group; only MessageCode 1105 tells this message apart, so it must stay
            // unique among them. The element name becomes the one display parameter.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1105;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(MeasurableElement);



		}
	}
}
