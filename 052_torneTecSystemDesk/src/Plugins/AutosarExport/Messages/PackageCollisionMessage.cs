/*
 * Builds an error with code 1011 and the three-button dialog format that names two colliding
 * objects.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;
    public class PackageCollisionMessage : RawMessage
    {
        public PackageCollisionMessage(object firstColliding, string firstLink, object secondColliding, string secondLink) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1011;
            this.DialogFormat = DialogFormat.ThreeButtons;
            // Each object is converted with ToString and paired with its own link, the first
            // before the second; a null object throws NullReferenceException.
            this.AddParameter(firstColliding.ToString(), firstLink);
            this.AddParameter(secondColliding.ToString(), secondLink);
        }
    }
}
