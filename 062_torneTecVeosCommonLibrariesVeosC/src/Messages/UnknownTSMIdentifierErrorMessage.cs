using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The target does not provide a unique version designation for use in target identification.
    /// </summary>
    public class UnknownTSMIdentifierErrorMessage : OffSimRawMessage
    {
        /// <summary>
        /// The TSM name is the single parameter; code 29 distinguishes this from the
        /// unreadable-config message that also takes a TSM name.
        /// </summary>
        public UnknownTSMIdentifierErrorMessage(string tsmName)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 29;
            DialogFormat = DialogFormat.MSGERR;
            // add TSM name as a parameter
            AddParameter(tsmName);
        }
    }
}
