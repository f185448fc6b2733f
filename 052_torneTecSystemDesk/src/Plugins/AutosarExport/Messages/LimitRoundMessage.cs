/*
 * Builds a warning with code 1006 and the three-button dialog format, carrying only the data type
 * name as its parameter, with no link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class LimitRoundMessage : RawMessage
    {

        public LimitRoundMessage(string dataType) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1006;
            this.DialogFormat = DialogFormat.ThreeButtons;
            this.AddParameter(dataType);
        }
    }
}
