/*
 * Generates the body of a queued send API function. The caller first fills RtePorts and adds the
 * event connectors. Create then declares a status variable and enters the default protection's
 * critical section. Inside it, every receiver builder of every connector adds its message-posting
 * code, and this builder is passed to them as the IEventMessageUpdateCreator. The section is then
 * left and the status is returned. CreateUpdateMessageVariable writes dataArgument into a queue
 * buffer, and dataArgument is only set at the start of Create.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Rte_Send_&lt;port&gt;_&lt;element&gt;(data): posts the data into the message queue of every
    /// receiver of the event connectors it is added to, inside the default critical section;
    /// returns RTE_E_OK, or RTE_E_LIMIT when a queue was full.
    /// </summary>
    internal class RteSendBuilder : RteCustomCodeApiFunctionBuilder, IEventMessageUpdateCreator
    {
        private readonly string swcPortId;
        private readonly RteSwc rteSwc;
        private readonly string element;
        /// <summary>
        /// Kept free of duplicates by AddConnector; the order of this list is the order in which
        /// the receivers' post code appears in the body.
        /// </summary>
        private readonly List<EventConnector> connectors = new List<EventConnector>();
        /// <summary>
        /// Filled by the caller; only the first port is used, for the data element, the owning task
        /// and the buffer write, so it must not be empty when arguments or code are made.
        /// </summary>
        private readonly List<RteProvideSenderReceiverPort> rtePorts = new List<RteProvideSenderReceiverPort>();
        /// <summary>
        /// Null until Create runs; CreateUpdateMessageVariable passes it on as the source of the
        /// buffer write.
        /// </summary>
        private RteILSymbolExpression dataArgument;

        public RteSendBuilder(string swcPortId, RteSwc rteSwc, string element)
        {
            this.swcPortId = swcPortId;
            this.rteSwc = rteSwc;
            this.element = element;
        }

        /// <summary>The ports sending through the function.</summary>
        public List<RteProvideSenderReceiverPort> RtePorts
        {
            get { return rtePorts; }
        }

        /// <summary>The task the sending runnable runs in; null when it isn't mapped.</summary>
        public RteTask TaskContext
        {
            // Only the first port's owner is consulted; an empty list or an unowned port gives
            // null.
            get { return rtePorts.Count > 0 && rtePorts[0].Owner != null ? rtePorts[0].Owner.Task : null; }
        }

        /// <summary>Adds a connector whose receivers get the sent data.</summary>
        public void AddConnector(EventConnector connector)
        {
            // A connector added twice would otherwise make its receivers post the same data twice
            // in one call.
            if (!connectors.Contains(connector))
            {
                connectors.Add(connector);
            }
        }

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteSendFcnHeaderComment;
        }

        public override string GetApiName()
        {
            // Only swcPortId is appended; the element field doesn't take part in the name.
            return "Rte_Send_" + swcPortId;
        }

        public override RtePort[] GetPorts()
        {
            return rtePorts.ToArray();
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> arguments = new List<RteILFormalArgument>();
            // The instance argument, when present, always comes first, so the data argument is
            // always the last element; Create relies on that order.
            if (rteSwc.SupportsMultipleInstantiation)
            {
                arguments.Add(InstanceServer.GetFormalInstArgument(rteSwc));
            }
            // The data argument's type comes from the first port's element, cast to
            // RteDataElement.
            arguments.Add(new RteILFormalArgument(rteSwc, (RteDataElement)rtePorts[0].Element, RteILArgumentAccess.READ, VariantPtr2ArrayBaseType));
            return arguments.ToArray();
        }

        /// <summary>Makes the function.</summary>
        public bool Create()
        {
            RteILFormalArgument[] arguments = GetFunctionArguments();
            // Taken from the last argument, which is the data argument whether or not an instance
            // argument precedes it.
            dataArgument = arguments[arguments.Length - 1].ArgSymbol;

            List<RteILStatement> code = new List<RteILStatement>();
            RteILSymbolExpression status;
            // The status symbol is handed to every receiver's post code, so any of them can change
            // the value that the function finally returns.
            code.AddRange(RteQueuedElementBuilder.CreateFcnStatusVariable(out status));

            // The default protection mechanism of env.DD is used here, not the port's own
            // protection, so the lock is taken even where the port has none.
            ExportedTypes.Entities.DataDictionary.Pool.DDProtectionMechanismID protection =
                ExportedTypes.Entities.DataDictionary.Pool.DDProtectionMechanismServer.DemandDefaultProtectionMechanism(env.DD);
            // A null result from the OS builder adds no statements, and the posts then run without
            // enter code.
            code.AddRange(RteOsBuilder.CreateEnterCriticalSection(protection) ?? new RteILStatement[0]);
            // For two connectors with two receivers each, four post blocks are emitted in
            // connector order, all inside one critical section.
            foreach (EventConnector connector in connectors)
            {
                foreach (RteReceiveBuilder receiver in connector.Receivers)
                {
                    code.AddRange(receiver.CreatePostMessage(VariantPtr2ArrayBaseType, status, this));
                }
            }
            // Leave code is added whether or not any post code was emitted.
            code.AddRange(RteOsBuilder.CreateLeaveCriticalSection(protection) ?? new RteILStatement[0]);
            code.Add(new RteILCmdLineExpression(new RteILReturnExpression(status)));
            // The base class turns the statement list into the function; its result is returned
            // unchanged.
            return base.Create(code.ToArray());
        }

        /// <summary>The sent data goes into the queue element at the write index.</summary>
        public void CreateUpdateMessageVariable(RteILCodeBlock updateCodeBlock, RteDataElementBase rteElementDescription,
                                                QueuedMessageVariable messageVariable, int queueLength)
        {
            // The message variable is addressed by name; the queue length and the first port go to
            // the shared buffer-write pattern used by the queued builders.
            RteQueuedElementBuilder.CreateBufferWrite(updateCodeBlock, new RteILSymbolExpression(messageVariable.VariableName),
                                                      dataArgument, queueLength, rtePorts[0]);
        }

        /// <summary>Reports that making the function failed.</summary>
        public void SubmitExeptionErrorMessage()
        {
            MessageService.Submit(new InternalErrorErrMessage(GetApiName()));
        }
    }
}
