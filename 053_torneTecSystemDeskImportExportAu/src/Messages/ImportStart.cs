/*
 * AutosarImport information message with code 1, shown as a dialog; the constructor sets the
 * module and code fields first and then adds importTarget as the single message parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <description>
    /// Info <p></p>
    /// <b>Internal Data</b>
    /// </description>
    public class ImportStart : BaseMessage
    {
        public ImportStart(object importTarget)
            : base(Severity.Information)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1;
            DialogFormat = DialogFormat.Dialog;

            AddParameter(importTarget);
        }
    }
}
