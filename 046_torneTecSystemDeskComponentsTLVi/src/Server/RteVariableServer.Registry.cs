/*
 * Caches, for one translation, the variables that stand for RTE view elements, so that every
 * demand for the same element returns the same object. Each Demand method builds a key, looks it
 * up in a static dictionary, and only on a miss constructs the variable, runs its create step and
 * stores it. Where that create step reports failure, null is returned and nothing is stored, so a
 * later demand tries again. The dictionaries outlive a single translation, so clearRegistry has to
 * run before the next translation starts; otherwise variables made for an earlier model would be
 * handed out again.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The variables that stand for RTE view elements, each made once and then handed out again.
    public static partial class RteVariableServer
    {
        /// <summary>
        /// Keyed by "&lt;component type&gt;/&lt;memory name&gt;", so instances of one component
        /// type share the variable.
        /// </summary>
        private static readonly Dictionary<string, PerInstanceMemVariable> perInstanceMemories = new Dictionary<string, PerInstanceMemVariable>();
        private static readonly Dictionary<string, CalParameterVariable> calParameters = new Dictionary<string, CalParameterVariable>();
        /// <summary>
        /// Keyed by the argument object itself; the connector passed with later demands for that
        /// argument doesn't change which variable is returned.
        /// </summary>
        private static readonly Dictionary<RteArgument, OpArgMeasurement> measurements = new Dictionary<RteArgument, OpArgMeasurement>();
        /// <summary>
        /// Holds both receiver queues and stub queues; their names differ in the last part (queue
        /// id or "_Stub").
        /// </summary>
        private static readonly Dictionary<string, QueuedMessageVariable> queuedMessages = new Dictionary<string, QueuedMessageVariable>();
        private static readonly Dictionary<string, QueuedServerCallVariable> queuedServerCalls = new Dictionary<string, QueuedServerCallVariable>();

        /// <summary>The variable of a component's per-instance memory, made on first demand (Rte_Pim_&lt;type&gt;_&lt;name&gt;).</summary>
        internal static PerInstanceMemVariable DemandPerInstanceMem(RteSwc swc, RtePerInstanceMemory perInstanceMemory, RteCalParameter defaultBlock)
        {
            // Example: component type "Ctrl" and memory "State" give the key "Ctrl/State" and the
            // variable name "Ctrl_State"; the slash in the key and the underscore in the name are
            // separate choices.
            string key = swc.SwcTypeName + "/" + perInstanceMemory.Name;
            PerInstanceMemVariable variable;
            if (!perInstanceMemories.TryGetValue(key, out variable))
            {
                variable = new PerInstanceMemVariable(dd, swc, perInstanceMemory, defaultBlock);
                // Only a successful create step puts the variable in the cache; on failure it is
                // dropped.
                if (!variable.Create(swc.SwcTypeName + "_" + perInstanceMemory.Name))
                {
                    return null;
                }
                perInstanceMemories.Add(key, variable);
            }
            return variable;
        }

        /// <summary>The variable of a calibration parameter of a component, by kind, made on first demand.</summary>
        internal static CalParameterVariable DemandCalParameter(RteSwc swc, RteCalParameter calParameter, CalParameterType kind,
                                                                bool calibrationSupportEnabled, bool writeAccess)
        {
            string key = swc.SwcTypeName + "/" + kind + "/" + calParameter.Name;
            CalParameterVariable variable;
            if (!calParameters.TryGetValue(key, out variable))
            {
                variable = new CalParameterVariable(dd, calParameter.Name, swc, calParameter, kind, writeAccess);
                // calibrationSupportEnabled only affects the first demand for a key, because later
                // demands return the cached variable without calling the create step.
                if (!variable.CreateCalParameterVariable(calibrationSupportEnabled))
                {
                    return null;
                }
                calParameters.Add(key, variable);
            }
            return variable;
        }

        /// <summary>The measurement variable of an operation argument, made on first demand.</summary>
        internal static OpArgMeasurement DemandMeasurementVariable(RteArgument argument, Connector connector)
        {
            OpArgMeasurement measurement;
            if (!measurements.TryGetValue(argument, out measurement))
            {
                // Example: connector id "C1" and argument "x" give "Rte_Meas_C1_x", placed at
                // "RTE/ClientServer/Measurements/Rte_Meas_C1_x".
                string name = "Rte_Meas_" + connector.Id + "_" + argument.Name;
                measurement = new OpArgMeasurement(connector, name, new RteVariableID("RTE/ClientServer/Measurements/" + name));
                measurement.CreateOpArgMeasurement(argument, name);
                measurements.Add(argument, measurement);
            }
            return measurement;
        }

        /// <summary>The message queue of a receiver of an event connector, made on first demand.</summary>
        internal static QueuedMessageVariable DemandQueuedMessageVariable(EventConnector connector, RteReceiveBuilder receiver, int queueId)
        {
            // Example: connector "C1" with queue id 2 gives "Rte_Queue_C1_2". The receiver only
            // shapes the variable on the first demand for that name.
            string name = "Rte_Queue_" + connector.Id + "_" + queueId;
            QueuedMessageVariable variable;
            if (!queuedMessages.TryGetValue(name, out variable))
            {
                variable = new QueuedMessageVariable(new QueuedMessageVariableID("RTE/SenderReceiver/Queues/" + name), "", name, connector);
                variable.CreateEventMessageVariable(receiver);
                queuedMessages.Add(name, variable);
            }
            return variable;
        }

        /// <summary>The message queue of an event connector's sender when the RTE is generated as a stub.</summary>
        internal static QueuedMessageVariable DemandTlStubQueuedMessageVariable(EventConnector connector, IRteILApiFunctionBuilder sender)
        {
            // Named "Rte_Queue_<id>_Stub" so it never collides with a numbered receiver queue of
            // the same connector in the shared dictionary.
            string name = "Rte_Queue_" + connector.Id + "_Stub";
            QueuedMessageVariable variable;
            if (!queuedMessages.TryGetValue(name, out variable))
            {
                variable = new QueuedMessageVariable(new QueuedMessageVariableID("RTE/SenderReceiver/Queues/" + name), "", name, connector);
                variable.CreateTlStubEventMessageVariable(sender);
                queuedMessages.Add(name, variable);
            }
            return variable;
        }

        /// <summary>The queue of calls of a server, for the clients calling it; null when it can't be made.</summary>
        internal static QueuedServerCallVariable DemandQueuedServerCallVariable(OperationConnector connector, string id, RteCallBuilder[] clients,
                                                                                int? queueLength, bool withClientId)
        {
            // The key is built from id alone, so connector, clients, queue length and client id
            // flag matter only on the first demand for that id.
            string name = "Rte_CallQueue_" + id;
            QueuedServerCallVariable variable;
            if (!queuedServerCalls.TryGetValue(name, out variable))
            {
                variable = new QueuedServerCallVariable(new QueuedServerCallVariableID("RTE/ClientServer/Queues/" + name), "", name, connector);
                if (!variable.CreateQueuedServerCallVariable(clients, queueLength, withClientId))
                {
                    return null;
                }
                queuedServerCalls.Add(name, variable);
            }
            return variable;
        }

        /// <summary>Forgets the variables of the last translation.</summary>
        private static void clearRegistry()
        {
            // Every cache is emptied together, so no variable of a previous translation survives
            // in any of them.
            perInstanceMemories.Clear();
            calParameters.Clear();
            measurements.Clear();
            queuedMessages.Clear();
            queuedServerCalls.Clear();
            signalStatus.Clear();
        }
    }
}
