namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents the base class for question messages.
    /// </summary>
    internal abstract class DiagramsQuestionMessage : torneTec.SystemDesk.Core.Messages.QuestionMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsQuestionMessage class.
        /// </summary>
        public DiagramsQuestionMessage()
        {
            // Same module tag as the other bases in this module, so question messages are traced
            // to the same place.
            this.ModuleName = "Diagrams.Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
        }
    }
}
