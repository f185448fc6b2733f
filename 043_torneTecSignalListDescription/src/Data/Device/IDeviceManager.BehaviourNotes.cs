/*
 * Declares the device model that DeviceManager implements. Devices are keyed by name, signal
 * groups by name plus owning device, device signals by name plus owning group, and potential
 * signals by name plus their potentials. The collections list stored elements, and the
 * dictionaries expose the same elements by key. The GetResolved queries keep only elements whose
 * Exists is Existing.
 */
namespace torneTec.SignalListDescription.Data.Device
{
    using System.Collections.Generic;
    using torneTec.SignalListDescription.Data.Device.Potentials;
    using torneTec.SignalListDescription.Data.Implementation;

    public interface IDeviceManager
    {
        IReadOnlyCollection<IDeviceSignal> DeviceSignals { get; }

        IReadOnlyCollection<ISignalGroup> SignalGroups { get; }

        IReadOnlyCollection<IDevice> Devices { get; }

        IReadOnlyCollection<IPotentials> Potentials { get; }

        IReadOnlyCollection<IPotentialSignal> PotentialSignals { get; }

        /// <summary>
        /// The key pairs a signal name with its group, so equal signal names under different groups
        /// do not clash.
        /// </summary>
        IReadOnlyDictionary<ElementKey<string, ISignalGroup>, IDeviceSignal> DeviceSignalDictionary { get; }

        /// <summary>
        /// The key pairs a group name with its device, so each device can have its own group of a
        /// given name.
        /// </summary>
        IReadOnlyDictionary<ElementKey<string, IDevice>, ISignalGroup> SignalGroupDictionary { get; }

        IReadOnlyDictionary<string, IDevice> DeviceDictionary { get; }

        IReadOnlyDictionary<ElementKey<string, IPotentials>, IPotentialSignal> PotentialSignalDictionary { get; }

        IDevice CreateDevice(string name);

        void AddDevice(IDevice device);

        /// <summary>
        /// In DeviceManager this also removes the device's signal groups and, through them, their
        /// signals.
        /// </summary>
        void RemoveDevice(IDevice device);

        IDevice GetDeviceReference(string name);

        ISignalGroup CreateSignalGroup(string name, IDevice device);

        void AddSignalGroup(ISignalGroup signalGroup);

        /// <summary>
        /// In DeviceManager the group's device signals are removed before the group itself.
        /// </summary>
        void RemoveSignalGroup(ISignalGroup signalGroup);

        ISignalGroup GetSignalGroupReference(string name, IDevice device);

        IDeviceSignal CreateSignal(string name, ISignalGroup signalGroup);

        void AddDeviceSignal(IDeviceSignal deviceSignal);

        void RemoveDeviceSignal(IDeviceSignal signal);

        IDeviceSignal GetSignalReference(string name, ISignalGroup signalGroup);

        void Clear();

        void AddReferencePort(IDeviceSignal deviceSignal, ReferencePort referencePort);

        void RemoveReferencePort(IDeviceSignal deviceSignal, ReferencePort referencePort);

        /// <summary>
        /// DeviceManager returns null here if a potentials element already exists.
        /// </summary>
        IPotentials CreatePotentials();

        IPotentialSignal CreatePotentialSignal(string name, IPotentials potential);

        void AddPotentialSignal(IPotentialSignal potentialSignal);

        /// <summary>
        /// In DeviceManager, removing the last stored potential signal also removes the potentials
        /// element.
        /// </summary>
        void RemovePotentialSignal(IPotentialSignal signal);

        IPotentials GetPotentialReference();

        IPotentialSignal GetPotentialSignalReference(string name, IPotentials potential);

        /// <summary>
        /// DeviceManager removes only the potentials element; its potential signals stay stored.
        /// </summary>
        void RemovePotentials();

        /// <summary>
        /// Matches devices on Type and on Exists equal to Existing.
        /// </summary>
        IEnumerable<IDevice> GetResolvedDevicesOfType(DeviceType deviceType);

        IEnumerable<IPotentials> GetResolvedPotentials();

        IEnumerable<ISignalGroup> GetResolvedSignalGroupsBelongingTo(IDevice device);

        IEnumerable<IDeviceSignal> GetResolvedDeviceSignalsBelongingTo(ISignalGroup signalGroup);

        IEnumerable<IPotentialSignal> GetResolvedPotentialSignalsBelongingTo(IPotentials potential);

        /// <summary>
        /// DeviceManager stores the element under a fixed resource name, not under the element's
        /// own Id.
        /// </summary>
        void AddPotentials(IPotentials potential);
    }
}
