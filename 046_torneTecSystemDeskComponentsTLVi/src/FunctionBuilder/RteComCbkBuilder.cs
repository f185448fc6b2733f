/*
 * Generates the Com callback functions for one Com signal or signal group. Each one is an IL
 * function definition in the RTE core module, with a matching prototype in the callback header.
 * Callers register ports with AddComPort and data and event connectors with AddConnector, then
 * call CreateCallback. Only the first registered provide port (receive side) and the first require
 * port (transmit side) decide which callbacks exist and which configured names are checked. Each
 * create method builds a code block from the registered connectors and hands it to createCallback,
 * which settles the function name and emits definition and prototype. The notification path also
 * creates the receive-signal builder that CreateUpdateMessageVariable uses when event receivers
 * call back into this object.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
    using torneTec.SystemDesk.Components.TLView.Properties;
    
    /// <summary>
    /// Builds an own function for each com-cbk required by the rte-signal groups
    /// </summary>
    internal class RteComCbkBuilder : IEventMessageUpdateCreator
    {
        /// <summary>
        /// The Com Signal/Signal Group ID from RTE-Generator
        /// </summary>
        private string signalId;

        /// <summary>
        /// A list of all ports the Com_CallbackInvalidation is handling.
        /// If only one port is in the list the Callback is unique.
        /// </summary>
        private List<RteProvideComPort> pComPorts;

        /// <summary>
        /// A list of all ports the Com_CallbackTxOk is handling.
        /// If only one port is in the list the Callback is unique.
        /// </summary>
        private List<RteRequireComPort> rComPorts;

        /// <summary>
        /// List of all data receivers or senders that shall accomplish their actions due to the com-cbk
        /// </summary>
        private List<DataConnector> dataConnectors;

        /// <summary>
        /// List of all event receivers or senders that shall be notified due to the com-cbk
        /// </summary>
        private List<EventConnector> eventConnectors;

        /// <summary>
        /// Contains the function for the content of the com-cbk
        /// </summary>
        private RteReceiveSignalBuilder receiveSignalCreator;

        /// <summary>
        /// If this flag is true, the given AL component needs the <code>Com_CallbackTErr</code> callback function.
        /// This is, amongst others, necessary for a correct internal transmit and acknowledgment flag setting.
        /// </summary>
        public bool IsComCbkTErrNeededByRte;

        /// <summary>
        /// Com Signal Group Id to create the Callbacks for.
        /// </summary>
        public string SignalId
        {
            get { return signalId; }
            set { signalId = value; }
        }

        /// <summary>
        /// CTOR to initialize the callback
        /// </summary>
        /// <param name="signalId">signal-group or signal id</param>
        public RteComCbkBuilder(string signalId)
        {
            // All four lists start empty but non-null, which is why the create methods can iterate
            // dataConnectors and eventConnectors directly; the initial capacity of 1 only sizes
            // the backing array, and the lists still grow on demand.
            this.signalId = signalId;
            this.pComPorts = new List<RteProvideComPort>(1);
            this.rComPorts = new List<RteRequireComPort>(1);
            this.dataConnectors = new List<DataConnector>(1);
            this.eventConnectors = new List<EventConnector>(1);
        }

        /// <summary>
        /// Adds a new comPort to this ComCallback.
        /// </summary>
        public void AddComPort(RteComPort comPort)
        {
            // Provide ports go to pComPorts and every other port goes to rComPorts through an 'as'
            // cast. A port already present by List.Contains equality is not added again, so
            // registering the same port from several connections keeps a single entry.
            if (comPort is RteProvideComPort)
            {
                if (!this.pComPorts.Contains(comPort as RteProvideComPort))
                {
                    this.pComPorts.Add(comPort as RteProvideComPort);
                }
            }
            else
            {
                if (!this.rComPorts.Contains(comPort as RteRequireComPort))
                {
                    this.rComPorts.Add(comPort as RteRequireComPort);
                }
            }
        }

        /// <summary>
        /// Gets the TxAcknowledge Callback.
        /// Returns null if no TxAcknowledge Callback exists.
        /// </summary>
        public RteRequireComPort TxComPort
        {
            get
            {
                // Only the first registered require port counts; further require ports stay in the
                // list but never drive callback generation. Returns null until a require port has
                // been added, and CreateCallback then emits no transmit-side callbacks.
                RteRequireComPort txComPort = null;
                if (rComPorts != null && rComPorts.Count > 0)
                {
                    txComPort = this.rComPorts[0];
                }

                return txComPort;
            }
        }

        /// <summary>
        /// Gets the Invalidation Callback.
        /// Returns null if no Invalidation Callback exists
        /// </summary>
        public RteProvideComPort RxComPort
        {
            get
            {
                // Same rule as TxComPort for provide ports: the first one added wins, and null
                // means CreateCallback emits no receive-side callbacks.
                RteProvideComPort rxComPort = null;
                if (pComPorts != null && pComPorts.Count > 0)
                {
                    rxComPort = this.pComPorts[0];
                }

                return rxComPort;
            }
        }

        /// <summary>
        /// Adds a connector to this com-callback creator
        /// </summary>
        /// <param name="connector">data or event connector</param>
        public void AddConnector(Connector connector)
        {
            // Connectors are split by runtime type: EventConnector instances go to
            // eventConnectors, and anything else is cast to DataConnector, so the explicit cast
            // throws InvalidCastException for any other Connector subtype. Duplicates are skipped,
            // so one connector never contributes its statements twice to a generated body.
            if (connector is EventConnector)
            {
                if (this.eventConnectors == null)
                {
                    this.eventConnectors = new List<EventConnector>();
                }

                if (!this.eventConnectors.Contains((EventConnector)connector))
                {
                    this.eventConnectors.Add((EventConnector)connector);
                }
            }
            else
            {
                if (this.dataConnectors == null)
                {
                    this.dataConnectors = new List<DataConnector>();
                }

                if (!this.dataConnectors.Contains((DataConnector)connector))
                {
                    this.dataConnectors.Add((DataConnector)connector);
                }
            }
        }

        /// <summary>
        /// Creates the callbacks depending on the signal group. If not given callbacks will be generated eventually so that
        /// the BSW share a known callback for signal/signal group.
        /// </summary>
        public void CreateCallback()
        {
            // A callback is emitted only when the first port carries a non-empty configured name
            // for it. A provide port can therefore yield up to three functions (notification,
            // invalidation, deadline) and a require port up to three more. The notification
            // callback is the only path here that assigns receiveSignalCreator.
            if (this.RxComPort != null)
            {
                // normal com callback
                if (!string.IsNullOrEmpty(this.RxComPort.ComCallbackName))
                {
                    this.createNotificationCallback();
                }

                // invalidation callback
                if (!string.IsNullOrEmpty(this.RxComPort.ComCallbackInvalidationName))
                {
                    this.createInvalidCallback();
                }

                // deadline monitoring callback
                if (!string.IsNullOrEmpty(this.RxComPort.ComCallbackRxTimeoutName))
                {
                    this.createDeadLineCallback();
                }
            }

            // Transmit-side callbacks do not depend on the receive side; a builder holding both
            // port kinds emits both sets in one call, receive side first.
            if (this.TxComPort != null)
            {
                // transmit acknowledge callback
                if (!string.IsNullOrEmpty(this.TxComPort.ComCallbackTXAcknowledgeName))
                {
                    this.createTxAckCallback();
                }

                if (!string.IsNullOrEmpty(this.TxComPort.ComCallbackTXTimeoutName))
                {
                    this.createTxTOutCallback();
                }

                if (!string.IsNullOrEmpty(this.TxComPort.ComCallbackTXErrorName))
                {
                    this.createTxErrCallback();
                }
            }
        }

        /// <summary>
        /// Settles the function name, then emits one void function into the RTE core module and its
        /// declaration into the callback header. rteFcnNames lists the default names for this
        /// callback kind, and comFcnName is the configured name. In the shown code the result is
        /// always true; callers still combine it with &amp;=.
        /// </summary>
        private bool createCallback(string[] rteFcnNames, string comFcnName, string signalName, string description, RteILCodeBlock codeBlock, RteComPort comPort)
        {
            bool ret = true;

            // find name for the callback
            string callbackName = string.Empty;

            // With this option the configured name is always used, and a warning is submitted only
            // when it equals none of the defaults. Example: comFcnName "MyCbk" with defaults
            // {"Rte_COMCbk_Sg1"} produces a function named MyCbk plus a
            // NoAutosarCallbackNameWarnMessage.
            if (CgOptions.UseComConfigFunctionNames)
            {
                // Rte does not pretend a callback name: Take the name from EcuC
                callbackName = comFcnName;

                // Check callback name against names where the Rte requires the com-stack to call
                bool found = false;
                foreach (string rteFcnName in rteFcnNames)
                {
                    if (rteFcnName == comFcnName)
                    {
                        found = true;
                        break;
                    }
                }

                // warn if the callback name from ecuc does not match to the possible generatior defaults
                if (!found)
                {
                    // submit warning
                    MessageService.Submit(new NoAutosarCallbackNameWarnMessage(comFcnName, signalName));
                }
            }
            else
            {
                // Take the name from EcuC only if it matches one of the generator defaults
                callbackName = string.Empty;
                // Without the option the configured name survives only if it equals one of the
                // defaults; otherwise rteFcnNames[0] is used and the warning is submitted, so
                // rteFcnNames must hold at least one entry. Example: "MyCbk" against
                // {"Rte_COMCbkTOut_Sg1","Rte_COMCbkTxTOut_Sg1"} gives Rte_COMCbkTOut_Sg1, while
                // "Rte_COMCbkTxTOut_Sg1" keeps its own name with no warning.
                foreach (string rteFcnName in rteFcnNames)
                {
                    if (rteFcnName == comFcnName)
                    {
                        callbackName = comFcnName;
                    }
                }

                // warn if the callback name from ecuc does not match to the possible generatior defaults
                if (string.IsNullOrEmpty(callbackName))
                {
                    // the name from ecuc is not a generator default, so the first generator default is used
                    callbackName = rteFcnNames[0];

                    // submit warning
                    MessageService.Submit(new NoAutosarCallbackNameWarnMessage(comFcnName, signalName));
                }
            }

            var globalEnvironment = RteViewToTlViewEnvironment.GlobalEnvironment;
            {
                // The signature is fixed: a void return type, a null parameter list, and the
                // function class from DemandMMRteDefaultCode, which is also the class the
                // definition is registered under below.
                RteILTypeIdent retType = RteDataTypeServer.DemandCCPlatformTypeVoid();
                RteILSymbolExpression exprForFcnName = new RteILSymbolExpression(callbackName);
                DDFunctionClassID classId = RteFunctionClassServer.DemandMMRteDefaultCode();

                RteILFunctionDef functionDef = new RteILFunctionDef(retType, exprForFcnName, null, classId);
                functionDef.Description = description;
                // Settings carries a header text: the I-PDU processing comment, the port's
                // ComSignalProcessing value and a newline, followed by one more blank line.
                functionDef.Settings = RteCodeComments.CodeCommentIPDUProcessing + comPort.ComSignalProcessing.ToString() + "\n";
                functionDef.Settings += "\n";
                // The caller-built body is appended as a nested block, so the generated statements
                // keep exactly the order in which the create method added them.
                functionDef.CodeBlock.AddCodeBlock(codeBlock);

                RteModuleServer.DemandRteCoreModule().AddFunctionDefinition(classId, functionDef);

                // add the prototype to the callback header
                RteILFunctionDec callbackDec = new RteILFunctionDec(functionDef, string.Empty, string.Empty);
                // The declaration is built from the same functionDef, so the header prototype and
                // the definition share name and signature.
                RteModuleServer.DemandRteCbkHeader().Add(callbackDec);
            }

            return ret;
        }

        /// <summary>
        /// Create the method that will be invoked to acknowledge the data transmit
        /// </summary>
        private bool createTxAckCallback()
        {
            bool ret = true;

            // Base for the default names: the signal group name if set, otherwise the first signal
            // name, so SignalNames must then hold at least one entry. Example: an empty group name
            // with signals {"Speed"} gives Rte_COMCbkTAck_Speed.
            string signalGroupName = (!string.IsNullOrEmpty(this.TxComPort.SignalGroupName)) ? this.TxComPort.SignalGroupName : this.TxComPort.SignalNames[0];

            string[] callbackFcnNames = new string[1] { "Rte_COMCbkTAck_" + signalGroupName };

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            
            // acknowledge only if an Rte_Send triggered the tranmission
            foreach (DataConnector connector in this.dataConnectors)
            {
                // A fresh action list per connector collects the runnables to start and the wait
                // points to wake when sending completes. Whether it yields any statements decides
                // between the guarded and unguarded forms below.
                RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();
                actionCreator.AddStartOnEventRunnable(connector.StartOnSendCompletedRunnables);
                actionCreator.AddWakeUpFromWaitpoint(connector.WakeupOnSendCompleted);
                RteILStatement[] actionStatements = actionCreator.GetActionStatements();

                // With actions present the emitted shape is: if (!(isTransmitAck)) { set transmit
                // ack status; actions }. The status is set and the actions run only when the ack
                // test is false at run time.
                if (actionStatements != null && actionStatements.Length > 0)
                {
                    RteILExpression isTransmitAck = connector.CreateIsTransmitAck();
                    // Braces parenthesize the ack test, so the NOT applies to the whole expression
                    // and not just its first operand.
                    isTransmitAck.Braces = true;

                    // if transmission acknowledge not set through starting runnables, then set the connection status
                    RteILOpUnaryExpr negExpr = new RteILOpUnaryExpr(RteILUnaryOpType.NOT, isTransmitAck);
                    RteILIfStatement ifStatement = new RteILIfStatement(negExpr);
                    codeBlock.AddStatement(ifStatement);
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                    ifStatement.IfCodeBlock.AddStatement(actionCreator.GetActionStatements());
                }
                else
                {
                    // With no actions for this connector the transmit ack status is set
                    // unconditionally.
                    codeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                }
            }

            // Event connectors get the same treatment after all data connectors, so their
            // statements follow the data statements in the body.
            foreach (EventConnector connector in this.eventConnectors)
            {
                RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();
                actionCreator.AddStartOnEventRunnable(connector.StartOnSendCompletedRunnables);
                actionCreator.AddWakeUpFromWaitpoint(connector.WakeupOnSendCompleted);
                RteILStatement[] actionStatements = actionCreator.GetActionStatements();

                if (actionStatements != null && actionStatements.Length > 0)
                {
                    RteILExpression isTransmitAck = connector.CreateIsTransmitAck();
                    isTransmitAck.Braces = true;

                    // if transmission acknowledge not set through starting runnables, then set the connection status
                    RteILOpUnaryExpr negExpr = new RteILOpUnaryExpr(RteILUnaryOpType.NOT, isTransmitAck);
                    RteILIfStatement ifStatement = new RteILIfStatement(negExpr);
                    codeBlock.AddStatement(ifStatement);
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                    ifStatement.IfCodeBlock.AddStatement(actionCreator.GetActionStatements());
                }
                else
                {
                    codeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                }
            }

            // The only accepted default here is Rte_COMCbkTAck_<name>; the configured TX
            // acknowledge name is checked against it.
            ret &= this.createCallback(
                callbackFcnNames,
                this.TxComPort.ComCallbackTXAcknowledgeName,
                signalGroupName,
                RteFcnHeaderComment.RteComTxAckCallbackComment,
                codeBlock,
                this.TxComPort);

            return ret;
        }

        /// <summary>
        /// Creates the method that will be invoked when the data transmit timed out
        /// </summary>
        private bool createTxTOutCallback()
        {
            bool ret = true;

            string signalGroupName = (!string.IsNullOrEmpty(this.TxComPort.SignalGroupName)) ? this.TxComPort.SignalGroupName : this.TxComPort.SignalNames[0];

            // Two defaults are accepted. When the configured name matches neither and the option
            // is off, the first one, Rte_COMCbkTOut_<name>, is used.
            string[] callbackFcnNames = new string[2] { "Rte_COMCbkTOut_" + signalGroupName, "Rte_COMCbkTxTOut_" + signalGroupName };

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            foreach (DataConnector connector in this.dataConnectors)
            {
                RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();
                actionCreator.AddStartOnEventRunnable(connector.StartOnSendCompletedRunnables);
                actionCreator.AddWakeUpFromWaitpoint(connector.WakeupOnSendCompleted);
                RteILStatement[] actionStatements = actionCreator.GetActionStatements();

                if (actionStatements != null && actionStatements.Length > 0)
                {
                    RteILExpression isTransmitAck = connector.CreateIsTransmitAck();
                    isTransmitAck.Braces = true;

                    // if transmission acknowledge not set through starting runnables, then set the connection status
                    RteILOpUnaryExpr negExpr = new RteILOpUnaryExpr(RteILUnaryOpType.NOT, isTransmitAck);
                    RteILIfStatement ifStatement = new RteILIfStatement(negExpr);
                    codeBlock.AddStatement(ifStatement);
                    // The guarded form sets the transmit ack status, then the timeout status, then
                    // runs the actions. The else branch sets only the timeout status.
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTimeout());
                    ifStatement.IfCodeBlock.AddStatement(actionCreator.GetActionStatements());
                }
                else
                {
                    codeBlock.AddCodeBlock(connector.CreateSetAckStatusTimeout());
                }
            }

            // Event connectors follow the same guarded or unguarded pattern, placed after all
            // data-connector statements.
            foreach (EventConnector connector in this.eventConnectors)
            {
                RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();
                actionCreator.AddStartOnEventRunnable(connector.StartOnSendCompletedRunnables);
                actionCreator.AddWakeUpFromWaitpoint(connector.WakeupOnSendCompleted);
                RteILStatement[] actionStatements = actionCreator.GetActionStatements();

                if (actionStatements != null && actionStatements.Length > 0)
                {
                    RteILExpression isTransmitAck = connector.CreateIsTransmitAck();
                    isTransmitAck.Braces = true;

                    // if transmission acknowledge not set through starting runnables, then set the connection status
                    RteILOpUnaryExpr negExpr = new RteILOpUnaryExpr(RteILUnaryOpType.NOT, isTransmitAck);
                    RteILIfStatement ifStatement = new RteILIfStatement(negExpr);
                    codeBlock.AddStatement(ifStatement);
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTimeout());
                    ifStatement.IfCodeBlock.AddStatement(actionCreator.GetActionStatements());
                }
                else
                {
                    codeBlock.AddCodeBlock(connector.CreateSetAckStatusTimeout());
                }
            }

            ret &= this.createCallback(
                callbackFcnNames,
                this.TxComPort.ComCallbackTXTimeoutName,
                signalGroupName,
                RteFcnHeaderComment.RteComTxTOutCallbackCommant,
                codeBlock,
                this.TxComPort);

            return ret;
        }
        
        /// <summary>
        /// Creates the method that will be invoked when the data transmit failed
        /// </summary>
        private bool createTxErrCallback()
        {
            bool ret = true;

            string signalGroupName = (!string.IsNullOrEmpty(this.TxComPort.SignalGroupName)) ? this.TxComPort.SignalGroupName : this.TxComPort.SignalNames[0];

            // The single accepted default is Rte_COMCbkTErr_<name>.
            string[] callbackFcnNames = new string[1] { "Rte_COMCbkTErr_" + signalGroupName };

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            // set the ack-state depending on weather there are any connectors or senders and so on ...
            foreach (DataConnector connector in this.dataConnectors)
            {
                RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();
                actionCreator.AddStartOnEventRunnable(connector.StartOnSendCompletedRunnables);
                actionCreator.AddWakeUpFromWaitpoint(connector.WakeupOnSendCompleted);
                RteILStatement[] actionStatements = actionCreator.GetActionStatements();

                if (actionStatements != null && actionStatements.Length > 0)
                {
                    RteILExpression isTransmitAck = connector.CreateIsTransmitAck();
                    isTransmitAck.Braces = true;

                    // if transmission acknowledge not set through starting runnables, then set the connection status
                    RteILOpUnaryExpr negExpr = new RteILOpUnaryExpr(RteILUnaryOpType.NOT, isTransmitAck);
                    RteILIfStatement ifStatement = new RteILIfStatement(negExpr);
                    codeBlock.AddStatement(ifStatement);
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                    // Here the second status is the Com-stopped ack status instead of the timeout
                    // status. The else branch again sets only that status.
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetComStoppedAckStatus());
                    ifStatement.IfCodeBlock.AddStatement(actionCreator.GetActionStatements());
                }
                else
                {
                    codeBlock.AddCodeBlock(connector.CreateSetComStoppedAckStatus());
                }
            }

            // Event connectors mirror the data-connector handling above, using the Com-stopped
            // status in both branches.
            foreach (EventConnector connector in this.eventConnectors)
            {
                RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();
                actionCreator.AddStartOnEventRunnable(connector.StartOnSendCompletedRunnables);
                actionCreator.AddWakeUpFromWaitpoint(connector.WakeupOnSendCompleted);
                RteILStatement[] actionStatements = actionCreator.GetActionStatements();

                if (actionStatements != null && actionStatements.Length > 0)
                {
                    RteILExpression isTransmitAck = connector.CreateIsTransmitAck();
                    isTransmitAck.Braces = true;

                    // if transmission acknowledge not set through starting runnables, then set the connection status
                    RteILOpUnaryExpr negExpr = new RteILOpUnaryExpr(RteILUnaryOpType.NOT, isTransmitAck);
                    RteILIfStatement ifStatement = new RteILIfStatement(negExpr);
                    codeBlock.AddStatement(ifStatement);
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetAckStatusTransmit());
                    ifStatement.IfCodeBlock.AddCodeBlock(connector.CreateSetComStoppedAckStatus());
                    ifStatement.IfCodeBlock.AddStatement(actionCreator.GetActionStatements());
                }
                else
                {
                    codeBlock.AddCodeBlock(connector.CreateSetComStoppedAckStatus());
                }
            }

            ret &= this.createCallback(
                callbackFcnNames,
                this.TxComPort.ComCallbackTXErrorName,
                signalGroupName,
                RteFcnHeaderComment.RteComTxErrCallbackComment,
                codeBlock,
                this.TxComPort);

            return ret;
        }

        /// <summary>
        /// Creates the notification callback function for the given rte-require port and all connected rte-signals
        /// </summary>
        private bool createNotificationCallback()
        {
            bool ret = true;
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            // Receive-side names use the provide port's group name, or its first signal name when
            // the group name is empty.
            string signalGroupName = (!string.IsNullOrEmpty(this.RxComPort.SignalGroupName)) ? this.RxComPort.SignalGroupName : this.RxComPort.SignalNames[0];
            string[] callbackFcnNames = new string[1] { "Rte_COMCbk_" + signalGroupName };

            // Fills codeBlock with the receive logic for the data-received case. This also assigns
            // receiveSignalCreator before any event receiver is asked to emit code.
            this.UpdateSignal(codeBlock, RTE_STATUS_FLAGS.RTE_FLAG_DATA_RECEIVED);

            ret &= this.createCallback(
                callbackFcnNames,
                this.RxComPort.ComCallbackName,
                signalGroupName,
                RteFcnHeaderComment.RteComCallback,
                codeBlock,
                this.RxComPort);

            return ret;
        }

        /// <summary>
        /// Builds the body of the receive callbacks. The emitted order is: post-receive query,
        /// enter critical section, Com receive of the signal, event receiver post messages,
        /// per-connector status statements, leave critical section, then the collected actions. The
        /// actions therefore run after the critical section has been left.
        /// </summary>
        private void UpdateSignal(RteILCodeBlock codeBlock, RTE_STATUS_FLAGS statusFlag)
        {
            RteILStatement[] enterCriticalSection = null;
            DDProtectionMechanismID demProtIDProtect = null;

            // Only data connectors with a non-null Signal enter rteSignalList, and every receiver
            // of every event connector enters rteReceiverList. Both lists only decide which blocks
            // are emitted and which signal is read.
            List<DDVariableID> rteSignalList = new List<DDVariableID>();
            List<RteReceiveBuilder> rteReceiverList = new List<RteReceiveBuilder>();

            if (this.dataConnectors != null)
            {
                foreach (DataConnector connector in this.dataConnectors)
                {
                    if (connector.Signal != null)
                    {
                        rteSignalList.Add(connector.Signal);
                    }
                }
            }

            if (this.eventConnectors != null)
            {
                foreach (EventConnector connector in this.eventConnectors)
                {
                    foreach (RteReceiveBuilder receiver in connector.Receivers)
                    {
                        rteReceiverList.Add(receiver);
                    }
                }
            }

            var globalEnvironment = RteViewToTlViewEnvironment.GlobalEnvironment;
            {
                RtePrioBaseActionList rteActionList = new RtePrioBaseActionList();
                // A new receive-signal builder, bound to the current RxComPort, is created on
                // every call and kept in the field for CreateUpdateMessageVariable.
                this.receiveSignalCreator = new RteReceiveSignalBuilder(globalEnvironment.DD, this.RxComPort);

                // Skipped when there is neither a data signal nor an event receiver, for example
                // when the connectors carry no signal and no receivers.
                if (rteSignalList.Count > 0 || rteReceiverList.Count > 0)
                {
                    // include the no-data-available query if necessary (startup problems...)
                    codeBlock.AddStatement(this.receiveSignalCreator.CreatePostReceiveSignal());
                }

                // The critical section uses the data dictionary's default protection mechanism.
                // Its ID is kept so the leave statement uses the same mechanism.
                if (rteSignalList.Count > 0)
                {
                    demProtIDProtect = DDProtectionMechanismServer.DemandDefaultProtectionMechanism(globalEnvironment.DD);
                    enterCriticalSection = RteOsBuilder.CreateEnterCriticalSection(demProtIDProtect);
                    codeBlock.AddStatement(enterCriticalSection);

                    // One Com receive is emitted for rteSignalList[0].Root; with several data
                    // connectors only the first collected signal's Root is passed here.
                    codeBlock.AddStatement(this.receiveSignalCreator.CreateComReceiveSignal(rteSignalList[0].Root, null));
                }

                if (rteReceiverList.Count > 0)
                {
                    // The loop walks eventConnectors again instead of rteReceiverList because each
                    // receiver's connector supplies the runnables and wait points. A connector's
                    // start and wake-up entries are therefore added once per receiver it has.
                    foreach (EventConnector connector in this.eventConnectors)
                    {
                        foreach (RteReceiveBuilder receiver in connector.Receivers)
                        {
                            // Passing this lets the receiver call back into
                            // CreateUpdateMessageVariable, which needs the receiveSignalCreator
                            // assigned above.
                            codeBlock.AddStatement(receiver.CreatePostMessage(true, null, this));
                            rteActionList.AddStartOnEventRunnable(connector.StartOnDataReceivedRunnables);
                            rteActionList.AddWakeUpFromWaitpoint(connector.WakeupWaitPointPorts);
                        }
                    }
                }

                if (this.dataConnectors != null)
                {
                    foreach (DataConnector connector in this.dataConnectors)
                    {
                        // Per connector only the branch matching statusFlag runs. DATA_RECEIVED
                        // resets the signal status and collects data-received runnables and
                        // wait-point wake-ups. INVALID sets the invalidation and collects
                        // receive-error runnables, without wake-ups.
                        if (statusFlag == RTE_STATUS_FLAGS.RTE_FLAG_DATA_RECEIVED)
                        {
                            codeBlock.AddStatement(connector.CreateResetSignalStatus());
                            rteActionList.AddStartOnEventRunnable(connector.StartOnDataReceivedRunnables);
                            rteActionList.AddWakeUpFromWaitpoint(connector.WakeupFromWaitPoint);
                        }

                        if (statusFlag == RTE_STATUS_FLAGS.RTE_FLAG_INVALID)
                        {
                            // Rte_IInvalidation nur bei requireport
                            codeBlock.AddCodeBlock(connector.CreateSetInvalidate(null));
                            rteActionList.AddStartOnEventRunnable(connector.StartOnDataReceivedErrorRunnables);
                        }
                    }
                }

                // The leave statement is emitted exactly when the enter statement was, which is
                // when rteSignalList was non-empty, so the two stay paired.
                if (enterCriticalSection != null)
                {
                    codeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(demProtIDProtect));
                }

                // Actions go last, after the critical section has been left.
                codeBlock.AddStatement(rteActionList.GetActionStatements());
            }
        }

        /// <summary>
        /// Builds Rte_COMCbkInv_&lt;name&gt;. Every data connector emits its invalidation and
        /// contributes its receive-error runnables; event connectors add nothing to this callback.
        /// </summary>
        private bool createInvalidCallback()
        {
            bool ret = true;
            string signalGroupName = (!string.IsNullOrEmpty(this.RxComPort.SignalGroupName)) ? this.RxComPort.SignalGroupName : this.RxComPort.SignalNames[0];
            string[] callbackFcnNames = new string[1] { "Rte_COMCbkInv_" + signalGroupName };

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();

            if (this.dataConnectors != null)
            {
                foreach (DataConnector connector in this.dataConnectors)
                {
                    codeBlock.AddCodeBlock(connector.CreateSetInvalidate(null));
                    actionCreator.AddStartOnEventRunnable(connector.StartOnDataReceivedErrorRunnables);
                }
            }

            // The action statements are placed after every invalidation statement.
            codeBlock.AddStatement(actionCreator.GetActionStatements());

            ret &= this.createCallback(
                callbackFcnNames,
                this.RxComPort.ComCallbackInvalidationName,
                signalGroupName,
                RteFcnHeaderComment.RteComInvalidCallback,
                codeBlock,
                this.RxComPort);

            return ret;
        }

        /// <summary>
        /// Creates the method that will be invoked when receiving data failed
        /// </summary>
        private bool createDeadLineCallback()
        {
            bool ret = true;

            string signalGroupName = (!string.IsNullOrEmpty(this.RxComPort.SignalGroupName)) ? this.RxComPort.SignalGroupName : this.RxComPort.SignalNames[0];

            // The order is reversed compared with the transmit timeout, so here
            // Rte_COMCbkRxTOut_<name> is the fallback default.
            string[] callbackFcnNames = new string[2] { "Rte_COMCbkRxTOut_" + signalGroupName, "Rte_COMCbkTOut_" + signalGroupName };

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            RtePrioBaseActionList actionCreator = new RtePrioBaseActionList();

            foreach (DataConnector connector in this.dataConnectors)
            {
                // The max-age code is built once only to test whether it is empty, then built
                // again for insertion. Connectors with an empty result add neither code nor error
                // runnables.
                RteILCodeBlock maxAgeCode = connector.CreateSetMaxAgeExceeded(null);
                if (!maxAgeCode.IsEmptyCodeBlock())
                {
                    codeBlock.AddCodeBlock(connector.CreateSetMaxAgeExceeded(null));
                    actionCreator.AddStartOnEventRunnable(connector.StartOnDataReceivedErrorRunnables);
                }
            }

            // The actions follow all max-age updates in the body.
            codeBlock.AddStatement(actionCreator.GetActionStatements());

            ret &= this.createCallback(
                callbackFcnNames,
                this.RxComPort.ComCallbackRxTimeoutName,
                signalGroupName,
                RteFcnHeaderComment.RteComTimeOutCallback,
                codeBlock,
                this.RxComPort);

            return ret;
        }

        /// <summary>
        /// Creates the RteDataElement for the given message variable
        /// </summary>
        public void CreateUpdateMessageVariable(RteILCodeBlock updateCodeBlock, RteDataElementBase rteElementDescription, QueuedMessageVariable messageVariable, int queueLength)
        {
            RteILSymbolExpression symExpr = new RteILSymbolExpression(messageVariable.VariableName);
            // The queue element is addressed through CreateQueueVarAccess with the given queue
            // length. The braces parenthesize it so the address-of below applies to the whole
            // access.
            RteILExpression queueVarAccess = RteQueuedElementBuilder.CreateQueueVarAccess(messageVariable.QueueVar, queueLength);
            queueVarAccess.Braces = true;

            RteILExpression address = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, queueVarAccess);
            RteILTypeIdent pointerIdent = new RteILPointerTypeIdent(false, messageVariable.QueueType.BufferType);
            // A local pointer variable of the queue's buffer type, initialised with that address,
            // is requested from the code block. Its symbol becomes the destination of the Com
            // receive.
            RteILScalarVarDefStatement auxVar = updateCodeBlock.DemandLocalScalarAuxVar(null, pointerIdent, address);

            // Uses receiveSignalCreator, which only UpdateSignal assigns; before that the field is
            // null and this call throws. UpdateSignal passes this to CreatePostMessage only after
            // making the assignment.
            updateCodeBlock.AddStatement(this.receiveSignalCreator.CreateComReceiveSignal(rteElementDescription, auxVar.Symbol, null));
        }
    }
}
