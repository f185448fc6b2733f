using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class which is invoked if a task containing a LibraryElement is used for code generation.
    /// </summary>
    public sealed class NoLibraryElementPermittedMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public NoLibraryElementPermittedMessage()
            : base(Severity.Error)
        {
            // Code 1130 identifies this error under sub-module 650. Callers raise it through the
            // parameterless exception, so the message carries no element details.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1130;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
