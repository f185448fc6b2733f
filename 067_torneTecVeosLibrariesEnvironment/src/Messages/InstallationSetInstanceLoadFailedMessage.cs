namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 2.
    /// Resource ID: MT_2
    /// Translation: Error 1535-2: An error ocurred while handling the configuration file %1: %2
    /// Cause: An error has occurred while parsing the configuration file. This is an internal error of the environment manager.
    /// Action: Please contact torneTec support.
    /// </summary>
    public class InstallationSetInstanceLoadFailedMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationSetInstanceLoadFailedMessage"/> class.
        /// </summary>
        /// <param name="configurationFile">%1. </param>
        /// <param name="configurationFileLink">Link to the configuration file (same as %1). </param>
        /// <param name="xmlErrorMessage">%2. </param>
        public InstallationSetInstanceLoadFailedMessage(string configurationFile, string configurationFileLink, string xmlErrorMessage)
            : base(Severity.Critical)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 2 gives "1535-2". This message is created with Critical severity and a dialog
            // that has a help option.
            base.MessageCode = 2;
            base.DialogFormat = DialogFormat.MessageBoxWithHelp;
            // The file name and its link are added as one parameter, which fills %1.
            base.AddParameter(configurationFile, configurationFileLink);
            // The XML error text is added second, so it fills %2.
            base.AddParameter(xmlErrorMessage);
        }
    }
}
