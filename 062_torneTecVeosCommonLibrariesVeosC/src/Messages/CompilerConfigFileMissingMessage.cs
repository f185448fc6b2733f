/*
 * Builds an error-severity message reporting that the compiler configuration file is missing, with
 * the file path as its only parameter.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The compiler configuration file is missing.
    /// </summary>
    public class CompilerConfigFileMissingMessage : OffSimRawMessage
    {
        public CompilerConfigFileMissingMessage(object path)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            // Code 24 sets this message apart from the sibling VeosCore messages that share
            // sub-module 1530.
            MessageCode = 24;
            DialogFormat = DialogFormat.MSG;

            AddParameter(path);
        }
    }

}
