namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 3.
    /// Resource ID: MT_3
    /// Translation: Error 1535-3: Configuration file missing. %1
    /// Cause: The required configuration file could not be found.
    /// Action: Please check your installation.
    /// </summary>
    public class InstallationSetInstanceMissingMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationSetInstanceMissingMessage"/> class.
        /// </summary>
        /// <param name="configurationFile">%1. </param>
        /// <param name="configurationFileLink">Link to the configuration file (same as %1). </param>
        public InstallationSetInstanceMissingMessage(string configurationFile, string configurationFileLink)
            : base(Severity.Critical)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 3 gives "1535-3". This message is created with Critical severity.
            base.MessageCode = 3;
            base.DialogFormat = DialogFormat.MessageBoxWithHelp;
            // The file name and its link are added as one parameter, which fills %1.
            base.AddParameter(configurationFile, configurationFileLink);
        }
    }
}
