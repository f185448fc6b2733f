/*
 * Builds an error with code 1022 and the One dialog format that names an array type and an element
 * type.
 */
namespace torneTec.SystemDesk.Plugins.AutosarExport.Messages
{
    using torneTec.SystemDesk.Core;

    public class IncompatibleArrayElementTypeMessage : RawMessage
    {
        public IncompatibleArrayElementTypeMessage(string arrayType, string arrayTypeLink, string elemetType, string elementTypeLink) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarExport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 20;
            this.MessageCode = 1022;
            this.DialogFormat = DialogFormat.One;
            // The array type comes first and the element type second, each paired with its own
            // link.
            this.AddParameter(arrayType, arrayTypeLink);
            this.AddParameter(elemetType, elementTypeLink);
        }
    }
}
