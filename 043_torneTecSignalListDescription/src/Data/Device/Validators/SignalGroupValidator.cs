/*
 * Validates signal group names: ValidateName throws PropertyValidationException with NullOrEmpty
 * for a blank name, then with Duplicate when IsNameUnique finds another existing group under the
 * same device with that name.
 */
using torneTec.SignalListDescription.Operations;
using System;
using System.Linq;

namespace torneTec.SignalListDescription.Data.Device.Validators
{
    internal sealed class SignalGroupValidator : ISignalGroupValidator
    {
        private readonly IDeviceManager deviceManager;

        public SignalGroupValidator(IDeviceManager deviceManager)
        {
            this.deviceManager = deviceManager;
        }

        public void ValidateName(ISignalGroup device, string name)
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

        public bool IsNameUnique(ISignalGroup signalGroup, string name)
        {
            // The candidate set is the groups FindChildren returns for this group's device, minus
            // the group itself so keeping its own name is allowed. Case is ignored and
            // non-Existing elements are skipped, e.g. 'Inputs' clashes with an existing 'INPUTS'
            // on the same device.
            return !Navigation.FindChildren(signalGroup.Device, deviceManager.SignalGroups)
                .Except(new[] { signalGroup })
                .Any(sg => sg.Name.Equals(name, StringComparison.OrdinalIgnoreCase) &&
                           sg.Exists == ElementState.Existing);
        }
    }
}
