/*
 * Builds an error with code 1010 and the three-button dialog format that names one data element
 * together with its link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class IncompatibleConstantValueMessage : RawMessage
    {

        public IncompatibleConstantValueMessage(object dataElement, 
                                                string dataElementLink) : 
            base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1010;
            this.DialogFormat = DialogFormat.ThreeButtons;
            // dataElement is an object and is turned into text with ToString, so a null argument
            // throws NullReferenceException.
            this.AddParameter(dataElement.ToString(), dataElementLink);
        }
    }
}
