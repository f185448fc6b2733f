using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Message indicates that text for a text is too long.
    /// </summary>
    public class TextTooLongMessage : RawMessage
    {
        /// <summary>
        /// Instatiates an instance using the given parameter.
        /// </summary>
        /// <param name="maximumLength">
        /// Indicate the max. allowed length for a text field.
        /// </param>
        public TextTooLongMessage(int maximumLength) :
            base(Severity.Error)
        {
            // Diagrams group 101/400 with code 64; the port message next to it uses 65.
            ModuleName = "Diagrams";
            MainModuleNumber = 101;
            SubModuleNumber = 400;
            MessageCode = 64;
            DialogFormat = DialogFormat.RawMessageFormat;
            // Parameters are strings, so the limit is converted to text, e.g. 255 becomes "255".
            AddParameter(maximumLength.ToString());
        }
    }
}
