namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when the receiver CalibrationInterface instance has no new compatible sender CalibrationInterfaces.
    ///</summary>
    ///<date>2016-06-22 09:24:24</date>
    ///<number>1069</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleCalibrationReceiverAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="CalibrationConnectionTarget">The calibration connection target.</param>

        public NoCompatibleCalibrationReceiverAvailableMessage(String CalibrationConnectionTarget)
            : base(Severity.Error)
        {
            // Code 1069 covers the receiver side, and 1070 in this same file covers the sender
            // side. The numbers are consecutive, so take care not to swap them when the two
            // classes are edited together. The connection target name is the only parameter.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1069;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(CalibrationConnectionTarget);




		}
	}

    /// <summary>
    /// This message is displayed when the sender does not have any new compatible receiver CalibrationInterfaces.
    /// </summary>
    ///<date>2016-06-22 09:29:38</date>
    ///<number>1070</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class NoCompatibleCalibrationSenderAvailableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="CalibrationInterface">The calibration interface.</param>

        public NoCompatibleCalibrationSenderAvailableMessage(String CalibrationInterface)
            : base(Severity.Error)
        {
            // Code 1070 is the sender-side partner of 1069. Its single parameter is the
            // calibration interface name, not a connection target, so callers pass a different
            // kind of element here than to the receiver message.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1070;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(CalibrationInterface);




		}
	}
}
