namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 8.
    /// Resource ID: MT_8
    /// Translation: Error 1535-8: The help file can not be found.
    /// Cause: The required help file could not be located on your system.
    /// Action: Please make sure that all components necessary to run torneTec products are installed properly and restart the torneTec product.
    /// </summary>
    public class RegistryKeyForHelpFileNotFoundMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegistryKeyForHelpFileNotFoundMessage"/> class.
        /// </summary>
        public RegistryKeyForHelpFileNotFoundMessage()
            : base(Severity.Info)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 8 gives "1535-8". Like code 7, it is created with Info severity and takes no
            // parameters.
            base.MessageCode = 8;
            base.DialogFormat = DialogFormat.MessageBoxWithHelp;
        }
    }
}
