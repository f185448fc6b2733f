using torneTec.SignalListDescription.Operations;
using System;

namespace torneTec.SignalListDescription.Data.Device
{
    /// <summary>
    /// Exception thrown when an issue is detected when attempting to validate the value of an
    /// element instance property.
    /// </summary>
    public class PropertyValidationException : Exception
    {
        /// <summary>
        /// Gets the type of validation error.
        /// </summary>
        public ValidationErrorType ErrorType { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyValidationException"/> class
        /// with a specified error type.
        /// </summary>
        /// <param name="errorType">The type of validation error.</param>
        public PropertyValidationException(ValidationErrorType errorType)
        {
            // No message is passed, so the base class supplies a default one.
            ErrorType = errorType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyValidationException"/> class
        /// with a specified error message.
        /// </summary>
        /// <param name="errorType">The type of validation error.</param>
        /// <param name="message">The message that describes the error.</param>
        public PropertyValidationException(ValidationErrorType errorType, string message)
            : base(message)
        {
            // The error type is kept apart from the message so callers can branch on it without
            // parsing text.
            ErrorType = errorType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyValidationException"/> class
        /// with a specified error message and a reference to the inner exception that is the
        /// cause of this exception.
        /// </summary>
        /// <param name="errorType">The type of validation error.</param>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The exception that is the cause of the
        /// current exception.</param>
        public PropertyValidationException(ValidationErrorType errorType, string message, Exception innerException)
            : base(message, innerException)
        {
            // Keeps the original exception as the cause along with the error type.
            ErrorType = errorType;
        }
    }
}
