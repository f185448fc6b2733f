/*
 * Builds an error with code 3 and no dialog format; port is converted with ToString and paired
 * with portLink, so a null port throws NullReferenceException.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class MultiportAbortMessage : RawMessage
    {
        public MultiportAbortMessage(object port, string portLink) : 
            base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 3;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(port.ToString(), portLink);
        }

    }
}
