/*
 * Information message from AutosarImport with code 4, shown as a dialog, whose single parameter is
 * the importFiles object handed to the constructor.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class ConversionStart : BaseMessage
    {
        public ConversionStart(object importFiles)
            : base(Severity.Information)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 4;
            DialogFormat = DialogFormat.Dialog;

            AddParameter(importFiles);
        }
    }
}
