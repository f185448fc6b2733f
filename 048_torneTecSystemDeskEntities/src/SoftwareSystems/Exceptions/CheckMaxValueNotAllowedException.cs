using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions ;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages ;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for scaling with non-numerical target don't allow MinValue/MaxValue.
    /// </summary>
    public sealed class CheckMaxValueNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new CheckMaxValueNotAllowedException.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckMaxValueNotAllowedException(CheckMaxValueNotAllowedMessage correspondingMessage)
            : base(correspondingMessage)
        {

        }

    }
}
