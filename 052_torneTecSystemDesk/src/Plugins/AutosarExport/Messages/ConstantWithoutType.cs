/*
 * Builds a warning with code 1 and the three-button dialog format for the AutosarExport module;
 * the constant's name is its sole parameter, with no link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class ConstantWithoutType : RawMessage
    {
        public ConstantWithoutType(string ConstantName) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1;
            this.DialogFormat = DialogFormat.ThreeButtons;
            this.AddParameter(ConstantName);
        }
    }
}
