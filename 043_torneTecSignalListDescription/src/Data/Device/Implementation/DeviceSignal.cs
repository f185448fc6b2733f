/*
 * A device signal whose identity is the pair (name, owning signal group) held in the element Id.
 * Name and SignalGroup each rewrite one half of that pair. The other members are plain data, with
 * non-null defaults except AliasName, ElectricalCharacteristics and ReferencePorts.
 */
namespace torneTec.SignalListDescription.Data.Device.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.SignalListDescription.Data.HilSystem;
    using torneTec.SignalListDescription.Data.Implementation;

    internal class DeviceSignal : Element<ElementKey<string, ISignalGroup>, IDeviceSignal>, IDeviceSignal
    {
        public DeviceSignal(ElementKey<string, ISignalGroup> id, ElementDictionary<ElementKey<string, ISignalGroup>, IDeviceSignal> parent)
         : base(id, parent)
        {
            // Each signal gets its own FailureClasses value, created when the signal is
            // constructed.
            this.AllowedFailureClasses = new FailureClasses();
        }

        public string Name
        {
            get => this.Id.Item1;
            // Setting the name rebuilds the key with the current group. For example, renaming to
            // "B" in group G gives the key ("B", G).
            set => this.Id = ElementKey.Get(value, this.SignalGroup);
        }

        public string AliasName { get; set; }

        public ISignalGroup SignalGroup
        {
            get => this.Id.Item2;
            // Moving the signal to another group keeps its name and replaces only the group half
            // of the key.
            set => this.Id = ElementKey.Get(this.Name, value);
        }

        public ISet<IHilSignal> HilSignal { get; } = new HashSet<IHilSignal>();

        public FailureClasses AllowedFailureClasses { get; set; }

        public string Description { get; set; } = string.Empty;

        public ConnectorPin[] ConnectorPins { get; set; } = Array.Empty<ConnectorPin>();

        public string ElectricalCharacteristics { get; set; }

        public PortType PortType { get; set; } = PortType.None;

        public PhysicalAttributes PhysicalAttributes { get; set; } = PhysicalAttributes.None;

        /// <summary>
        /// Left null until DeviceManager.AddReferencePort creates a list.
        /// </summary>
        public IList<ReferencePort> ReferencePorts { get; set; }

        int IMovable.Position { get; set; }

        /// <summary>
        /// The owning signal group, exposed only through the IMovable interface.
        /// </summary>
        ISignalGroup IMovable<ISignalGroup>.Parent => this.SignalGroup;
    }
}
