namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents the base class for info messages referring to the Diagrams.Entities module.
    /// </summary>
    internal abstract class DiagramsInfoMessage : torneTec.SystemDesk.Core.Messages.InfoMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsInfoMessage class.
        /// </summary>
        public DiagramsInfoMessage()
        {
            // Same module name and numbers as the error base, so every kind of message from this
            // module carries one identity.
            this.ModuleName = "Diagrams.Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
        }
    }
}
