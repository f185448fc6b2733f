/*
 * Builds an informational AutosarExport message with code 1016 and a Yes/No/Cancel dialog format
 * about one system.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class AskMoveSwcValuesToLibraryMessage : RawMessage
    {
        public AskMoveSwcValuesToLibraryMessage(string system, string systemLink) :
            base(Severity.Info)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1016;
            this.DialogFormat = DialogFormat.YesNoCancel;
            // The name and the link go in one call, forming a single parameter.
            this.AddParameter(system, systemLink);
        }
    }
}
