/*
 * Validates device signal names against the device manager's signals. ValidateName first rejects
 * blank names with NullOrEmpty, then calls IsNameUnique and rejects clashes with Duplicate; both
 * failures surface as PropertyValidationException.
 */
using torneTec.SignalListDescription.Operations;
using System;
using System.Linq;

namespace torneTec.SignalListDescription.Data.Device.Validators
{
    internal sealed class DeviceSignalValidator : IDeviceSignalValidator
    {
        private readonly IDeviceManager deviceManager;

        public DeviceSignalValidator(IDeviceManager deviceManager)
        {
            this.deviceManager = deviceManager;
        }

        public void ValidateName(IDeviceSignal device, string name)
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

        public bool IsNameUnique(IDeviceSignal deviceSignal, string name)
        {
            // Only signals that FindChildren returns for this signal's group are compared, and the
            // signal itself is dropped with Except so keeping its current name passes. The
            // comparison ignores case and skips elements whose Exists is not Existing, e.g.
            // 'Speed' clashes with an existing 'SPEED' in the same group.
            return !Navigation.FindChildren(deviceSignal.SignalGroup, deviceManager.DeviceSignals)
                .Except(new[] { deviceSignal })
                .Any(ds => ds.Name.Equals(name, StringComparison.OrdinalIgnoreCase) &&
                           ds.Exists == ElementState.Existing);
        }
    }
}
