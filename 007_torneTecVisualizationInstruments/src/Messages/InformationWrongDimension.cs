/*
 * Defines two information messages for main module 57, submodule 12, both shown with an OK dialog.
 * The automation variant uses code 101 and carries four integers. The other uses code 102 and
 * carries a single string.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Visualization.Instruments.TableEditor.Messages
{
    public class InformationWrongDimensionAutomation : BaseMessage
    {
        public InformationWrongDimensionAutomation(int param1, int param2, int param3, int param4) : base(Severity.Information)
        {
            ModuleName = "TableEditorInstruments";
            MainModuleNumber = 57;
            SubModuleNumber = 12;
            MessageCode = 101;
            DialogFormat = DialogFormat.Ok;
            // The four integers are added in argument order, param1 to param4, which is the same
            // order QuestionWrongDimension uses for code 100.
            AddParameter(param1);
            AddParameter(param2);
            AddParameter(param3);
            AddParameter(param4);
        }
    }

    public class InformationWrongDimension : BaseMessage
    {
        public InformationWrongDimension(string param1) : base(Severity.Information)
        {
            ModuleName = "TableEditorInstruments";
            MainModuleNumber = 57;
            SubModuleNumber = 12;
            MessageCode = 102;
            DialogFormat = DialogFormat.Ok;
            AddParameter(param1);
        }
    }
}
