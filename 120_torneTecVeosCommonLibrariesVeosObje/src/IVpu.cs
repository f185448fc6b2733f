using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A virtual processing unit of a simulation system.
    /// </summary>
    public interface IVpu : IVeosObject
    {
        ISimulationSystem Owner { get; }

        IReadOnlyReferenceCollection<IBusController> BusControllers { get; }

        /// <summary>Adds a bus controller; a CAN controller is an <see cref="ICanBusController"/>.</summary>
        IBusController AddNewBusController(Guid id, BusProtocolType controllerType);
    }
}
