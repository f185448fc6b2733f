using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    /// <summary>
    /// Exception indicating that the value exceeds limits.
    /// </summary>
    public sealed class ValueExceedsLimitsException : BaseEntityException
    {
        /// <summary>
        ///   Initializes a new instance of the
        ///   <see cref="ValueExceedsLimitsException" /> .
        /// </summary>
        /// <param name="correspondingMessage">
        ///   A
        ///   <see cref="ValueExceedsLimitsMessage" />
        ///   object representing the corresponding message of the exception.
        /// </param>
        public ValueExceedsLimitsException(ValueExceedsLimitsMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
