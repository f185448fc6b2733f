using torneTec.SignalListDescription.Data.Device.Potentials;

namespace torneTec.SignalListDescription.Data.Device.Validators
{
    /// <summary>
    /// Checks the name of a device or load.
    /// </summary>
    public interface IDeviceValidator : IValidateName<IDevice>
    {
    }

    /// <summary>
    /// Checks the name of a signal group within its device.
    /// </summary>
    public interface ISignalGroupValidator : IValidateName<ISignalGroup>
    {
    }

    /// <summary>
    /// Checks the name of a device signal within its signal group.
    /// </summary>
    public interface IDeviceSignalValidator : IValidateName<IDeviceSignal>
    {
    }

    /// <summary>
    /// Checks the name and the ID of a potential signal.
    /// </summary>
    public interface IPotentialSignalValidator : IValidateName<IPotentialSignal>, IValidateId<IPotentialSignal>
    {
    }
}
