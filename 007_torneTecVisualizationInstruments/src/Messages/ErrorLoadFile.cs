/*
 * Builds an error message for module TableEditorInstruments, main module 57, submodule 12, code
 * 103. It uses an OK dialog and takes one string parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Visualization.Instruments.TableEditor.Messages
{
    public class ErrorLoadFile : BaseMessage
    {
        public ErrorLoadFile(string param1) : base(Severity.Error)
        {
            ModuleName = "TableEditorInstruments";
            MainModuleNumber = 57;
            SubModuleNumber = 12;
            MessageCode = 103;
            DialogFormat = DialogFormat.Ok;
            AddParameter(param1);
        }
    }
}
