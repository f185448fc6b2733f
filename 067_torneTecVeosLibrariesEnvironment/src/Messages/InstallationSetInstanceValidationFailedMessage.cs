namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 5.
    /// Resource ID: MT_5
    /// Translation: Error 1535-5: An error ocured while validating the configuration file %1: %2
    /// Cause: The content of the configuration file is invalid.
    /// Action: Please check your installation.
    /// </summary>
    public class InstallationSetInstanceValidationFailedMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationSetInstanceValidationFailedMessage"/> class.
        /// </summary>
        /// <param name="configurationFile">%1. </param>
        /// <param name="configurationFileLink">Link to the configuration file (same as %1). </param>
        /// <param name="validationMessage">%2. </param>
        public InstallationSetInstanceValidationFailedMessage(string configurationFile, string configurationFileLink, string validationMessage)
            : base(Severity.Critical)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 5 gives "1535-5".
            base.MessageCode = 5;
            base.DialogFormat = DialogFormat.MessageBoxWithHelp;
            // The file name and its link together fill %1.
            base.AddParameter(configurationFile, configurationFileLink);
            // The validation message is added second, so it fills %2.
            base.AddParameter(validationMessage);
        }
    }
}
