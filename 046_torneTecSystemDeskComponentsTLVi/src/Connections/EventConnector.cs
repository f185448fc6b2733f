/*
 * Collects the ports of one event-style sender/receiver connection and, in a later Create pass,
 * validates them and drives code generation for it. AddPort sorts each port by kind into
 * AddReceiver or AddSender. Those register or reuse receive, send, feedback and COM-callback
 * builders kept in shared dictionaries on env, keyed by port id or COM group, and they record
 * which runnables start or which wait points wake on data-received and data-send-completed events.
 * Create must run after all ports are added: it checks callbacks, task mapping and unconnected
 * ports, demands the acknowledgement status variables, and then calls Create on each receive
 * builder. The CreateIs, CreateSet and CreateReset methods build flag logic over those status
 * variables, so they only yield statements or expressions once Create has assigned them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.Interfaces;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    // Represents a connection between any number of senders and receivers.
    // Every EventConnector is part of exactly one RTE task and works independently from any other EventConnector.
    // The collection StartOnDataReceivedReceivers contains all receivers, whose runnables should beginn on data received.
    // If the connection is an feedback the errorsignal port will be in the collection ErrorPorts. This collection is empty otherwise
    internal class EventConnector : Connector, IFeedbackConnector
    {
        /// <summary>
        /// Require ports that have at least one data-received event, each listed once; Create
        /// checks every one of them against every provide port for an invalid task mapping.
        /// </summary>
        private List<RteRequireSenderReceiverPort> dataReceivedEventPorts;
        /// <summary>
        /// Only the receive builders this connector created itself; a builder found already in env
        /// is extended but not added here. Create later walks this list in order and uses each
        /// position as a message queue id.
        /// </summary>
        private List<RteReceiveBuilder> receiverList;
        /// <summary>
        /// Send builders this connector created or joined. Create passes this list to every receive
        /// builder, and its emptiness decides whether require ports count as unconnected.
        /// </summary>
        private List<RteSendBuilder> senderList;
        /// <summary>
        /// COM callback builders found for provide COM ports, each listed once; a non-empty list
        /// means require ports are not reported as unconnected.
        /// </summary>
        private readonly List<RteComCbkBuilder> comCallbacks;
        private readonly List<RteSendSignalBuilder> sendSignalList;
        /// <summary>
        /// One send-signal builder per COM group key from require COM ports; a later port in the
        /// same group is added to the existing builder instead of creating another.
        /// </summary>
        private Dictionary<string, RteSendSignalBuilder> comSignalReceiver;
        /// <summary>
        /// Require sender/receiver ports without duplicates; Create reports each of them as
        /// unconnected when nothing sends.
        /// </summary>
        private List<RteRequireSenderReceiverPort> requirePorts;
        /// <summary>
        /// Provide sender/receiver ports without duplicates; used for the task mapping check and
        /// for the warning when nothing receives.
        /// </summary>
        private List<RteProvideSenderReceiverPort> providePorts;
        /// <summary>
        /// Assigned only in stub generation mode when the connector has senders but no receivers,
        /// from the first sender; null otherwise.
        /// </summary>
        private QueuedMessageVariable queuedSenderVariable;

        /// <summary>
        /// Owners of require ports whose data-received event has no wait point, each runnable
        /// listed once.
        /// </summary>
        private List<RteRunnable> startOnDataReceivedRunnables;


        /// <summary>
        /// Null unless Create took the stub generation branch for a connector without receivers.
        /// </summary>
        public QueuedMessageVariable QueuedSenderVariable
        {
            get { return queuedSenderVariable; }
        }

        /// <summary>
        /// ToArray returns a copy, so callers cannot change the connector's list through this
        /// property.
        /// </summary>
        public RteRunnable[] StartOnSendCompletedRunnables
        {
            get { return this.startOnSendCompletedRunnables.ToArray(); }
        }
        public RteProvideSenderReceiverPort[] WakeupOnSendCompleted
        {
            get { return this.wakeupOnSendCompleted.ToArray(); }
        }

        public RteRunnable[] StartOnDataReceivedRunnables
        {
            get { return this.startOnDataReceivedRunnables.ToArray(); }
        }

        public RteRequireSenderReceiverPort[] WakeupWaitPointPorts
        {
            get { return this.wakeupWaitPointPorts.ToArray(); }
        }

        /// <summary>
        /// Returns the live list rather than a copy; AddSender itself adds builders through this
        /// property.
        /// </summary>
        public List<RteSendBuilder> Senders
        {
            get { return senderList; }
        }

        public List<RteReceiveBuilder> Receivers
        {
            get { return this.receiverList; }
        }

        /// <summary>
        /// Keyed by COM group id string, or by the first COM id string when no group id is set.
        /// </summary>
        public Dictionary<string, RteSendSignalBuilder> ComSignalReceiver
        {
            get { return this.comSignalReceiver; }
        }

        /// <summary>
        /// Feedback builders joined by this connector; a non-empty list is what HandleFeedback
        /// reports.
        /// </summary>
        private List<RteFeedbackBuilder> feedbacks;
        /// <summary>
        /// Provide ports with at least one data-send-completed event, each listed once.
        /// </summary>
        private List<RteProvideSenderReceiverPort> dataSendCompletedPorts;
        /// <summary>
        /// Demanded in Create only when feedback with timeout monitoring and COM signal receivers
        /// both exist; otherwise it stays null, and the timeout helpers return null or an empty
        /// block.
        /// </summary>
        private DDVariableID ackTimeOutStatusVar;
        /// <summary>
        /// Demanded in Create only when feedback and COM signal receivers both exist; while null,
        /// the flag helpers return null or empty blocks, and CreateIsTransmitAck falls back to
        /// TRUE.
        /// </summary>
        private DDVariableID ackStatusVar;
        /// <summary>
        /// Set as soon as any require COM port names a TX error callback; it is never reset.
        /// </summary>
        private bool handleTxError;
        /// <summary>
        /// Owners of feedback provide ports whose data-send-completed event has no wait point.
        /// </summary>
        private List<RteRunnable> startOnSendCompletedRunnables;
        /// <summary>
        /// Feedback provide ports whose data-send-completed event has a wait point, so the waiting
        /// runnable is woken instead of started.
        /// </summary>
        private List<RteProvideSenderReceiverPort> wakeupOnSendCompleted;
        /// <summary>
        /// Require ports whose data-received event has a wait point, each listed once.
        /// </summary>
        private List<RteRequireSenderReceiverPort> wakeupWaitPointPorts;

        public bool HandleTxError
        {
            get { return this.handleTxError; }
        }
        public bool HandleFeedback
        {
            get
            {
                return this.feedbacks.Count > 0;
            }
        }

        /// <summary>
        /// True as soon as one feedback builder monitors a timeout; false for an empty feedback
        /// list.
        /// </summary>
        public bool HandleFeedbackWithTimeout
        {
            get
            {
                bool res = false;

                foreach (RteFeedbackBuilder fb in this.feedbacks)
                {
                    if (fb.WithTimeoutMonitoring)
                    {
                        res = true;
                        break;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Every collection starts empty, so the array properties return empty arrays and
        /// HandleFeedback is false until ports are added.
        /// </summary>
        public EventConnector()
        {
            //Initialize list
            senderList = new List<RteSendBuilder>(1);
            receiverList = new List<RteReceiveBuilder>(1);
            comCallbacks = new List<RteComCbkBuilder>(1);
            sendSignalList = new List<RteSendSignalBuilder>(1);
            startOnDataReceivedRunnables = new List<RteRunnable>(1);
            dataReceivedEventPorts = new List<RteRequireSenderReceiverPort>(1);
            wakeupWaitPointPorts = new List<RteRequireSenderReceiverPort>(1);
            requirePorts = new List<RteRequireSenderReceiverPort>();
            providePorts = new List<RteProvideSenderReceiverPort>();
            feedbacks = new List<RteFeedbackBuilder>();
            startOnSendCompletedRunnables = new List<RteRunnable>();
            dataSendCompletedPorts = new List<RteProvideSenderReceiverPort>();
            comSignalReceiver = new Dictionary<string, RteSendSignalBuilder>();
            wakeupOnSendCompleted = new List<RteProvideSenderReceiverPort>();
            startOnSendCompletedRunnables = new List<RteRunnable>();
        }

        /// <summary>
        /// The port goes into rtePorts before dispatch, so even a port that fails here takes part
        /// in the intertask analysis that Create runs on rtePorts.
        /// </summary>
        public override bool AddPort(RtePort port)
        {
            bool success = true;
            this.rtePorts.Add(port);

            // Require ports, both sender/receiver and COM, are receivers; the provide kinds are
            // senders. Any other kind is an internal error and returns at once, skipping the
            // symbol name copy below.
            if (port is RteRequireSenderReceiverPort || port is RteRequireComPort)
            {
                success = AddReceiver(port);
            }
            else if (port is RteProvideSenderReceiverPort || port is RteProvideComPort)
            {
                success = AddSender(port);
            }
            else
            {
                //Should never happen because only this types of ports are assigned by the connector
                MessageService.Submit(new InternalErrorErrMessage());
                success = MessageService.SuccessFalse;
                return success;
            }

            // Symbol names are taken only from a port with exactly one connector. A later port
            // with non-empty names overwrites what an earlier one set, while empty names never
            // clear a value.
            if (port.Connectors.Count == 1) // because port may be an outport
            {
                if (!string.IsNullOrEmpty(port.Connectors[0].SignalSymbolName))
                {
                    this.SignalSymbolName = port.Connectors[0].SignalSymbolName;
                }
                if (!string.IsNullOrEmpty(port.Connectors[0].SignalStatusSymbolName))
                {
                    this.SignalStatusSymbolName = port.Connectors[0].SignalStatusSymbolName;
                }
                if (!string.IsNullOrEmpty(port.Connectors[0].FeedbackStatusSymbolName))
                {
                    this.FeedbackStatusSymbolName = port.Connectors[0].FeedbackStatusSymbolName;
                }
            }

            return success;
        }

        /// <summary>
        /// Handles a require port: registers receive builders, start runnables and wait points for
        /// sender/receiver ports, or a send-signal builder per COM group for COM ports. It returns
        /// false if any error was submitted, yet it still finishes registering the port.
        /// </summary>
        public bool AddReceiver(RtePort port)
        {
            bool success = true;

            if (port is RteRequireSenderReceiverPort)
            {
                RteRequireSenderReceiverPort fPort = (RteRequireSenderReceiverPort)port;
                if (!this.requirePorts.Contains(fPort))
                {
                    this.requirePorts.Add(fPort);
                }
                //Do not implicitly read in <Event> receive pattern
                if (fPort.AccessType == RteAccessType.Event)
                {
                    string owner = MessageService.EncodeParameterLinkInfo(fPort.Owner.SystemDeskEntity);
                    string ownerName = fPort.Owner.Name;
                    string optName = MessageService.EncodeParameterLinkInfo(fPort.Element.SystemDeskEntity);
                    string elementName = fPort.Element.Name;
                    MessageService.Submit(
                        new ImplicitAccessToEventMessageErrMessage(ownerName, owner, elementName, optName));
                    success = MessageService.SuccessFalse;
                }

                // Explicit ports get no receive builder here. Every other access type is keyed in
                // env's shared dictionary, so a second port with the same key joins the builder
                // that exists, even one created by another connector.
                if (fPort.AccessType != RteAccessType.Explicit)
                {
                    //add receive function call to builders
                    string qualName = TransformerUtilities.GetQualifiedPortName(port);
                    string id = TransformerUtilities.GetDicKeyPortIdName(port);
                    if (!env.RteReceiveCodeBuilders.ContainsKey(id))
                    {
                        // The builder's name suffix is the current list count; the first builder
                        // this connector creates gets "0", the second "1".
                        RteReceiveBuilder builder = new RteReceiveBuilder(this, qualName, receiverList.Count + "",
                                                                          port.Swc, port.Element.Name);
                        builder.AddRequirePort(fPort);
                        this.receiverList.Add(builder);
                        env.RteReceiveCodeBuilders.Add(id, builder);
                    }
                    else
                    {
                        env.RteReceiveCodeBuilders[id].AddRequirePort(fPort);
                    }
                }

                //handle data received events
                List<RteDataReceivedEvent> dataReceivedEvents = TransformerUtilities.GetDataReceivedEvents(fPort);
                // One port may carry several data-received events; the port and its owner are
                // still recorded only once each.
                foreach (RteDataReceivedEvent evs in dataReceivedEvents)
                {
                    if (!this.dataReceivedEventPorts.Contains(fPort))
                    {
                        this.dataReceivedEventPorts.Add(fPort);
                    }

                    // its a data received event not a data received with wait point event
                    if (evs.WaitPoint == null)
                    {
                        //Add requestor runnable to starter list
                        if (!this.startOnDataReceivedRunnables.Contains(fPort.Owner))
                        {
                            this.startOnDataReceivedRunnables.Add(fPort.Owner);
                        }
                    }
                    else
                    {
                        // It's a data received event with wait point
                        if (!this.wakeupWaitPointPorts.Contains(fPort))
                        {
                            this.wakeupWaitPointPorts.Add(fPort);
                        }

                        // Register the timeout timer
                        RteOsBuilder.RegisterTimeout(evs.WaitPoint.Timeout);

                        // Add the same require port to the reveiver
                        string portName = TransformerUtilities.GetQualifiedPortName(port);
                        foreach (RteReceiveBuilder builder in this.receiverList)
                        {
                            if (builder.SwcPortId == portName)
                            {
                                builder.AddRequirePort(fPort);
                                break;
                            }
                        }
                    }
                }
            }
            else if (port is RteRequireComPort)
            {
                RteRequireComPort fPort = (RteRequireComPort)port;

                // The COM group key is the group id string when set, otherwise the first COM id
                // string; the same rule is used in AddSender.
                string comGroup = !string.IsNullOrEmpty(fPort.ComGroupIDString)
                                      ? fPort.ComGroupIDString
                                      : fPort.ComIDStrings[0];

                int i;
                // Only numeric keys are range-checked: "70000" exceeds 0xFFFF (65535) and is
                // reported, while "65535" or a non-numeric key passes. After a report,
                // registration still continues.
                if (int.TryParse(comGroup, out i) && i > 0xFFFF)
                {
                    string id = MessageService.EncodeParameterLinkInfo(fPort.SystemDeskEntity);
                    MessageService.Submit(new FoundInvalidComSignalIDErrMessage(fPort.Name, id));
                    success = MessageService.SuccessFalse;
                }

                RteComCbkBuilder builder;

                // Unlike AddSender, a missing callback builder for the group is not an error for a
                // require COM port.
                if (env.RteComCbkBuilder.TryGetValue(comGroup, out builder))
                {
                    builder.AddConnector(this);
                }

                if (!string.IsNullOrEmpty(fPort.ComCallbackTXErrorName))
                {
                    handleTxError = true;
                }

                if (comSignalReceiver == null)
                {
                    comSignalReceiver = new Dictionary<string, RteSendSignalBuilder>();
                }
                RteSendSignalBuilder sender;
                // The first port of a group creates the send-signal builder; later ports of that
                // group are added to it, so Create inspects each group through its first port.
                if (!comSignalReceiver.TryGetValue(comGroup, out sender))
                {
                    sender = new RteSendSignalBuilder(this, fPort);
                    comSignalReceiver.Add(comGroup, sender);
                }
                else
                {
                    sender.AddRequirePort(fPort);
                }

                // Registers the group with the reentrancy server under this connector; AddSender
                // does the same for provide COM ports.
                ComSignalReentrancyServer.AddComSignal(comGroup, this);

                if (!string.IsNullOrEmpty(fPort.ComCallbackTXErrorName))
                {
                    handleTxError = true;
                }
            }

            return success;
        }

        /// <summary>
        /// Handles a provide port: a COM port must find a callback builder for its group, while a
        /// sender/receiver port joins a shared send builder and, for explicit or
        /// feedback-without-queuing access, possibly a feedback builder. It returns false if any
        /// error was submitted.
        /// </summary>
        public bool AddSender(RtePort port)
        {
            bool success = true;

            if (port is RteProvideComPort)
            {
                RteProvideComPort fPort = (RteProvideComPort)port;
                string comGroup = !string.IsNullOrEmpty(fPort.ComGroupIDString)
                                  ? fPort.ComGroupIDString
                                  : fPort.ComIDStrings[0];
                int i;
                if (int.TryParse(comGroup, out i) && i > 0xFFFF)
                {
                    string id = MessageService.EncodeParameterLinkInfo(fPort.SystemDeskEntity);
                    MessageService.Submit(new FoundInvalidComSignalIDErrMessage(fPort.Name, id));
                    success = MessageService.SuccessFalse;
                }

                RteComCbkBuilder builder;

                // A provide COM port without a callback builder for its group is an error and
                // returns at once, so the group is not registered with the reentrancy server.
                if (env.RteComCbkBuilder.TryGetValue(comGroup, out builder))
                {
                    builder.AddConnector(this);

                    if (!comCallbacks.Contains(builder))
                    {
                        comCallbacks.Add(builder);
                    }
                }
                else
                {
                    object entity = fPort.SystemDeskEntity;
                    string id = MessageService.EncodeParameterLinkInfo(entity);
                    MessageService.Submit(new ComCallbackIsNeededErrMessage(comGroup, id));
                    success = MessageService.SuccessFalse;
                    return success;
                }

                ComSignalReentrancyServer.AddComSignal(comGroup, this);
            }
            else
            {
                // AddPort reaches this branch only for sender/receiver provide ports, because COM
                // provide ports take the branch above.
                RteProvideSenderReceiverPort fPort = port as RteProvideSenderReceiverPort;

                //Do not implicitly read in <Event> receive pattern
                if (fPort.AccessType == RteAccessType.Event)
                {
                    string owner = MessageService.EncodeParameterLinkInfo(fPort.Owner.SystemDeskEntity);
                    string ownerName = fPort.Owner.Name;
                    string optName = MessageService.EncodeParameterLinkInfo(fPort.Element.SystemDeskEntity);
                    string elementName = fPort.Element.Name;
                    MessageService.Submit(
                        new ImplicitAccessToEventMessageErrMessage(ownerName, owner, elementName, optName));
                    success = MessageService.SuccessFalse;
                }
                if (!this.providePorts.Contains((RteProvideSenderReceiverPort)port))
                {
                    this.providePorts.Add((RteProvideSenderReceiverPort)port);
                }

                string qualName = TransformerUtilities.GetQualifiedPortName(port);
                string id = TransformerUtilities.GetDicKeyPortIdName(port);
                RteSendBuilder builder = null;
                // Send builders are shared through env by the same port id key as receive
                // builders. This connector and the port are added on every call, whether the
                // builder is new or reused.
                if (!env.RteSendCodeBuilders.ContainsKey(id))
                {
                    builder = new RteSendBuilder(qualName, port.Swc, port.Element.Name);
                    env.RteSendCodeBuilders.Add(id, builder);
                    this.senderList.Add(builder);
                }
                else
                {
                    builder = env.RteSendCodeBuilders[id];
                }

                builder.AddConnector(this);
                builder.RtePorts.Add((RteProvideSenderReceiverPort) port);
                // Lists a reused builder here as well, since only newly created builders were
                // added to the list above.
                if (!Senders.Contains(builder))
                {
                    this.Senders.Add(builder);
                }

                // Feedback is only freconnected to sendings ports
                List<RteDataSendCompletedEvent> dsce = TransformerUtilities.GetDataSendCompletetEvents(fPort);

                // Treat this connection as a feedback connection
                if (fPort.AccessType == RteAccessType.Explicit || fPort.AccessType == RteAccessType.FeedbackWithoutQueuing)
                {
                    // Data-send-completed events without a TX acknowledgement timeout produce a
                    // warning message, but the result is still false.
                    if (dsce != null && dsce.Count > 0 && fPort.TXAckRequestTimeout == null)
                    {
                        string portElem = fPort.Element.Name;
                        string portElemSDid =
                            MessageService.EncodeParameterLinkInfo(
                                (fPort.Element as RteDataElement).SystemDeskEntity);
                        MessageService.Submit(
                            new DataSendCompletedWithoutAckComSpecSetWarnMessage(portElem, portElemSDid));
                        success = MessageService.SuccessFalse;
                    }

                    if (fPort.TXAckRequestTimeout != null)
                    {
                        RteOsBuilder.RegisterTimeout(fPort.TXAckRequestTimeout.Value);
                    }

                    // A feedback builder is needed when either a timeout or data-send-completed
                    // events exist. It is shared through env under the port id and joined by this
                    // connector only once.
                    if (fPort.TXAckRequestTimeout != null || (dsce != null && dsce.Count > 0))
                    {
                        RteFeedbackBuilder fb = null;
                        if (!env.RteFeedbackBuilder.ContainsKey(id))
                        {
                            fb = new RteFeedbackBuilder(qualName, port.Swc);
                            env.RteFeedbackBuilder.Add(id, fb);
                            this.feedbacks.Add(fb);
                        }
                        else
                        {
                            fb = env.RteFeedbackBuilder[id];
                            if (!this.feedbacks.Contains(fb))
                            {
                                this.feedbacks.Add(fb);
                            }
                        }

                        fb.AddConnector(this);
                        fb.AddPort((RteProvideSenderReceiverPort)port);

                        foreach (RteDataSendCompletedEvent evs in dsce)
                        {
                            if (!this.dataSendCompletedPorts.Contains(fPort))
                            {
                                this.dataSendCompletedPorts.Add(fPort);
                            }

                            // With a wait point, the port is recorded for waking; without one, the
                            // owning runnable, if any, is recorded to be started on send
                            // completion.
                            if (evs.WaitPoint != null)
                            {
                                if (!this.wakeupOnSendCompleted.Contains(fPort))
                                {
                                    this.wakeupOnSendCompleted.Add(fPort);
                                }
                            }
                            else
                            {
                                if (fPort.Owner != null && !this.startOnSendCompletedRunnables.Contains(fPort.Owner))
                                {
                                    this.startOnSendCompletedRunnables.Add(fPort.Owner);
                                }
                            }
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Builds "ack status variable AND COM-stopped flag constant"; it returns null while the
        /// ack status variable is unset.
        /// </summary>
        public RteILExpression CreateIsComStopped()
        {
            RteILOpBinaryExpr flagSet = null;
            if (this.ackStatusVar != null)
            {
                RteILExpression symNodeVariable = new RteILSymbolExpression(this.ackStatusVar);
                DDVariableID stopAck = RteVariableServer.DemandSignalStatusFlag(RTE_STATUS_FLAGS.RTE_FLAG_COM_STOPPED);
                RteILExpression symNodeConstant = new RteILSymbolExpression(stopAck);
                flagSet = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, symNodeVariable, symNodeConstant);
            }

            return flagSet;
        }

        /// <summary>
        /// Builds "timeout status variable AND TX-timeout flag constant" from the separate timeout
        /// variable; it returns null when Create did not demand that variable.
        /// </summary>
        public RteILExpression CreateIsAckTimeout()
        {
            RteILOpBinaryExpr flagSet = null;
            if (this.ackTimeOutStatusVar != null)
            {
                RteILExpression symNodeVariable = new RteILSymbolExpression(this.ackTimeOutStatusVar);
                DDVariableID timeOutAck = RteVariableServer.DemandSignalStatusFlag(RTE_STATUS_FLAGS.RTE_FLAG_TX_TIMEOUT);
                RteILExpression symNodeConstant = new RteILSymbolExpression(timeOutAck);
                flagSet = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, symNodeVariable, symNodeConstant);
            }

            return flagSet;
        }

        /// <summary>
        /// Returns null without feedback. With feedback but no ack status variable, for example
        /// feedback ports and no COM signal receivers, it returns the constant TRUE, so
        /// transmission counts as acknowledged.
        /// </summary>
        public RteILExpression CreateIsTransmitAck()
        {
            RteILExpression flagSet = null;
            if (this.HandleFeedback)
            {
                if (this.ackStatusVar != null)
                {
                    RteILExpression symNodeVariable = new RteILSymbolExpression(this.ackStatusVar);
                    DDVariableID tAck = RteVariableServer.DemandSignalStatusFlag(RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK);
                    RteILExpression symNodeConstant = new RteILSymbolExpression(tAck);
                    flagSet = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, symNodeVariable, symNodeConstant);
                }
                else
                {
                    flagSet = new RteILSymbolExpression("TRUE");
                }
            }

            return flagSet;
        }

        /// <summary>
        /// Each set and reset helper returns a block even when its variable is null; the block is
        /// then simply empty, so callers can append it without a null check.
        /// </summary>
        public RteILCodeBlock CreateSetAckStatusTransmit()
        {
            RteILCodeBlock ccSetSignalStatus = new RteILCodeBlock(false);

            if (this.ackStatusVar != null)
            {
                ccSetSignalStatus.AddStatement(
                    RteILCodePatterns.CreateSetFlag(this.ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK));
            }

            return ccSetSignalStatus;
        }

        /// <summary>
        /// Sets the TX-timeout flag in the ack status variable, not in the separate timeout
        /// variable.
        /// </summary>
        public RteILCodeBlock CreateSetAckStatusTimeout()
        {
            RteILCodeBlock ccSetSignalStatus = new RteILCodeBlock(false);

            if (this.ackStatusVar != null)
            {
                ccSetSignalStatus.AddStatement(RteILCodePatterns.CreateSetFlag(this.ackStatusVar,
                                                                               RTE_STATUS_FLAGS.RTE_FLAG_TX_TIMEOUT));
            }

            return ccSetSignalStatus;
        }

        public RteILCodeBlock CreateSetComStoppedAckStatus()
        {
            RteILCodeBlock ccSetSignalStatus = new RteILCodeBlock(false);

            if (this.ackStatusVar != null)
            {
                ccSetSignalStatus.AddStatement(RteILCodePatterns.CreateSetFlag(this.ackStatusVar,
                                                                               RTE_STATUS_FLAGS.
                                                                                   RTE_FLAG_COM_STOPPED));
            }

            return ccSetSignalStatus;
        }

        /// <summary>
        /// Clears the TX-timeout flag in the separate timeout variable, which exists only when
        /// timeout monitoring was found during Create.
        /// </summary>
        public RteILCodeBlock CreateResetComAckTimeoutStatus()
        {
            RteILCodeBlock ccSetSignalStatus = new RteILCodeBlock(false);

            if (this.ackTimeOutStatusVar != null)
            {
                ccSetSignalStatus.AddStatement(RteILCodePatterns.CreateClearFlag(this.ackTimeOutStatusVar,
                                                                                 RTE_STATUS_FLAGS.RTE_FLAG_TX_TIMEOUT));
            }

            return ccSetSignalStatus;
        }

        public RteILCodeBlock CreateResetAckStatusTransmit()
        {
            RteILCodeBlock ccSetSignalStatus = new RteILCodeBlock(false);

            if (this.ackStatusVar != null)
            {
                ccSetSignalStatus.AddStatement(RteILCodePatterns.CreateClearFlag(this.ackStatusVar,
                    RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK));
            }

            return ccSetSignalStatus;
        }

        public RteILCodeBlock CreateResetComStoppedAckStatus()
        {
            RteILCodeBlock ccSetSignalStatus = new RteILCodeBlock(false);

            if (this.ackStatusVar != null)
            {
                ccSetSignalStatus.AddStatement(RteILCodePatterns.CreateClearFlag(this.ackStatusVar,
                                                                                 RTE_STATUS_FLAGS.
                                                                                     RTE_FLAG_COM_STOPPED));
            }

            return ccSetSignalStatus;
        }

        /// <summary>
        /// Runs the checks in stages and returns early after the callback stage and after the
        /// mapping and unconnected stage. Only when those pass are the status variables demanded
        /// and the receive builders created.
        /// </summary>
        public override bool Create()
        {
            bool success = true;

            //find intertask communications but do not create any variables yet
            Dictionary<RtePort, ItcData> intertaskCommunications = ItcAnalyser.Analyse(this.env, this.rtePorts);

            // Counter for message queue ids. Each receive builder takes the current value, and the
            // counter is incremented once per builder.
            int itcMsgQueueId = 0;

            // With feedback, each COM group's send-signal builder must offer a notification
            // callback and an error notification callback, and also a timeout callback when any
            // feedback monitors a timeout. The message names the group by its signal group name,
            // or else by its first signal name.
            if (HandleFeedback && this.comSignalReceiver != null && this.comSignalReceiver.Count > 0)
            {
                foreach (RteSendSignalBuilder subr in comSignalReceiver.Values)
                {
                    RteRequireComPort port = subr.ComPorts[0];
                    string comGroup = !string.IsNullOrEmpty(port.SignalGroupName)
                                      ? port.SignalGroupName
                                      : port.SignalNames[0];
                    if (!subr.HasNotificationCallback)
                    {
                        string id = MessageService.EncodeParameterLinkInfo(subr.ComPorts[0].SystemDeskEntity);
                        MessageService.Submit(new ComAckNotificationCallbackIsNeededErrMessage(comGroup, id));
                        success = MessageService.SuccessFalse;
                    }
                    if (!subr.HasErrorNotificationCallback)
                    {
                        string id = MessageService.EncodeParameterLinkInfo(subr.ComPorts[0].SystemDeskEntity);
                        MessageService.Submit(new ComAckErrNotificationCallbackIsNeededErrMessage(comGroup, id));
                        success = MessageService.SuccessFalse;
                    }
                    if (HandleFeedbackWithTimeout && !subr.HasTimeoutNotificationCallback)
                    {
                        string id = MessageService.EncodeParameterLinkInfo(subr.ComPorts[0].SystemDeskEntity);
                        MessageService.Submit(new ComAckTimeoutNotificationCallbackIsNeededErrMessage(comGroup, id));
                        success = MessageService.SuccessFalse;
                    }
                }
            }
            
            if (!success)
            {
                return success;
            }

            // check for correct task mapping to runnables
            if (dataReceivedEventPorts.Count > 0)
            {
                foreach (RteRequireSenderReceiverPort requirePort in dataReceivedEventPorts)
                {
                    foreach (RteProvideSenderReceiverPort providePort in providePorts)
                    {
                        RteTask t = providePort.Owner.Task;
                        if (t != null && t == requirePort.Owner.Task)
                        {
                            if (t.TaskType != RteTaskType.BackgroundRunnables ||
                                providePort.Owner == requirePort.Owner)
                            {
                                string id = MessageService.EncodeParameterLinkInfo(requirePort.Owner.SystemDeskEntity);
                                string taskid =
                                    MessageService.EncodeParameterLinkInfo(requirePort.Owner.Task.SystemDeskEntity);
                                MessageService.Submit(new FoundIvalidDREventRunnableTaskMappingErrMessage(
                                                          requirePort.Owner.Name, id, requirePort.Owner.Task.Name,
                                                          taskid));
                                success = MessageService.SuccessFalse;
                            }
                        }
                    }
                }
            }
            // With neither senders nor COM callbacks, every require port counts as unconnected: an
            // error by default, or only a warning when the option is set.
            if (senderList.Count == 0)
            {
                if (comCallbacks == null || comCallbacks.Count == 0)
                {
                    foreach (RtePort port in this.requirePorts)
                    {
                        // In most cases we need to treat this as an error
                        if (!CgOptions.RteTreatUnconnectedPortsAsWarning)
                        {
                            // An exception while gathering names for the message is caught and
                            // ignored, but the connector still fails.
                            try
                            {
                                string portId = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                                string portName = ((RteSenderReceiverPort)port).Name;
                                string deId = MessageService.EncodeParameterLinkInfo(port.Element.SystemDeskEntity);
                                string deName = port.Element.Name;
                                string owner = MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
                                string ownerName = port.Owner.Name;
                                string swcName = "";
                                string swcId = "";
                                string option = RteOptions.RteTreatUnconnectedPortAsWarning;
                                string optionId = CgOptions.EncodeParameterLinkInfo(option);
                                // Component names are included only when the component and its
                                // entity exist; otherwise both stay empty strings.
                                if (port.Swc != null && port.Swc.SystemDeskEntity != null)
                                {
                                    swcName = port.Swc.SwcTypeName;
                                    swcId = MessageService.EncodeParameterLinkInfo(port.Swc.SystemDeskEntity);
                                }

                                MessageService.Submit(new PortDataElementIsNotConnectedErrMessage(deName,
                                                                                                    deId,
                                                                                                    portName,
                                                                                                    portId, ownerName,
                                                                                                    owner, swcName,
                                                                                                    swcId,
                                                                                                    option,
                                                                                                    optionId));
                            }
                            catch
                            {
                            }
                            success = MessageService.SuccessFalse;
                        }
                        // If RteTreatUnconnectedPortAsWarning is set we treat this as warning (not for c code export)
                        else
                        {
                            try
                            {
                                string portId = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                                string portName = ((RteSenderReceiverPort)port).Name;
                                string deId = MessageService.EncodeParameterLinkInfo(port.Element.SystemDeskEntity);
                                string deName = port.Element.Name;
                                string owner = MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
                                string ownerName = port.Owner.Name;
                                string swcName = "";
                                string swcId = "";
                                if (port.Swc != null && port.Swc.SystemDeskEntity != null)
                                {
                                    swcName = port.Swc.SwcTypeName;
                                    swcId = MessageService.EncodeParameterLinkInfo(port.Swc.SystemDeskEntity);
                                }
                                MessageService.Submit(new PortDataElementIsNotConnectedWarnMessage(deName,
                                                                                                   deId,
                                                                                                   portName,
                                                                                                   portId, ownerName,
                                                                                                   owner, swcName,
                                                                                                   swcId));
                            }
                            catch (Exception)
                            {
                            } 
                        }
                    }
                }
            }
            if (!success)
            {
                return success;
            }

            //Try to find ack variable
            if (HandleFeedback && this.ComSignalReceiver.Count > 0)
            {
                this.ackStatusVar = RteVariableServer.DemandSignalStatus(env.DD, this,
                                                                         RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK).
                                        Variable;

                if (HandleFeedbackWithTimeout)
                {
                    this.ackTimeOutStatusVar = RteVariableServer.DemandSignalStatus(env.DD, this,
                                                                                    RTE_STATUS_FLAGS.
                                                                                        RTE_FLAG_TX_TIMEOUT).Variable;
                }
            }


            //add receive code calls etc
            if (receiverList.Count > 0)
            {
                
                foreach (RteReceiveBuilder builder in receiverList)
                {
                    //add a queued variable
                    QueuedMessageVariable qmv = null;
                    // A queued variable is demanded only for a positive queue length or in stub
                    // generation mode; otherwise null is passed. The variable and the builder
                    // share one id: the first builder uses 0 for both, the second 1.
                    if (builder.QueueLength > 0 || CgOptions.RteTlStubGenerationMode)
                    {
                        qmv = RteVariableServer.DemandQueuedMessageVariable(this, builder, itcMsgQueueId);
                    }
                    //create all necessary
                    success = builder.Create(qmv, this.senderList, this.comCallbacks, itcMsgQueueId++,
                                             intertaskCommunications);
                    // The first receive builder that fails ends Create, so later builders are
                    // never created.
                    if (!success)
                    {
                        return success;
                    }
                }
            }
            else if (CgOptions.RteTlStubGenerationMode && senderList.Count > 0)
            {
                //Fake a qeueu variable since we next to have it, we simply use some sender
                this.queuedSenderVariable = RteVariableServer.DemandTlStubQueuedMessageVariable(this, senderList[0]);
                if (!success)
                {
                    return success;
                }
            }

            //check if sender send nothing
            if (receiverList.Count == 0)
            {
                if (this.comSignalReceiver == null || this.comSignalReceiver.Count == 0)
                {
                    foreach (RtePort port in this.providePorts)
                    {
                        try
                        {
                            string portId = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);
                            string portName = ((RteSenderReceiverPort)port).Name;
                            string deId = MessageService.EncodeParameterLinkInfo(port.Element.SystemDeskEntity);
                            string deName = port.Element.Name;
                            string owner = MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
                            string ownerName = port.Owner.Name;
                            string swcName = "";
                            string swcId = "";
                            if (port.Swc != null && port.Swc.SystemDeskEntity != null)
                            {
                                swcName = port.Swc.SwcTypeName;
                                swcId = MessageService.EncodeParameterLinkInfo(port.Swc.SystemDeskEntity);
                            }

                            MessageService.Submit(new PortDataElementIsNotConnectedWarnMessage(deName,
                                                                                               deId,
                                                                                               portName,
                                                                                               portId, ownerName,
                                                                                               owner, swcName,
                                                                                               swcId));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            if (!success)
            {
                return success;
            }

            return success;
        }
    }
}
