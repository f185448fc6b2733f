/*
 * Builds a warning with code 1019 and the three-button dialog format; the entity text and its link
 * are passed together in one call as the single parameter.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class SinglePackageOrphaneMessage : RawMessage
    {
        public SinglePackageOrphaneMessage(string entity, string linkToEntity) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1019;
            this.DialogFormat = DialogFormat.ThreeButtons;
            this.AddParameter(entity, linkToEntity);
        }
    }
}
