/*
 * AutosarImport warning with code 19, shown as a dialog; the constructor adds the reference object
 * first and the consumption object second as parameters.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class UnresolvedReferenceToEcu : BaseMessage
    {
        public UnresolvedReferenceToEcu(object reference, object consumption)
            :base(Severity.Warning)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 19;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(reference);
            AddParameter(consumption);
        }
    }
}
