/*
 * Validates device names against every device in the device manager: ValidateName throws
 * PropertyValidationException with NullOrEmpty for a blank name, or with Duplicate when
 * IsNameUnique finds a clash.
 */
using torneTec.SignalListDescription.Operations;
using System;
using System.Linq;

namespace torneTec.SignalListDescription.Data.Device.Validators
{
    internal sealed class DeviceValidator : IDeviceValidator
    {
        private readonly IDeviceManager deviceManager;

        public DeviceValidator(IDeviceManager deviceManager)
        {
            this.deviceManager = deviceManager;
        }

        public void ValidateName(IDevice device, string name)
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

        /// <summary>
        /// Unlike signal groups and device signals, devices are compared across the whole manager,
        /// not within a parent. The device itself is excluded so re-applying its own name passes,
        /// matching ignores case, and only elements whose Exists is Existing count.
        /// </summary>
        public bool IsNameUnique(IDevice device, string name)
        {
            return !deviceManager.Devices
                .Except(new[] { device })
                .Any(d => d.Name.Equals(name, StringComparison.OrdinalIgnoreCase) &&
                          d.Exists == ElementState.Existing);
        }
    }
}
