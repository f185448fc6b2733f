using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if a diagram type is added to a <see cref="CompositionValue"/>.
    /// </summary>
    public sealed class CheckAddCompositionDiagramException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckAddCompositionDiagramException(CheckAddCompositionDiagramMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
