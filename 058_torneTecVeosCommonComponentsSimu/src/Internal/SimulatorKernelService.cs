/*
 * Exposes the simulator kernel to local clients as a single WCF service object that may handle
 * calls concurrently. Each operation reads the caller's session id from the operation context. It
 * then runs its work through AccessRestrictionHandler.PerformAction with the access level it needs
 * and an error text prefix. Setting changes that take effect are announced to the other clients.
 * Meanwhile ConnectEvents, wired in the private constructor, relays forwarded messages and
 * simulation state events to subscriber callbacks. A background task, controlled by
 * Start/StopSimulationTimeTransmitter, pushes the backplane's simulation time to every subscriber
 * about every 100 ms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using torneTec.Veos.Components.BackplaneManager;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Components.SimulatorKernel.Internal
{
    /// <summary>
    /// Service to offer the SimulatorKernel and its interface to local clients.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
        ConcurrencyMode = ConcurrencyMode.Multiple)]
    internal class SimulatorKernelService : SubscriptionManager<ISimulatorKernelServiceCallback>, ISimulatorKernelService
    {
        #region fields

        /// <summary>
        /// Background task running DoSimulationTimeTransmit; null before the first start and after
        /// each stop.
        /// </summary>
        private Task simulationTimeTask;
        /// <summary>
        /// Loop exit flag: set by StopSimulationTimeTransmitter, read on each pass of the transmit
        /// loop, and cleared only when a new transmitter starts.
        /// </summary>
        private bool stopSimulationTimeTask;

        #endregion

        #region constructors

        /// <summary>
        /// Private, so instances come only from Instance; event relaying is attached here at
        /// creation, so it is active as soon as Instance is first read.
        /// </summary>
        private SimulatorKernelService()
        {
            ConnectEvents();
        }

        #endregion

        #region public properties

        /// <summary>
        /// Backing field for Instance, created on its first read.
        /// </summary>
        private static ISimulatorKernelService instance;

        /// <summary>
        /// Gets the only instance of this class as <see cref="ISimulatorKernelService"/> proxy.
        /// </summary>
        public static ISimulatorKernelService Instance
        {
            get
            {
                if (null == instance)
                {
                    instance = new SimulatorKernelService();
                }

                return instance;
            }
        }

        #endregion

        #region public methods

        /// <inheritdoc/>
        public void Connect(IClientInfo clientInfo)
        {
            // The session id identifies the client both in the access restriction server and in
            // the error text.
            var sessionId = OperationContext.Current.SessionId;

            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    // Subscribing and registering run inside the same guarded action, subscription
                    // first.
                    Subscribe();
                    AccessRestrictionServer.Instance.RegisterClient(sessionId, clientInfo);
                },
                "Error during registering client '" + sessionId + "': ");
        }

        /// <inheritdoc/>
        public void Disconnect(bool forceShutdown)
        {
            var sessionId = OperationContext.Current.SessionId;
            // forceShutdown is passed through; whether the kernel actually shuts down is decided
            // in DisconnectClient.
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    this.DisconnectClient(sessionId, forceShutdown);
                },
                "Error during unregistering client '" + sessionId + "': ");
        }

        /// <inheritdoc/>
        public bool RestrictAccess(AccessLevel accessLevel)
        {
            var sessionId = OperationContext.Current.SessionId;

            // The call itself needs only ReadOnly; whether the requested level is granted is
            // decided by RestrictAccessInternal, whose result is returned.
            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    return AccessRestrictionHandler.Instance.RestrictAccessInternal(sessionId, accessLevel);
                },
                "Error during restricting access for client '" + sessionId + "': ");
        }

        /// <inheritdoc/>
        public AccessLevel GetAccessLevel()
        {
            var sessionId = OperationContext.Current.SessionId;

            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    return AccessRestrictionServer.Instance.GetAccessLevel(sessionId);
                },
                "Error during getting access level for client '" + sessionId + "': ");
        }

        /// <inheritdoc/>
        public ISimulationProperties GetSimulationProperties()
        {
            var sessionId = OperationContext.Current.SessionId;

            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    return SimulationServer.Instance.SimulationProperties;
                },
                "Failed to get the Simulation Properties: ");
        }

        /// <inheritdoc/>
        public void SetSimulationSetting(SimulationSetting simulationSetting, object value)
        {
            // Both are written inside the guarded action; if PerformAction returns without that
            // assignment having run, wasChanged stays false and no notification follows.
            bool wasChanged = false;
            object oldValue = null;

            var sessionId = OperationContext.Current.SessionId;
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadWrite,
                () =>
                {
                    wasChanged = SimulationServer.Instance.SetSimulationSetting(simulationSetting, value, out oldValue);
                },
                "Failed to set SimulationSetting '" + simulationSetting + "' to '"
                + value + "': ");

            // Notifications are sent after the guarded action returns and only on a real change.
            // The message carries the caller's client info with the old and new values, and the
            // other subscribers receive the new value through SimulationSettingChanged.
            if (wasChanged)
            {
                MessageForwarder.Instance.SendMessageToAllExceptGiven(
                    new Messages.SimulationSettingChangedMessage(AccessRestrictionServer.Instance.GetClientInfo(sessionId).ToString(),
                        simulationSetting.ToString(), oldValue, value),
                    OffSimMessageType.Information);
                SubscribersForAllOther((subscriber) =>
                {
                    subscriber.SimulationSettingChanged(simulationSetting, value);
                });
            }
        }

        /// <inheritdoc/>
        public ISimulationSystemProperties GetSimulationSystemProperties()
        {
            var sessionId = OperationContext.Current.SessionId;

            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    return SimulationServer.Instance.SimulationSystemProperties;
                },
                "Failed to get SimulationSystem Properties: ");
        }

        /// <inheritdoc/>
        public IList<IVpuProperties> GetVpuProperties()
        {
            var sessionId = OperationContext.Current.SessionId;

            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    return SimulationServer.Instance.VpuProperties;
                },
                "Failed to get VPU Properties: ");
        }

        /// <inheritdoc/>
        public void SetVpuSetting(Guid vpuId, VpuSetting vpuSetting, object value)
        {
            // Same pattern as SetSimulationSetting, with the VPU id added to both the message and
            // the callback.
            bool wasChanged = false;
            object oldValue = null;

            var sessionId = OperationContext.Current.SessionId;
            AccessRestrictionHandler.Instance.PerformAction(sessionId,
                AccessLevel.ReadWrite,
                () =>
                {
                    wasChanged = SimulationServer.Instance.SetVpuSetting(vpuId, vpuSetting, value, out oldValue);
                },
                "Failed to set VpuSetting '" + vpuSetting + "' for VPU '" + vpuId + "' to '" + value + "': ");

            if (wasChanged)
            {
                MessageForwarder.Instance.SendMessageToAllExceptGiven(
                    new Messages.VpuSettingChangedMessage(AccessRestrictionServer.Instance.GetClientInfo(sessionId).ToString(),
                        vpuSetting.ToString(), vpuId.ToString(), oldValue, value),
                    OffSimMessageType.Information);
                SubscribersForAllOther((subscriber) =>
                {
                    subscriber.VpuSettingChanged(vpuId, vpuSetting, value);
                });
            }
        }

        /// <inheritdoc/>
        public void Initialize(string osaFile, IEnumerable<KeyValuePair<Guid, uint>> comPorts)
        {
            var sessionId = OperationContext.Current.SessionId;
            // The caller's current level is read before the exclusive action so it can be applied
            // again to the applications the new file brings in.
            var permanentAccessLevel = AccessRestrictionServer.Instance.GetAccessLevel(sessionId);
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.Exclusive,
                () =>
                {
                    // Order matters: restrictions on the old applications are lifted before
                    // loading, and the caller's level is applied to the new ones only after
                    // Initialize, once they exist. Example: a client holding ReadWrite initializes
                    // a file; afterwards the new applications are restricted for that session at
                    // ReadWrite.
                    AccessRestrictionServer.Instance.NativeUnrestrictOfAllOldApplications();
                    SimulationServer.Instance.Initialize(osaFile, comPorts);
                    AccessRestrictionServer.Instance.NativeRestrictForAllNewApplications(sessionId, permanentAccessLevel);
                },
                "Failed to initialize '" + osaFile + "': ");
        }

        /// <inheritdoc/>
        public void Reset()
        {
            var sessionId = OperationContext.Current.SessionId;
            AccessRestrictionHandler.Instance.PerformAction(sessionId,
                AccessLevel.Exclusive,
                () =>
                {
                    // Old restrictions are lifted but, unlike in Initialize, none are applied
                    // again afterwards.
                    AccessRestrictionServer.Instance.NativeUnrestrictOfAllOldApplications();
                    SimulationServer.Instance.Reset();
                },
                "Failed to reset simulation: ");
        }

        /// <inheritdoc/>
        public void Start(bool withDebugger)
        {
            var sessionId = OperationContext.Current.SessionId;
            // Run control (start, pause, step, stop) requires ReadWrite, whereas Initialize and
            // Reset require Exclusive.
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadWrite,
                () =>
                {
                    SimulationServer.Instance.Start(withDebugger);
                },
                "Failed to start simulation: ");
        }

        /// <inheritdoc/>
        public void Pause()
        {
            var sessionId = OperationContext.Current.SessionId;
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadWrite,
                () =>
                {
                    SimulationServer.Instance.Pause();
                },
                "Failed to pause simulation: ");
        }

        /// <inheritdoc/>
        public void Step(bool withDebugger)
        {
            var sessionId = OperationContext.Current.SessionId;
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadWrite,
                () =>
                {
                    SimulationServer.Instance.Step(withDebugger);
                },
                "Failed to step simulation: ");
        }

        /// <inheritdoc/>
        public void Stop()
        {
            var sessionId = OperationContext.Current.SessionId;
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadWrite,
                () =>
                {
                    SimulationServer.Instance.Stop();
                },
                "Failed to stop simulation: ");
        }

        /// <inheritdoc/>
        public bool IsOsaFileInitialized(string osaFile)
        {
            var sessionId = OperationContext.Current.SessionId;

            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    return SimulationServer.Instance.IsOsaFileInitialized(osaFile);
                },
                "Failed to call IsOsaFileInitialized with '" + osaFile + "': ");
        }

        /// <inheritdoc/>
        public uint DetermineTargetAddress(Guid vpuId, string symbolName, IVariableDescriptor variable)
        {
            var sessionId = OperationContext.Current.SessionId;

            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                   return SimulationServer.Instance.DetermineTargetAddress(vpuId, symbolName, variable);
                },
                "Failed to Determine address for symbol name '" + symbolName + "' on VPU '" + vpuId + "': ");
        }

        /// <inheritdoc/>
        public byte[] ReadTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements)
        {
            var sessionId = OperationContext.Current.SessionId;

            return AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    return SimulationServer.Instance.ReadTargetArray(vpuId, baseType, address, numberOfElements);
                },
                "Failed to read target array at address '" + address + "' on VPU '" + vpuId + "': ");
        }

        /// <inheritdoc/>
        public void WriteTargetArray(Guid vpuId, BaseType baseType, uint address, uint numberOfElements, byte[] values)
        {
            var sessionId = OperationContext.Current.SessionId;

            // Writing target memory needs ReadWrite, while reading it needs only ReadOnly.
            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadWrite,
                () =>
                {
                    SimulationServer.Instance.WriteTargetArray(vpuId, baseType, address, numberOfElements, values);
                },
                "Failed to write target array at address '" + address + "' on VPU '" + vpuId + "': ");
        }

        /// <inheritdoc/>
        public void SetStimulusVariable(Guid vpuId, IStimulusVariable stimulusVariable)
        {
            var sessionId = OperationContext.Current.SessionId;

            AccessRestrictionHandler.Instance.PerformAction(sessionId, AccessLevel.ReadOnly,
                () =>
                {
                    SimulationServer.Instance.SetStimulusVariable(vpuId, stimulusVariable);
                },
                "Failed to add stimulus variable on VPU '" + vpuId + "': ");
        }

        internal void StartSimulationTimeTransmitter()
        {
            // Any running transmitter is stopped and awaited first, so a second start replaces the
            // old loop instead of adding another.
            StopSimulationTimeTransmitter();

            // The flag is cleared before the task starts, so a stop request made at once after
            // this start is not lost.
            stopSimulationTimeTask = false;
            simulationTimeTask = new Task(DoSimulationTimeTransmit);
            simulationTimeTask.Start();
        }

        internal void StopSimulationTimeTransmitter()
        {
            // Does nothing when no transmitter has been started, so a second stop returns at once.
            if (null != simulationTimeTask)
            {
                stopSimulationTimeTask = true;
                // Blocks until the loop sees the flag, which can take up to one 100 ms sleep plus
                // the final send; an exception thrown inside the task surfaces here as an
                // AggregateException.
                simulationTimeTask.Wait();
                simulationTimeTask = null;
            }
        }
        #endregion

        #region ICommunicationEvents

        /// <summary>
        /// A faulted channel is handled as a disconnect with forceShutdown set, so the fault of the
        /// last connected client raises Shutdown.
        /// </summary>
        protected override void OnClientFaulted(string sessionId)
        {
            DisconnectClient(sessionId, true);
        }

        #endregion

        #region private methods

        private void DisconnectClient(string sessionId, bool forceShutdown)
        {
            AccessRestrictionServer.Instance.UnregisterClient(sessionId);
            Unsubscribe();
            // Clients are counted after unregistering, so the departing client is not included.
            // Example: with two clients connected, the first forced disconnect leaves one and
            // nothing happens; the second leaves none and raises Shutdown through the kernel part.
            if (forceShutdown && !AccessRestrictionServer.Instance.AllConnectedVeosClients.Any())
            {
                torneTec.Veos.Common.Components.SimulatorKernelComponent.SimulatorKernelPart.InvokeShutdown();
            }
        }

        private void ConnectEvents()
        {
            // The three message routes map to subscriber selections: MessageToAllClients goes to
            // every subscriber, MessageToAllExceptGiven to SubscribersForAllOther, and
            // MessageToGivenClient to SubscribersForOne.
            MessageForwarder.Instance.MessageToAllClients += delegate(IOffSimRawMessage message, OffSimMessageType messageType)
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.MessageOccurred(message, messageType);
                });
            };

            MessageForwarder.Instance.MessageToAllExceptGiven += delegate(IOffSimRawMessage message, OffSimMessageType messageType)
            {
                SubscribersForAllOther((subscriber) =>
                {
                    subscriber.MessageOccurred(message, messageType);
                });
            };

            MessageForwarder.Instance.MessageToGivenClient += delegate(IOffSimRawMessage message, OffSimMessageType messageType)
            {
                SubscribersForOne((subscriber) =>
                {
                    subscriber.MessageOccurred(message, messageType);
                });
            };

            // Simulation state events are passed on unchanged to every subscriber.
            SimulationServer.Instance.SimulationDownloaded += delegate(ISimulationSystemProperties simulationSystemProperties, IList<IVpuProperties> vpuPropertiesList)
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.SimulationDownloaded(simulationSystemProperties, vpuPropertiesList);
                });
            };

            SimulationServer.Instance.SimulationReseted += delegate()
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.SimulationReseted();
                });
            };

            SimulationServer.Instance.SimulationStarted += delegate()
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.SimulationStarted();
                });
            };

            SimulationServer.Instance.SimulationPaused += delegate()
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.SimulationPaused();
                });
            };

            SimulationServer.Instance.SimulationResumedFromPause += delegate()
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.SimulationResumedFromPause();
                });
            };

            SimulationServer.Instance.SimulationCompleted += delegate(SimulationCompletionReason simulationCompletionReason)
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.SimulationCompleted(simulationCompletionReason);
                });
            };
        }

        private void DoSimulationTimeTransmit()
        {
            // The flag is checked once per pass, so a stop takes effect only after the current
            // send and sleep.
            while (!stopSimulationTimeTask)
            {
                SubscribersForEach((subscriber) =>
                {
                    subscriber.SimulationTime(SimulatorKernelComponent.BackplaneManager.SimulationTime);
                });
                // Gives roughly ten updates per second, since each send adds its own time to the
                // 100 ms cycle.
                System.Threading.Thread.Sleep(100);
            }
            // A final send after the loop gives subscribers the simulation time at the moment the
            // transmitter stopped.
            SubscribersForEach((subscriber) =>
            {
                subscriber.SimulationTime(SimulatorKernelComponent.BackplaneManager.SimulationTime);
            });
        }
        #endregion
    }
}
