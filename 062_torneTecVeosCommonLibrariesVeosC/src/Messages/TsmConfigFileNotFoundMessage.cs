/*
 * Builds an error-severity message reporting that a TSM configuration file cannot be found, with
 * the file name as its only parameter.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The TSM target tsmConfigFile cannot be found.
    /// </summary>
    public class TsmConfigFileNotFoundMessage : OffSimRawMessage
    {
        public TsmConfigFileNotFoundMessage(object fileName)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            // Code 27 is what tells this message apart from the corrupt-file message (code 26),
            // which has the same module and sub-module numbers.
            MessageCode = 27;
            DialogFormat = DialogFormat.MSGERR;

            AddParameter(fileName);
        }
    }
}
