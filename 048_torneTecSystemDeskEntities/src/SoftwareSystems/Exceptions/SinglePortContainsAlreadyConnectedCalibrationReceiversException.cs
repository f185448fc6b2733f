using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// The exception type, manifesting the <see cref="SinglePortContainsAlreadyConnectedCalibrationReceiversMessage"/>
    /// message.
    /// </summary>
    #region Sealing rationale

    // This class is sealed because inheritance is unlikely.

    #endregion // Sealing rationale
    public sealed class SinglePortContainsAlreadyConnectedCalibrationReceiversException :
        BaseEntityException
    {
        #region Constructing and initializing

        /// <summary>
        /// Makes sure the correspondingMessage is not null and passes it up.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public SinglePortContainsAlreadyConnectedCalibrationReceiversException(
            [NotNull] SinglePortContainsAlreadyConnectedCalibrationReceiversMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }

        #endregion
    }
}
