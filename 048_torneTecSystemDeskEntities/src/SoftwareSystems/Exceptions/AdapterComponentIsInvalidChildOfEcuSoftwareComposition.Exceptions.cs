using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if an <see cref="AdapterSoftwareComponentValue"/> is mapped to a <see cref="torneTec.SystemDesk.Entities.ECUs.EcuSoftwareComposition"/>.
    /// </summary>
    public sealed class AdapterComponentIsInvalidChildOfEcuSoftwareCompositionException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public AdapterComponentIsInvalidChildOfEcuSoftwareCompositionException(AdapterComponentIsInvalidChildOfEcuSoftwareCompositionMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
