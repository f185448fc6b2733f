using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if one tries to add a SoftwareSystem or EcuSoftwareComposition to a <see cref="CompositionValue"/>.
    /// </summary>
    public sealed class MustNotAddSoftwareSystemOrEcuSoftwareCompositionToCompositionValueException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public MustNotAddSoftwareSystemOrEcuSoftwareCompositionToCompositionValueException(MustNotAddSoftwareSystemOrEcuSoftwareCompositionToCompositionValueMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
