/*
 * AutosarImport error with code 22, shown as a dialog; the constructor adds the reference object
 * and then the constant object as its two parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class MissingTypeForConstant : BaseMessage
    {
        public MissingTypeForConstant(object reference, object constant)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 22;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(reference);
            AddParameter(constant);
        }
    }
}
