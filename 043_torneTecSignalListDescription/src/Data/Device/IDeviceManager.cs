using System.Collections.Generic;
using torneTec.SignalListDescription.Data.Device.Potentials;
using torneTec.SignalListDescription.Data.Device.Validators;
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.Device;

/// <summary>
///     Represents a <see cref="IDeviceManager" /> instance for validating the connections between source and
///     destination ports/signals. It also contains signal definitions including exists.
/// </summary>
public interface IDeviceManager
{
    /// <summary>
    ///     Gets a collection of device signal.
    /// </summary>
    IReadOnlyCollection<IDeviceSignal> DeviceSignals { get; }

    /// <summary>
    ///     Gets tuple of device and signal group for key and maps it to the <see cref="IDeviceSignal" />.
    /// </summary>
    IReadOnlyDictionary<ElementKey<string, ISignalGroup>, IDeviceSignal> DeviceSignalDictionary { get; }

    /// <summary>
    ///     Gets a collection of all signal groups.
    /// </summary>
    IReadOnlyCollection<ISignalGroup> SignalGroups { get; }

    /// <summary>
    ///     Gets a dictionary of signal groups. Key tuple contains device, signal group.
    /// </summary>
    IReadOnlyDictionary<ElementKey<string, IDevice>, ISignalGroup> SignalGroupDictionary { get; }

    /// <summary>
    ///     Gets a collection of devices..
    /// </summary>
    IReadOnlyCollection<IDevice> Devices { get; }

    /// <summary>
    ///     Gets a collection of device with name as a key and maps it to a <see cref="IDevice" />.
    /// </summary>
    IReadOnlyDictionary<string, IDevice> DeviceDictionary { get; }

    /// <summary>
    ///     Creates a new instance of a device.
    /// </summary>
    /// <param name="name">The name of a device.</param>
    IDevice CreateDevice(string name);

    /// <summary>
    ///     Adds a <see cref="IDevice" /> to a devices and maps device with it's name.
    /// </summary>
    /// <param name="device">A <see cref="IDevice" />.</param>
    void AddDevice(IDevice device);

    /// <summary>
    ///     Removes the specified device element from the collection and dictionary.
    /// </summary>
    /// <param name="device">The device to remove.</param>
    void RemoveDevice(IDevice device);

    /// <summary>
    ///     Gets <see cref="IDevice" /> instance with name and type is <see cref="DeviceType.Generic" />. If <see cref="IDevice" />
    ///     is not available then a new instance of presented name is created. The type of that device will be  <see cref="DeviceType.Unspecified" />
    /// </summary>
    /// <param name="name">Name of a device to retrieve the <see cref="IDevice" /> instance.</param>
    IDevice GetDeviceReference(string name);

    /// <summary>
    ///     Creates a new instance of a signal group.
    /// </summary>
    /// <param name="name">The name of a signal group.</param>
    /// <param name="device">A <see cref="IDevice" />.</param>
    ISignalGroup CreateSignalGroup(string name, IDevice device);

    /// <summary>
    ///     Adds a <see cref="ISignalGroup" /> to a SignalGroup collection and maps signal group with it's device and name as a
    ///     key.
    /// </summary>
    /// <param name="signalGroup">A <see cref="ISignalGroup" />.</param>
    void AddSignalGroup(ISignalGroup signalGroup);

    /// <summary>
    ///     Removes the specified signalGroup element from the collection and dictionary.
    /// </summary>
    /// <param name="signalGroup">The signal group element to remove.</param>
    void RemoveSignalGroup(ISignalGroup signalGroup);

    /// <summary>
    ///     Gets <see cref="ISignalGroup" /> instance with name and device with attribute <see cref="IDevice.IsReference" />
    ///     set. If <see cref="ISignalGroup" /> is not available then a new instance of presented name is created and a new
    ///     <see cref="IDevice" />. Both instances have the command set to <see cref="OperationMode.Propose" />.
    /// </summary>
    /// <param name="name">Name of a signal group to retrieve the <see cref="ISignalGroup" /> instance.</param>
    ISignalGroup GetSignalGroupReference(string name, IDevice device);

    /// <summary>
    ///     Creates a new instance of a signal.
    /// </summary>
    /// <param name="name">The name of a signal.</param>
    IDeviceSignal CreateSignal(string name, ISignalGroup device);

    /// <summary>
    ///     Adds a <see cref="IDeviceSignal" /> to a DeviceSignals collection and maps device signal name
    ///     with it's signal group as a key.
    /// </summary>
    /// <param name="deviceSignal">A <see cref="IDeviceSignal" />.</param>
    void AddDeviceSignal(IDeviceSignal deviceSignal);

    /// <summary>
    ///     Removes the specified signal element from the collection and dictionary.
    /// </summary>
    /// <param name="signal">The signal element to remove.</param>
    void RemoveDeviceSignal(IDeviceSignal signal);

    /// <summary>
    ///     Gets <see cref="IDeviceSignal" /> instance with name and signal group. If <see cref="IDeviceSignal" />  is not
    ///     available then a new instance of presented name is created and a new <see cref="ISignalGroup" /> is assigned to
    ///     <see cref="IDeviceSignal" />.
    /// </summary>
    /// <param name="name">Name of a device signal to retrieve the <see cref="IDeviceSignal" /> instance.</param>
    IDeviceSignal GetSignalReference(string name, ISignalGroup signalGroup);

    /// <summary>
    ///     Adds a reference port to a device signal.
    /// </summary>
    /// <param name="deviceSignal">A <see cref="IDeviceSignal" />.</param>
    /// <param name="referencePort">A <see cref="ReferencePort" />.</param>

    void AddReferencePort(IDeviceSignal deviceSignal, ReferencePort referencePort);

    /// <summary>
    ///     Removes a reference port from a device signal.
    /// </summary>
    /// <param name="deviceSignal">A <see cref="IDeviceSignal" />.</param>
    /// <param name="referencePort">A <see cref="ReferencePort" />.</param>

    void RemoveReferencePort(IDeviceSignal deviceSignal, ReferencePort referencePort);

    /// <summary>
    ///     Clears all collections.
    /// </summary>
    void Clear();

    /// <summary>
    ///     Gets a collection of potentials.
    /// </summary>
    IReadOnlyCollection<IPotentials> Potentials { get; }

    /// <summary>
    ///     Gets a collection of load signal.
    /// </summary>
    IReadOnlyCollection<IPotentialSignal> PotentialSignals { get; }

    /// <summary>
    ///     Gets tuple of potential name and return type for key and maps it to the <see cref="IPotentialSignal" />.
    /// </summary>
    IReadOnlyDictionary<ElementKey<string, IPotentials>, IPotentialSignal> PotentialSignalDictionary { get; }

    /// <summary>
    ///     Creates a new instance of a potential.
    /// </summary>
    IPotentials CreatePotentials();

    /// <summary>
    ///     Creates a new instance of a potential signal.
    /// </summary>
    /// <param name="name">The name of a potential signal.</param>
    /// <param name="potential">A <see cref="IPotentials" />.</param>
    IPotentialSignal CreatePotentialSignal(string name, IPotentials potential);

    /// <summary>
    ///     Adds a <see cref="IPotentialSignal" /> to a PotentialSignals collection and maps potential signal name
    ///     with it's potential as a key.
    /// </summary>
    /// <param name="potentialSignal">A <see cref="IPotentialSignal" />.</param>
    void AddPotentialSignal(IPotentialSignal potentialSignal);

    /// <summary>
    ///     Removes the specified potential signal element from the collection and dictionary.
    /// </summary>
    /// <param name="potentialSignal">The signal element to remove.</param>
    void RemovePotentialSignal(IPotentialSignal potentialSignal);

    /// <summary>
    ///     Gets <see cref="IPotentials" /> instance with attribute <see cref="IDevice.IsReference" />set.
    /// </summary>
    IPotentials GetPotentialReference();

    /// <summary>
    ///     Gets <see cref="IPotentialSignal" /> instance with name and potential. If <see cref="IPotentialSignal" />  is not
    ///     available then a new instance of presented name is created and a new <see cref="IPotentials" /> is assigned to
    ///     <see cref="IPotentialSignal" />.
    /// </summary>
    /// <param name="name">Name of a load signal to retrieve the <see cref="IPotentialSignal" /> instance.</param>
    /// <param name="potential">A <see cref="IPotentials" />.</param>
    IPotentialSignal GetPotentialSignalReference(string name, IPotentials potential);


    /// <summary>
    ///     Removes all loads.
    /// </summary>
    void RemovePotentials();

    /// <summary>
    ///     Collects devices that have children and are not cloneable.
    /// </summary>
    /// <param name="deviceType">Represents the kind of device.</param>
    IEnumerable<IDevice> GetResolvedDevicesOfType(DeviceType deviceType);

    /// <summary>
    ///     Gets resolved loads where the children are collected from the <see cref="SignalGroupDictionary" />.
    /// </summary>
    IEnumerable<IPotentials> GetResolvedPotentials();

    /// <summary>
    ///     Gets resolved signal groups where the children are collected from the <see cref="DeviceSignalDictionary" />.
    ///     It returns the group(s) of device or load.
    /// </summary>
    /// <param name="device">The <see cref="IDevice" /> containing the present signal group.</param>
    IEnumerable<ISignalGroup> GetResolvedSignalGroupsBelongingTo(IDevice device);

    /// <summary>
    ///     Gets the resolved signal collection.
    /// </summary>
    /// <param name="signalGroup">The signal group where the present device signal belongs to.</param>
    IEnumerable<IDeviceSignal> GetResolvedDeviceSignalsBelongingTo(ISignalGroup signalGroup);

    /// <summary>
    ///     Collects the resolved load signal collection.
    /// </summary>
    /// <param name="potential">The <see cref="IPotentials" /> containing the present load signal.</param>
    IEnumerable<IPotentialSignal> GetResolvedPotentialSignalsBelongingTo(IPotentials potential);

    /// <summary>
    ///     Adds a potential.
    /// </summary>
    /// <param name="potential">A <see cref="IPotentials" />.</param>
    void AddPotentials(IPotentials potential);
}
