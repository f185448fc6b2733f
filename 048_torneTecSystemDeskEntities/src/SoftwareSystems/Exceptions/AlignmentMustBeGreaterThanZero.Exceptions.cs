using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a memory section's alignment is set to a value less than or equal to zero.
    /// </summary>
    public sealed class AlignmentMustBeGreaterThanZeroException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public AlignmentMustBeGreaterThanZeroException(AlignmentMustBeGreaterThanZeroMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
