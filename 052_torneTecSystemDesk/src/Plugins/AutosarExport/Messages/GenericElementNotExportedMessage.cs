/*
 * Builds a warning with code 1023 and the One dialog format, carrying three parameters in a fixed
 * order.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class GenericElementNotExportedMessage : RawMessage
    {
        public GenericElementNotExportedMessage(string genericArElement, string elementLink, string firstVersion, string secondVersion) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1023;
            this.DialogFormat = DialogFormat.One;
            // The element name travels with its link; the two version strings follow as separate
            // parameters without links, in the order given.
            this.AddParameter(genericArElement, elementLink);
            this.AddParameter(firstVersion);
            this.AddParameter(secondVersion);
        }
    }
}
