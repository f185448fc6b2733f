/*
 * Builds the bodies of the four non-queued sender-receiver data APIs. Write and Read access the
 * connector's signal directly. IWrite and IRead use a local copy when one exists. The generic base
 * holds the data connector and the ports of one access, filled by the caller. The first of those
 * ports supplies the data element, the task and the protection. The base's protect wraps
 * statements in that protection's critical section, and instanceArguments puts the instance
 * argument first so that each Create finds its data argument last. The implicit builders register
 * local-copy updates and runnable activations with env.PartitionData, so the task performs that
 * work outside the generated function.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// What the sender-receiver data API builders share (as the inter-runnable ones): the data
    /// connector, the ports of one access (by qualified port id), the component and element,
    /// the task the access runs in, the instance argument and the access's critical section.
    /// </summary>
    internal abstract class RteSenderReceiverApiBuilder<TPort> : RteCustomCodeApiFunctionBuilder where TPort : RteSenderReceiverPort
    {
        protected readonly DataConnector connector;
        protected readonly string swcPortId;
        protected readonly RteSwc rteSwc;
        protected readonly string element;
        /// <summary>
        /// Every member that reads rtePorts[0] (DataElement, protect, the Create methods) needs at
        /// least one port here.
        /// </summary>
        private readonly List<TPort> rtePorts = new List<TPort>();

        protected RteSenderReceiverApiBuilder(DataConnector connector, string swcPortId, RteSwc rteSwc, string element)
        {
            this.connector = connector;
            this.swcPortId = swcPortId;
            this.rteSwc = rteSwc;
            this.element = element;
        }

        public List<TPort> RtePorts
        {
            get { return rtePorts; }
        }

        public string SwcPortId
        {
            get { return swcPortId; }
        }

        /// <summary>The task the accessing runnable runs in; null when it isn't mapped.</summary>
        public RteTask TaskContext
        {
            // Only the first port's owner is consulted; an empty list or an unowned port gives
            // null.
            get { return rtePorts.Count > 0 && rtePorts[0].Owner != null ? rtePorts[0].Owner.Task : null; }
        }

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        public override RtePort[] GetPorts()
        {
            return rtePorts.ToArray();
        }

        protected RteDataElement DataElement
        {
            // The cast assumes the first port's element is an RteDataElement.
            get { return (RteDataElement)rtePorts[0].Element; }
        }

        /// <summary>
        /// Returns a fresh list each call, so subclasses can append their own arguments without
        /// affecting one another.
        /// </summary>
        protected List<RteILFormalArgument> instanceArguments()
        {
            List<RteILFormalArgument> arguments = new List<RteILFormalArgument>();
            if (rteSwc.SupportsMultipleInstantiation)
            {
                arguments.Add(InstanceServer.GetFormalInstArgument(rteSwc));
            }
            return arguments;
        }

        /// <summary>The statements inside the critical section of the port's protection, when it has one that can't be omitted.</summary>
        protected List<RteILStatement> protect(RteILStatement[] statements)
        {
            List<RteILStatement> code = new List<RteILStatement>();
            RteProtection protection = rtePorts[0].Protection;
            // No lock when the port has no protection, or when its protection can be omitted; in
            // both cases the statements come back unwrapped.
            bool locked = protection != null && !protection.CanBeOmitted;
            if (locked)
            {
                // A null result from the OS builder adds no enter statements, and the same holds
                // for the leave statements below.
                code.AddRange(RteOsBuilder.CreateEnterCriticalSection(protection) ?? new RteILStatement[0]);
            }
            code.AddRange(statements);
            // The same flag decides both ends, so enter and leave code are emitted as a pair or
            // not at all.
            if (locked)
            {
                code.AddRange(RteOsBuilder.CreateLeaveCriticalSection(protection) ?? new RteILStatement[0]);
            }
            return code;
        }

        /// <summary>Reports that making the function failed.</summary>
        public void SubmitExeptionErrorMessage()
        {
            // The message carries the API name, so it identifies which access failed.
            MessageService.Submit(new InternalErrorErrMessage(GetApiName()));
        }
    }

    /// <summary>
    /// Rte_Write_&lt;port&gt;_&lt;element&gt;(data): writes the signal, marks it received and valid,
    /// starts or wakes the receiving runnables; returns RTE_E_OK.
    /// </summary>
    internal class RteWriteBuilder : RteSenderReceiverApiBuilder<RteProvideSenderReceiverPort>
    {
        public RteWriteBuilder(DataConnector connector, string swcPortId, RteSwc rteSwc, string element)
            : base(connector, swcPortId, rteSwc, element)
        {
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteWriteFcnHeaderComment;
        }

        public override string GetApiName()
        {
            // Only swcPortId is appended; the element field doesn't take part in the name.
            return "Rte_Write_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> arguments = instanceArguments();
            // Appended after the optional instance argument, so Create finds it at the last index.
            arguments.Add(new RteILFormalArgument(rteSwc, DataElement, RteILArgumentAccess.READ, VariantPtr2ArrayBaseType));
            return arguments.ToArray();
        }

        public bool Create()
        {
            RteILFormalArgument[] arguments = GetFunctionArguments();
            RteILSymbolExpression data = arguments[arguments.Length - 1].ArgSymbol;
            // The assignment copies the data argument into the connector's signal variable.
            List<RteILStatement> write = new List<RteILStatement>(RteILCodePatterns.CreateAssignmentWithDDVar(connector.Signal, data));
            // The connector's signal-status update is added after the assignment, so it runs in
            // the same critical section as the write.
            write.AddRange(connector.CreateResetSignalStatus());
            // Only the write and the status update are protected; the runnable starts and wake-ups
            // below come after the leave code.
            List<RteILStatement> code = protect(write.ToArray());

            // The list gathers the runnables started on data reception and the wake-ups from wait
            // points into one set of action statements.
            RtePrioBaseActionList actions = new RtePrioBaseActionList();
            actions.AddStartOnEventRunnable(connector.StartOnDataReceivedRunnables);
            actions.AddWakeUpFromWaitpoint(connector.WakeupFromWaitPoint);
            RteILStatement[] actionStatements = actions.GetActionStatements();
            // A null result means there is nothing to start or wake, and the body then holds only
            // the protected write and the return.
            if (actionStatements != null)
            {
                code.AddRange(actionStatements);
            }
            // RTE_E_OK is returned in every case, since the body has no failing path.
            code.AddRange(RteILCodePatterns.CreateReturnOK());
            return base.Create(code.ToArray());
        }
    }

    /// <summary>
    /// Rte_IWrite_&lt;port&gt;_&lt;element&gt;(data): writes the runnable's local copy of the signal (the
    /// signal itself when it has none); the task writes the copy back after the runnable and
    /// then starts the receiving runnables.
    /// </summary>
    internal class RteIWriteBuilder : RteSenderReceiverApiBuilder<RteProvideSenderReceiverPort>
    {
        public RteIWriteBuilder(DataConnector connector, string swcPortId, RteSwc rteSwc, string element)
            : base(connector, swcPortId, rteSwc, element)
        {
        }

        /// <summary>The inter-task analysis of the connection, given by the connector when it is made.</summary>
        public Dictionary<RtePort, ItcData> ItcData { get; set; }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteIWriteFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_IWrite_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            // The type is a plain void, so no status variable is needed.
            return new RteILSimpleTypeIdent(false, "void", "");
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> arguments = instanceArguments();
            arguments.Add(new RteILFormalArgument(rteSwc, DataElement, RteILArgumentAccess.READ, VariantPtr2ArrayBaseType));
            return arguments.ToArray();
        }

        public bool Create()
        {
            RteProvideSenderReceiverPort port = RtePorts[0];
            // The local copy depends on the inter-task analysis in ItcData, which must be set
            // before Create; a null result means the port has no copy.
            LocalCopySenderReceiverVariable localCopy = connector.SenderReceiverVariable.DemandLocalCopy(port, ItcData);
            RteILFormalArgument[] arguments = GetFunctionArguments();
            RteILSymbolExpression data = arguments[arguments.Length - 1].ArgSymbol;

            RtePrioBaseActionList actions = new RtePrioBaseActionList();
            actions.AddStartOnEventRunnable(connector.StartOnDataReceivedRunnables);
            actions.AddWakeUpFromWaitpoint(connector.WakeupFromWaitPoint);
            // The start and wake-up actions are registered under this builder instead of being
            // emitted, so the function body never contains them; this happens in both branches
            // below.
            env.PartitionData.AddStartOnDataReceivedEventRunnables(this, actions);

            // With a local copy, the body is one unprotected assignment to the copy, and the copy
            // is registered so that the partition writes it back to the signal.
            if (localCopy != null)
            {
                env.PartitionData.AddLocalCopyWriteUpdate(localCopy, port);
                return base.Create(RteILCodePatterns.CreateAssignmentWithDDVar(localCopy.Variable, data));
            }
            // Without a local copy, the signal is written directly and wrapped by the port's
            // protection, as in RteWriteBuilder but without the status update.
            return base.Create(protect(RteILCodePatterns.CreateAssignmentWithDDVar(connector.Signal, data)).ToArray());
        }
    }

    /// <summary>
    /// Rte_Read_&lt;port&gt;_&lt;element&gt;(data): copies the signal to the caller's data; returns
    /// RTE_E_OK, or RTE_E_INVALID for invalid data, RTE_E_NEVER_RECEIVED before the first data
    /// when the receiver asks for it.
    /// </summary>
    internal class RteReadBuilder : RteSenderReceiverApiBuilder<RteRequireSenderReceiverPort>
    {
        public RteReadBuilder(DataConnector connector, string swcPortId, RteSwc rteSwc, string element)
            : base(connector, swcPortId, rteSwc, element)
        {
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteReadFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_Read_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> arguments = instanceArguments();
            // WRITE access, because the caller's argument is the destination of the copy.
            arguments.Add(new RteILFormalArgument(rteSwc, DataElement, RteILArgumentAccess.WRITE, VariantPtr2ArrayBaseType));
            return arguments.ToArray();
        }

        public bool Create(Dictionary<RtePort, ItcData> itcDatas)
        {
            RteILFormalArgument[] arguments = GetFunctionArguments();
            // The data argument is dereferenced, so the assignment below stores into the caller's
            // object rather than into the argument symbol.
            RteILExpression data = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, arguments[arguments.Length - 1].ArgSymbol);

            List<RteILStatement> code = new List<RteILStatement>();
            RteILSymbolExpression status;
            // The status variable is declared outside the critical section and returned after it.
            code.AddRange(RteQueuedElementBuilder.CreateFcnStatusVariable(out status));
            // The copy is always made, even when a check below then changes the status.
            List<RteILStatement> read = new List<RteILStatement>(RteILCodePatterns.CreateAssignmentWithDDVar(data, connector.Signal));
            // The check is added only when the connector handles invalidation and also yields a
            // condition for it.
            if (connector.HandleInvalidateKeep && connector.CreateIsInvalidate() != null)
            {
                read.AddRange(statusIf(connector.CreateIsInvalidate(), status, STD_RETURN_VARIABLES.RTE_E_INVALID));
            }
            // This check follows the invalid check, so when both conditions hold the later
            // assignment wins and RTE_E_NEVER_RECEIVED is returned.
            if (connector.HandleNeverReceived && connector.CreateIsNotDataReceived() != null)
            {
                read.AddRange(statusIf(connector.CreateIsNotDataReceived(), status, STD_RETURN_VARIABLES.RTE_E_NEVER_RECEIVED));
            }
            // The copy and both checks share one critical section, so status and data are read
            // under the same lock.
            code.AddRange(protect(read.ToArray()));
            code.AddRange(RteILCodePatterns.CreateReturnStatus(status));
            return base.Create(code.ToArray());
        }

        private static RteILStatement[] statusIf(RteILExpression condition, RteILSymbolExpression status, STD_RETURN_VARIABLES value)
        {
            // Builds a single if-statement whose only effect is assigning the chosen standard
            // return value to the status variable.
            RteILIfStatement check = new RteILIfStatement(condition);
            check.IfCodeBlock.AddStatement(new RteILCmdLineExpression(new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, status,
                RteVariableServer.DemandCCStdReturnVariable(value))));
            return new RteILStatement[] { check };
        }
    }

    /// <summary>
    /// Rte_IRead_&lt;port&gt;_&lt;element&gt;(): returns the runnable's local copy of the signal (the
    /// signal itself when it has none); the task loads the copy before the runnable.
    /// </summary>
    internal class RteIReadBuilder : RteSenderReceiverApiBuilder<RteRequireSenderReceiverPort>
    {
        public RteIReadBuilder(DataConnector connector, string swcPortId, RteSwc rteSwc, string element)
            : base(connector, swcPortId, rteSwc, element)
        {
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteIReadFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_IRead_" + swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            // The function returns the element's value type directly instead of filling an out
            // argument.
            return new RteILSimpleTypeIdent(DataElement);
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            // Only the optional instance argument is declared; the value travels through the
            // return value.
            return instanceArguments().ToArray();
        }

        public bool Create(Dictionary<RtePort, ItcData> itcDatas)
        {
            RteRequireSenderReceiverPort port = RtePorts[0];
            // Unlike RteIWriteBuilder, the inter-task analysis arrives as the Create argument
            // rather than through a property.
            LocalCopySenderReceiverVariable localCopy = connector.SenderReceiverVariable.DemandRequiredLocalCopy(port, itcDatas);
            if (localCopy != null)
            {
                // The copy is registered for a read update, so the partition loads it from the
                // signal before the runnable's body uses it.
                env.PartitionData.AddLocalCopyReadUpdate(localCopy, port);
                return base.Create(new RteILStatement[] { new RteILCmdLineExpression(new RteILReturnExpression(new RteILSymbolExpression(localCopy.Variable))) });
            }
            // Without a local copy, the body returns the signal itself, passed through protect
            // like the other direct accesses.
            return base.Create(protect(new RteILStatement[] { new RteILCmdLineExpression(new RteILReturnExpression(new RteILSymbolExpression(connector.Signal))) }).ToArray());
        }
    }
}
