/*
 * Builds an error-severity message for a corrupt or unreadable TSM configuration file, carrying
 * the file name and the error text as two parameters.
 */
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    
    /// <summary>
    /// Message: The TSM target tsmConfigFile is corrupt or otherwise unreadable.
    /// </summary>
    public class TsmConfigFileCorruptErrorMessage : OffSimRawMessage
    {
        public TsmConfigFileCorruptErrorMessage(object fileName, string errorMessage)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 26;
            DialogFormat = DialogFormat.MSGERR;

            // The file name is added before the error text, so it becomes the first parameter.
            AddParameter(fileName);
            AddParameter(errorMessage);
        }
    }
}
