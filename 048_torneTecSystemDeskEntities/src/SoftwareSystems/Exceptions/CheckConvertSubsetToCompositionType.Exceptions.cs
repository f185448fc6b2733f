using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a composition subset is converted into a <see cref="CompositionValue"/> due to a circular reference error.
    /// </summary>
    public sealed class CheckConvertSubsetToCompositionTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckConvertSubsetToCompositionTypeException(CheckConvertSubsetToCompositionTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
