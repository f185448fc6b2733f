using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    /// <summary>
    /// Connects the mode managers of one mode declaration group (provide mode ports) with its
    /// mode users (require mode ports): the group's mode variables, the queue of requested
    /// modes, the acknowledge status, the Rte_Switch, Rte_SwitchAck and Rte_Mode APIs and the
    /// mode switch that runs the runnables on entry to and exit from the modes.
    /// </summary>
    internal class ModeConnector : Connector
    {
        private readonly string modeGroupName;
        private readonly Dictionary<string, List<RteModePort>> modeManagers = new Dictionary<string, List<RteModePort>>();
        private readonly List<RteRequireModePort> modeUsers = new List<RteRequireModePort>();
        private readonly List<RteRunnable> modeSwitchRunnables = new List<RteRunnable>();
        private readonly List<RteRunnable> startOnModeAckRunnables = new List<RteRunnable>();
        private readonly List<RtePort> wakeupOnModeSwitchAck = new List<RtePort>();

        private ModeDeclarationGroup modeDeclarationGroup;
        private QueuedModeSwitchVariable modeSwitchVariable;
        private DDVariableID ackStatus;
        private RteTask modeSwitchTask;

        public ModeConnector(string modeGroupName)
        {
            this.modeGroupName = modeGroupName;
        }

        public ModeDeclarationGroup ModeDeclarationGroup
        {
            get { return modeDeclarationGroup; }
        }

        /// <summary>The queue of requested modes; null before Create.</summary>
        public QueuedModeSwitchVariable ModeSwitchVariable
        {
            get { return modeSwitchVariable; }
        }

        /// <summary>The variable holding the current mode of the group.</summary>
        public DDVariableID CurrentMode
        {
            get { return modeDeclarationGroup == null ? null : modeDeclarationGroup.CurrentMode; }
        }

        /// <summary>The task the mode switch runnables run in; null when there are none.</summary>
        public RteTask ModeSwitchTask
        {
            get { return modeSwitchTask; }
        }

        /// <summary>The mode manager ports, by qualified port name.</summary>
        public Dictionary<string, List<RteModePort>> ModeManagers
        {
            get { return modeManagers; }
        }

        /// <summary>The runnables started on entry to or exit from a mode of the group.</summary>
        public List<RteRunnable> ModeSwitchRunnables
        {
            get { return modeSwitchRunnables; }
        }

        /// <summary>The runnables started when a mode switch is acknowledged.</summary>
        public RteRunnable[] StartOnModeAckRunnables
        {
            get { return startOnModeAckRunnables.ToArray(); }
        }

        /// <summary>The ports whose runnables wait for the acknowledge of a mode switch.</summary>
        public RtePort[] WakeupOnModeSwitchAck
        {
            get { return wakeupOnModeSwitchAck.ToArray(); }
        }

        /// <summary>
        /// Adds a mode manager or a mode user of the group, with the runnables its events start
        /// and the ports waiting for the acknowledge.
        /// </summary>
        public override bool AddPort(RtePort port)
        {
            rtePorts.Add(port);
            RteProvideModePort manager = port as RteProvideModePort;
            if (manager != null)
            {
                string key = TransformerUtilities.GetQualifiedPortName(manager);
                List<RteModePort> ports;
                if (!modeManagers.TryGetValue(key, out ports))
                {
                    ports = new List<RteModePort>();
                    modeManagers.Add(key, ports);
                }
                ports.Add(manager);
                foreach (RteModeSwitchedAckEvent ackEvent in manager.ModeSwitchedAckEvents)
                {
                    if (ackEvent.WaitPoint != null)
                    {
                        wakeupOnModeSwitchAck.Add(manager);
                    }
                    else
                    {
                        addRunnableOf(ackEvent, startOnModeAckRunnables);
                    }
                }
                return true;
            }
            RteRequireModePort user = port as RteRequireModePort;
            if (user != null)
            {
                modeUsers.Add(user);
                foreach (RteModeSwitchEvent switchEvent in user.ModeSwitchEvents)
                {
                    addRunnableOf(switchEvent, modeSwitchRunnables);
                }
            }
            return true;
        }

        /// <summary>
        /// Makes the group's variables, the queue of requested modes (as long as the longest
        /// queue a manager asks for) and the acknowledge status, the mode switch with its
        /// runnables, the manager and user APIs, and registers the connector for the mode
        /// references that disable events.
        /// </summary>
        public override bool Create()
        {
            bool success = true;
            DSDataDictionary dd = env.DD;
            RteModeDeclarationGroup group = (RteModeDeclarationGroup)rtePorts[0].Element;

            modeDeclarationGroup = new ModeDeclarationGroup(group);
            modeDeclarationGroup.Create(dd, this, Id);

            int queueLength = 1;
            foreach (List<RteModePort> ports in modeManagers.Values)
            {
                foreach (RteModePort port in ports)
                {
                    if (port.QueueLength.HasValue && port.QueueLength.Value > queueLength)
                    {
                        queueLength = port.QueueLength.Value;
                    }
                }
            }
            modeSwitchVariable = new QueuedModeSwitchVariable(this, group, queueLength);
            modeSwitchVariable.Create(dd);

            string ackName = "Rte_ModeSwitchAck_" + Id;
            ackStatus = DDVariableServer.DemandScalar(dd, new DDPathName("RTE/MODE_SWITCH/" + ackName),
                RteVariableClassServer.DemandMMVar(dd, MemoryMapSizePostfixes._UNSPECIFIED), DDTypedefServer.DemandUInt8(dd),
                DDScaleServer.CreateVoidScaling(dd), ackName, 0, 0, 255);
            RteVariableServer.CreateInstance(ackStatus);

            RteModeSwitchBuilder modeSwitchBuilder = new RteModeSwitchBuilder(modeDeclarationGroup, this);
            foreach (RteRunnable runnable in modeSwitchRunnables)
            {
                modeSwitchBuilder.AddRunnable(runnable);
                env.PartitionData.AddModeSwitchBuilder(runnable, modeSwitchBuilder);
                if (modeSwitchTask == null)
                {
                    modeSwitchTask = runnable.Task;
                }
            }

            foreach (KeyValuePair<string, List<RteModePort>> manager in modeManagers)
            {
                RteProvideModePort port = (RteProvideModePort)manager.Value[0];
                RteSwitchBuilder switchBuilder = new RteSwitchBuilder(this, modeSwitchVariable, manager.Key, port.Swc, port.Element.Name);
                if (modeSwitchTask == null)
                {
                    switchBuilder.CreateSynchronousRteSwitch(modeSwitchBuilder, CurrentMode);
                }
                else
                {
                    switchBuilder.CreateAsynchronousRteSwitch(port, CurrentMode, modeSwitchTask, null);
                }
                if (port.ModeSwitchedAckEvents.Count > 0)
                {
                    success &= new RteSwitchAckBuilder(manager.Key, this, port.Swc).Create(null, ackStatus, null);
                }
            }

            foreach (RteRequireModePort user in modeUsers)
            {
                new RteModeBuilder(this, user).Create();
            }

            foreach (RteSwc swc in env.RTEView.Ecu.SoftwareComponents)
            {
                foreach (RteRunnable runnable in swc.Runnables)
                {
                    foreach (RteViewEvent viewEvent in runnable.RteViewEvents)
                    {
                        foreach (RteModeReference modeReference in viewEvent.ModeDisablingDependencies)
                        {
                            if (modeReference.ModeDeclarationGroup == group && !env.modeDisablingConnectorPair.ContainsKey(modeReference))
                            {
                                env.modeDisablingConnectorPair.Add(modeReference, this);
                            }
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>Code that marks the last mode switch as acknowledged.</summary>
        public RteILCodeBlock CreateSetAckStatus()
        {
            RteILCodeBlock block = new RteILCodeBlock(false);
            block.AddStatement(RteILCodePatterns.CreateSetFlag(ackStatus, RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK));
            return block;
        }

        /// <summary>Code that marks a new mode switch as not yet acknowledged.</summary>
        public RteILCodeBlock CreateResetAckStatus()
        {
            RteILCodeBlock block = new RteILCodeBlock(false);
            block.AddStatement(RteILCodePatterns.CreateClearFlag(ackStatus, RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK));
            return block;
        }

        /// <summary>Adds the runnable whose events include the event, once.</summary>
        private void addRunnableOf(RteViewEvent viewEvent, List<RteRunnable> runnables)
        {
            foreach (RteSwc swc in env.RTEView.Ecu.SoftwareComponents)
            {
                foreach (RteRunnable runnable in swc.Runnables)
                {
                    if (runnable.RteViewEvents.Contains(viewEvent) && !runnables.Contains(runnable))
                    {
                        runnables.Add(runnable);
                    }
                }
            }
        }
    }
}
