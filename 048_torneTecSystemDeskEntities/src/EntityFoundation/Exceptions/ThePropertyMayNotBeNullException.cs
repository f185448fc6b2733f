using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// ThePropertyMayNotBeNullException
    /// </summary>
    public sealed class ThePropertyMayNotBeNullException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ThePropertyMayNotBeNullException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="correspondingMessage">ThePropertyMayNotBeNullMessage</param>
        public ThePropertyMayNotBeNullException(ThePropertyMayNotBeNullMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
