using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a recursive check of the composition type of a new added composition instance is not successful.
    /// </summary>
    public sealed class CheckAddInstanceRecursiveCompositionException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckAddInstanceRecursiveCompositionException(CheckAddInstanceRecursiveCompositionMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
