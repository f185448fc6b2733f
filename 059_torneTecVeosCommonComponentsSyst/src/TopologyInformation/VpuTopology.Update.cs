using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    internal sealed partial class VpuTopology
    {
        /// <summary>
        /// Writes the VPU: first what its code configuration does not provide is dropped, then the
        /// metadata, ports and bus connectors are written, ports the topology no longer holds are
        /// removed, and the basic software runtime is written last.
        /// </summary>
        protected override void UpdateWrappedObject()
        {
            base.UpdateWrappedObject();
            this.UpdateFromCodeConfiguration();

            this.WrappedObject.MetaData.Author = this.Author;
            this.WrappedObject.MetaData.Description = this.Description;

            foreach (var port in this.vpuPorts.OfType<VpuPortTopology>())
            {
                port.WriteInformation();
            }

            foreach (var connector in this.connectors.OfType<BusConnectorTopology>())
            {
                connector.WriteInformation();
            }

            RemoveObsoleteItems<IVpuPortTopology, IVpuTopology, IVpuPortBase>(
                this.vpuPorts, this.WrappedObject.VpuPorts, this.WrappedObject.RemoveVpuPort, this.GetWrappedVpuPort);

            this.UpdateBasicSoftwareRuntime();
        }
    }

    internal sealed partial class BusTopology
    {
        /// <summary>
        /// Writes the bus: its name, speed and messages.
        /// </summary>
        protected override void UpdateWrappedObject()
        {
            base.UpdateWrappedObject();
            this.WrappedObject.BitsPerSecond = this.BusSpeed;
            foreach (var message in this.messages.OfType<BusMessageTopology>())
            {
                message.WriteInformation();
            }
        }
    }
}
