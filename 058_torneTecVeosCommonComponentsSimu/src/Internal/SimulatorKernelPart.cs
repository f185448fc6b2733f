/*
 * Starts and stops the simulator kernel's services as one unit. StartServices first gives the
 * access restriction server a callback that lists application ids from the current VPUs. It then
 * starts the CN services with the simulation server and opens a named-pipe WCF host for the kernel
 * service, followed by that service's simulation time transmitter. StopServices takes the WCF side
 * down before the CN side and then ends the process. InvokeShutdown raises Shutdown for its
 * subscribers.
 */
using System;
using System.Collections.Generic;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Libraries.DsCnServicesSp;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.SimulatorKernel.Internal
{
    internal class SimulatorKernelPart : ISimulatorKernel
    {
        #region fields

        /// <summary>
        /// Named-pipe host created in StartWcfServices and closed in StopWcfServices; being static,
        /// it is shared by every instance of this class.
        /// </summary>
        private static VeosHost<ISimulatorKernelService> simulatorKernelService;

        #endregion

        #region events

        public event Action Shutdown;

        /// <summary>
        /// Notifies the SimulatorKernelModel that the smulator kernel service is shutting down.
        /// </summary>
        internal void InvokeShutdown()
        {
            if (Shutdown != null)
            {
                Shutdown();
            }
        }

        #endregion

        #region public properties

        /// <inheritdoc/>
        public IAccessRestrictionServer AccessRestrictionServer
        {
            get
            {
                return Internal.AccessRestrictionServer.Instance;
            }
        }

        /// <inheritdoc/>
        public ISimulationServer SimulationServer
        {
            get
            {
                return Internal.SimulationServer.Instance;
            }
        }

        #endregion

        #region public methods

        /// <inheritdoc/>
        public void StartServices()
        {
            // The callback is assigned before either service starts, so a request arriving through
            // those services finds GetApplicationIds already set.
            ConnectChildrenComponents();
            StartCnServices();
            StartWcfServices();
        }

        /// <inheritdoc/>
        public void StopServices()
        {
            // WCF comes down first because StopCnServices kills the current process, so any step
            // placed after it would never run.
            StopWcfServices();
            StopCnServices();
        }

        #endregion

        #region private methods

        private static void ConnectChildrenComponents()
        {
            // Access restriction server uses this method to get all applicationIds for restricting.
            Internal.AccessRestrictionServer.Instance.GetApplicationIds = delegate()
            {
                // A new list is built on every call, so the ids reflect the VPUs present when the
                // callback is invoked, not when it was assigned.
                var applicationList = new List<uint>();
                foreach (var vpu in Common.Components.SimulatorKernelComponent.VpuManager.Vpus)
                {
                    applicationList.Add(vpu.ApplicationId);
                }

                return applicationList;
            };
        }

        private static void StartCnServices()
        {
            Services.Start(Internal.SimulationServer.Instance);
        }

        private static void StopCnServices()
        {
            Services.Stop();
            // Kernel must be stopped to recognize that veos.exe is not running anymore. When a client ends
            // unexpectedly while veos.exe remains active, no new veos.exe can be started.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private static void StartWcfServices()
        {
            // Hosts the singleton kernel service on a local named-pipe address.
            simulatorKernelService = new VeosHost<ISimulatorKernelService>(Internal.SimulatorKernelService.Instance, "net.pipe://localhost/OffSimSimulatorKernel");
            simulatorKernelService.Open();
            ((SimulatorKernelService)SimulatorKernelService.Instance).StartSimulationTimeTransmitter();
        }

        private static void StopWcfServices()
        {
            ((SimulatorKernelService)SimulatorKernelService.Instance).StopSimulationTimeTransmitter();
            // The transmitter is stopped, which waits for its final send, before the host closes.
            simulatorKernelService.Close();
        }
        #endregion
    }
}
