namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents a warning message stating that the target cannot be found for the given source diagram.
    /// </summary>
    internal class DiagramsTargetNotFoundWarningMessage : DiagramsWarningMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsTargetNotFoundWarningMessage class.
        /// </summary>
        public DiagramsTargetNotFoundWarningMessage(string messageText)
        {
            // Code 1 keeps this warning apart from the error version of the message, which uses
            // code 2.
            this.MessageCode = 1;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.WithText;

            // The caller's text is the only parameter, to be shown by the WithText format.
            this.AddParameter(messageText);
        }
    }
}
