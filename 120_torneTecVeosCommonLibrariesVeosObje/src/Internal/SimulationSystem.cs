using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal class SimulationSystem : VeosObject, ISimulationSystem
    {
        private readonly ReferenceCollection<IVpu> vpus = new ReferenceCollection<IVpu>();
        private readonly ReferenceCollection<IBus> buses = new ReferenceCollection<IBus>();

        internal SimulationSystem(Guid id) : base(id)
        {
        }

        public IReadOnlyReferenceCollection<IVpu> Vpus => vpus;

        public IReadOnlyReferenceCollection<IBus> Buses => buses;

        public IVpu AddNewVpu(Guid id) => vpus.Add(new Vpu(id, this));

        public IBus AddNewBus(Guid id, BusProtocolType protocolType) => buses.Add(new Bus(id, protocolType, this));
    }
}
