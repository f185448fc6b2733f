/*
 * Builds an error message with code 104 under main module 57, submodule 12. It shows an OK dialog
 * and carries a single string parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Visualization.Instruments.TableEditor.Messages
{
    public class ErrorSaveFile : BaseMessage
    {
        public ErrorSaveFile(string param1) : base(Severity.Error)
        {
            ModuleName = "TableEditorInstruments";
            MainModuleNumber = 57;
            SubModuleNumber = 12;
            MessageCode = 104;
            DialogFormat = DialogFormat.Ok;
            AddParameter(param1);
        }
    }
}
