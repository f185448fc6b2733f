namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.Exceptions;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
    using torneTec.SystemDesk.Components.TLView.Properties;

    /// <summary>
    /// Builder class which creates a rte receive function
    /// </summary>
    /// 
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed. Suppression is OK here.")]
    internal class RteReceiveBuilder : RteSenderReceiverCodeBuilder, IRteILApiFunctionBuilder
    {
        private RteSwc rteSwc;

        /// <summary>
        /// Shared by every runnable that reads or writes the same queue for this required port. It
        /// is set only by Create, so it stays null until Create has run.
        /// </summary>
        private QueuedMessageVariable messageVariable; // the variable which is used by all runnables that read/write from the same algorithms to track the state of a required port

        /// <summary>
        /// Represents the module aggregation, which is used for storing the resulting code.

        /// </summary>
        private RteSwcModule module;

        /// <summary>
        /// ITC Data which contains the ITC Informations of the signal access
        /// </summary>
        private Dictionary<RtePort, ItcData> itcData;

        /// <summary>
        /// A variant Boolean value which defines if a formal argument should use the 'pointer to array base type'
        /// passing philosophy (variant not instead of False).
        /// </summary>
        private bool variantPtr2ArrayBaseType;

        /// <summary>
        /// The function argument of the runnable signal
        /// </summary>
        private RteILFormalArgument fcnArgument;

        /// <summary>
        /// The port accesses which are merged into this signal
        /// </summary>
        private List<RteRequireSenderReceiverPort> rtePorts;

        /// <summary>
        /// The queue length if there are multiple receivers
        /// </summary>
        private int queueLength;

        private bool createApiMapping = true;

        /// <summary>
        /// Gets or sets a value indicating whether  [create API mapping].
        /// </summary>
        /// <value>
        /// <c>True</c> if [create API mapping]; otherwise, <c>false</c>.
        /// </value>
        public bool CreateApiMapping 
        { 
            get
            {
                return this.createApiMapping;
            }

            set
            {
                this.createApiMapping = value;
            }
        }

        /// <summary>
        /// The variable to access the queue
        /// </summary>
        public QueuedMessageVariable MessageVariable
        {
          get { return this.messageVariable; }
        }

        /// <summary>
        /// Gets/Sets a Id to be used as additional element to make the name of the function unique.
        /// If there are different wrapper signals for one receiver port the ID is e.g. 1 or 2.
        /// </summary>
        /// <value> Gets/Sets a Id to be used as additional element to make the name of the function unique.
        /// If there are different wrapper signals for one receiver port the ID is e.g. 1 or 2.</value>
        public string ID
        {
          get
            {
                return this.receiverId;
            }

          set
            {
                this.receiverId = value;
            }
        }

        /// <summary>
        /// Gets the length of the queue.
        /// </summary>
        /// <value>
        /// The length of the queue. 
        /// </value>
        public int QueueLength
        {
            get
            {
                return this.queueLength;
            }
        }

        #region IRteILApiFunctionBuilder Members

        /// <summary>
        /// Gets the RTE SWC component which is used in
        /// <code>GetModule() </code> and  <code>GetFunctionClass()</code>
        /// </summary>
        /// <returns> The RTE SWC component.</returns>
        public RteSwc GetSwcComponent()
        {
            return this.rteSwc;
        }

        /// <summary>
        /// Creates a module for a RTE SWC.
        /// </summary>
        /// <returns> The RTE module.</returns>
        public RteModule GetModule()
        {
            return RteModuleServer.DemandRteSwcModule(this.rteSwc);
        }

        /// <summary>
        /// Gets the function class which is used.
        /// </summary>
        /// <returns> The function class.</returns>
        public DDFunctionClassID GetFunctionClass()
        {
            return RteFunctionClassServer.DemandMMRteDefaultCode();
        }

        /// <summary>
        /// Returns comments to document the function.
        /// </summary>
        /// <returns> Function comments.</returns>
        public string GetApiComment()
        {
            string comment = RteFcnHeaderComment.RteReceiveFcnHeaderComment;
            comment += ItcAnalyser.GetFunctionComment(this.connector.Environment, this.itcData);
            return comment;
        }

        /// <summary>
        /// Gets the return type of the API function.
        /// </summary>
        /// <returns> The return type of the API function.</returns>
        public RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        /// <summary>
        /// Returns the function arguments as array.
        /// </summary>
        /// <returns> The function arguments as array.</returns>
        public RteILFormalArgument[] GetFunctionArguments()
        {
             // The argument is rebuilt on each call. FcnArgument calls this method as well, so
             // every access creates a new formal argument from the first port's element.
             this.fcnArgument = new RteILFormalArgument(this.rteSwc, this.rtePorts[0].Element as RteEventElement, RteILArgumentAccess.WRITE, this.variantPtr2ArrayBaseType);
             RteILFormalArgument[] funcArgs =
                {
                     this.fcnArgument
                 };
            return funcArgs;
        }

        /// <summary>
        /// Gets the function argument.
        /// </summary>
        /// <value> The function argument.</value>
        public RteILSymbolExpression FcnArgument
        {
            // This requires at least one port to have been added. Otherwise rtePorts[0] throws.
            get { return this.GetFunctionArguments()[0].ArgSymbol;  }
        }

        /// <summary>
        /// Checks if the API function symbol is constant/not modifiable.
        /// </summary>
        /// <returns>
        /// True, if the symbol is not modifiable.
        /// </returns>
        public bool IsFunctionSymbolConst()
        {
            return false;
        }

        /// <summary>
        /// Returns the API name.
        /// </summary>
        /// <returns> The API name.</returns>
        public string GetApiName()
        {
            // The API name is built as "Rte_Receive_" followed by the port id. For example, a port
            // id of "In_Speed" gives "Rte_Receive_In_Speed".
            return "Rte_Receive_" + this.swcPortId;
        }

#pragma warning disable CA1822 // Mark members as static
        /// <summary>
        /// Gets a value indicating whether [function optimization allowed].
        /// </summary>
        /// <value><c>true</c> if [function optimization allowed]; otherwise, <c>false</c>.</value>
        public bool FunctionOptimizationAllowed
        {
            get { return true; }
        }
#pragma warning restore CA1822 // Mark members as static


        /// <summary>
        /// Gets the port instances.
        /// </summary>
        /// <returns> The port accesses which are merged into this signal.</returns>
        public RtePort[] GetPorts()
        {
            return this.rtePorts.ToArray();
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RteReceiveBuilder"/> class.
        /// </summary>
        /// <param name="connector"> The connector instance.</param>
        /// <param name="swcPortId"> The SWC port ID.</param>
        /// <param name="receiverId">The receiver Id.</param>
        /// <param name="rteSwc">The  RTE SWC component.</param>
        /// <param name="element"> The element.</param>
        public RteReceiveBuilder(Connector connector, string swcPortId, string receiverId, RteSwc rteSwc, string element)
            : base(connector, swcPortId, receiverId, rteSwc.SwcTypeName, element)
        {
              this.rteSwc = rteSwc;
              this.module = RteModuleServer.DemandRteSwcModule(rteSwc);
              this.rtePorts = new List<RteRequireSenderReceiverPort>();

              // The per-SWC setting for pointer-to-array-base-type passing wins over the global
              // code generator option when it is set.
              if (!rteSwc.RtePtr2ArrayBaseTypePassing.HasValue)
              {
                  this.variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForArguments;
              }
              else
              {
                  this.variantPtr2ArrayBaseType = (bool)rteSwc.RtePtr2ArrayBaseTypePassing;
              }
        }

        /// <summary>
        /// Gets a collection of RtePorts this receiver has to support.
        /// </summary>
        /// <value>the required RtePorts.</value>
        public List<RteRequireSenderReceiverPort> RtePorts
        {
          get { return this.rtePorts; }
        }

        /// <summary>
        /// Returns the declaration only needed in case the function is an explicit dependent function.
        /// </summary>
        /// <returns> The declaration.</returns>
        public RteHeaderFile GetDeclarationHeader()
        {
            return null;
        }

        /// <summary>
        /// Adds the port with the same variable name to support.
        /// </summary>
        /// <param name="rPort">The port instance.</param>
        public void AddRequirePort(RteRequireSenderReceiverPort rPort)
        {
          // In stub generation mode the queue length is fixed at 1, and the consistency check
          // between ports is skipped.
          if (CgOptions.RteTlStubGenerationMode)
            {
                this.queueLength = 1;
            }
            else
            {
                int previousQueueLength = this.queueLength;
                // A null or zero queue length on the port both give a length of 0.
                if ((rPort.QueueLength == null) || (rPort.QueueLength == 0))
                {
                    this.queueLength = 0;
                }
                else
                {
                    this.queueLength = (int)rPort.QueueLength;
                }

                // Every later port must have the same queue length. A mismatch throws
                // TlViewException. A null length on a later port is allowed, but it still resets
                // queueLength to 0.
                if (this.rtePorts.Count != 0)
                {
                    if (rPort.QueueLength != null && rPort.QueueLength != previousQueueLength)
                    {
                        throw new TlViewException();
                    }
                }
            }

            // do not add the same port twice!
            if (!this.rtePorts.Contains(rPort))
            {
                this.rtePorts.Add(rPort);
            }
        }

        /// <summary>
        /// Gets the global RTE View-to-TlView environment.
        /// </summary>
        /// <value>The environment instance.</value>
        private RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// Creates the RTE Tl stub code
        /// </summary>
        /// <param name="queueSignalVariable">The queue signal variable.</param>
        /// <param name="itcData">The itc data.</param>
        /// <returns>Returns true if successful</returns>
        public bool CreateTlStubCC(QueuedMessageVariable queueSignalVariable, Dictionary<RtePort, ItcData> itcData)
        {
            // Stub mode reads from the queue variable into the argument and always returns OK,
            // with no entry checks, protection or waiting.
            bool success = true;
            var rteBlock = new RteILCodeBlock(false);

            RteReadReceiveBuilder.UpdateFcnArgument(rteBlock, this.rtePorts[0], this.FcnArgument, new RteILSymbolExpression(queueSignalVariable.VariableName), rtePorts[0].Element as RteDataElementBase, UpdateComment.READ, variantPtr2ArrayBaseType);

            var retVarOk = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
            var statusTp = RteTestPointServer.DemandStatusTestPoint(rtePorts[0], retVarOk, this.GetApiName());
            var retStatusOk = new RteILReturnExpression(statusTp);
            rteBlock.AddAsCmdLineExpStatement(retStatusOk);

            success &= RteILFactory.CreateApiFcn(this, rteBlock.GetAllBlockStatements());
            return success;
        }

        /// <summary>
        /// Creates the specified queue signal variable.
        /// </summary>
        /// <param name="queueSignalVariable">The queue signal variable.</param>
        /// <param name="itcData">The itc data.</param>
        /// <returns>True if successful</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        public bool CreateCC(QueuedMessageVariable queueSignalVariable, Dictionary<RtePort, ItcData> itcData)
        {
            /*core process including queue update*/
            List<RteILStatement> statements = new List<RteILStatement>();
            List<RteILStatement> stmtRead = new List<RteILStatement>();
            RteILIfStatement ifCheckMessage = null;

            /*variables*/
            RteILSymbolExpression messageVariable = null;
            RteILSymbolExpression messageName = null;
            RteILSymbolExpression statusVariable = null;

            if (queueSignalVariable != null)
            {
              statements.AddRange(RteQueuedElementBuilder.CreateFcnStatusVariable(out statusVariable));

                messageVariable = new RteILSymbolExpression(queueSignalVariable.VariableName);
                messageName = new RteILSymbolExpression(((RteNamedObject)(RteEventElement)rtePorts[0].Element).Name);

                ifCheckMessage = RteQueuedElementBuilder.CreateCheckEntriesForReadWithZero(messageVariable, this.QueueLength);
                stmtRead.Add(ifCheckMessage);
            }

            if (statusVariable != null)
            {
                if (ifCheckMessage != null)
                {
                  // The else branch of the entry check reports NO_DATA when the queue is empty.
                  // The variable name says OK, but the value is NO_DATA.
                  var statusVarOk = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
                  var statusAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, statusVariable, statusVarOk);
                  ifCheckMessage.ElseCodeBlock.AddAsCmdLineExpStatement(statusAssignment);
                }
                else
                {
                  // This branch is unreachable as written, because statusVariable and
                  // ifCheckMessage are both set under the same condition.
                  var statusVarOk = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_LOST_DATA);
                  var statusAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, statusVariable, statusVarOk);
                  stmtRead.Add(new RteILCmdLineExpression(statusAssignment));
                }
            }

            if (messageVariable != null)
            {
                RteILCodeBlock blockProcess = new RteILCodeBlock(false);

                /* only create critical section if the event may interrupt another runnable */
                RteProtection protection = null;
                // The enter/leave pair is emitted only when ItcAnalyser reports that the task can
                // be interrupted. Without it, a sender could change the entry count or indices in
                // the middle of the read sequence.
                if (ItcAnalyser.IsTaskInterruptible(itcData, this.rtePorts.ToArray()))
                {
                    protection = new RteProtection(RteProtectionTypeEnum.INTERRUPTS, false);
                    blockProcess.AddStatement(RteOsBuilder.CreateEnterCriticalSection(protection, null));
                }

                blockProcess.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentEventElementRead));

                // Width on the data type takes precedence over width on the element. When both are
                // null, the element is read as a scalar.
                if (((RteDataElementBase)(RteEventElement)rtePorts[0].Element).DataType.Width != null)
                {
                    uint  width = ((RteDataElementBase)(RteEventElement)rtePorts[0].Element).DataType.Width.Value;
                    RteILExpression destination = null;
                    // Without pointer-to-array-base-type passing, the argument is a pointer to the
                    // whole array. It is dereferenced in braces, for example "(*name)", so that
                    // indexing applies to the array and not to the pointer.
                    if (!this.variantPtr2ArrayBaseType)
                    {
                        destination = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, messageName);
                        ((RteILOpUnaryExpr)destination).Braces = true;
                    }
                    else
                    {
                        destination = messageName;
                    }

                    blockProcess.AddCodeBlock(
                        RteQueuedElementBuilder.CreateArrayBufferRead(
                        messageVariable,
                        destination,
                        queueLength,
                        width,
                        this.rtePorts[0]));
                }
                else
                {
                    if (((RteDataElementBase)(RteEventElement)rtePorts[0].Element).Width != null)
                    {
                        uint width = ((RteDataElementBase)(RteEventElement)rtePorts[0].Element).Width.Value;
                        blockProcess.AddCodeBlock(
                            RteQueuedElementBuilder.CreateArrayBufferRead(
                            messageVariable,
                            messageName,
                            queueLength,
                            width,
                            this.rtePorts[0]));
                    }
                    else
                    {
                        blockProcess.AddStatement(
                            RteQueuedElementBuilder.CreateBufferRead(
                            messageVariable,
                            messageName,
                            queueLength,
                            true));
                    }
                }

                // The entry count is decremented and the read index advanced only after the
                // element is copied out. Doing this first would let a writer reuse the slot before
                // it has been read.
                blockProcess.AddStatement(RteQueuedElementBuilder.CreateDecrementEntries(messageVariable));
                // The read index wraps using queueLength, which must be the same value the send
                // side uses for the write index in CreatePostMessage.
                blockProcess.AddStatement(RteQueuedElementBuilder.CreateUpdateQueueIndex(messageVariable, EnumIndexVar.READ, queueLength));

                RteILIfStatement ifCheckMessageLimit = RteQueuedElementBuilder.CreateCheckStatusForLimit(messageVariable);
                blockProcess.AddStatement(ifCheckMessageLimit);

                // The queue status is reset before the status is set, so the overflow flag is
                // reported once per overflow and not again on the next receive.
                ifCheckMessageLimit.IfCodeBlock.AddStatement(RteQueuedElementBuilder.CreateResetQueueStatus(messageVariable));
                // Inside the limit branch, the LOST_DATA assignment overrides the status after a
                // successful read. The caller still gets the element, but learns that a sender
                // found the queue full earlier.
                RteILOpBinaryExpr statusAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, statusVariable, RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_LOST_DATA));
                ifCheckMessageLimit.IfCodeBlock.AddAsCmdLineExpStatement(statusAssignment);

                // The leave call is emitted only if the enter call was emitted, so the generated
                // critical section is always balanced.
                if (protection != null)
                {
                    blockProcess.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protection, null));
                }

                // ifCheckMessage is non-null exactly when messageVariable is non-null, because
                // both are set only inside the queueSignalVariable check. The read, the decrement,
                // the index update and the overflow check therefore run only when the queue holds
                // entries.
                ifCheckMessage.IfCodeBlock.AddStatement(blockProcess.GetAllBlockStatements());
            }

            List<TlViewWaitPoint> waitpoints = RteBasicCodeBuilder.GetWaitPoints(this.rtePorts.ToArray());

            if ((waitpoints != null) && (waitpoints.Count > 0))
            {
                RteTask task;
                uint timeout;

                // All wait points must agree on their task and timeout. If they do not, no
                // function is generated and false is returned.
                if (!RteBasicCodeBuilder.CheckWaitpointCompatibility(waitpoints, out task, out timeout))
                {
                    return false;
                }

                // This check is separate from ifCheckMessage. It guards the wait: the task waits
                // only when the queue is empty, and then the read proceeds.
                RteILIfStatement ifCheckEntry = RteQueuedElementBuilder.CreateCheckEntriesForRead(messageVariable, this.QueueLength);

                // With a timeout, the wait may fail and set TIMEOUT in the status. For that
                // reason, the read statements are nested in a status == OK check and are skipped
                // after a timeout.
                if (timeout > 0)
                {
                    statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithTimeout));
                    statements.Add(ifCheckEntry);

                    RteILIfStatement ifCheckStatusOk = RteILCodePatterns.CreateIFEqualRteVar(
                        statusVariable,
                        STD_RETURN_VARIABLES.RTE_E_OK);
                    statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentEventElementRead));
                    statements.Add(ifCheckStatusOk);

                    RteILCodeBlock osCodeBlockStart;
                    RteILCodeBlock osCodeBlockEnd;
                    // The status is used here and in the OK check before any assignment in the
                    // generated sequence, so CreateFcnStatusVariable must initialise it to OK.
                    RteOsBuilder.CreateCustomCodeWaitEventWithTimeout(ifCheckEntry.IfCodeBlock, waitpoints[0], statusVariable, STD_RETURN_VARIABLES.RTE_E_TIMEOUT, false, out osCodeBlockStart, out osCodeBlockEnd);
                    ifCheckStatusOk.IfCodeBlock.AddStatement(stmtRead.ToArray());
                }
                else
                {
                    statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithoutTimeOut));
                    statements.Add(ifCheckEntry);

                    // Without a timeout, the wait is built for the distinct tasks that own the
                    // ports. A port with no owner or no task is skipped, and a task is added only
                    // once.
                    List<RteTask> tasks = new List<RteTask>();
                    foreach (RteRequireSenderReceiverPort port in rtePorts)
                    {
                        if ((port.Owner != null) && (port.Owner.Task != null) && !tasks.Contains(port.Owner.Task))
                        {
                            tasks.Add(port.Owner.Task);
                        }
                    }

                    RteILStatement[] code = RteOsBuilder.CreateCustomCodeWaitEvent(waitpoints[0], tasks.ToArray());
                    ifCheckEntry.IfCodeBlock.AddStatement(code);
                    
                    statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentEventElementRead));
                    statements.AddRange(stmtRead);
                }

            }
            else
            {
                statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentEventElementRead));
                statements.AddRange(stmtRead);
            }

            // statusVariable is null only when there is no queue variable. In that case the
            // function always returns NO_DATA through the test point.
            if (statusVariable != null)
            {
              var testPointStatusReturn = RteTestPointServer.DemandStatusTestPoint(rtePorts[0], statusVariable, this.GetApiName());
              var retStatusOk = new RteILReturnExpression(testPointStatusReturn);
              statements.Add(new RteILCmdLineExpression(retStatusOk));
            }
            else
            {
              var retVarNoData = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
              var testPointStatusReturn = RteTestPointServer.DemandStatusTestPoint(rtePorts[0], retVarNoData, this.GetApiName());
              var retStatusOk = new RteILReturnExpression(testPointStatusReturn);
              statements.Add(new RteILCmdLineExpression(retStatusOk));
            }

            return RteILFactory.CreateApiFcn(this, statements.ToArray());
        }

        /// <summary>
        /// Creates the specified queue signal variable.
        /// </summary>
        /// <param name="queueSignalVariable">The queue signal variable.</param>
        /// <param name="senderList">The sender list.</param>
        /// <param name="receiveSignalList">The receive signal list.</param>
        /// <param name="currentReceiver">The current receiver.</param>
        /// <param name="itcData">The itc data.</param>
        /// <returns>True if successful</returns>
        public bool Create(QueuedMessageVariable queueSignalVariable, List<RteSendBuilder> senderList, List<RteComCbkBuilder> receiveSignalList, int currentReceiver, Dictionary<RtePort, ItcData> itcData)
        {
            // itcData and messageVariable are stored before code generation, because GetApiComment
            // and CreatePostMessage read the fields. Template code is created whatever the result
            // of the function generation.
            bool success = true;
            this.itcData = itcData;
            this.messageVariable = queueSignalVariable;
            
            if (CgOptions.RteTlStubGenerationMode)
            {
                success &= this.CreateTlStubCC(queueSignalVariable, itcData);
            }
            else
            {
                success &= this.CreateCC(queueSignalVariable, itcData);
            }

            this.CreateSwcTemplateCode();
            return success;
        }

        /*Interface for merged signals/runnables*/

        /// <summary>
        /// Creates the post message in the communication callback
        /// </summary>
        /// <param name="variantPtr2ArrayBaseType">
        /// A variant Boolean value which defines if a formal argument should use the 'pointer to array base type'
        /// passing philosophy (variant not instead of False).
        /// </param>
        /// <param name="status">Status variable which is set to lost data message if queue is full</param>
        /// <param name="updateCreator">The update creator.</param>
        /// <returns> The implicit communication statement.</returns>
        public RteILStatement[] CreatePostMessage(bool variantPtr2ArrayBaseType, RteILSymbolExpression status, IEventMessageUpdateCreator updateCreator)
        {
             // Send-side code for this receiver's queue. When no queue variable has been set, it
             // returns an empty array.
             List<RteILStatement> statements = new List<RteILStatement>();

             if (this.messageVariable != null)
             {
                 RteILSymbolExpression messageVariable = new RteILSymbolExpression(this.messageVariable.VariableName);
                 statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentEventElementWrite));
                 // A write happens only when the queue has room. The count is incremented and the
                 // data stored before the write index advances, so the slot that is used is the
                 // current write index.
                 RteILIfStatement ifCheckMessage = RteQueuedElementBuilder.CreateCheckEntriesForWrite(messageVariable, this.QueueLength);
                 statements.Add(ifCheckMessage);
                 ifCheckMessage.IfCodeBlock.AddStatement(RteQueuedElementBuilder.CreateIncrementEntries(messageVariable));
                 ifCheckMessage.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentEventElementWrite));

                 updateCreator.CreateUpdateMessageVariable(
                     ifCheckMessage.IfCodeBlock,
                     this.rtePorts[0].Element as RteDataElementBase,
                     this.messageVariable,
                     this.QueueLength);

                 ifCheckMessage.IfCodeBlock.AddStatement(RteQueuedElementBuilder.CreateUpdateQueueIndex(messageVariable, EnumIndexVar.WRITE, this.QueueLength));

                // On a full queue, the sender's status is set to the limit value only when a
                // status is supplied. The queue's own limit flag is always set, and the reader
                // later reports it as LOST_DATA.
                if (status != null)
                {
                  ifCheckMessage.ElseCodeBlock.AddStatement(RteQueuedElementBuilder.CreateSetFcnStatusLimit(status));
                }

                ifCheckMessage.ElseCodeBlock.AddStatement(RteQueuedElementBuilder.CreateSetQueueStatusLimit(messageVariable));
             }

             return statements.ToArray();
        }

        /// <summary>
        /// Creates files with templates for SWC developers.
        /// @details Is needed as implicit code uses CCL functions with different API name mappings.
        /// </summary>
        public void CreateSwcTemplateCode()
        {
          if (CgOptions.RteGenerateSwcTemplateFiles)
          {
            List<RteRunnable> runnables = new List<RteRunnable>();

            // Runnables are collected once each, in port order, and ports without an owner are
            // ignored. Each runnable gets one template call block.
            foreach (RtePort port in rtePorts)
            {
              if (port.Owner != null)
              {
                if (!runnables.Contains(port.Owner))
                {
                  runnables.Add(port.Owner);
                }
              }
            }

            RteDataElementBase de;
            RteILCodeBlock block;
            RteILVarDefStatement fcnArg;
            RteILScalarVarDefStatement statusVar;
            string receiveApiName;
            RteILSymbolExpression receiveSymbol;
            List<RteILExpression> receiveArgs;
            RteILOpUnaryExpr destPtr;
            RteILFcnCallExpr receiveCall;
            RteILOpBinaryExpr receiveCallAssignment;

            foreach (RteRunnable runnable in runnables)
            {
              // The template always uses the first port's element, whichever runnable is being
              // processed.
              de = rtePorts[0].Element as RteDataElementBase;

              block = RteSwcTemplateFileServer.DemandNewCodeBlock(runnable, true);

              fcnArg = null;
              // Array data is declared as a local array when the element or its data type has a
              // width. Otherwise a scalar is declared.
              if ((de.Width != null) || (de.DataType.Width != null))
              {
                fcnArg = block.DemandLocalArray(RteDataTypeServer.CreateType(de.DataType), new RteILSimpleTypeIdent(de.DataType), de.Name, null, de.Width);
              }
              else
              {
                fcnArg = block.DemandLocalScalar(RteDataTypeServer.CreateType(de.DataType), new RteILSimpleTypeIdent(de.DataType), de.Name);
              }

              statusVar = block.DemandLocalScalar(RteDataTypeServer.DemandStdReturnType(), this.GetReturnType(), "status");

              receiveApiName = ApiMappingServer.GetSwcFreeName(this.rteSwc.SwcTypeName, this.GetApiName());
              receiveSymbol = new RteILSymbolExpression(receiveApiName);
              receiveArgs = new List<RteILExpression>();

              // Multi-instance SWCs pass the instance handle as the first argument.
              if (runnable.Swc.SupportsMultipleInstantiation)
              {
                receiveArgs.Add(new RteILSymbolExpression(CgOptions.InstanceParameterName));
              }

              // The address-of operator is applied for scalars, and for data-type arrays when
              // array-base-type passing is off. Otherwise the array name itself is passed, so the
              // argument matches how GetFunctionArguments declares it.
              if ((de.Width == null) && ((de.DataType.Width == null) || (de.DataType.Width != null && !this.variantPtr2ArrayBaseType)))
              {
                destPtr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, fcnArg.Symbol);
                receiveArgs.Add(destPtr);
              }
              else
              {
                receiveArgs.Add(fcnArg.Symbol);
              }

              receiveCall = new RteILFcnCallExpr(receiveSymbol, receiveArgs.ToArray());
              receiveCallAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, statusVar.Symbol, receiveCall);

              block.AddStatement(new RteILCommentStatement(this.GetApiComment()));
              block.AddAsCmdLineExpStatement(receiveCallAssignment);
            }
          }
        }
    }
}
