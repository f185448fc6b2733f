/*
 * AutosarImport error with code 20, shown as a dialog; it takes the reference and the group as
 * strings and adds them as two parameters, reference first.
 */
using torneTec.Common.MessageHandler;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class MissingRefInModeDeclarationGroup : BaseMessage
    {
        public MissingRefInModeDeclarationGroup(string reference, string group) : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 20;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(reference);
            AddParameter(group);

        }
    }
}
