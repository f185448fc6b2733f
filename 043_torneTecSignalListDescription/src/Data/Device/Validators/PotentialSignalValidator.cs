using torneTec.SignalListDescription.Data.Device.Potentials;
using System;
using System.Linq;

namespace torneTec.SignalListDescription.Data.Device.Validators
{
    public sealed class PotentialSignalValidator : IPotentialSignalValidator
    {
        public const int MinPotentialSignalId = 0;

        /// <summary>
        /// The range is 0 to 65535 inclusive, so 65536 and any negative id fail.
        /// </summary>
        public const int MaxPotentialSignalId = 65535;

        private readonly IDeviceManager deviceManager;

        /// <summary>
        /// Creates a new potential signal validator that is associated with the specified device
        /// manager.
        /// </summary>
        /// <param name="deviceManager">The manager to which the validated elements belong</param>
        public PotentialSignalValidator(IDeviceManager deviceManager)
        {
            this.deviceManager = deviceManager;
        }

        /// <summary>
        /// Checks if the id provided is valid by meeting all of the validation requirements for id's.
        /// </summary>
        /// <param name="potentialSignal">Potential signal to the id is verified for..</param>
        /// <param name="value">Id that is being validated</param>
        /// <returns>true id the id is valid otherwise false</returns>
        public bool IsIdValid(IPotentialSignal potentialSignal, int value)
        {
            // Both checks must pass: the range first, then uniqueness.
            return IsIdInValidRange(value) && IsIdUnique(potentialSignal, value);
        }

        /// <summary>
        /// Checks if the id is a whole number greater then or equal to the MinPotentialSignalId and less then or equal to the MaxPotentialSignalId
        /// </summary>
        /// <param name="value">value to check for validity</param>
        /// <returns>returns true if valid false if not</returns>
        public bool IsIdInValidRange(int value)
        {
            return value >= MinPotentialSignalId && value <= MaxPotentialSignalId;
        }

        /// <summary>
        /// Checks if the id is unique as determined on if we find any existing Potential Signal Ids that are the same as the Id being checked.
        /// </summary>
        /// <param name="potentialSignal">Potential signal to the id is verified for.</param>
        /// <param name="value">value to check for validity</param>
        /// <returns>returns true if valid false if not</returns>
        public bool IsIdUnique(IPotentialSignal potentialSignal, int value)
        {
            // Only existing signals other than this one count, so an id already held by this
            // signal is still valid.
            return !deviceManager.PotentialSignals.Where(
                x => x.PotentialSignalId == value
                     && x.Exists == ElementState.Existing
                     && x != potentialSignal
            ).Any();
        }

        /// <inheritdoc />
        public void ValidateId(IPotentialSignal potentialSignal, int value)
        {
            // Checked before uniqueness, so an id out of range reports InvalidRange even if it is
            // also taken.
            if (!IsIdInValidRange(value))
            {
                throw new PropertyValidationException(
                    ValidationErrorType.InvalidRange,
                    $"Value must be between {MinPotentialSignalId} and {MaxPotentialSignalId}");
            }

            if (!IsIdUnique(potentialSignal, value))
            {
                throw new PropertyValidationException(
                    ValidationErrorType.Duplicate,
                    "Value must be unique");
            }
        }

        /// <inheritdoc />
        public void ValidateName(IPotentialSignal device, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new PropertyValidationException(
                    ValidationErrorType.NullOrEmpty,
                    "Property 'Name' cannot be null or an empty string");
            }

            if (!IsNameUnique(device, name))
            {
                throw new PropertyValidationException(
                    ValidationErrorType.Duplicate,
                    "Value for 'Name' property must be unique");
            }
        }

        /// <inheritdoc />
        public bool IsNameUnique(IPotentialSignal potentialSignal, string name)
        {
            // Compares against signals in the same Exists state as the one checked, not only
            // existing ones, with case ignored.
            return !deviceManager.PotentialSignals
                .Except(new[] { potentialSignal })
                .Any(ps => ps.Name.Equals(name, StringComparison.OrdinalIgnoreCase) &&
                           ps.Exists == potentialSignal.Exists);
        }
    }
}
