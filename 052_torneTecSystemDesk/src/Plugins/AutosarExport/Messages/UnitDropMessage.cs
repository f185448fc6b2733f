/*
 * Builds a warning with code 1008 and the One dialog format; the unit name is its only parameter,
 * passed without a link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class UnitDropMessage : RawMessage
    {

        public UnitDropMessage(string unitName) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1008;
            this.DialogFormat = DialogFormat.One;
            this.AddParameter(unitName);
        }
    }
}
