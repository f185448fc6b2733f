/*
 * Builds a question message with code 100 under main module 57, submodule 12, carrying four
 * integer parameters. It is the only message here shown with a Yes/No dialog.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Visualization.Instruments.TableEditor.Messages
{
    public class QuestionWrongDimension : BaseMessage
    {
        public QuestionWrongDimension(int param1, int param2, int param3, int param4)
            : base(Severity.Question)
        {
            ModuleName = "TableEditorInstruments";
            MainModuleNumber = 57;
            SubModuleNumber = 12;
            MessageCode = 100;
            DialogFormat = DialogFormat.YesNo;
            AddParameter(param1);
            AddParameter(param2);
            AddParameter(param3);
            AddParameter(param4);
        }
    }
}
