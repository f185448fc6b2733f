using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The target configuration file cannot be opened for reading.
    /// </summary>
    public class TsmTargetConfigFileNotReadableMessage : OffSimRawMessage
    {
        /// <summary>
        /// Takes a TSM name rather than a file path; code 30, shown as MSGERR like most messages in
        /// this submodule.
        /// </summary>
        public TsmTargetConfigFileNotReadableMessage(string tsmName)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 30;
            DialogFormat = DialogFormat.MSGERR;
            // add TSM name as a parameter
            AddParameter(tsmName);
        }
    }
}
