/*
 * Builds an error with code 1013 and no dialog format; the violation text becomes its only
 * parameter, with no link.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class PackageErrorMessage : RawMessage
    {
        public PackageErrorMessage(string violationText ): base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1013;
            this.DialogFormat = DialogFormat.None;
            this.AddParameter(violationText);
        }
    }
}
