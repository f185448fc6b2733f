/*
 * Builds an error with code 1012 and no dialog format; the text passed in becomes its single
 * parameter, so the caller supplies the wording.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class FileWriteErrorMessage : RawMessage
    {
        public FileWriteErrorMessage(string message) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1012;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(message);
        }
    }
}
