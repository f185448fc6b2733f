/*
 * Builds an error message with code 106 in module TableEditorInstruments, numbered 57 and 12. It
 * shows an OK dialog and adds one string parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Visualization.Instruments.TableEditor.Messages
{
    public class FileAccessErrorMessage : BaseMessage
    {
        public FileAccessErrorMessage(string param1) : base(Severity.Error)
        {
            ModuleName = "TableEditorInstruments";
            MainModuleNumber = 57;
            SubModuleNumber = 12;
            MessageCode = 106;
            DialogFormat = DialogFormat.Ok;
            AddParameter(param1);
        }
    }
}
