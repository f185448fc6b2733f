using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal class Vpu : VeosObject, IVpu
    {
        private readonly ReferenceCollection<IBusController> busControllers = new ReferenceCollection<IBusController>();

        internal Vpu(Guid id, ISimulationSystem owner) : base(id)
        {
            Owner = owner;
        }

        public ISimulationSystem Owner { get; }

        public IReadOnlyReferenceCollection<IBusController> BusControllers => busControllers;

        public IBusController AddNewBusController(Guid id, BusProtocolType controllerType)
        {
            BusController controller = controllerType == BusProtocolType.CAN
                ? new CanBusController(id, this)
                : new BusController(id, controllerType, this);
            return busControllers.Add(controller);
        }
    }
}
