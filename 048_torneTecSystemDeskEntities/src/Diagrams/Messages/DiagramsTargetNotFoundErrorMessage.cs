namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents an error message stating that the target cannot be found for the given source diagram.
    /// </summary>
    internal class DiagramsTargetNotFoundErrorMessage : DiagramsErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsTargetNotFoundErrorMessage class.
        /// </summary>
        public DiagramsTargetNotFoundErrorMessage(string messageText)
        {
            // Code 2 is used with this module tag; the warning version of this message uses code
            // 1, so the two stay apart.
            this.MessageCode = 2;
            this.DialogFormat = torneTec.Common.MessageHandler.DialogFormat.WithText;

            // The message text is passed as the only parameter, for the WithText dialog format set
            // just above.
            this.AddParameter(messageText);
        }
    }
}
