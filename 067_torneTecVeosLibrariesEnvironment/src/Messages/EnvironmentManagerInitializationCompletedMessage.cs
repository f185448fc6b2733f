namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 10.
    /// Resource ID: MT_10
    /// Translation: Environment manager initialization complete. Version: %1
    /// Cause: This message is of class I and will be logged, that appears after environment manager initialization is complete and indicates the version number.
    /// Action: No user action.
    /// </summary>
    public class EnvironmentManagerInitializationCompletedMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentManagerInitializationCompletedMessage"/> class.
        /// </summary>
        /// <param name="version">%1. </param>
        public EnvironmentManagerInitializationCompletedMessage(string version)
            : base(Severity.Information)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 10 is the only message of this module created with Information severity. Its
            // text has no "Error" prefix.
            base.MessageCode = 10;
            base.DialogFormat = DialogFormat.MessageBox;
            // The version string fills %1.
            base.AddParameter(version);
        }
    }
}
