/*
 * AutosarImport warning with code 9, using the TipAndLog dialog format, whose only parameter is
 * the exceptionText object passed to the constructor.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class EcuMappingLoadError : BaseMessage
    {
        public EcuMappingLoadError(object exceptionText)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 9;
            DialogFormat = DialogFormat.TipAndLog;
            AddParameter(exceptionText);
        }
    }
}
