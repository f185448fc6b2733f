namespace torneTec.Veos.Libraries.EnvironmentManager.Messages
{
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Common.Libraries.WcfTypes;

    /// <summary>
    /// Message for the message id 4.
    /// Resource ID: MT_4
    /// Translation: Error 1535-4: The schema definition file %1 is missing. Usage of an outdated schema might lead to invalid installation set information validation.
    /// Cause: The required schema definition file could not be found.
    /// Action: Please check your installation.
    /// </summary>
    public class InstallationSetInstanceSchemaMissingMessage : OffSimRawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationSetInstanceSchemaMissingMessage"/> class.
        /// </summary>
        /// <param name="xsdFileName">%1. </param>
        /// <param name="xsdFileLink">Link to the configuration file (same as %1). </param>
        public InstallationSetInstanceSchemaMissingMessage(string xsdFileName, string xsdFileLink)
            : base(Severity.Critical)
        {
            // The module name and the 99/1535 numbers are the same as in the other messages of
            // this module.
            base.ModuleName = "EnvironmentManager";
            base.MainModuleNumber = 99;
            base.SubModuleNumber = 1535;
            // Code 4 gives "1535-4".
            base.MessageCode = 4;
            base.DialogFormat = DialogFormat.MessageBoxWithHelp;
            // The schema file name and its link fill %1. There is no second parameter.
            base.AddParameter(xsdFileName, xsdFileLink);
        }
    }
}
