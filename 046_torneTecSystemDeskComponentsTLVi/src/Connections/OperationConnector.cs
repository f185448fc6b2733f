/*
 * Collects the provide and require client-server ports of one operation connection and turns them
 * into generated client call functions, result functions and a server invocation block. AddPort is
 * called once per port first: it keeps the server port, registers each client under its qualified
 * port name, and reuses or creates one call builder per client name. Asynchronous clients also get
 * one result builder per name. Ports that break task-mapping rules are rejected there. Create runs
 * afterwards, checks the collected configuration, reports problems through MessageService, and
 * generates unconnected-client code, direct synchronous calls, or queued or unqueued server calls.
 * Between the two steps, state is shared through the port lists, the builder lists, clientIDs and
 * serverIsAccessedAsynchronous.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    /// <summary>
    /// One instance serves one client-server connection. The members env, id, Id and rtePorts are
    /// not declared here and are reached through the Connector base.
    /// </summary>
    internal class OperationConnector : Connector
    {
        /// <summary>
        /// Set only by Create, and only when the server runnable is mapped to a task and at least
        /// one call builder exists. It stays null for unconnected servers, unmapped servers and any
        /// early return.
        /// </summary>
        private RteILCodeBlock serverCallBlock;
        /// <summary>
        /// Becomes true as soon as AddPort accepts an asynchronous client and is never reset. In
        /// Create it forces a queued server call variable even when there is only one caller.
        /// </summary>
        private bool serverIsAccessedAsynchronous;
        /// <summary>
        /// Held as a list so duplicates can be filtered, but only the first entry is used through
        /// Server. Create refuses more than one server entry whenever clients exist.
        /// </summary>
        private List<RteProvideClientServerPort> server;
        /// <summary>
        /// Distinct require ports in the order they were added. The same qualified name can appear
        /// for several ports, which then share one call builder.
        /// </summary>
        private List<RteRequireClientServerPort> clients;

        /// <summary>
        /// Holds one call builder per qualified client port name. A builder may collect several
        /// require ports, and Create inspects only RtePorts[0] of each builder for task checks.
        /// </summary>
        private List<RteCallBuilder> callFuncBuilders;
        /// <summary>
        /// Result builders exist only for asynchronous clients and use the same qualified port name
        /// as the matching call builder. Both Create and createUnconnected depend on that shared
        /// name.
        /// </summary>
        private List<RteResultBuilder> resultFuncBuilders;

        /// <summary>
        /// The position of a name in this list is the client handle, so the order of AddPort calls
        /// fixes the handles. Entries are added once per name and never removed.
        /// </summary>
        public List<String> clientIDs;

        public RteILCodeBlock ServerCallBlock
        {
            get { return this.serverCallBlock; }
        }
        public List<RteCallBuilder> CallFuncBuilders
        {
            get { return this.callFuncBuilders; }
        }
        internal List<RteResultBuilder> ResultFuncBuilders
        {
            get
            {
                return this.resultFuncBuilders;
            }
        }
        /// <summary>
        /// Shortcut to the data dictionary of the shared environment.
        /// </summary>
        DSDataDictionary DD
        {
            get
            {
                return this.env.DD;
            }
        }
        /// <summary>
        /// Returns null when no server port was ever added. Create treats that as an unconnected
        /// server and takes the createUnconnected path.
        /// </summary>
        public RteProvideClientServerPort Server
        {
            get
            {
                if (this.server.Count > 0)
                {
                    return this.server[0];
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Return the handle of a client form the port name, or -1 if the port is unknown.
        /// </summary>
        /// <param name="swcPortId">The port name as returned by the property <mref location="RteRequireClientServerPort.ShortKey"/>, <mref location="RteRequireClientServerPort.ShortKey"/>.</param>
        /// <returns>The client's handle.</returns>
        public int GetClientIDByPortName(String swcPortId)
        {
            // List.IndexOf supplies the -1 for unknown names. For example, after clients "A" and
            // then "B" were added, "B" yields handle 1.
            return this.clientIDs.IndexOf(swcPortId);
        }
        /// <summary>
        /// Counts distinct qualified client names, not ports. Two require ports with the same
        /// qualified name count once.
        /// </summary>
        public int NumberOfClientIds
        {
            get
            {
                return this.clientIDs.Count;
            }
        }
        public List<RteRequireClientServerPort> Clients
        {
            get
            {
                return this.clients;
            }
        }


        /// <summary>
        /// Every list starts with room for one entry and grows as AddPort records more ports and
        /// builders.
        /// </summary>
        public OperationConnector()
        {
            this.server = new List<RteProvideClientServerPort>(1);
            this.clients = new List<RteRequireClientServerPort>(1);
            this.callFuncBuilders = new List<RteCallBuilder>(1);
            this.resultFuncBuilders = new List<RteResultBuilder>(1);
            this.clientIDs = new List<string>(1);
        }

        /// <summary>
        /// Records one port and returns false if it is rejected. In stub generation mode it may
        /// also call itself for the single port on the other end of the connector.
        /// </summary>
        public override bool AddPort(RtePort port)
        {
            bool success = true;
            // A port without an owning runnable cannot be mapped to a task. It is reported as an
            // invalid object and not recorded in any list.
            if (port.Owner == null)
            {
                String portLinkId = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                MessageService.Submit(new TlViewInvalidRteViewObjectErrMessage(port.ToString(), portLinkId));
                success = MessageService.SuccessFalse;
                return success;
            }
            if (port is RteProvideClientServerPort)
            {
                RteProvideClientServerPort rPort = (RteProvideClientServerPort)port;
                // The Contains checks make repeated AddPort calls for the same port harmless.
                if (!server.Contains(rPort))
                {
                    server.Add(rPort);
                }
                // Links the server runnable to this connector in the shared environment. If a
                // runnable provides several operations, the first connector registered for it
                // keeps the entry.
                if (!env.runnableOperationConnectorPair.ContainsKey(port.Owner))
                {
                    env.runnableOperationConnectorPair.Add(port.Owner, this);
                }
            }
            else if (port is RteRequireClientServerPort)
            {
                RteRequireClientServerPort rPort = (RteRequireClientServerPort)port;
                // The operation name is handed to a new call builder and is used only when no
                // builder exists yet for this port name.
                String interlaceName = rPort.Operation.Name;
                String portName = TransformerUtilities.GetQualifiedPortName(port);
                bool isCAT2ClientAndExtended = false;
                // First rejection case: a synchronous call with a positive timeout from a runnable
                // whose task is not extended. For example, Timeout 10, synchronous access and a
                // basic task are rejected here.
                if (rPort.Timeout > 0
                    &&
                    rPort.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_SYNCHRONOUS
                    &&
                    rPort.Owner.Task.TaskType != RteTaskType.RTE_TASK_TYPE_EXTENDED)
                {
                    isCAT2ClientAndExtended = true;
                }

                // Second rejection case: an asynchronous client that waits for the call result
                // through a wait point, from a runnable whose task is not extended.
                if (rPort.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_ASYNCHRONOUS
                    &&
                    hasAsynchronousServerCallReturnsEventWaitPoint(rPort)
                    &&
                    rPort.Owner.Task.TaskType != RteTaskType.RTE_TASK_TYPE_EXTENDED)
                {
                    isCAT2ClientAndExtended = true;
                }
                // Either rejection returns before anything is recorded, so the port never reaches
                // clientIDs, the builders or rtePorts.
                if (isCAT2ClientAndExtended)
                {
                    String swcCaptureLinkId = MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
                    String taskLinkId = MessageService.EncodeParameterLinkInfo(port.Owner.Task.SystemDeskEntity);
                    MessageService.Submit(new Cat2RunnablesHaveToBeMappedToExtendedTasksErrMessage(port.Owner.Name, swcCaptureLinkId, port.Owner.Task.Name, taskLinkId));
                    return false;
                }

                // A new name appends the next handle. A repeated name keeps the handle it already
                // has.
                if (!this.clientIDs.Contains(portName))
                {
                    this.clientIDs.Add(portName);
                }
                if (rPort.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_ASYNCHRONOUS)
                {
                    this.serverIsAccessedAsynchronous = true;
                }

                // Linear search for a call builder already serving this qualified port name, so
                // that ports sharing a name share one generated call function.
                RteCallBuilder existingCallFunct = null;
                foreach (RteCallBuilder callBuilder in this.callFuncBuilders)
                {
                    if (callBuilder.SwcPortId == portName)
                    {
                        existingCallFunct = callBuilder;
                        break;
                    }
                }
                if (existingCallFunct == null)
                {
                    existingCallFunct = new RteCallBuilder(this, portName, port.Swc, interlaceName);
                    this.callFuncBuilders.Add(existingCallFunct);
                }
                // success is combined with &=, so a refused AddRequirePort makes the result false.
                // The port is still recorded in clients and rtePorts below.
                success &= existingCallFunct.AddRequirePort(rPort);
                {
                    if (rPort.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_ASYNCHRONOUS)
                    {
                        // Same search-or-create pattern as for call builders. The result builder
                        // is named after the port element and serves only asynchronous clients.
                        RteResultBuilder resultBuilder = null;
                        foreach (RteResultBuilder callBuilder in this.resultFuncBuilders)
                        {
                            if (callBuilder.SwcPortId == portName)
                            {
                                resultBuilder = callBuilder;
                                break;
                            }
                        }
                        if (resultBuilder == null)
                        {
                            resultBuilder = new RteResultBuilder(this, portName, rPort.Swc, rPort.Element.Name);
                            this.resultFuncBuilders.Add(resultBuilder);
                        }
                        success &= resultBuilder.AddRequirePort(rPort);
                    }

                    // The client is recorded once. Create later iterates this list to build result
                    // actions and run task checks.
                    if (!clients.Contains(rPort))
                    {
                        clients.Add(rPort);
                    }
                }
            }
            else
            {
                // Anything that is neither a provide nor a require client-server port cannot
                // belong to an operation connection and is reported as an internal error.
                MessageService.Submit(new InternalErrorErrMessage());
                success = MessageService.SuccessFalse;
                return success;
            }
            // Every accepted port is kept in the base port list exactly once.
            if (!rtePorts.Contains(port))
            {
                rtePorts.Add(port);
            }
            // In stub generation mode, a port with exactly one connector pulls in the single port
            // on the other side when that port's component has no owner. A require port adds the
            // connector's single input, and a provide port adds the single output, through a
            // recursive AddPort call.
            if (CgOptions.RteTlStubGenerationMode &&
                port.Connectors.Count == 1
                )
            {
                if (port.Connectors[0].Inputs.Count == 1 &&
                    port is RteRequireClientServerPort &&
                    port.Connectors[0].Inputs[0].Swc.Owner == null)
                {
                    AddPort(port.Connectors[0].Inputs[0]);
                }
                if (port.Connectors[0].Outputs.Count == 1 &&
                    port is RteProvideClientServerPort &&
                    port.Connectors[0].Outputs[0].Swc.Owner == null)
                {
                    AddPort(port.Connectors[0].Outputs[0]);
                }
            }
            return success;
        }
        /// <summary>
        /// A server port counts as connected when at least one of its connectors has an output
        /// port. A null or empty connector list gives false.
        /// </summary>
        private bool serverPortIsConnected(RteProvideClientServerPort serverPort)
        {
            if (serverPort.Connectors != null && serverPort.Connectors.Count > 0)
            {
                foreach (RteConnector connector in serverPort.Connectors)
                {
                    if (connector.Outputs.Count > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Validates the collected ports and generates code. It must run after all AddPort calls.
        /// Most checks report one message and return false at once, but the client and
        /// calling-context checks keep going so that every offending client is reported.
        /// </summary>
        public override bool Create()
        {
            bool success = true;

            // Check for unsupported RTE views
            if (server.Count > 1 && clients.Count > 0)
            {
                var portLinkId = MessageService.EncodeParameterLinkInfo(clients[0].SystemDeskEntity);
                var clientName = clients[0].Name;
                MessageService.Submit(new CSFoundMulitplyServerErrMessage(clientName, portLinkId));
                success = MessageService.SuccessFalse;
                return success;
            }

            // Demand ResultAction and check clients's server port
            Dictionary<String, ServerCallResultAction> resultAction = new Dictionary<String, ServerCallResultAction>();
            foreach (RteRequireClientServerPort client in this.Clients)
            {
                string clientId = TransformerUtilities.GetQualifiedPortName(client);
                if (!resultAction.ContainsKey(clientId))
                {
                    resultAction.Add(clientId, new ServerCallResultAction(clientId, this.Server));
                }

                // Check the client's connected server port against the server port of this connection
                if (!resultAction[clientId].AddPort(client))
                {
                    string clientLinkId = MessageService.EncodeParameterLinkInfo(client.SystemDeskEntity);
                    string operationName = clients[0].Name;
                    MessageService.Submit(new CodeGenerationForClientPortFailedErrMessage(operationName, clientLinkId));
                    success = MessageService.SuccessFalse;
                }
            }
            // Every client has been checked before returning, so each failing client gets its own
            // message.
            if (!success)
            {
                return success;
            }

            // Without a server port, only the client side is generated.
            if (this.server.Count == 0)
            {
                // The Server port is unconnected (just the client side is connected)
                success &= createUnconnected(resultAction);
            }
            else
            {
                // Outside stub mode, an asynchronously called server runnable must be mapped to a
                // task, because the call is served later from a queue. Without a task the
                // connection is rejected.
                if (!CgOptions.RteTlStubGenerationMode && serverIsAccessedAsynchronous && ((RteProvideClientServerPort)(this.Server)).Owner.Task == null)
                {
                    string portLinkId = MessageService.EncodeParameterLinkInfo(((RteProvideClientServerPort)(this.Server)).Owner.SystemDeskEntity);
                    MessageService.Submit(new CSServerRunnableMustBeMappedErrMessage(((RteProvideClientServerPort)(this.Server)).Owner.Name,
                        portLinkId));
                    success = MessageService.SuccessFalse;
                    return success;
                }
                // The following checks apply only when the server runnable has a task. Only the
                // first port of each call builder is examined.
                if (((RteProvideClientServerPort)(this.Server)).Owner.Task != null)
                {
                    foreach (RteCallBuilder callBuilder in this.callFuncBuilders)
                    {
                        //
                        // Check if we have a runnable connected to the operation that is also mapped to the task that owns the client...
                        //
                        if ((callBuilder.RtePorts[0].Owner != null) &&
                            (callBuilder.RtePorts[0].Owner.Task != null) &&
                            (((RteProvideClientServerPort)(this.Server)).Owner.Task == callBuilder.RtePorts[0].Owner.Task))
                        {
                            string serverRunnableName = ((RteProvideClientServerPort)(this.Server)).Owner.Name;
                            string serverRunnableLinkId = MessageService.EncodeParameterLinkInfo(((RteProvideClientServerPort)(this.Server)).Owner.SystemDeskEntity);
                            string clientRunnableName = callBuilder.RtePorts[0].Owner.Name;
                            string clientRunnableLinkId = MessageService.EncodeParameterLinkInfo(callBuilder.RtePorts[0].Owner.SystemDeskEntity);
                            string taskName = callBuilder.RtePorts[0].Owner.Task.Name;
                            string taskLinkId = MessageService.EncodeParameterLinkInfo(callBuilder.RtePorts[0].Owner.Task.SystemDeskEntity);
                            MessageService.Submit(new ClientServerSameTaskErrMessage(serverRunnableName, serverRunnableLinkId, clientRunnableName, clientRunnableLinkId, taskName, taskLinkId));
                            success = MessageService.SuccessFalse;
                            return success;
                        }

                        //
                        // Check extended tasks
                        // 1. The client's task must be preemptive
                        // 2. The server's task must be preemptive
                        // 3. The server's task priority must be lower than the client's task priority
                        //
                        if (callBuilder.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_SYNCHRONOUS && callBuilder.Timeout > 0)
                        {
                            if (callBuilder.RtePorts[0].Owner.Task.TaskType == RteTaskType.RTE_TASK_TYPE_BASIC)
                            {
                                string clientRunnableLinkId = MessageService.EncodeParameterLinkInfo(callBuilder.RtePorts[0].Owner.SystemDeskEntity);
                                MessageService.Submit(new TlViewCSClientsMustBeMappedToExtendedTasksErrMessage(callBuilder.RtePorts[0].Owner.Name, clientRunnableLinkId));
                                success = MessageService.SuccessFalse;
                                return success;
                            }
                            else if (!callBuilder.RtePorts[0].Owner.Task.IsPreemptive)
                            {
                                string clientTaskLinkId = MessageService.EncodeParameterLinkInfo(callBuilder.RtePorts[0].Owner.Task.SystemDeskEntity);
                                string clientRunnableLinkId = MessageService.EncodeParameterLinkInfo(callBuilder.RtePorts[0].Owner.SystemDeskEntity);
                                MessageService.Submit(new TlViewCSClientMustBePreemptableErrMessage(
                                    callBuilder.RtePorts[0].Owner.Task.Name, clientTaskLinkId,
                                    callBuilder.RtePorts[0].Owner.Name, clientRunnableLinkId));
                                success = MessageService.SuccessFalse;
                                return success;
                            }
                            else if (!this.Server.Owner.Task.IsPreemptive)
                            {
                                string serverTaskLinkId = MessageService.EncodeParameterLinkInfo(this.Server.Owner.Task.SystemDeskEntity);
                                string serverRunnableLinkId = MessageService.EncodeParameterLinkInfo(this.Server.Owner.SystemDeskEntity);
                                MessageService.Submit(new TlViewCSClientMustBePreemptableErrMessage(
                                    this.Server.Owner.Task.Name, serverTaskLinkId,
                                    this.Server.Owner.Name, serverRunnableLinkId));
                                success = MessageService.SuccessFalse;
                                return success;
                            }
                            else if (this.Server.Owner.Task.Priority >= callBuilder.RtePorts[0].Owner.Task.Priority)
                            {
                                string serverTaskLinkId = MessageService.EncodeParameterLinkInfo(this.Server.Owner.Task.SystemDeskEntity);
                                string serverRunnableLinkId = MessageService.EncodeParameterLinkInfo(this.Server.Owner.SystemDeskEntity);
                                string clientTaskLinkId = MessageService.EncodeParameterLinkInfo(callBuilder.RtePorts[0].Owner.Task.SystemDeskEntity);
                                string clientRunnableLinkId = MessageService.EncodeParameterLinkInfo(callBuilder.RtePorts[0].Owner.SystemDeskEntity);

                                MessageService.Submit(new TlViewServerRunnableMustHaveLowerPriorityErrMessage(
                                    this.Server.Owner.Task.Name, serverTaskLinkId,
                                    this.Server.Owner.Name, serverRunnableLinkId,
                                    callBuilder.RtePorts[0].Owner.Task.Name, clientTaskLinkId,
                                    callBuilder.RtePorts[0].Owner.Name, clientRunnableLinkId));
                                success = MessageService.SuccessFalse;
                                return success;
                            }
                        }
                    }
                }
                // When the server defines port arguments, each require port without RTE view
                // events must supply the same number of values, except in stub mode. For example,
                // two defined arguments and one supplied value cause a mismatch error and an
                // immediate return.
                if (this.Server.PortDefinedArguments != null && this.Server.PortDefinedArguments.Count > 0)
                {
                    foreach (RteCallBuilder callBuilder in this.callFuncBuilders)
                    {
                        foreach (RteRequireClientServerPort rPort in callBuilder.RtePorts)
                        {
                            if (rPort.RteViewEvents.Count == 0 && !CgOptions.RteTlStubGenerationMode)
                            {
                                if (rPort.PortDefinedArgumentValues == null ||
                                    this.Server.PortDefinedArguments.Count != rPort.PortDefinedArgumentValues.Count)
                                {
                                    String portLinkId = MessageService.EncodeParameterLinkInfo(this.Server.SystemDeskEntity);
                                    MessageService.Submit(new TlViewCSPortDefineArgumentMismatchErrMessage(rPort.Name, portLinkId));
                                    return false;
                                }
                            }
                        }
                    }

                }


                // Application errors are defined only when the server runnable lists possible
                // errors. Any failure among them stops Create.
                if (Server.Owner.PossibleErrors.Count > 0)
                {
                    success &= createDefinitionOfApplicationErrors(Server);
                    if (!success)
                    {
                        return success;
                    }
                }

                // An unmapped server runnable is called directly from each client. No queue or
                // server call block is created, and interrupt data for all clients is passed to
                // every call builder.
                if (((RteProvideClientServerPort)(this.Server)).Owner.Task == null)
                {
                    //
                    // ExclusiveAreasDirect - only one client, no read access
                    //
                    if (callFuncBuilders.Count != 0)
                    {
                        Dictionary<RtePort, ItcData> itcData = ItcAnalyser.Analyse(env, clients.ToArray());

                        foreach (RteCallBuilder callBuilder in this.callFuncBuilders)
                        {
                            callBuilder.CreateSynchronousDirect(itcData);
                        }
                    }
                }
                else
                {
                    /// Build ServerBufferArgumentType
                    /// Check extended task specific things...
                    {
                        // A mapped server without any call builder only produces a warning. The
                        // result is still true, and serverCallBlock stays null.
                        if (callFuncBuilders.Count == 0)
                        {
                            string portLinkId = MessageService.EncodeParameterLinkInfo(this.Server.SystemDeskEntity);
                            string runnableLinkId = MessageService.EncodeParameterLinkInfo(((RteProvideClientServerPort)(this.Server)).Owner.SystemDeskEntity);
                            MessageService.Submit(new StartOfTheServerRunnableOmittedWarnMessage(((RteProvideClientServerPort)(this.Server)).Owner.Name, runnableLinkId, this.Server.Name, portLinkId));
                            return success;
                        }

                        // Is a client port connected to a runnable of an extended task?
                        foreach (RteRequireClientServerPort client in clients)
                        {
                            List<RteTask> taskList = CallingContextServer.GetContext(client.Owner);
                            foreach (RteTask task in taskList)
                            {
                                // Is the task of the runnable the client's port connected to not preemptable?
                                if (!task.IsPreemptive)
                                {
                                    string clientTaskLinkId = MessageService.EncodeParameterLinkInfo(task.SystemDeskEntity);
                                    string clientRunnableLinkId = MessageService.EncodeParameterLinkInfo(client.Owner.SystemDeskEntity);
                                    MessageService.Submit(new TlViewCSClientMustBePreemptableErrMessage(
                                        task.Name, clientTaskLinkId,
                                        client.Owner.Name, clientRunnableLinkId));
                                    success = MessageService.SuccessFalse;
                                }
                                if (client.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_SYNCHRONOUS &&
                                    task.TaskType == RteTaskType.RTE_TASK_TYPE_BASIC &&
                                    task.Priority >= this.Server.Owner.Task.Priority)
                                {
                                    string serverTaskLinkId = MessageService.EncodeParameterLinkInfo(this.Server.Owner.Task.SystemDeskEntity);
                                    string serverRunnableLinkId = MessageService.EncodeParameterLinkInfo(this.Server.Owner.SystemDeskEntity);
                                    string clientTaskLinkId = MessageService.EncodeParameterLinkInfo(task.SystemDeskEntity);
                                    string clientRunnableLinkId = MessageService.EncodeParameterLinkInfo(client.Owner.SystemDeskEntity);
                                    MessageService.Submit(new TlViewServerRunnableMustHaveHigherPriorityErrMessage(
                                        this.Server.Owner.Task.Name, serverTaskLinkId, this.Server.Owner.Name, serverRunnableLinkId,
                                        task.Name, clientTaskLinkId, client.Owner.Name, clientRunnableLinkId));
                                    success = MessageService.SuccessFalse;
                                }
                            }
                        }
                        // On an extended server task, each operation-invoked event without an OS
                        // event name gets a generated one. This runs before the accumulated errors
                        // are checked, so names are assigned even when Create fails.
                        if (this.Server.Owner.Task.TaskType == RteTaskType.RTE_TASK_TYPE_EXTENDED)
                        {
                            // Check if the Server Functions's WaitPointEvents have set the OS event name attribute and generate a name if not.
                            foreach (RteViewEvent rteEvent in this.Server.Owner.RteViewEvents)
                            {
                                if ((rteEvent is RteOperationInvokedEvent) && String.IsNullOrEmpty(rteEvent.OSEventName))
                                {
                                    rteEvent.OSEventName = RteOsBuilder.GetOsEventName(rteEvent, this.Server.Owner);
                                }
                            }
                        }
                        if (!success)
                        {
                            return success;
                        }

                        // Each call builder's result action is registered under its port name. The
                        // lookup into resultAction matches because AddPort and Create both key by
                        // the qualified port name.
                        PostServerCallActions postActions = new PostServerCallActions();

                        foreach (RteCallBuilder cb in this.callFuncBuilders)
                        {
                            IServerCallResultAction raction = resultAction[cb.SwcPortId].Action;
                            postActions.AddResultAction(cb.SwcPortId, raction);
                        }

                        // Asked once and passed to every buffer, queue and call builder, so all
                        // generated code agrees on whether a client handle travels with each call.
                        bool needsClientId = postActions.NeedsClientId(this);

                        // Bookkeeping for buffer generation. tasks collects the tasks of
                        // synchronous callers. callerBuffers maps each asynchronous argument
                        // buffer to its calling tasks. dcCallerBuffers maps each call builder to
                        // its buffer. argBuffCnt numbers the buffer instances.
                        List<RteTask> tasks = new List<RteTask>();
                        RteILSymbolExpression callerBuffer = null;
                        Dictionary<RteILSymbolExpression, List<RteTask>> callerBuffers = new Dictionary<RteILSymbolExpression, List<RteTask>>();
                        Dictionary<RteCallBuilder, RteILSymbolExpression> dcCallerBuffers = new Dictionary<RteCallBuilder, RteILSymbolExpression>();
                        Dictionary<RtePort, ItcData> itcData = getItcData();
                        Dictionary<RteCallBuilder, RteILSymbolExpression> callersToArgBuffs = new Dictionary<RteCallBuilder, RteILSymbolExpression>();
                        int argBuffCnt = 0;

                        // Starts true and is cleared when the server has operation arguments,
                        // port-defined arguments or possible errors, or when any builder is
                        // asynchronous or has a timeout. Argument buffers are built only when it
                        // ends up false. For example, an argument-less, error-free server with
                        // only synchronous, timeout-free callers keeps it true, so dcCallerBuffers
                        // stays empty.
                        bool willGenerateArgBuff = true;

                        // check for a better generation mode

                        // if we have no arguments we don't need to generate a caller buffer, we can call the runnable directly
                        if (Server != null)
                        {
                            if (Server.Operation != null &&
                                Server.Operation.Arguments != null &&
                                Server.Operation.Arguments.Count > 0)
                            {
                                willGenerateArgBuff = false;
                            }
                            else if (Server.PortDefinedArguments != null && Server.PortDefinedArguments.Count > 0)
                            {
                                willGenerateArgBuff = false;
                            }
                            else if (Server.Owner != null && Server.Owner.PossibleErrors != null && Server.Owner.PossibleErrors.Count > 0)
                            {
                                willGenerateArgBuff = false;
                            }
                        }

                        // if all accesstypes are synchronous, reduce shared arg buf queues and write calls to direct runnable calls specialists
                        foreach (RteCallBuilder callBuilder in CallFuncBuilders)
                        {
                            if (callBuilder.AccessType != RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_SYNCHRONOUS)
                            {
                                willGenerateArgBuff = false;
                                break;
                            }

                            if (callBuilder.Timeout > 0)
                            {
                                willGenerateArgBuff = false;
                                break;
                            }
                        }

                        if (!willGenerateArgBuff)
                        {
                            foreach (RteCallBuilder callBuilder in CallFuncBuilders)
                            {
                                // All synchronous builders share one argument buffer instance,
                                // created on first need. If DemandServerArgBufferType returns
                                // null, the builder is mapped to null and the next synchronous
                                // builder tries again.
                                if (callBuilder.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_SYNCHRONOUS)
                                {
                                    if (callerBuffer == null)
                                    {
                                        //
                                        // callerBuffer Typ (struct Rte_Op_..._ServerArguments) +  Instance
                                        //
                                        RteServerArgumentBufferType bufferType = RteDataTypeServer.DemandServerArgBufferType(Server, CallFuncBuilders.ToArray(), needsClientId);
                                        if (bufferType != null)
                                        {
                                            callerBuffer = RteClientServerCodeBuilder.CreateInstanceArgBuf(bufferType.TypeIdent, id, (argBuffCnt++).ToString());
                                            RteClientServerCodeBuilder.CreateInitializationArgBuf(callerBuffer);
                                        }
                                    }
                                    List<RteTask> tasksOfRunnable = CallingContextServer.GetContext(callBuilder.RtePorts[0].Owner);
                                    foreach (RteTask task in tasksOfRunnable)
                                    {
                                        if (!tasks.Contains(task)) { tasks.Add(task); }
                                    }

                                    if (!dcCallerBuffers.ContainsKey(callBuilder))
                                    {
                                        dcCallerBuffers.Add(callBuilder, callerBuffer);
                                    }
                                }
                                else //asynchronous
                                {
                                    // Each asynchronous builder gets its own buffer instance. For
                                    // example, builders in the order sync, async, sync, async get
                                    // the suffixes "0", "1", reuse of "0", and "2".
                                    if (!callersToArgBuffs.ContainsKey(callBuilder))
                                    {
                                        //
                                        // callerBuffer Typ (struct Rte_Op_..._ServerArguments) +  Instance
                                        //
                                        RteServerArgumentBufferType bufferType = RteDataTypeServer.DemandServerArgBufferType(Server, CallFuncBuilders.ToArray(), needsClientId);
                                        RteILSymbolExpression argBuff = RteClientServerCodeBuilder.CreateInstanceArgBuf(bufferType.TypeIdent, id, (argBuffCnt++).ToString());
                                        RteClientServerCodeBuilder.CreateInitializationArgBuf(argBuff);
                                        callersToArgBuffs.Add(callBuilder, argBuff);

                                        // put the argbuff into a bucket
                                        callerBuffers.Add(argBuff, new List<RteTask>());

                                        //
                                        // search for callers
                                        //

                                        List<RteTask> tasksOfRunnable = CallingContextServer.GetContext(callBuilder.RtePorts[0].Owner);

                                        foreach (RteTask task in tasksOfRunnable)
                                        {
                                            if (!callerBuffers[argBuff].Contains(task)) { callerBuffers[argBuff].Add(task); }
                                        }
                                    }

                                    if (!dcCallerBuffers.ContainsKey(callBuilder))
                                    {
                                        dcCallerBuffers.Add(callBuilder, callersToArgBuffs[callBuilder]);
                                    }
                                }
                            }
                        }

                        QueuedServerCallVariable queuedBuff = null;

                        int? definedQueueLength = null;

                        // A queue is needed when more than one builder owns a buffer or any client
                        // is asynchronous. Its length is the server's QueueLength if set,
                        // otherwise the number of buffered builders. For example, three builders
                        // and no QueueLength give a length of 3. If the queue variable cannot be
                        // created, Create fails.
                        if (dcCallerBuffers.Count > 1 || serverIsAccessedAsynchronous)
                        {
                            if (!Server.QueueLength.HasValue)
                            {
                                // If we have multiple call builders we need a fixed queue size...
                                definedQueueLength = dcCallerBuffers.Count;
                            }
                            else
                            {
                                definedQueueLength = (int)Server.QueueLength;
                            }

                            queuedBuff = RteVariableServer.DemandQueuedServerCallVariable(this, this.Id, this.CallFuncBuilders.ToArray(), definedQueueLength , needsClientId);

                            if (queuedBuff == null)
                            {
                                success = MessageService.SuccessFalse;
                                return success;
                            }
                        }

                        //
                        // sync arg buff builder
                        //
                        Dictionary<String, RteILSymbolExpression> resultHolders = new Dictionary<string, RteILSymbolExpression>();

                        //callBuilder is synchronous and we need a buffer for direct call because of multiple clients
                        bool isAnyTaskInterruptible = ItcAnalyser.IsAnyTaskInterruptible(tasks);

                        //Build protection for ServerFunctionCallBuffer if there are reader and only one is interruptible
                        Dictionary<RtePort, ItcData> itcClientData = ItcAnalyser.Analyse(env, clients.ToArray());
                        bool isAnyTaskInterruptibleForClients = ItcAnalyser.IsAnyTaskInterruptible(itcClientData);
                        DDProtectionMechanismID ddProtectionForServerFunctionCallBuffer = null;
                        if (queuedBuff != null)
                        {
                            if (isAnyTaskInterruptibleForClients)
                            {
                                var tlView = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_NO_INTERRUPTION, false);
                                ddProtectionForServerFunctionCallBuffer = RteOsBuilder.TransformProtection(tlView, queuedBuff.Symbol.Name);
                                foreach (RtePort port in itcClientData.Keys)
                                {
                                    //Set Protection to all Clients
                                    if(port.Owner.Task!=null)
                                    {
                                        env.taskCreatorPair[port.Owner.Task].AddProtectionRef(ddProtectionForServerFunctionCallBuffer);
                                    }
                                    else
                                    {
                                        //TaskCreator for every client
                                        List<RteTask> tasksOfRunnable = CallingContextServer.GetContext(port.Owner);
                                        foreach (RteTask taskRunnable in tasksOfRunnable)
                                        {
                                            env.taskCreatorPair[taskRunnable].AddProtectionRef(ddProtectionForServerFunctionCallBuffer);
                                        }
                                    }
                                }
                            }
                        }

                        //
                        // Create Direct Calls
                        //
                        for (int callIdx = 0; callIdx < this.CallFuncBuilders.Count; callIdx++)
                        {
                            RteCallBuilder callBuilder = this.CallFuncBuilders[callIdx];

                            if (callBuilder.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_ASYNCHRONOUS)
                            {
                                RteILSymbolExpression callerBuffer1 = dcCallerBuffers[callBuilder];

                                //callBuilder is asynchronous
                                bool isAnyTaskInterruptibleAsync = ItcAnalyser.IsAnyTaskInterruptible(callerBuffers[callerBuffer1]);
                                IServerCallResultAction resultAction1 = resultAction[callBuilder.SwcPortId].Action;
                                callBuilder.CreateAsynchronousIndirect(itcData, queuedBuff, callerBuffer1, isAnyTaskInterruptibleAsync, resultAction1, needsClientId, ddProtectionForServerFunctionCallBuffer);
                                resultHolders.Add(callBuilder.SwcPortId, callerBuffer1);
                            }
                            else
                            {
                                // For a synchronous client, the lowest priority among its calling
                                // tasks is found. For example, tasks with priorities 7, 3 and 5
                                // give 3. A builder with no calling tasks gets no call code.
                                List<RteTask> tasksOfRunnable = CallingContextServer.GetContext(callBuilder.RtePorts[0].Owner);

                                if (tasksOfRunnable != null && tasksOfRunnable.Count > 0)
                                {
                                    int lowestPriority = tasksOfRunnable[0].Priority;
                                    for (int i = 1; i < tasksOfRunnable.Count; i++)
                                    {
                                        if (tasksOfRunnable[i].Priority < lowestPriority)
                                        {
                                            lowestPriority = tasksOfRunnable[i].Priority;
                                        }
                                    }

                                    // A timeout, or a server priority no higher than the lowest
                                    // client priority, selects the wait-event variant. Otherwise
                                    // the indirect variant is generated.
                                    if (callBuilder.Timeout > 0 || Server.Owner.Task.Priority <= lowestPriority)
                                    {
                                        RteILSymbolExpression calledArgBuff = null;
                                        // TryGetValue leaves calledArgBuff null when this builder
                                        // has no buffer, for example when no argument buffers were
                                        // generated.
                                        dcCallerBuffers.TryGetValue(callBuilder, out calledArgBuff);

                                        IServerCallResultAction resultAction1 = resultAction[callBuilder.SwcPortId].Action;
                                        //callBuilder is called with timeout
                                        //or client is preemptable as lowest with the higher priority (so no Schedule() call is needed)
                                        callBuilder.CreateSynchronousWaitEvent(queuedBuff, ddProtectionForServerFunctionCallBuffer, calledArgBuff, isAnyTaskInterruptible, resultAction1, needsClientId);
                                    }
                                    else
                                    {
                                        RteILSymbolExpression calledArgBuff = null;
                                        dcCallerBuffers.TryGetValue(callBuilder, out calledArgBuff);

                                        //callBuilder is in extended mode, is synchronous and without timeout
                                        callBuilder.CreateSynchronousIndirect(queuedBuff, ddProtectionForServerFunctionCallBuffer, calledArgBuff, isAnyTaskInterruptible, needsClientId);
                                    }
                                }
                            }
                        }

                        //
                        // Create Direct Results
                        //
                        for (int resultIdx = 0; resultIdx < resultFuncBuilders.Count; resultIdx++)
                        {
                            RteResultBuilder resultBuilder = resultFuncBuilders[resultIdx];
                            if (!resultHolders.ContainsKey(resultBuilder.SwcPortId))
                            {
                                throw new TlViewException();
                            }
                            IServerCallResultAction raction = resultAction[resultBuilder.SwcPortId].Action;
                            resultBuilder.Create(null, queuedBuff.Symbol, resultHolders[resultBuilder.SwcPortId], raction);
                        }

                        //
                        // Server Call Block
                        //
                        if (queuedBuff != null)
                        {
                            this.serverCallBlock = RteClientServerCodeBuilder.CreateQueuedServerRunnableCall(this, definedQueueLength.Value, postActions, queuedBuff);
                        }
                        else
                        {
                            // Without a queue, dcCallerBuffers holds at most one entry. item[0] is
                            // that buffer, or null when no buffer was made.
                            RteILSymbolExpression[] item = new RteILSymbolExpression[1];
                            (dcCallerBuffers).Values.CopyTo(item, 0);
                            this.serverCallBlock = RteClientServerCodeBuilder.CreateUnqueuedServerRunnableCall(this, item[0], postActions);
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Creates the unconnected client/server port.
        /// </summary>
        /// <returns>
        /// Returns true for success otherwise false.
        /// </returns>
        private bool createUnconnected(Dictionary<String, ServerCallResultAction> resultAction)
        {
            bool success = true;

            Dictionary<String, RteILSymbolExpression> callHandles = new Dictionary<string, RteILSymbolExpression>();
            //
            // Iterate through call builders
            //
            for (int callIdx = 0; callIdx < this.callFuncBuilders.Count; callIdx++)
            {
                RteCallBuilder callBuilder = this.callFuncBuilders[callIdx];

                RteRequireClientServerPort rPort = callBuilder.RtePorts[0];
                success &= submitMsgUnconnectedPort(rPort);

                RteILSymbolExpression callerBuffer = null;
                if (callBuilder.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_ASYNCHRONOUS)
                {
                    //
                    // create type
                    //
                    RteILTypeDefStatement resultHolderType = RteClientServerCodeBuilder.CreateServerBufferTypeDeclaration(this.Id, null, callBuilder);
                    RteModuleServer.DemandRteCoreModule().AddTypedefHeader(resultHolderType);

                    //
                    // Create buffer
                    //
                    RteILSimpleTypeIdent resultHolderTypeIdent = new RteILSimpleTypeIdent(false, resultHolderType.Name, "");
                    // The instance name uses the call index, so the builder at index 2 gets suffix
                    // "2" even if earlier builders were synchronous.
                    callerBuffer = RteClientServerCodeBuilder.CreateInstanceArgBuf(resultHolderTypeIdent, id, callIdx.ToString());
                    RteClientServerCodeBuilder.CreateInitializationArgBuf(callerBuffer);
                    callHandles.Add(callBuilder.SwcPortId, callerBuffer);
                }

                if (success)
                {
                    success &= callBuilder.CreateUnconnected(callerBuffer, resultAction[callBuilder.SwcPortId]);
                }
            }

            //
            // Iterate through result builders
            //
            foreach (RteResultBuilder resultBuilder in resultFuncBuilders)
            {
                // Every result builder belongs to an asynchronous client, whose call handle was
                // stored above under the same port name.
                RteILSymbolExpression callHandleExpression = callHandles[resultBuilder.SwcPortId];
                RteILComponentAccess statusHolderParam = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, callHandleExpression, new RteILSymbolExpression("Rte_Status", RteILVariableScope.STRUCT_COMPONENT));
                success &= resultBuilder.CreateUnconnected(statusHolderParam, resultAction[resultBuilder.SwcPortId]);
            }
            return success;
        }
        /// <summary>
        /// Interrupt data is computed over every client, whatever its access type.
        /// </summary>
        private Dictionary<RtePort, ItcData> getItcData()
        {
            List<RtePort> rteRequirePorts = new List<RtePort>();
            foreach (RteRequireClientServerPort client in this.clients)
            {
                rteRequirePorts.Add(client);
            }

            return (ItcAnalyser.Analyse(env, rteRequirePorts));
        }
        /// <summary>
        /// Same as getItcData but limited to synchronous clients.
        /// </summary>
        private Dictionary<RtePort, ItcData> getItcDataSynchronous()
        {
            List<RtePort> rteRequirePorts = new List<RtePort>();
            foreach (RteRequireClientServerPort client in this.clients)
            {
                if (client.AccessType == RteOperationAccessType.RTE_OPERATION_ACCESS_TYPE_SYNCHRONOUS)
                {
                    rteRequirePorts.Add(client);
                }
            }

            return (ItcAnalyser.Analyse(env, rteRequirePorts));
        }
        /// <summary>
        /// Codes outside 0..63 are reported, and the loop continues so that every bad error gets a
        /// message. Codes greater than 1, and code 1 under any name other than RTE_E_INVALID, get
        /// an application error definition. For example, code 5 is defined, while code 1 named
        /// RTE_E_INVALID and code 0 are not.
        /// </summary>
        private bool createDefinitionOfApplicationErrors(RteProvideClientServerPort server)
        {
            bool success = true;

            DSDataDictionary dd = this.env.DD;

            foreach (RteApplicationError error in server.Owner.PossibleErrors)
            {
                if (error.ErrorCode < 0 || error.ErrorCode > 63)
                {
                    MessageService.Submit(new TlViewCSApplicationErrorOutOfRangeErrMessage(error.Name, server.InterfaceName));
                    success = MessageService.SuccessFalse;
                }

                if (
                    (error.ErrorCode == 1 && error.Name != "RTE_E_INVALID") ||
                    (error.ErrorCode > 1)    // Is the case that the error is a Execution- or an Application error
                    )
                {
                    RteVariableServer.DemandApplicationError(dd, server.Owner, error, server.InterfaceName);
                }


            }

            return success;
        }
        /// <summary>
        /// Returns the wait point of the first asynchronous-call-returns event that has one, or
        /// null if none does.
        /// </summary>
        private RteWaitPoint getAsynchronousServerCallReturnsEventWaitPoint(RteRequireClientServerPort rPort)
        {
            foreach (RteViewEvent rteEvent in rPort.RteViewEvents)
            {
                if ((rteEvent is RteAsynchronousServerCallReturnsEvent) && ((RteAsynchronousServerCallReturnsEvent)(rteEvent)).WaitPoint != null)
                {
                    return ((RteAsynchronousServerCallReturnsEvent)(rteEvent)).WaitPoint;
                }
            }
            return null;
        }
        private bool hasAsynchronousServerCallReturnsEventWaitPoint(RteRequireClientServerPort rPort)
        {
            if (getAsynchronousServerCallReturnsEventWaitPoint(rPort) != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds the unconnected-port message with empty names and links for any missing
        /// component, runnable, element or entity. The treat-as-warning option decides between an
        /// error and a warning. Only the error case returns false.
        /// </summary>
        private bool submitMsgUnconnectedPort(RtePort unconnectedPort)
        {
            bool success = true;

            String swcTypeName = "";
            String xPathSwcTypeImpl = "";
            if (unconnectedPort.Swc != null && unconnectedPort.Swc.SystemDeskEntity != null)
            {
                swcTypeName = unconnectedPort.Swc.SwcTypeName;
                xPathSwcTypeImpl = MessageService.EncodeParameterLinkInfo(unconnectedPort.Swc.SystemDeskEntity);
            }
            String runnableName = "";
            String xPathRunnable = "";
            if (unconnectedPort.Owner != null && unconnectedPort.Owner.SystemDeskEntity != null)
            {
                runnableName = unconnectedPort.Owner.Name;
                xPathRunnable = MessageService.EncodeParameterLinkInfo(unconnectedPort.Owner.SystemDeskEntity);
            }

            String portName = "";
            String xPathPort = "";
            if (unconnectedPort.Element != null && unconnectedPort.Element.SystemDeskEntity != null)
            {
                portName = unconnectedPort.Element.Name;
                xPathPort = MessageService.EncodeParameterLinkInfo(unconnectedPort.Element.SystemDeskEntity);
            }

            String connectorName = unconnectedPort.Name;
            String xPathConnector = "";
            if (unconnectedPort.SystemDeskEntity != null)
            {
                xPathConnector = MessageService.EncodeParameterLinkInfo(unconnectedPort.SystemDeskEntity);
            }

            // In error mode, the message also points to the option that would turn it into a
            // warning.
            if (!CgOptions.RteTreatUnconnectedPortsAsWarning)
            {
                String propPath = RteOptions.RteTreatUnconnectedPortAsWarning;
                String xPathProp = CgOptions.EncodeParameterLinkInfo(propPath);

                MessageService.Submit(new PortDataElementIsNotConnectedErrMessage(
                    portName, xPathPort, connectorName, xPathConnector, runnableName,
                    xPathRunnable, swcTypeName, xPathSwcTypeImpl, propPath, xPathProp));
                success = MessageService.SuccessFalse;
            }
            else
            {
                MessageService.Submit(new PortDataElementIsNotConnectedWarnMessage(
                    portName, xPathPort, connectorName, xPathConnector, runnableName,
                    xPathRunnable, swcTypeName, xPathSwcTypeImpl));
                success = true;
            }
            return success;
        }


    }
}
