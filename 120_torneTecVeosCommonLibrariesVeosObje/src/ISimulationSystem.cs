using System;
using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A simulation system: its VPUs, the buses between them and the connections of their ports.
    /// </summary>
    public interface ISimulationSystem : IVeosObject
    {
        IMetaDataInfo MetaData { get; }

        IProjectConfiguration ProjectConfiguration { get; }

        IReadOnlyReferenceCollection<IVpu> Vpus { get; }

        IReadOnlyReferenceCollection<IBus> Buses { get; }

        IEnumerable<IVpuPortConnection> VpuPortConnections { get; }

        /// <summary>Adds a VPU and its configuration in the project configuration.</summary>
        IVpu AddNewVpu(Guid id);

        IBus AddNewBus(Guid id, BusProtocolType protocolType);

        /// <summary>A connection from the port (all of it); null for a port of no VPU of this system.</summary>
        IVpuPortConnection AddNewVpuPortConnection(IVpuPortBase sourcePort);

        /// <summary>A connection from one element of a vectorial port; null for an index out of range.</summary>
        IVpuPortConnection AddNewVpuPortConnection(IVectorialVpuPort sourcePort, uint index);

        void RemoveBus(IBus bus);

        /// <summary>
        /// Connects each sending port that is no connection's source to the receiving ports of the
        /// same name on the other VPUs that no connection reaches yet.
        /// </summary>
        void ConnectUnconnectedPortsByName();
    }
}
