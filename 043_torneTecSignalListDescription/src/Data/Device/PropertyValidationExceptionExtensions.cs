/*
 * Translates the validation error kind carried by a PropertyValidationException into the matching
 * operations ErrorType.
 */
using torneTec.SignalListDescription.Operations;
using System;

namespace torneTec.SignalListDescription.Data.Device
{
    internal static class PropertyValidationExceptionExtensions
    {
        public static ErrorType ToErrorType(this ValidationErrorType validationErrorType)
        {
            switch (validationErrorType)
            {
                case ValidationErrorType.Duplicate:
                    return ErrorType.DuplicateUniquePropertyValue;
                case ValidationErrorType.InvalidRange:
                    return ErrorType.OutOfRangePropertyValue;
                // Only Duplicate and InvalidRange have a mapping; NullOrEmpty, InvalidFormat or
                // any other kind throws ArgumentOutOfRangeException, so callers must filter before
                // converting.
                default:
                    throw new ArgumentOutOfRangeException(nameof(validationErrorType), validationErrorType, null);
            }
        }
    }
}
