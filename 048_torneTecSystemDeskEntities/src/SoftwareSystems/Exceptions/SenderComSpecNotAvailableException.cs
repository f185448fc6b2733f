using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception to be used if message <see cref="SenderComSpecNotAvailableMessage"/> should be thrown.
    /// </summary>
    public sealed class SenderComSpecNotAvailableException :
        BaseEntityException
    {
        #region Constructing and initializing

        /// <summary>
        /// Makes sure the correspondingMessage is not null and passes it up.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public SenderComSpecNotAvailableException(
            [NotNull] SenderComSpecNotAvailableMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }

        #endregion
    }
}
