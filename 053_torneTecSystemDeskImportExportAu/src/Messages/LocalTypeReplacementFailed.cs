/*
 * AutosarImport error with code 1000, shown as a dialog; element goes in through a one-argument
 * AddParameter call, while libraryFolder and entity are passed together in a single two-argument
 * call.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    public class LocalTypeReplacementFailed : BaseMessage
    {
        public LocalTypeReplacementFailed(string element, string libraryFolder, string entity)
            : base(Severity.Error)
        {
            ModuleName = "AutosarImport";
            MainModuleNumber = 103;
            SubModuleNumber = 10;
            MessageCode = 1000;
            DialogFormat = DialogFormat.Dialog;
            AddParameter(element);
            AddParameter(libraryFolder, entity);
        }
    }
}
