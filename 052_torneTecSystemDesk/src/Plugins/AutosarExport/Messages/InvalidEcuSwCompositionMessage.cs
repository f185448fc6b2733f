/*
 * Builds a warning with code 1014 and a Yes/No dialog format; the ecuSwComposition name and its
 * link form the single parameter, passed in one call.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class InvalidEcuSwCompositionMessage : RawMessage
    {
        public InvalidEcuSwCompositionMessage(string ecuSwComposition, string link) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1014;
            this.DialogFormat = DialogFormat.YesNo;
            this.AddParameter(ecuSwComposition, link);
        }

    }
}
