namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 9.
    /// Resource ID: MT_9
    /// Translation: Error 1535-9: The start logging for this component failed (reason: %1). The logging will be disabled.
    /// Cause: An internal error occurred while trying to create the log file.
    /// Action: Please make sure that all components necessary to run torneTec products are installed properly and restart the torneTec product.
    /// </summary>
    public class EnvironmentManagerLogFileErrorMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentManagerLogFileErrorMessage"/> class.
        /// </summary>
        /// <param name="errorMessage">%1. </param>
        public EnvironmentManagerLogFileErrorMessage(string errorMessage)
            : base(Severity.Critical)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 9 gives "1535-9". This message uses a plain message box without a help option.
            base.MessageCode = 9;
            base.DialogFormat = DialogFormat.MessageBox;
            // The error text fills the %1 "reason" placeholder.
            base.AddParameter(errorMessage);
        }
    }
}
