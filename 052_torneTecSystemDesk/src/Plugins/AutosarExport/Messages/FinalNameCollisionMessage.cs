/*
 * Builds an error with code 4 and a Yes/No dialog format; unlike most messages here, it carries no
 * parameters at all.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class FinalNameCollisionMessage : RawMessage
    {

        public FinalNameCollisionMessage() :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 4;
            this.DialogFormat = DialogFormat.YesNo;
        }
    }
}
