namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents the base class for system error messages referring to the Diagrams.Entities module.
    /// </summary>
    internal abstract class DiagramsSystemErrorMessage : torneTec.SystemDesk.Core.Messages.SystemErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsSystemErrorMessage class.
        /// </summary>
        public DiagramsSystemErrorMessage()
        {
            // Keeps the module tag the same as the other bases here, so system errors are grouped
            // with this module's other messages.
            this.ModuleName = "Diagrams.Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
        }
    }
}
