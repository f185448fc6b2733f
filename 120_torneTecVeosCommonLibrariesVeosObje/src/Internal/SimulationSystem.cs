/*
 * Acts as the root of the model: it owns the VPUs, the buses and the port connections, and keeps
 * one VpuConfiguration per VPU in its ProjectConfiguration. Adding a VPU creates its configuration
 * in the same step, and Vpu.Configuration relies on finding it there. Connections are created only
 * for ports whose VPU belongs to this system. ConnectUnconnectedPortsByName adds further
 * connections by matching port names across VPUs. PerformValidation walks the whole graph and
 * returns false at the first rule broken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Validation;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal class SimulationSystem : VeosObject, ISimulationSystem, IRootObject
    {
        private readonly ReferenceCollection<IVpu> vpus = new ReferenceCollection<IVpu>();
        private readonly ReferenceCollection<IBus> buses = new ReferenceCollection<IBus>();
        private readonly List<IVpuPortConnection> connections = new List<IVpuPortConnection>();
        private readonly ProjectConfiguration projectConfiguration = new ProjectConfiguration();

        internal SimulationSystem(Guid id) : base(id)
        {
        }

        public IMetaDataInfo MetaData { get; } = new MetaDataInfo();

        public IProjectConfiguration ProjectConfiguration => projectConfiguration;

        public IReadOnlyReferenceCollection<IVpu> Vpus => vpus;

        public IReadOnlyReferenceCollection<IBus> Buses => buses;

        public IEnumerable<IVpuPortConnection> VpuPortConnections => connections;

        public IVpu AddNewVpu(Guid id)
        {
            // An existing Id returns the VPU already held, so it never gets a second
            // configuration.
            if (vpus.Contains(id))
            {
                return vpus[id];
            }
            var vpu = vpus.Add(new Vpu(id, this));
            projectConfiguration.Configurations.Add(new VpuConfiguration(vpu));
            return vpu;
        }

        /// <summary>
        /// Unlike AddNewVpu, a duplicate Id builds a new Bus that is returned but not stored.
        /// </summary>
        public IBus AddNewBus(Guid id, BusProtocolType protocolType) => buses.Add(new Bus(id, protocolType, this));

        public IVpuPortConnection AddNewVpuPortConnection(IVpuPortBase sourcePort)
        {
            // A null port, or one whose VPU is not in this system, gives null instead of a
            // connection.
            if (sourcePort == null || !vpus.Contains(sourcePort.Owner.Id))
            {
                return null;
            }
            var connection = new VpuPortConnection(VpuPortConnection.Elements(sourcePort));
            connections.Add(connection);
            return connection;
        }

        public IVpuPortConnection AddNewVpuPortConnection(IVectorialVpuPort sourcePort, uint index)
        {
            // The index must be below ArraySize. With ArraySize 4, index 4 returns null and index
            // 3 makes a one-element connection.
            if (sourcePort == null || !vpus.Contains(sourcePort.Owner.Id) || index >= sourcePort.ArraySize)
            {
                return null;
            }
            var connection = new VpuPortConnection(new[] { sourcePort.Elements[index] });
            connections.Add(connection);
            return connection;
        }

        /// <summary>
        /// A system is consistent when its name and its VPU names are set, VPU names are unique,
        /// every connected bus controller sits on a bus of this system with its protocol, and every
        /// connection feeds an input from an output of another VPU.
        /// </summary>
        public void RemoveBus(IBus bus)
        {
            if (bus == null)
            {
                return;
            }
            // The controller list is copied first, so the loop does not enumerate a list that
            // disconnecting may change.
            foreach (IBusController controller in bus.BusControllers.ToArray())
            {
                controller.DisconnectFromBus();
            }
            // Controllers are disconnected before the bus leaves the collection, so none is left
            // pointing at a removed bus.
            buses.Remove(bus);
        }

        public void ConnectUnconnectedPortsByName()
        {
            // sources holds ports already used as a connection source, and reached holds ports
            // already fed by some connection. Both are keyed by whole port, so a port with only
            // one element connected counts as used.
            var sources = new HashSet<IVpuPortBase>(connections.SelectMany(c => c.SourceElements).Select(e => e.Source.Owner));
            var reached = new HashSet<IVpuPortBase>(connections.SelectMany(c => c.SourceElements).SelectMany(e => e.Destinations).Select(d => d.Owner));
            var ports = vpus.SelectMany(v => v.VpuPorts).ToArray();
            // Candidate sources are ports that are not inputs and are not yet a source.
            foreach (IVpuPortBase source in ports.Where(p => p.Direction != VpuPortDirection.In && !sources.Contains(p)))
            {
                // A destination is any port that is not an output, sits on another VPU, is not yet
                // reached, and has exactly the same name (case-sensitive). Example: output Speed
                // on VPU A feeds inputs Speed on B and C, but not speed on B or Speed on A.
                var destinations = ports.Where(p => p.Direction != VpuPortDirection.Out && p.Owner != source.Owner && !reached.Contains(p)
                    && string.Equals(p.Name, source.Name, StringComparison.InvariantCulture)).ToArray();
                if (destinations.Length == 0)
                {
                    continue;
                }
                // The source belongs to this system, so the connection is never null here.
                // ConnectToVpuPort throws if a destination's element count differs from the
                // source's.
                var connection = AddNewVpuPortConnection(source);
                foreach (var destination in destinations)
                {
                    connection.ConnectToVpuPort(destination);
                    // Marking the destination as reached stops a later source with the same name
                    // from also feeding it.
                    reached.Add(destination);
                }
            }
        }

        public bool PerformValidation(ValidationPhase phase)
        {
            if (string.IsNullOrWhiteSpace(Name) || vpus.Any(v => string.IsNullOrWhiteSpace(v.Name)))
            {
                return false;
            }
            // Names are compared ignoring case, so VPUs named Ecu and ECU count as duplicates.
            if (vpus.GroupBy(v => v.Name, StringComparer.OrdinalIgnoreCase).Any(g => g.Count() > 1))
            {
                return false;
            }
            foreach (IBusController controller in vpus.SelectMany(v => v.BusControllers))
            {
                // A controller with no bus passes.
                if (controller.ConnectedBus != null
                    && (!buses.Contains(controller.ConnectedBus.Id) || controller.ConnectedBus.ProtocolType != controller.ControllerType))
                {
                    return false;
                }
            }
            foreach (IVpuPortConnectionElement element in connections.SelectMany(c => c.SourceElements))
            {
                // Example: a connection from an output on VPU A to an input on VPU A fails,
                // because both ports share the same owning VPU.
                if (element.Source.Owner.Direction == VpuPortDirection.In
                    || element.Destinations.Any(d => d.Owner.Direction == VpuPortDirection.Out || d.Owner.Owner == element.Source.Owner.Owner))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
