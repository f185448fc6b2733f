/*
 * Wraps a CannotDoInvertedConversionMessage in an entity exception so the failed inverted
 * conversion can be thrown with its message attached.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    internal class CannotDoInvertedConversionException : BaseEntityException
    {
        /// <summary>
        /// The message is handed unchanged to the base constructor.
        /// </summary>
        public CannotDoInvertedConversionException(CannotDoInvertedConversionMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
