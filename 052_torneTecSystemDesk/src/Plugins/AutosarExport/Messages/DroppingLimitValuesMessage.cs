/*
 * Builds a warning with code 1007 and the three-button dialog format, carrying the data type name
 * as its only parameter, without a link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class DroppingLimitValuesMessage : RawMessage
    {

        public DroppingLimitValuesMessage(string dataTypeName) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1007;
            this.DialogFormat = DialogFormat.ThreeButtons;
            this.AddParameter(dataTypeName);
        }
    }
}
