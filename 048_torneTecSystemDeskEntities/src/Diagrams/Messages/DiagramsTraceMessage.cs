namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents trace messages of the Diagrams.Entities module.
    /// </summary>
    /// <remarks>
    /// Trace messages are typically used for debugging purposes.
    /// </remarks>
    internal abstract class DiagramsTraceMessage : torneTec.SystemDesk.Core.Messages.TraceMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsTraceMessage class.
        /// </summary>
        public DiagramsTraceMessage()
        {
            // The same module tag as the other bases, so trace output and user messages from this
            // module share one identity.
            this.ModuleName = "Diagrams.Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
        }
    }
}
