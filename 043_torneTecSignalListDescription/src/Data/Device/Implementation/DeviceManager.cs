/*
 * Holds the device model in five ElementDictionary stores: devices by name, signal groups by
 * (name, device), device signals by (name, group), potentials under a fixed resource name, and
 * potential signals by (name, potentials). Each store's factory lambda builds the matching
 * concrete class, so CreateElement returns the right type. Children reach their parents through
 * their composite keys, and removal walks down that chain: a device takes its groups, a group
 * takes its signals, and the last potential signal takes the potentials element. The GetResolved
 * queries match children to parents by reference and keep only Existing elements.
 */
namespace torneTec.SignalListDescription.Data.Device.Implementation
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SignalListDescription.Data.Implementation;

    internal class DeviceManager : IDeviceManager
    {
        /// <summary>
        /// Assigned in the constructor, because a field initializer cannot use this and its factory
        /// needs a validator built around this manager.
        /// </summary>
        private readonly ElementDictionary<ElementKey<string, Data.Device.Potentials.IPotentials>, Data.Device.Potentials.IPotentialSignal> potentialSignals;

        /// <summary>
        /// Composite key of group name and owning device, so the same group name can exist once per
        /// device.
        /// </summary>
        private readonly ElementDictionary<ElementKey<string, IDevice>, ISignalGroup> signalGroups =
            new ElementDictionary<ElementKey<string, IDevice>, ISignalGroup>((id, parent) => new SignalGroup(id, parent));

        private readonly ElementDictionary<ElementKey<string, ISignalGroup>, IDeviceSignal> deviceSignals =
            new ElementDictionary<ElementKey<string, ISignalGroup>, IDeviceSignal>((id, parent) => new DeviceSignal(id, parent));

        /// <summary>
        /// Keyed by plain device name, so the dictionary holds one device per name.
        /// </summary>
        private readonly ElementDictionary<string, IDevice> devices =
            new ElementDictionary<string, IDevice>((id, parent) => new Device(id, parent));

        /// <summary>
        /// Holds at most one entry, because every create, add, lookup and remove below uses
        /// Properties.Resources.Potentials_Name as the key.
        /// </summary>
        private readonly ElementDictionary<string, Data.Device.Potentials.IPotentials> potentials =
            new ElementDictionary<string, Data.Device.Potentials.IPotentials>((id, parent) => new Potentials.Potentials(id, parent));

        public DeviceManager()
        {
            // One validator is built per manager and captured by the factory lambda, so every
            // PotentialSignal this manager creates shares it. Field initializers have already run,
            // so the other stores exist when the validator receives this.
            var validator = new Validators.PotentialSignalValidator(this);
            this.potentialSignals = new ElementDictionary<ElementKey<string, Data.Device.Potentials.IPotentials>, Data.Device.Potentials.IPotentialSignal>((id, parent) => new Potentials.PotentialSignal(id, parent, validator));
        }

        IReadOnlyCollection<IDeviceSignal> IDeviceManager.DeviceSignals => this.deviceSignals.Values;

        IReadOnlyCollection<ISignalGroup> IDeviceManager.SignalGroups => this.signalGroups.Values;

        IReadOnlyCollection<IDevice> IDeviceManager.Devices => this.devices.Values;

        IReadOnlyCollection<Data.Device.Potentials.IPotentials> IDeviceManager.Potentials => this.potentials.Values;

        IReadOnlyCollection<Data.Device.Potentials.IPotentialSignal> IDeviceManager.PotentialSignals => this.potentialSignals.Values;

        IReadOnlyDictionary<ElementKey<string, ISignalGroup>, IDeviceSignal> IDeviceManager.DeviceSignalDictionary => this.deviceSignals;

        IReadOnlyDictionary<ElementKey<string, IDevice>, ISignalGroup> IDeviceManager.SignalGroupDictionary => this.signalGroups;

        /// <summary>
        /// Unlike its neighbours, this member is public on the class, so it can be reached without
        /// casting to IDeviceManager.
        /// </summary>
        public IReadOnlyDictionary<string, IDevice> DeviceDictionary => this.devices;

        IReadOnlyDictionary<ElementKey<string, Data.Device.Potentials.IPotentials>, Data.Device.Potentials.IPotentialSignal> IDeviceManager.PotentialSignalDictionary => this.potentialSignals;

        IDevice IDeviceManager.CreateDevice(string name)
        {
            return this.devices.CreateElement(name);
        }

        public void AddDevice(IDevice device)
        {
            // The key is device.Name as read at this call.
            this.devices.AddElement(device.Name, device);
        }

        /// <summary>
        /// Called directly or by callers removing a device; it cascades to groups and their signals
        /// before the device goes.
        /// </summary>
        public void RemoveDevice(IDevice device)
        {
            // Copied first, because RemoveSignalGroup changes the collection being enumerated.
            var signalGroupsToRemove = this.signalGroups.Values.Where(g => g.Device == device).ToList();
            // The Where above compares interface references with ==, so only groups holding this
            // exact device instance match; another object with the same name does not.
            foreach (var signalGroupToRemove in signalGroupsToRemove)
            {
                this.RemoveSignalGroup(signalGroupToRemove);
            }

            // Removed last, after its groups and their signals, so no stored group is left
            // pointing at a device that was removed.
            this.devices.Remove(device.Name);
        }

        IDevice IDeviceManager.GetDeviceReference(string name)
        {
            return this.devices.GetElementReference(name);
        }

        ISignalGroup IDeviceManager.CreateSignalGroup(string name, IDevice device)
        {
            // The key joins the name with the device object, which is why groups of two devices
            // can share a name.
            return this.signalGroups.CreateElement(ElementKey.Get(name, device));
        }

        void IDeviceManager.AddSignalGroup(ISignalGroup signalGroup)
        {
            // The key is rebuilt from the group's current Name and Device, so both must be set
            // before adding.
            this.signalGroups.AddElement(ElementKey.Get(signalGroup.Name, signalGroup.Device), signalGroup);
        }

        /// <summary>
        /// RemoveDevice calls this for each of its groups. The group's signals are removed first,
        /// then the group.
        /// </summary>
        public void RemoveSignalGroup(ISignalGroup signalGroup)
        {
            // Copied first, because RemoveDeviceSignal changes the collection being enumerated.
            var signalsToRemove = this.deviceSignals.Values.Where(s => s.SignalGroup == signalGroup).ToList();
            foreach (var signalToRemove in signalsToRemove)
            {
                this.RemoveDeviceSignal(signalToRemove);
            }

            this.signalGroups.Remove(ElementKey.Get(signalGroup.Name, signalGroup.Device));
        }

        ISignalGroup IDeviceManager.GetSignalGroupReference(string name, IDevice device)
        {
            return this.signalGroups.GetElementReference(ElementKey.Get(name, device));
        }

        IDeviceSignal IDeviceManager.CreateSignal(string name, ISignalGroup signalGroup)
        {
            return this.deviceSignals.CreateElement(ElementKey.Get(name, signalGroup));
        }

        void IDeviceManager.AddDeviceSignal(IDeviceSignal deviceSignal)
        {
            this.deviceSignals.AddElement(ElementKey.Get(deviceSignal.Name, deviceSignal.SignalGroup), deviceSignal);
        }

        public void RemoveDeviceSignal(IDeviceSignal signal)
        {
            // Only the signal itself is removed, because nothing below a device signal is stored
            // here.
            this.deviceSignals.Remove(ElementKey.Get(signal.Name, signal.SignalGroup));
        }

        IDeviceSignal IDeviceManager.GetSignalReference(string name, ISignalGroup signalGroup)
        {
            return this.deviceSignals.GetElementReference(ElementKey.Get(name, signalGroup));
        }

        void IDeviceManager.Clear()
        {
            // Every store is emptied directly; unlike the Remove methods nothing cascades, so the
            // order of these calls does not matter.
            this.devices.Clear();
            this.signalGroups.Clear();
            this.deviceSignals.Clear();
            this.potentials.Clear();
            this.potentialSignals.Clear();
        }

        public void AddReferencePort(IDeviceSignal deviceSignal, ReferencePort referencePort)
        {
            // ReferencePorts starts null on a new DeviceSignal, so a List is created for the first
            // port; that list keeps duplicates and insertion order.
            deviceSignal.ReferencePorts ??= new List<ReferencePort>();
            deviceSignal.ReferencePorts.Add(referencePort);
        }

        public void RemoveReferencePort(IDeviceSignal deviceSignal, ReferencePort referencePort)
        {
            // A signal without a list is left untouched; otherwise IList.Remove drops at most the
            // first matching port.
            deviceSignal.ReferencePorts?.Remove(referencePort);
        }

        public Data.Device.Potentials.IPotentials CreatePotentials()
        {
            // Only the first call creates the element. Once one exists this returns null, so
            // callers must check the result. Example: on an empty store the first call returns the
            // new potentials, and a second call returns null.
            if (this.potentials.Count == 0)
            {
                return this.potentials.CreateElement(Properties.Resources.Potentials_Name);
            }

            return default;
        }

        Data.Device.Potentials.IPotentialSignal IDeviceManager.CreatePotentialSignal(string name, Data.Device.Potentials.IPotentials potential)
        {
            return this.potentialSignals.CreateElement(ElementKey.Get(name, potential));
        }

        void IDeviceManager.AddPotentialSignal(Data.Device.Potentials.IPotentialSignal potentialSignal)
        {
            this.potentialSignals.AddElement(ElementKey.Get(potentialSignal.Name, potentialSignal.Potentials), potentialSignal);
        }

        public void RemovePotentialSignal(Data.Device.Potentials.IPotentialSignal signal)
        {
            this.potentialSignals.Remove(ElementKey.Get(signal.Name, signal.Potentials));

            // Count covers every stored potential signal, not just those of signal.Potentials.
            // Example: with two signals stored, removing one leaves Count 1 and keeps the
            // potentials; removing the second drops Count to 0 and removes it.
            if (this.potentialSignals.Count == 0)
            {
                this.RemovePotentials();
            }
        }

        Data.Device.Potentials.IPotentials IDeviceManager.GetPotentialReference()
        {
            // Uses the same fixed resource name as CreatePotentials, AddPotentials and
            // RemovePotentials, so all of them address one element.
            return this.potentials.GetElementReference(Properties.Resources.Potentials_Name);
        }

        public Data.Device.Potentials.IPotentialSignal GetPotentialSignalReference(string name, Data.Device.Potentials.IPotentials potential)
        {
            return this.potentialSignals.GetElementReference(ElementKey.Get(name, potential));
        }

        public void RemovePotentials()
        {
            // Also triggered when the last potential signal is removed; the potential signals
            // themselves are not touched here.
            this.potentials.Remove(Properties.Resources.Potentials_Name);
        }

        public IEnumerable<IDevice> GetResolvedDevicesOfType(DeviceType deviceType)
        {
            // LINQ Where is deferred, so this filter and the ones below run when the caller
            // enumerates and see the store as it is then, not at this call.
            return this.devices.Values.Where(device => device.Type == deviceType && device.Exists == ElementState.Existing);
        }

        public IEnumerable<Data.Device.Potentials.IPotentials> GetResolvedPotentials()
        {
            return this.potentials.Values.Where(potential => potential.Exists == ElementState.Existing);
        }

        public IEnumerable<ISignalGroup> GetResolvedSignalGroupsBelongingTo(IDevice device)
        {
            // Matches the group's Device by reference and skips groups whose Exists is Missing or
            // Undefined.
            return this.signalGroups.Values.Where(signalGroup => signalGroup.Device == device && signalGroup.Exists == ElementState.Existing);
        }

        public IEnumerable<IDeviceSignal> GetResolvedDeviceSignalsBelongingTo(ISignalGroup signalGroup)
        {
            // Same pattern one level down: signals are matched to the exact group instance and
            // must be Existing.
            return this.deviceSignals.Values.Where(deviceSignal => deviceSignal.SignalGroup == signalGroup && deviceSignal.Exists == ElementState.Existing);
        }

        public IEnumerable<Data.Device.Potentials.IPotentialSignal> GetResolvedPotentialSignalsBelongingTo(Data.Device.Potentials.IPotentials potential)
        {
            // Matches the signal's Potentials by reference and requires Existing.
            return this.potentialSignals.Values.Where(potentialSignal => potentialSignal.Potentials == potential && potentialSignal.Exists == ElementState.Existing);
        }

        public void AddPotentials(Data.Device.Potentials.IPotentials potential)
        {
            // The potential's own Id is ignored; it is always stored under the fixed resource name
            // that the other potentials methods use.
            this.potentials.AddElement(Properties.Resources.Potentials_Name, potential);
        }
    }
}
