/*
 * Connects the simulation system's buses to the simulator. Initialize brings up the environment
 * manager, prepares a simulation environment and builds one Bus per configured bus; from then on
 * Initialize and CyclicNotification require that environment to refresh while any bus exists.
 * BusMessageReceived routes incoming messages to the owning bus, and buses answer through the
 * SendBusMessage, ConfirmBusMessage and AddSimCommand events via the Invoke methods.
 * PrepareToStart needs the log folder found in Initialize, and SimulationComplete and Reset close
 * the transfer logs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Components.BusManager.Exceptions;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base;
using torneTec.Veos.Libraries.EnvironmentManager;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Components.BusManager.Messages;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.IdealizedBus;

namespace torneTec.Veos.Components.BusManager.Internal
{
    internal class BusManagerPart : IBusManager
    {
        #region Constructor

        public BusManagerPart()
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Filled only by Initialize; while it is empty, the license refresh check and the
        /// environment Leave are both skipped.
        /// </summary>
        private readonly IList<Bus> buses = new List<Bus>();
        /// <summary>
        /// Ids already reported as belonging to an unknown bus. Reset does not clear this list, so
        /// each Id is reported at most once per instance.
        /// </summary>
        private readonly IList<Guid> unknownBusMessages = new List<Guid>();
        private ISimulationEnvironment simulationEnvironment;

        #endregion

        #region IBusManager Members

        public event Action<IBusController, IBusMessage, byte[]> SendBusMessage;

        public event Action<IBusController, IBusMessage> ConfirmBusMessage;
        
        public event Action<SimCommand> AddSimCommand;

        public void CyclicNotification()
        {
            RefreshSimulationEnvironment();
        }

        public void Initialize(ISimulationSystem simulationSystem)
        {
            string s;
            try
            {
                // Bus Manager component could not be initialized
                if (!BusManagerComponent.EnvironmentManager.IsInitialized &&
                    !BusManagerComponent.EnvironmentManager.Initialize())
                {
                    s = "Failed to initialize. Reason: " + BusManagerComponent.EnvironmentManager.GetRecentErrors();
                    SimulatorOutput.WriteLine(s, OutputMode.ErrorOutput);
                    throw new BusManagerException(s);
                }

                // Prepare simulation environment for the environment manager
                bool anyIdealBus = simulationSystem.Buses.Any(b => b.ProtocolType.Equals(BusProtocolType.None));
                // Any bus with protocol None selects BusManager; BusManager_PS is used only when
                // every bus has a protocol, which includes an empty bus list.
                SimulationEnvironmentType environmentType = anyIdealBus ? SimulationEnvironmentType.BusManager
                                                                        : SimulationEnvironmentType.BusManager_PS;

                this.simulationEnvironment = BusManagerComponent.EnvironmentManager.SimulationEnvironmentProvider
                                             .PrepareSimulationEnvironment(environmentType);

                // Get the path, where to store the log files of the bus transfer
                this.transferLogFolder = BusManagerComponent.EnvironmentManager.ApplicationEnvironment
                                             .GetSimulationSystemDocumentsDirectory(simulationSystem.Name, DateTime.Now);
            }
            catch (Exception ex)
            {
                // This also catches the BusManagerException thrown above, so the detailed reason
                // arrives as the inner exception.
                throw new BusManagerException("Failed to initialize.", ex);
            }

            // Create equivalent business objects for each bus type of the simulation system
            foreach (IBus bus in simulationSystem.Buses)
            {
                // Bus creation runs outside the try block, so exceptions from it reach the caller
                // unwrapped.
                Bus newBus = Bus.Create(bus);
                buses.Add(newBus);
            }

            // Fails with a license error right away if buses were created but the environment
            // cannot be refreshed.
            RefreshSimulationEnvironment();
        }

        public void PrepareToStart()
        {
            // Activate the log
            TransferLogger.IsEnabled = Common.Libraries.VeosCore.Preferences.SimulatorPreferences.GenerateBusMessageLog;
            // IsEnabled must be set first, because StartUp creates the folder only when logging is
            // enabled.
            TransferLogger.StartUp(transferLogFolder); // Prepares the folder for the transfer log files 
        }

        public void Reset()
        {
            if (buses != null)
            {
                // Dropping the bus objects means Initialize must run again before buses can
                // receive messages.
                buses.Clear();
            }

            TransferLogger.Shutdown(); // Closes the transfer log files
        }

        public void SimulationComplete()
        {
            // Leaves the environment manager
            if (buses.Count > 0 && BusManagerComponent.EnvironmentManager.IsInitialized && simulationEnvironment != null)
            {
                // The environment is left only when buses exist and the manager is still
                // initialized. The buses are reset within the same check, after leaving.
                simulationEnvironment.Leave();

                // Reset all buses
                foreach (Bus bus in buses)
                    bus.Reset();
            }

            // Calling Shutdown here and again in Reset does no harm, because Shutdown empties its
            // logger list.
            TransferLogger.Shutdown(); // Closes the transfer log files
        }

        public void BusMessageReceived(double simulationTime, IBusController senderBusController,
                                       IBusMessage senderBusMessage, byte[] busMessageData, Hashtable receptionOptions)
        {
            // Search for the bus for which this message was registered
            Bus bus = buses.FirstOrDefault(b => b.Equals(senderBusMessage.Owner));

            if (bus != null)
            {
                bus.ReceiveBusMessage(simulationTime, senderBusController, senderBusMessage, busMessageData, receptionOptions);
            }
            else
            {
                if (!this.unknownBusMessages.Contains(senderBusMessage.Id))
                {
                    var senderVpu = new OffSimMessageParameter(senderBusController.Owner.Id, senderBusController.Owner.Name);
                   
                    var senderMessage = new OffSimMessageParameter(senderBusMessage.Id, senderBusMessage.Name);
                    var senderController = new OffSimMessageParameter(senderBusController.Id, senderBusController.Name);
                    var senderBus = new OffSimMessageParameter(senderBusMessage.Owner.Id, senderBusMessage.Owner.Name);

                    // Reports the VPU, message, controller and bus by Id and name, then records
                    // the message Id so repeats stay silent.
                    OffSimMessageForwarder.Submit(new UnknownBus(senderVpu,senderMessage, senderController, senderBus), OffSimMessageType.Information);
                    this.unknownBusMessages.Add(senderBusMessage.Id);   
                }
            }
        }

        #endregion

        #region Internal Methods

        internal void InvokeSendBusMessage(IBusController receiverBusController, IBusMessage busMessage, byte[] busMessageData)
        {
            // Copying the delegate first ensures the null check and the call use the same handler,
            // even if a subscriber is removed in between.
            var handler = SendBusMessage;

            if (handler != null)
            {
                handler(receiverBusController, busMessage, busMessageData);
            }
        }

        internal void InvokeConfirmBusMessage(IBusController senderBusController, IBusMessage senderBusMessage)
        {
            // Same copy-then-check pattern as InvokeSendBusMessage.
            var handler = ConfirmBusMessage;

            if (handler != null)
            {
                handler(senderBusController, senderBusMessage);
            }
        }

        internal void InvokeAddSimCommand(SimCommand simCommand)
        {
            // Same copy-then-check pattern as InvokeSendBusMessage.
            var handler = AddSimCommand;

            if (handler != null)
            {
                handler(simCommand);
            }
        }

        #endregion

        #region Private Methods

        private void RefreshSimulationEnvironment()
        {
            if (buses.Count > 0)
            {
                // With no buses nothing is checked. Otherwise a null environment or a failed
                // Refresh reports LicenseNotFound and throws.
                if (simulationEnvironment == null || !simulationEnvironment.Refresh())
                {
                    OffSimMessageForwarder.Submit(new LicenseNotFound(), OffSimMessageType.Information);
                    throw new BusManagerException("License not found!");
                }
            }
        }

        #endregion

        /// <summary>
        /// Set in Initialize and read by PrepareToStart; it stays null if Initialize never
        /// succeeded.
        /// </summary>
        private string transferLogFolder;
    }
}
