/*
 * AutosarImport information message with code 5, shown as a dialog; the constructor takes no
 * argument, so no parameter is added.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class DistributionStart : BaseMessage
    {
        public DistributionStart()
            : base(Severity.Information)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 5;
            DialogFormat = DialogFormat.Dialog;
        }
    }
}
