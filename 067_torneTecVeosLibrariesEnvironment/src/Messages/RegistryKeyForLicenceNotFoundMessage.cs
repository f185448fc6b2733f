namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 6.
    /// Resource ID: MT_6
    /// Translation: Error 1535-6: The license path information in the configuration file is missing or invalid.
    /// Cause: The environment manager was unable to detect a suitable license driver.
    /// Action: Please check your installation and maintain your torneTec license data on the torneTec website.
    /// </summary>
    public class RegistryKeyForLicenceNotFoundMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegistryKeyForLicenceNotFoundMessage"/> class.
        /// </summary>
        public RegistryKeyForLicenceNotFoundMessage()
            : base(Severity.Critical)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 6 gives "1535-6". This message takes no parameters, because its text has no
            // placeholder.
            base.MessageCode = 6;
            base.DialogFormat = DialogFormat.MessageBoxWithHelp;
        }
    }
}
