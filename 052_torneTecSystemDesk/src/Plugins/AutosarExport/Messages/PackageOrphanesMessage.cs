/*
 * Builds a warning with code 1018 and a Yes/No dialog format for the AutosarExport module; no
 * parameters are added.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class PackageOrphanesMessage : RawMessage
    {
        public PackageOrphanesMessage() :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1018;
            this.DialogFormat = DialogFormat.YesNo;
        }
    }
}
