using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    internal sealed partial class SimulationSystemTopology
    {
        /// <summary>
        /// Writes the topology into the simulation system: name and metadata, then the buses still
        /// referenced by a connector, then the VPUs (which connect their controllers to the buses).
        /// Buses the topology no longer holds are removed from the system; VPUs are only added or
        /// updated, never removed.
        /// </summary>
        private void UpdateWrappedObject()
        {
            this.wrappedObject.Name = this.Name;
            this.wrappedObject.MetaData.Description = this.Description;
            this.wrappedObject.MetaData.Author = this.Author;

            this.RemoveUnusedBuses();
            foreach (var bus in this.buses.OfType<BusTopology>())
            {
                bus.WriteInformation();
            }

            foreach (var vpu in this.vpus.OfType<VpuTopology>())
            {
                vpu.WriteInformation();
            }

            RemoveObsoleteItems<IBusTopology, IBus>(
                this.buses, this.wrappedObject.Buses, this.wrappedObject.RemoveBus, this.GetBusById);
        }
    }
}
