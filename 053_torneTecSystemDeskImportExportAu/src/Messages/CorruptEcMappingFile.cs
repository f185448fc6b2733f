/*
 * AutosarImport warning with code 8 that uses the TipAndLog dialog format instead of Dialog,
 * carrying the given line object as its only parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class CorruptEcMappingFile : BaseMessage
    {
        public CorruptEcMappingFile(object line)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 8;
            DialogFormat = DialogFormat.TipAndLog;
            AddParameter(line);
        }
    }
}
