namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents the base class for warning messages referring to the Diagrams.Entities module.
    /// </summary>
    internal abstract class DiagramsWarningMessage : torneTec.SystemDesk.Core.Messages.WarningMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsWarningMessage class.
        /// </summary>
        public DiagramsWarningMessage()
        {
            // Same module name and numbers as the other bases, so warnings are grouped with this
            // module's errors.
            this.ModuleName = "Diagrams.Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
        }
    }
}
