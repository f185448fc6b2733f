/*
 * Builds a warning with code 1009 and the three-button dialog format; the ib string is its only
 * parameter, passed without a link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class PortArgumentListMessage : RawMessage
    {
        public PortArgumentListMessage(string ib):
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1009;
            this.DialogFormat = DialogFormat.ThreeButtons;
            this.AddParameter(ib);
        }
    }
}
