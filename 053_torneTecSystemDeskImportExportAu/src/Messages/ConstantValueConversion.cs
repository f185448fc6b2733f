/*
 * AutosarImport warning with message code 21, shown as a dialog; the constructor adds the ower
 * object it receives as the message's only parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class ConstantValueConversion : BaseMessage
    {
        public ConstantValueConversion(object ower)
            : base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 21;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(ower);
        }
    }
}
