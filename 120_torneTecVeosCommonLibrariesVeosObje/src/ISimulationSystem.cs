using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A simulation system: its VPUs and the buses between them.
    /// </summary>
    public interface ISimulationSystem : IVeosObject
    {
        IReadOnlyReferenceCollection<IVpu> Vpus { get; }

        IReadOnlyReferenceCollection<IBus> Buses { get; }

        IVpu AddNewVpu(Guid id);

        IBus AddNewBus(Guid id, BusProtocolType protocolType);
    }
}
