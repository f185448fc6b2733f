namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 7.
    /// Resource ID: MT_7
    /// Translation: Error 1535-7: The product context cannot be created.
    /// Cause: An internal error occurred while trying to create the product context.
    /// Action: Please make sure that all components necessary to run torneTec products are installed properly and restart the torneTec product.
    /// </summary>
    public class InstallationSetInstanceAquiringGuidFailedMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationSetInstanceAquiringGuidFailedMessage"/> class.
        /// </summary>
        public InstallationSetInstanceAquiringGuidFailedMessage()
            : base(Severity.Error)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 7 gives "1535-7". The text says "Error", and the message is created with Error
            // severity.
            base.MessageCode = 7;
            base.DialogFormat = DialogFormat.MessageBoxWithHelp;
        }
    }
}
