namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// Represents the base class for error messages referring to the Diagrams.Entities module.
    /// </summary>
    internal abstract class DiagramsErrorMessage : torneTec.SystemDesk.Core.Messages.ErrorMessage
    {
        /// <summary>
        /// Initializes a new instance of the DiagramsErrorMessage class.
        /// </summary>
        public DiagramsErrorMessage()
        {
            // These three values tag every message built from this base as coming from this
            // module; the info, question, severe error, system error, trace and warning bases set
            // the same three values.
            this.ModuleName = "Diagrams.Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
        }
    }
}
