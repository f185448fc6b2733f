namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents the base class for severe error messages referring to the Diagrams.Entities module.
    /// </summary>
    internal abstract class DiagramsSevereErrorMessage : torneTec.SystemDesk.Core.Messages.SevereErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsSevereErrorMessage class.
        /// </summary>
        public DiagramsSevereErrorMessage()
        {
            // Shares the module name and numbers with the other bases here; only the base class
            // sets the severity.
            this.ModuleName = "Diagrams.Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
        }
    }
}
