using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The version string has an unexpected format that cannot be parsed.
    /// </summary>
    public class VersionStringParseErrorMessage : OffSimRawMessage
    {
        /// <summary>
        /// The parse error text is the only parameter; code 32 in submodule 1530, shown as MSGERR.
        /// </summary>
        public VersionStringParseErrorMessage(string errorMessage)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 32;
            DialogFormat = DialogFormat.MSGERR;
            // add error message as a parameter
            AddParameter(errorMessage);
        }
    }
}
