using System;
using System.ServiceModel;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    /// Hosts one service object of the simulator for its contract on a named-pipe address, e.g.
    /// the simulator kernel service on "net.pipe://localhost/OffSimSimulatorKernel".
    /// </summary>
    /// <typeparam name="TContract">The service contract the clients call.</typeparam>
    public class VeosHost<TContract> : IDisposable
    {
        private readonly ServiceHost host;

        public VeosHost(object serviceInstance, string address)
        {
            host = new ServiceHost(serviceInstance);
            host.AddServiceEndpoint(typeof(TContract), new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), address);
        }

        /// <summary>Starts listening for clients.</summary>
        public void Open()
        {
            host.Open();
        }

        /// <summary>Stops listening; a host that failed is aborted.</summary>
        public void Close()
        {
            if (host.State == CommunicationState.Faulted)
            {
                host.Abort();
            }
            else
            {
                host.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
