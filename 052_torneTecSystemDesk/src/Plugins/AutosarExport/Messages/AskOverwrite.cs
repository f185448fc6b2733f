/*
 * Builds an informational Yes/No message with code 2 for the AutosarExport module; the file name
 * passed in is its only parameter.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class AskOverwrite : RawMessage
    {
        public AskOverwrite(string FileName):base(Severity.Info)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 2;
            this.DialogFormat = DialogFormat.YesNo;
            this.AddParameter(FileName);
        }

    }
}
