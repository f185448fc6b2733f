/*
 * Builds a warning with code 1015 and the three-button dialog format; the module configuration
 * name and its link form the single parameter, passed in one call.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class IncompatibleDefinitionFileWarningMessage : RawMessage
    {
        public IncompatibleDefinitionFileWarningMessage(string moduleConfigurationName, string linkInfo) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1015;
            this.DialogFormat = DialogFormat.ThreeButtons;
            this.AddParameter(moduleConfigurationName, linkInfo);
        }
    }
}
