using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if an <see cref="CompositionValue"/> is mapped to a <see cref="torneTec.SystemDesk.Entities.ECUs.EcuSoftwareComposition"/>.
    /// </summary>
    public sealed class CompositionIsInvalidChildOfEcuSoftwareCompositionException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CompositionIsInvalidChildOfEcuSoftwareCompositionException(CompositionIsInvalidChildOfEcuSoftwareCompositionMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
