/*
 * Gathers all sender-receiver ports that exchange one data element and builds the code model
 * behind them. AddPort sorts each port into component receivers, component senders and the two
 * kinds of bus port, and groups them into read, write and bus signal builders. Create then makes
 * the signal variable and whatever status variables the ports call for, and runs the read
 * builders. The status tests and flag blocks yield null or empty code when their variable wasn't
 * made. All ports must be added before Create, because the Handle flags and the analysis read the
 * port lists.
 */
using System.Collections.Generic;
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

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    /// <summary>
    /// A sender-receiver connection of data (last is best): the senders and receivers of one
    /// element, on software components or on the communication bus. It holds the shared signal
    /// variable and its status (invalid, never received, alive timeout) and, for senders that
    /// wait for it, the transmit acknowledge status; its read and write API builders work on
    /// them. The status code follows the event connector's.
    /// </summary>
    internal class DataConnector : Connector, IFeedbackConnector
    {
        /// <summary>
        /// Every receiver and every sender added; the Handle properties search these lists.
        /// </summary>
        private readonly List<RteRequireSenderReceiverPort> requirePorts = new List<RteRequireSenderReceiverPort>();
        private readonly List<RteProvideSenderReceiverPort> providePorts = new List<RteProvideSenderReceiverPort>();
        /// <summary>
        /// Keyed by qualified port name, so receivers with the same qualified name share one
        /// builder, and the first of them sets its component and element name.
        /// </summary>
        private readonly Dictionary<string, RteReadBuilder> reads = new Dictionary<string, RteReadBuilder>();
        private readonly Dictionary<string, RteIReadBuilder> ireads = new Dictionary<string, RteIReadBuilder>();
        /// <summary>
        /// Lists only the builders this connector created. A write builder already in the
        /// environment's shared table, made by another connector for the same port id, just gets
        /// the port and isn't listed here.
        /// </summary>
        private readonly List<RteWriteBuilder> writes = new List<RteWriteBuilder>();
        private readonly List<RteIWriteBuilder> iwrites = new List<RteIWriteBuilder>();
        /// <summary>
        /// Runnables started on new data or on a receive error, each listed once.
        /// </summary>
        private readonly List<RteRunnable> startOnDataReceivedRunnables = new List<RteRunnable>();
        private readonly List<RteRunnable> startOnDataReceivedErrorRunnables = new List<RteRunnable>();
        /// <summary>
        /// Receivers with a wait point on new data, each listed once.
        /// </summary>
        private readonly List<RtePort> wakeupFromWaitPoint = new List<RtePort>();
        /// <summary>
        /// Runnables started when sending completes, and senders with a wait point on it.
        /// </summary>
        private readonly List<RteRunnable> startOnSendCompletedRunnables = new List<RteRunnable>();
        private readonly List<RteProvideSenderReceiverPort> wakeupOnSendCompleted = new List<RteProvideSenderReceiverPort>();
        /// <summary>
        /// Created on the first bus port of their kind, so both stay null, not empty, on a
        /// connector without bus ports.
        /// </summary>
        private Dictionary<string, RteReceiveSignalBuilder> comSignalProvider;
        private Dictionary<string, RteSendSignalBuilder> comSignalReceiver;
        private SenderReceiverVariable senderReceiverVariable;
        /// <summary>
        /// Made in Create and only when needed. Otherwise they stay null, which turns the matching
        /// tests into null and the matching blocks into empty code.
        /// </summary>
        private DDVariableID statusVar;
        private DDVariableID ackStatusVar;
        private DDVariableID ackTimeOutStatusVar;
        /// <summary>
        /// Set once any bus send port names a TX error callback.
        /// </summary>
        private bool handleTxError;

        /// <summary>The signal variable all accesses work on; null before Create.</summary>
        public DDVariableID Signal
        {
            get { return senderReceiverVariable == null ? null : senderReceiverVariable.DdVariable; }
        }

        public SenderReceiverVariable SenderReceiverVariable
        {
            get { return senderReceiverVariable; }
        }

        /// <summary>The explicit reads, by qualified port name.</summary>
        public Dictionary<string, RteReadBuilder> Reads
        {
            get { return reads; }
        }

        /// <summary>The implicit reads, by qualified port name.</summary>
        public Dictionary<string, RteIReadBuilder> IReads
        {
            get { return ireads; }
        }

        public List<RteWriteBuilder> Writes
        {
            get { return writes; }
        }

        public List<RteIWriteBuilder> IWrites
        {
            get { return iwrites; }
        }

        /// <summary>Bus signals the connection receives (the bus provides them), by signal group or id.</summary>
        public Dictionary<string, RteReceiveSignalBuilder> ComSignalProvider
        {
            get { return comSignalProvider; }
        }

        /// <summary>Bus signals the connection sends (the bus receives them), by signal group or id.</summary>
        public Dictionary<string, RteSendSignalBuilder> ComSignalReceiver
        {
            get { return comSignalReceiver; }
        }

        public RteRunnable[] StartOnDataReceivedRunnables
        {
            // Each call returns a copy, so callers can't change the connector's lists.
            get { return startOnDataReceivedRunnables.ToArray(); }
        }

        public RteRunnable[] StartOnDataReceivedErrorRunnables
        {
            get { return startOnDataReceivedErrorRunnables.ToArray(); }
        }

        /// <summary>The receiver ports whose runnables wait for data.</summary>
        public RtePort[] WakeupFromWaitPoint
        {
            get { return wakeupFromWaitPoint.ToArray(); }
        }

        public RteRunnable[] StartOnSendCompletedRunnables
        {
            get { return startOnSendCompletedRunnables.ToArray(); }
        }

        public RteProvideSenderReceiverPort[] WakeupOnSendCompleted
        {
            get { return wakeupOnSendCompleted.ToArray(); }
        }

        public bool HandleTxError
        {
            get { return handleTxError; }
        }

        /// <summary>A receiver asks to know whether data was ever received.</summary>
        public bool HandleNeverReceived
        {
            get { return requirePorts.Exists(p => p.HandleNeverReceived == true); }
        }

        /// <summary>A sender may invalidate the data, or a receiver replaces invalid data.</summary>
        public bool HandleInvalidate
        {
            get { return providePorts.Exists(p => p.CanInvalidate) || requirePorts.Exists(p => p.HandleInvalid == RteInvalidHandlingEnum.INVALIDATE); }
        }

        /// <summary>A receiver keeps invalid data and is told it is invalid.</summary>
        public bool HandleInvalidateKeep
        {
            get { return requirePorts.Exists(p => p.HandleInvalid == RteInvalidHandlingEnum.KEEP); }
        }

        /// <summary>A receiver watches the data for its age.</summary>
        public bool HandleAliveTimeout
        {
            get { return requirePorts.Exists(p => p.AliveTimeout.HasValue); }
        }

        /// <summary>A sender waits for the transmit acknowledge of the bus.</summary>
        public bool HandleFeedback
        {
            // True even without a bus, since a runnable or wait point on send completion is
            // enough, though Create then makes no acknowledge status.
            get { return providePorts.Exists(p => p.TXAckRequestTimeout.HasValue) || startOnSendCompletedRunnables.Count > 0 || wakeupOnSendCompleted.Count > 0; }
        }

        /// <summary>Adds a sender or a receiver, on a component or on the bus.</summary>
        public override bool AddPort(RtePort port)
        {
            bool success = true;
            // Kept in the base list before sorting, even a port of unknown kind, and later passed
            // to the ITC analysis in Create.
            rtePorts.Add(port);
            string qualName = TransformerUtilities.GetQualifiedPortName(port);

            // The checks run receiver, sender, bus send, then bus receive, so a port is handled by
            // the first kind it matches.
            RteRequireSenderReceiverPort receiver = port as RteRequireSenderReceiverPort;
            RteProvideSenderReceiverPort sender = port as RteProvideSenderReceiverPort;
            if (receiver != null)
            {
                requirePorts.Add(receiver);
                // Any access type other than explicit is handled as implicit.
                if (receiver.AccessType == RteAccessType.Explicit)
                {
                    RteReadBuilder read;
                    if (!reads.TryGetValue(qualName, out read))
                    {
                        read = new RteReadBuilder(this, qualName, port.Swc, port.Element.Name);
                        reads.Add(qualName, read);
                    }
                    read.RtePorts.Add(receiver);
                }
                else
                {
                    RteIReadBuilder iread;
                    if (!ireads.TryGetValue(qualName, out iread))
                    {
                        iread = new RteIReadBuilder(this, qualName, port.Swc, port.Element.Name);
                        ireads.Add(qualName, iread);
                    }
                    iread.RtePorts.Add(receiver);
                }
                foreach (RteDataReceivedEvent received in TransformerUtilities.GetDataReceivedEvents(receiver))
                {
                    // Without a wait point the owning runnable is started. With one, the receiver
                    // is registered once, and its timeout goes to the OS builder only on that
                    // first event for this receiver.
                    if (received.WaitPoint == null)
                    {
                        addOnce(startOnDataReceivedRunnables, receiver.Owner);
                    }
                    else if (!wakeupFromWaitPoint.Contains(receiver))
                    {
                        wakeupFromWaitPoint.Add(receiver);
                        RteOsBuilder.RegisterTimeout(received.WaitPoint.Timeout);
                    }
                }
                // The event itself isn't read; one or more error events only make the owner start
                // once.
                foreach (RteDataReceiveErrorEvent error in TransformerUtilities.GetDataReceiveErrorEvents(receiver))
                {
                    addOnce(startOnDataReceivedErrorRunnables, receiver.Owner);
                }
            }
            else if (sender != null)
            {
                providePorts.Add(sender);
                // The write tables are keyed by this port id, not by the qualified name used for
                // reads, and they live in the environment, so they are shared across connectors.
                string id = TransformerUtilities.GetDicKeyPortIdName(port);
                if (sender.AccessType == RteAccessType.Explicit)
                {
                    RteWriteBuilder write;
                    // A builder made earlier, here or by another connector, is reused and only
                    // gets the port.
                    if (!env.RteWriteCodeBuilders.TryGetValue(id, out write))
                    {
                        write = new RteWriteBuilder(this, qualName, port.Swc, port.Element.Name);
                        env.RteWriteCodeBuilders.Add(id, write);
                        writes.Add(write);
                    }
                    write.RtePorts.Add(sender);
                }
                else
                {
                    RteIWriteBuilder iwrite;
                    if (!env.RteIWriteCodeBuilders.TryGetValue(id, out iwrite))
                    {
                        iwrite = new RteIWriteBuilder(this, qualName, port.Swc, port.Element.Name);
                        env.RteIWriteCodeBuilders.Add(id, iwrite);
                        iwrites.Add(iwrite);
                    }
                    iwrite.RtePorts.Add(sender);
                }
                foreach (RteDataSendCompletedEvent completed in TransformerUtilities.GetDataSendCompletetEvents(sender))
                {
                    // Same split as for received data, except that no timeout is registered for a
                    // send wait point.
                    if (completed.WaitPoint == null)
                    {
                        addOnce(startOnSendCompletedRunnables, sender.Owner);
                    }
                    else if (!wakeupOnSendCompleted.Contains(sender))
                    {
                        wakeupOnSendCompleted.Add(sender);
                    }
                }
            }
            else if (port is RteRequireComPort)
            {
                // A bus port that requires the data is fed by this connector, so it goes to the
                // send builders.
                RteRequireComPort comPort = (RteRequireComPort)port;
                // Keyed by the signal group id, or by the first signal id when no group is set.
                // With no group and ids {A, B} the key is A, and an empty id list fails at the
                // index.
                string comGroup = !string.IsNullOrEmpty(comPort.ComGroupIDString) ? comPort.ComGroupIDString : comPort.ComIDStrings[0];
                if (comSignalReceiver == null)
                {
                    comSignalReceiver = new Dictionary<string, RteSendSignalBuilder>();
                }
                RteSendSignalBuilder signalSender;
                // The first port of a group makes the builder, and later ports of the same group
                // join it.
                if (!comSignalReceiver.TryGetValue(comGroup, out signalSender))
                {
                    comSignalReceiver.Add(comGroup, new RteSendSignalBuilder(this, comPort));
                }
                else
                {
                    signalSender.AddRequirePort(comPort);
                }
                if (!string.IsNullOrEmpty(comPort.ComCallbackTXErrorName))
                {
                    handleTxError = true;
                }
                RteComCbkBuilder callback;
                // A missing callback is accepted on the send side; on the receive side below it is
                // reported as an error.
                if (env.RteComCbkBuilder.TryGetValue(comGroup, out callback))
                {
                    callback.AddConnector(this);
                }
                // Every bus port registers its group with the reentrancy server, whether or not
                // its callback was found.
                ComSignalReentrancyServer.AddComSignal(comGroup, this);
            }
            else if (port is RteProvideComPort)
            {
                // A bus port that provides the data feeds this connector, so it goes to the
                // receive builders.
                RteProvideComPort comPort = (RteProvideComPort)port;
                string comGroup = !string.IsNullOrEmpty(comPort.ComGroupIDString) ? comPort.ComGroupIDString : comPort.ComIDStrings[0];
                if (comSignalProvider == null)
                {
                    comSignalProvider = new Dictionary<string, RteReceiveSignalBuilder>();
                }
                RteReceiveSignalBuilder signalReceiver;
                if (!comSignalProvider.TryGetValue(comGroup, out signalReceiver))
                {
                    comSignalProvider.Add(comGroup, new RteReceiveSignalBuilder(this, comPort));
                }
                else
                {
                    signalReceiver.AddProvidePort(comPort);
                }
                RteComCbkBuilder callback;
                if (env.RteComCbkBuilder.TryGetValue(comGroup, out callback))
                {
                    callback.AddConnector(this);
                }
                else
                {
                    // The message is submitted and the port stays added; only the returned result
                    // reports the failure.
                    MessageService.Submit(new ComCallbackIsNeededErrMessage(comGroup, MessageService.EncodeParameterLinkInfo(comPort.SystemDeskEntity)));
                    success = MessageService.SuccessFalse;
                }
                ComSignalReentrancyServer.AddComSignal(comGroup, this);
            }
            else
            {
                MessageService.Submit(new InternalErrorErrMessage());
                success = MessageService.SuccessFalse;
            }

            // Symbol names are taken only from a port that belongs to exactly one connector, and
            // only when non-empty. Since ports are added in turn, the last such port's names win.
            if (port.Connectors.Count == 1)
            {
                if (!string.IsNullOrEmpty(port.Connectors[0].SignalSymbolName))
                {
                    SignalSymbolName = port.Connectors[0].SignalSymbolName;
                }
                if (!string.IsNullOrEmpty(port.Connectors[0].SignalStatusSymbolName))
                {
                    SignalStatusSymbolName = port.Connectors[0].SignalStatusSymbolName;
                }
                if (!string.IsNullOrEmpty(port.Connectors[0].FeedbackStatusSymbolName))
                {
                    FeedbackStatusSymbolName = port.Connectors[0].FeedbackStatusSymbolName;
                }
            }
            return success;
        }

        /// <summary>
        /// Makes the signal variable (Rte_Sig_&lt;id&gt; or the given symbol), its status variable
        /// when a receiver handles invalid, never received or aged data, the acknowledge status
        /// when a sender waits for the bus, and the read APIs; the write APIs are made later
        /// from the environment's lists.
        /// </summary>
        public override bool Create()
        {
            bool success = true;
            // Connector id 5 with no symbol name gives Rte_Sig_5 and the variable id
            // RTE/SenderReceiver/Rte_Sig_5.
            string name = !string.IsNullOrEmpty(SignalSymbolName) ? SignalSymbolName : "Rte_Sig_" + Id;
            senderReceiverVariable = new SenderReceiverVariable(new SenderReceiverVariableID("RTE/SenderReceiver/" + name), name, this);
            senderReceiverVariable.CreateSenderReceiverVariable();

            // One status variable serves invalid, never-received and alive-timeout handling; when
            // none of them applies, it stays null.
            if (HandleInvalidate || HandleInvalidateKeep || HandleNeverReceived || HandleAliveTimeout)
            {
                statusVar = RteVariableServer.DemandSignalStatus(env.DD, this, RTE_STATUS_FLAGS.RTE_FLAG_OK).Variable;
            }
            // Feedback without a bus send signal makes no acknowledge status, and
            // CreateIsTransmitAck then returns TRUE.
            if (HandleFeedback && comSignalReceiver != null && comSignalReceiver.Count > 0)
            {
                ackStatusVar = RteVariableServer.DemandSignalStatus(env.DD, this, RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK).Variable;
                // The separate timeout status exists only when some sender sets a TX acknowledge
                // request timeout.
                if (providePorts.Exists(p => p.TXAckRequestTimeout.HasValue))
                {
                    ackTimeOutStatusVar = RteVariableServer.DemandSignalStatus(env.DD, this, RTE_STATUS_FLAGS.RTE_FLAG_TX_TIMEOUT).Variable;
                }
            }

            // Analyses all ports of the connector, so it has to run after the last AddPort.
            Dictionary<RtePort, ItcData> itcDatas = ItcAnalyser.Analyse(env, rtePorts);
            foreach (RteReadBuilder read in reads.Values)
            {
                // Using &= keeps going after a failure, so every read builder still runs and any
                // single failure makes the result false.
                success &= read.Create(itcDatas);
            }
            foreach (RteIReadBuilder iread in ireads.Values)
            {
                success &= iread.Create(itcDatas);
            }
            // Implicit write builders only store the analysis here, and explicit ones get none.
            // Builders reused from another connector aren't in iwrites.
            foreach (RteIWriteBuilder iwrite in iwrites)
            {
                iwrite.ItcData = itcDatas;
            }
            return success;
        }

        /// <summary>The status variable invalid data is marked in; null when no port invalidates.</summary>
        public DDVariableID Invalidate
        {
            // A status made only for never-received or alive-timeout handling isn't exposed here.
            get { return HandleInvalidate || HandleInvalidateKeep ? statusVar : null; }
        }

        /// <summary>The data is invalid (the invalid flag of the status is set).</summary>
        public RteILExpression CreateIsInvalidate()
        {
            // Null when there is no status variable, as for every test built by isFlagSet.
            return isFlagSet(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_INVALID);
        }

        /// <summary>No data has been received yet (the received flag of the status isn't set).</summary>
        public RteILExpression CreateIsNotDataReceived()
        {
            RteILExpression received = isFlagSet(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_DATA_RECEIVED);
            if (received == null)
            {
                return null;
            }
            // Braces keep the negation on the whole test, !(status & flag), rather than on the
            // status alone.
            received.Braces = true;
            return new RteILOpUnaryExpr(RteILUnaryOpType.NOT, received);
        }

        /// <summary>The data is older than the alive timeout (the receive timeout flag is set).</summary>
        public RteILExpression CreateIsAliveTimeout()
        {
            return isFlagSet(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_RX_TIMEOUT);
        }

        /// <summary>New data arrived: it is received, valid and young.</summary>
        public RteILStatement[] CreateResetSignalStatus()
        {
            List<RteILStatement> statements = new List<RteILStatement>();
            // Empty without a status variable, so callers can always append the result.
            if (statusVar != null)
            {
                statements.AddRange(RteILCodePatterns.CreateSetFlag(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_DATA_RECEIVED));
                statements.AddRange(RteILCodePatterns.CreateClearFlag(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_INVALID));
                statements.AddRange(RteILCodePatterns.CreateClearFlag(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_RX_TIMEOUT));
            }
            return statements.ToArray();
        }

        /// <summary>Marks the data invalid; a function status, when given, becomes RTE_E_INVALID.</summary>
        public RteILCodeBlock CreateSetInvalidate(RteILSymbolExpression functionStatus)
        {
            // Both parts are optional, so the block can come out empty.
            RteILCodeBlock block = new RteILCodeBlock(false);
            if (statusVar != null)
            {
                block.AddStatement(RteILCodePatterns.CreateSetFlag(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_INVALID));
            }
            if (functionStatus != null)
            {
                block.AddStatement(new RteILCmdLineExpression(new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, functionStatus,
                    RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_INVALID))));
            }
            return block;
        }

        /// <summary>Marks the data as older than its alive timeout; a function status, when given, becomes RTE_E_MAX_AGE_EXCEEDED.</summary>
        public RteILCodeBlock CreateSetMaxAgeExceeded(RteILSymbolExpression functionStatus)
        {
            // Same pattern as CreateSetInvalidate, with the receive timeout flag and return value.
            RteILCodeBlock block = new RteILCodeBlock(false);
            if (statusVar != null)
            {
                block.AddStatement(RteILCodePatterns.CreateSetFlag(statusVar, RTE_STATUS_FLAGS.RTE_FLAG_RX_TIMEOUT));
            }
            if (functionStatus != null)
            {
                block.AddStatement(new RteILCmdLineExpression(new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, functionStatus,
                    RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_MAX_AGE_EXCEEDED))));
            }
            return block;
        }

        public RteILExpression CreateIsComStopped()
        {
            // Reads the acknowledge status, so this is null unless Create made it.
            return isFlagSet(ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_COM_STOPPED);
        }

        public RteILExpression CreateIsAckTimeout()
        {
            // Tests the separate timeout status, so this is null unless a sender has a TX
            // acknowledge request timeout.
            return isFlagSet(ackTimeOutStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_TX_TIMEOUT);
        }

        public RteILExpression CreateIsTransmitAck()
        {
            if (!HandleFeedback)
            {
                return null;
            }
            // There are three outcomes: null without feedback, the flag test when an acknowledge
            // status exists, and the constant TRUE when feedback is handled but Create made no
            // acknowledge status, as with no bus send signal.
            return ackStatusVar != null ? isFlagSet(ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK) : new RteILSymbolExpression("TRUE");
        }

        public RteILCodeBlock CreateSetAckStatusTransmit()
        {
            // Each of these set and reset blocks is empty when its status variable is null.
            return flagBlock(ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK, true);
        }

        public RteILCodeBlock CreateSetAckStatusTimeout()
        {
            return flagBlock(ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_TX_TIMEOUT, true);
        }

        public RteILCodeBlock CreateSetComStoppedAckStatus()
        {
            return flagBlock(ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_COM_STOPPED, true);
        }

        public RteILCodeBlock CreateResetAckStatusTransmit()
        {
            return flagBlock(ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_TRANSMIT_ACK, false);
        }

        public RteILCodeBlock CreateResetComStoppedAckStatus()
        {
            return flagBlock(ackStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_COM_STOPPED, false);
        }

        public RteILCodeBlock CreateResetComAckTimeoutStatus()
        {
            return flagBlock(ackTimeOutStatusVar, RTE_STATUS_FLAGS.RTE_FLAG_TX_TIMEOUT, false);
        }

        private static RteILExpression isFlagSet(DDVariableID status, RTE_STATUS_FLAGS flag)
        {
            if (status == null)
            {
                return null;
            }
            // Builds the expression status & flag, where the flag is a symbol demanded from the
            // variable server.
            return new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, new RteILSymbolExpression(status),
                                         new RteILSymbolExpression(RteVariableServer.DemandSignalStatusFlag(flag)));
        }

        private static RteILCodeBlock flagBlock(DDVariableID status, RTE_STATUS_FLAGS flag, bool set)
        {
            RteILCodeBlock block = new RteILCodeBlock(false);
            if (status != null)
            {
                block.AddStatement(set ? RteILCodePatterns.CreateSetFlag(status, flag) : RteILCodePatterns.CreateClearFlag(status, flag));
            }
            return block;
        }

        private static void addOnce(List<RteRunnable> runnables, RteRunnable runnable)
        {
            // Skips a null owner and any runnable already listed, keeping each list free of
            // duplicates.
            if (runnable != null && !runnables.Contains(runnable))
            {
                runnables.Add(runnable);
            }
        }
    }
}
