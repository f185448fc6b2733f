/*
 * Builds the intermediate-language body of a client's call API for one client-server operation. It
 * offers several strategies: an unconnected stub, a direct inline call of the server runnable, a
 * synchronous call through an argument buffer and optional server queue (with or without OS event
 * waiting), and an asynchronous queued call. Require ports must be registered through
 * AddRequirePort before any Create* method runs, because the first registered port supplies the
 * access type, operation, task and arguments used throughout. Each Create* method assembles
 * statements, often inside generated if/else blocks, and passes them to RteILFactory.CreateApiFcn
 * together with this builder, whose getters supply the function's name, comment, return type and
 * arguments. The connector, the port list, the timeout taken over from ports, and the ITC data
 * stored by some Create* methods are shared between these steps.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
    using torneTec.SystemDesk.Components.TLView.Properties;
    using System.Collections.Generic;

    /// <summary>
    /// Serves as the function descriptor handed to RteILFactory.CreateApiFcn. The caller picks one
    /// Create* method that matches how the client port is connected to its server, and that method
    /// emits the body.
    /// </summary>
    internal class RteCallBuilder : RteBasicCodeBuilder, IRteILApiFunctionBuilder
    {
        /// <summary>
        /// Defaults to true; it is read and written through CreateApiMapping.
        /// </summary>
        private bool createApiMapping = true;

        /// <summary>
        /// The constructor overwrites this default from the component's own setting or the global
        /// option. GetFunctionArguments passes it on to shape array arguments in the formal
        /// parameter list.
        /// </summary>
        private bool variantPtr2ArrayBaseType = true;

        private RteSwc rteSwc;

        /// <summary>
        /// Index 0 is the reference port that most members read. Members that read rtePorts[0]
        /// throw ArgumentOutOfRangeException until AddRequirePort has accepted at least one port.
        /// </summary>
        private List<RteRequireClientServerPort> rtePorts;

        /// <summary>
        /// Supplies the connected server port, client IDs and the environment. Server-dependent
        /// members rely on its Server property.
        /// </summary>
        private OperationConnector connector;

        /// <summary>
        /// Stays 0 until a registered port carries a positive timeout. The wait-event generator
        /// branches on Timeout &gt; 0.
        /// </summary>
        private double timeout;

        /// <summary>
        /// Null until CreateSynchronousIndirect or CreateAsynchronousIndirect stores a value.
        /// GetApiComment reads it, so the comment can depend on which create method ran first.
        /// </summary>
        private Dictionary<RtePort, ItcData> itcData;

        /// <summary>
        /// The component's module is resolved once in the constructor. CreateForwardDeclaration
        /// uses it when the server lives in a component of the same ECU.
        /// </summary>
        private RteSwcModule module;

        /// <summary>
        /// Always true, so callers may apply function-level optimization to any API this builder
        /// produces.
        /// </summary>
        public bool FunctionOptimizationAllowed
        {
            get
            {
                return true;
            }
        }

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

        public bool VariantPtr2ArrayBaseType
        {
            get
            {
                return this.variantPtr2ArrayBaseType;
            }

            set
            {
                this.variantPtr2ArrayBaseType = value;
            }
        }

        public double Timeout
        {
            get
            {
                return this.timeout;
            }
        }

        /// <summary>
        /// Taken from the first port only. AddRequirePort rejects ports whose access type differs,
        /// so this value holds for every registered port.
        /// </summary>
        public RteOperationAccessType AccessType
        {
            get
            {
                return this.rtePorts[0].AccessType;
            }
        }

        public List<RteRequireClientServerPort> RtePorts
        {
            get
            {
                return this.rtePorts;
            }
        }

        /// <summary>
        /// Supplies no declaration header, so the function gets no header file from this builder.
        /// </summary>
        public RteHeaderFile GetDeclarationHeader()
        {
            return null;
        }

        /// <summary>
        /// Shortcut to the data dictionary of the shared global environment.
        /// </summary>
        private DSDataDictionary DD
        {
            get
            {
                return this.env.DD;
            }
        }

        /// <summary>
        /// Components that are not part of the ECU's software component list get their API placed
        /// in the core module; all others get their own component module.
        /// </summary>
        public RteModule GetModule()
        {
            if (!this.env.RTEView.Ecu.SoftwareComponents.Contains(this.rteSwc))
            {
                return RteModuleServer.DemandRteCoreModule();
            }

            return RteModuleServer.DemandRteSwcModule(this.rteSwc);
        }

        /// <summary>
        /// Every call API built here is assigned the same default code function class.
        /// </summary>
        public DDFunctionClassID GetFunctionClass()
        {
            return RteFunctionClassServer.DemandMMRteDefaultCode();
        }

        /// <summary>
        /// The connector's server port. It is null when nothing is connected, and members such as
        /// ServerRunnable check for that.
        /// </summary>
        private RteProvideClientServerPort Server
        {
            get
            {
                return this.connector.Server;
            }
        }

        /// <summary>
        /// Returns null when no server is connected. Otherwise it returns the runnable that owns
        /// the server port, which CreateSynchronousDirect calls inline.
        /// </summary>
        private RteRunnable ServerRunnable
        {
            get
            {
                if (this.Server == null)
                {
                    return null;
                }

                return this.Server.Owner;
            }
        }

        /// <summary>
        /// Returns null when the first port has no owning runnable or that runnable is not mapped
        /// to a task.
        /// </summary>
        public RteTask Task
        {
            get
            {
                if (rtePorts[0].Owner != null
                    && rtePorts[0].Owner.Task != null)
                {
                    return rtePorts[0].Owner.Task;
                }

                return null;
            }
        }

        /// <summary>
        /// Looked up in the connector by this API's port ID. createPreCallArgBufferUpdate writes it
        /// into the buffer's Caller field so the server side can tell clients apart.
        /// </summary>
        public int ClientId
        {
            get
            {
                return this.connector.GetClientIDByPortName(this.swcPortId);
            }
        }

        /// <summary>
        /// Operation of the first registered port. Every port accepted later is expected to share
        /// it.
        /// </summary>
        private RteOperation Operation
        {
            get
            {
                return rtePorts[0].Operation;
            }
        }

        /// <summary>
        /// Every builder instance reads the same global environment, so the DD, ECU and task tables
        /// are shared among all of them.
        /// </summary>
        private RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// The port ID, component type name and operation also go to the base class. The
        /// constructor then resolves the component module and prepares an empty port list with
        /// capacity 1.
        /// </summary>
        public RteCallBuilder(OperationConnector connector, string swcPortId, RteSwc rteSwc, string operation)
            : base(swcPortId, rteSwc.SwcTypeName, operation)
        {
            this.rteSwc = rteSwc;
            this.module = RteModuleServer.DemandRteSwcModule(this.rteSwc);
            this.rtePorts = new List<RteRequireClientServerPort>(1);
            this.connector = connector;
            this.swcPortId = swcPortId;

            // A null nullable setting on the component means it is not set. In that case the
            // global code generation option decides; otherwise the component's own value wins.
            if (rteSwc.RtePtr2ArrayBaseTypePassing == null)
            {
                this.variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForArguments;
            }
            else
            {
                this.variantPtr2ArrayBaseType = rteSwc.RtePtr2ArrayBaseTypePassing.Value;
            }
        }

        /// <summary>
        /// Registers a client port for this API. It returns false with a warning for a port that is
        /// already registered, and false with an error when the port's access type differs from any
        /// registered port. Example: after an Async port, adding a Sync port submits the error
        /// message and leaves the list and timeout unchanged. It returns true only when the port
        /// was added.
        /// </summary>
        public bool AddRequirePort(RteRequireClientServerPort port)
        {
            if (!this.rtePorts.Contains(port))
            {
                // check access type
                foreach (RteRequireClientServerPort contains in this.rtePorts)
                {
                    // It is enough to compare the new port against each registered port, because
                    // all registered ports already share one access type.
                    if (contains.AccessType != port.AccessType)
                    {
                        // The message content is built from the port's underlying SystemDesk
                        // entity, so the reported error can link back to it.
                        string content = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);

                        MessageService.Submit(new RteSwc3014_1ErrMessage(port.Name, content));

                        return false;
                    }
                }

                // take over timeout if assigned
                if (port.Timeout > 0)
                {
                    // A later port with a positive timeout replaces an earlier one. Ports with 0
                    // or a negative timeout leave the current value as it is. Example: ports with
                    // timeouts 0.5, 0 and 0.2 added in that order leave Timeout at 0.2.
                    this.timeout = port.Timeout;
                }

                this.rtePorts.Add(port);
            }
            else
            {
                string content = MessageService.EncodeParameterLinkInfo(port.SystemDeskEntity);

                MessageService.Submit(new PortHasAlreadyBeenRegistedWarnMessage(port.Name, content));

                return false;
            }

            return true;
        }

        /// <summary>
        /// In TL stub generation mode, a component outside the ECU gets "Task_" plus the first
        /// port's name. Otherwise the name is "Rte_Call_" plus the port ID given to the
        /// constructor. The same name is used for the status test points and in
        /// CreateImplementation.
        /// </summary>
        public string GetApiName()
        {
            if ((CgOptions.RteTlStubGenerationMode) && (!RteViewToTlViewEnvironment.GlobalEnvironment.RTEView.Ecu.SoftwareComponents.Contains(this.rteSwc)))
            {
                return "Task_" + rtePorts[0].Name;
            }

            return "Rte_Call_" + this.swcPortId;
        }

        /// <summary>
        /// Starts from the sync or async header comment chosen by access type. It then appends the
        /// ITC analysis comment, which is built from whatever itcData holds when this method is
        /// called.
        /// </summary>
        public string GetApiComment()
        {
            string comment;

            if (this.AccessType == RteOperationAccessType.Sync)
            {
                comment = RteFcnHeaderComment.RteCallSyncFcnHeaderComment;
            }
            else
            {
                comment = RteFcnHeaderComment.RteCallAsyncFcnHeaderComment;
            }

            comment += ItcAnalyser.GetFunctionComment(this.connector.Environment, this.itcData);

            return comment;
        }

        /// <summary>
        /// Every call API returns the standard return type.
        /// </summary>
        public RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        /// <summary>
        /// Built from the first port and the connected server. It follows the array-passing choice
        /// the constructor made.
        /// </summary>
        public RteILFormalArgument[] GetFunctionArguments()
        {
            return RteClientServerCodeBuilder.GetFormalClientFunctionArguments(this.rtePorts[0], this.Server, this.variantPtr2ArrayBaseType);
        }

        public RteSwc GetSwcComponent()
        {
            return this.rteSwc;
        }

        /// <summary>
        /// The generated function symbol is never declared const.
        /// </summary>
        public bool IsFunctionSymbolConst()
        {
            return false;
        }

        /// <summary>
        /// Returns a copy of the list, so callers cannot change the registered ports through it.
        /// </summary>
        public RtePort[] GetPorts()
        {
            return this.rtePorts.ToArray();
        }

        /// <summary>
        /// Emits the API body used when no server is connected. A Sync call copies arguments
        /// through test points, optionally waits for an alarm event when resultAction has a
        /// timeout, and always returns RTE_E_TIMEOUT. An Async call only checks and marks the
        /// argument buffer and returns RTE_E_LIMIT or RTE_E_OK. It also adds the template call
        /// through CreateImplementation.
        /// </summary>
        public bool CreateUnconnected(RteILSymbolExpression argBuffer, ServerCallResultAction resultAction)
        {
            bool retValue = true;

            List<RteILStatement> statements = new List<RteILStatement>();

            RteRequireClientServerPort clientPort = this.rtePorts[0];
            // A null server is passed to the argument and input test point helpers on this path.
            RteProvideClientServerPort server = null;

            if (this.AccessType == RteOperationAccessType.Sync)
            {
                // full access
                RteILCodeBlock numericCode = new RteILCodeBlock(false);

                // get operation call arguments
                RteILExpression[] arguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(clientPort, server, false, this);

                // add input test points and measurement
                RteILExpression[] inTestPointsArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(numericCode, this.rtePorts[0], server, arguments, true);
                RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, clientPort, this.Server, numericCode, inTestPointsArguments, this);

                // protected / not protected access
                if (resultAction.Timeout > 0)
                {
                    DDEventID rteEvent;
                    numericCode.AddStatement(resultAction.GetSetRelAlarm(out rteEvent));
                    RteILStatement[] waitEventAndClearStmts = RteOsBuilder.CreateCustomCodeWaitAndClearEvent(rteEvent);
                    numericCode.AddStatement(waitEventAndClearStmts);
                }

                // copy argument back
                RteClientServerCodeBuilder.UpdateTestPointOutAndInOutArgs(numericCode, this.rtePorts[0], this.Server, arguments, null, false);

                // add output test points and measurements
                RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.rtePorts[0], numericCode);

                // create return statement
                RteILExpression retVar = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TIMEOUT);
                // The constant return value is wrapped in a status test point named after the API,
                // so calibration can still change the returned status.
                retVar = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], retVar, this.GetApiName());
                RteILReturnExpression retStmt = new RteILReturnExpression(retVar);
                numericCode.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentApiCallReturn));
                numericCode.AddAsCmdLineExpStatement(retStmt);

                statements.AddRange(numericCode.GetAllBlockStatements());
            }
            else
            {
                // For an asynchronous call with a timeout, the alarm is armed only if no call is
                // outstanding. Otherwise RTE_E_LIMIT is returned.
                if (resultAction.Timeout > 0)
                {
                    // The queue is null and the length 0, so the condition is only Rte_Status ==
                    // RTE_E_NO_DATA, and the queue-space check is left out.
                    RteILIfStatement rteILIfStatement = this.createCheckStatusNoData(null, argBuffer, 0);
                    statements.Add(rteILIfStatement);

                    // get operation call arguments
                    RteILExpression[] arguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(clientPort, server, false, this);

                    // add input test points and measurement
                    RteILExpression[] inTestPointsArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(rteILIfStatement.IfCodeBlock, this.rtePorts[0], server, arguments, true);
                    RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, this.rtePorts[0], this.Server, rteILIfStatement.IfCodeBlock, inTestPointsArguments, this);

                    DDEventID rteEvent;
                    // The alarm is armed only inside the if branch, after the inputs are recorded,
                    // so a rejected call leaves no alarm running.
                    rteILIfStatement.IfCodeBlock.AddStatement(resultAction.GetSetRelAlarm(out rteEvent));

                    // set return
                    RteILExpression stdReturn;
                    RteILExpression retVar = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_LIMIT);
                    retVar = RteTestPointServer.DemandStatusTestPoint(clientPort, retVar, this.GetApiName());
                    stdReturn = new RteILReturnExpression(retVar);
                    // Reached when a previous call is still outstanding: the function returns
                    // RTE_E_LIMIT right away from the else block.
                    rteILIfStatement.ElseCodeBlock.AddAsCmdLineExpStatement(stdReturn);

                    retVar = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
                    retVar = RteTestPointServer.DemandStatusTestPoint(clientPort, retVar, this.GetApiName());
                    stdReturn = new RteILReturnExpression(retVar);
                    // The accepted if branch has no return of its own, so it falls through to this
                    // final RTE_E_OK return.
                    statements.Add(new RteILCmdLineExpression(stdReturn));
                }
                else
                {
                    // Without a timeout no alarm exists to end the wait. Instead, the accepted
                    // branch stores RTE_E_TIMEOUT in the buffer's Rte_Status, and that is the
                    // status a later read of the buffer will find.
                    RteILIfStatement rteILIfStatement = this.createCheckNoData(argBuffer);
                    statements.Add(rteILIfStatement);

                    // get operation call arguments
                    RteILExpression[] arguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(clientPort, server, false, this);

                    // add input test points and measurement
                    RteILExpression[] inTestPointsArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(rteILIfStatement.IfCodeBlock, this.rtePorts[0], server, arguments, true);
                    RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, this.rtePorts[0], this.Server, rteILIfStatement.IfCodeBlock, inTestPointsArguments, this);

                    // set timeout return
                    RteILComponentAccess timeoutAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, new RteILSymbolExpression("Rte_Status", RteILVariableScope.STRUCT_COMPONENT));
                    RteILOpBinaryExpr setTimeout = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, timeoutAccess, RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TIMEOUT));
                    rteILIfStatement.IfCodeBlock.AddAsCmdLineExpStatement(setTimeout);

                    // set return
                    RteILExpression stdReturn;
                    RteILExpression retVar = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_LIMIT);
                    retVar = RteTestPointServer.DemandStatusTestPoint(clientPort, retVar, this.GetApiName());
                    stdReturn = new RteILReturnExpression(retVar);
                    rteILIfStatement.ElseCodeBlock.AddAsCmdLineExpStatement(stdReturn);

                    retVar = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
                    retVar = RteTestPointServer.DemandStatusTestPoint(clientPort, retVar, this.GetApiName());
                    stdReturn = new RteILReturnExpression(retVar);
                    RteILCmdLineExpression retStmt = new RteILCmdLineExpression(stdReturn);
                    statements.Add(retStmt);
                }
            }

            // The &= operator does not short-circuit, so CreateImplementation runs even when
            // CreateApiFcn reports failure. The result is true only if both succeed.
            retValue &= RteILFactory.CreateApiFcn(this, statements.ToArray());
            retValue &= this.CreateImplementation();
            return retValue;
        }

        /// <summary>
        /// Only acts when SWC template file generation is on. For each distinct runnable that owns
        /// a registered port, it adds local variables for the operation's arguments plus a "status"
        /// variable, and assigns the API call result to that variable in the runnable's template
        /// code. It always returns true.
        /// </summary>
        public bool CreateImplementation()
        {
            // create in TL-View
            bool retValue = true;

            // create dummy call if swc template generation is active
            if (CgOptions.RteGenerateSwcTemplateFiles)
            {
                // get all tasks
                List<RteRunnable> tasks = new List<RteRunnable>();

                // Ports without an owner are skipped, and several ports owned by one runnable
                // produce a single call in that runnable's template.
                foreach (RtePort port in this.rtePorts)
                {
                    if (port.Owner != null && !tasks.Contains(port.Owner))
                    {
                        tasks.Add(port.Owner);
                    }
                }

                // create calls for all runnables using the service
                foreach (RteRunnable runnable in tasks)
                {
                    RteILCodeBlock codeBlock = RteSwcTemplateFileServer.DemandNewCodeBlock(runnable, true);

                    // Every runnable's call is built from the first port and its operation,
                    // whichever port the runnable owns.
                    RteRequireClientServerPort clientPort = this.GetPorts()[0] as RteRequireClientServerPort;

                    RteOperation operation = clientPort.Element as RteOperation;

                    // get all arguments of the applied operation
                    List<RteILExpression> arguments = new List<RteILExpression>();

                    // add instance pointer if client supports multiple instantiation
                    if (clientPort.Swc.SupportsMultipleInstantiation)
                    {
                        // With multiple instantiation, the instance parameter comes first in the
                        // call, ahead of the operation arguments.
                        arguments.Add(new RteILSymbolExpression(CgOptions.InstanceParameterName));
                    }

                    // get all arguments
                    foreach (RteArgument arg in operation.Arguments)
                    {
                        // skip out arguments for async. ports
                        if ((clientPort.AccessType == RteOperationAccessType.Async) && (arg.Direction == RteArgumentDirection.Out))
                        {
                            // Async calls pass only in and in-out arguments; out arguments get no
                            // local variable and no call argument.
                            continue;
                        }

                        // get or create type
                        DDTypedefID typeId = RteDataTypeServer.CreateType(arg.DataType);

                        RteILTypeIdent type = new RteILSimpleTypeIdent(typeId);

                        RteILVarDefStatement localDefiniton = null;

                        bool isArgumentScalar = RteDataTypeServer.HasScalarType(arg);
                        bool isArgumentArray = RteDataTypeServer.HasArrayType(arg);
                        bool isArgumentComplex = RteDataTypeServer.HasComplexType(arg);

                        // Scalars with direction In, and scalars with direction InOut on an Async
                        // port, are passed by value. Arrays are passed by their symbol. Everything
                        // else is passed by address. Example: scalar In gives x, struct In gives
                        // &x, scalar Out on a Sync port gives &x.
                        bool isPointer = arg.Direction == RteArgumentDirection.In ? isArgumentScalar : false;
                        isPointer |= (arg.Direction == RteArgumentDirection.InOut) && (clientPort.AccessType == RteOperationAccessType.Async) ? isArgumentScalar : false;

                        // The init value comes from the argument. Arrays and structs cast it to a
                        // vector or struct/union constant, and the cast gives null when the type
                        // does not match.
                        RteILExpression initValue = InitValueServer.GetInitValueExpression(arg);

                        // defintion of argument
                        if (isArgumentScalar)
                        {
                            localDefiniton = codeBlock.DemandLocalScalar(typeId, type, arg.Name, initValue);
                        }
                        else if (isArgumentArray)
                        {
                            localDefiniton = codeBlock.DemandLocalArray(typeId, type, arg.Name, initValue as RteILVectorConst, arg.Width);
                        }
                        else
                        {
                            localDefiniton = codeBlock.DemandLocalStruct(typeId, type, arg.Name, initValue as RteILStrunionConst);
                        }

                        // add argument to operation call
                        if (isPointer)
                        {
                            arguments.Add(localDefiniton.Symbol);
                        }
                        else if (RteDataTypeServer.HasArrayType(arg))
                        {
                            arguments.Add(localDefiniton.Symbol);
                        }
                        else
                        {
                            RteILOpUnaryExpr unary = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, localDefiniton.Symbol);
                            arguments.Add(unary);
                        }
                    }

                    // The call uses the name returned by GetSwcFreeName for this component type
                    // and API name, rather than the raw API name.
                    string fcnName = ApiMappingServer.GetSwcFreeName(this.rteSwc.SwcTypeName, this.GetApiName());
                    RteILSymbolExpression callSymbol = new RteILSymbolExpression(fcnName);
                    RteILFcnCallExpr call = new RteILFcnCallExpr(callSymbol, arguments.ToArray());

                    DDTypedefID returnTypeId = RteDataTypeServer.DemandStdReturnType();
                    RteILTypeIdent returnType = RteDataTypeServer.DemandCCStdReturnType();
                    // Declares the local "status" with the standard return type, so the call's
                    // return value has somewhere to go.
                    RteILScalarVarDefStatement retDefStatement = codeBlock.DemandLocalScalar(returnTypeId, returnType, "status");

                    // add comment before call
                    codeBlock.AddStatement(new RteILCommentStatement(this.GetApiComment()));

                    // add assignment statement
                    RteILOpBinaryExpr assignment = new RteILOpBinaryExpr(
                        RteILBinaryOpType.ASSIGNMENT,
                        retDefStatement.Symbol,
                        call);
                    codeBlock.AddAsCmdLineExpStatement(assignment);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Emits a synchronous call that hands its arguments to the server through the argument
        /// buffer and optional queue. It then activates the server's task or event and copies the
        /// results straight back from the buffer, with no event wait in this body. The local status
        /// starts at RTE_E_OK. It is overwritten from the buffer only when the server runnable
        /// declares possible errors.
        /// </summary>
        public bool CreateSynchronousIndirect(QueuedServerCallVariable serverQueueVar, DDProtectionMechanismID serverQueueVarProtection, RteILSymbolExpression argBuffer, bool protectedArgBufferAccess, bool setClientId)
        {
            // Stores the ITC analysis first, so GetApiComment sees it when CreateApiFcn asks for
            // the function comment.
            this.itcData = ItcAnalyser.Analyse(this.env, this.rtePorts.ToArray());

            RteILCodeBlock block = new RteILCodeBlock(false);

            // create local status
            RteILSymbolExpression localStatus = null;
            block.AddStatement(RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out localStatus));

            // copy arguments back
            RteILExpression[] arguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(this.rtePorts[0], this.Server, true, this);
            // The input test point helper receives true only when no server is connected.
            RteILExpression[] inTestPointsArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(block, this.rtePorts[0], this.Server, arguments, this.Server == null);
            RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, this.rtePorts[0], this.Server, block, inTestPointsArguments, this);

            // protect argument buffer
            if (argBuffer != null)
            {
                // Acquiring here and releasing near the end keeps the whole fill, server
                // activation and read-back inside one critical section. Both steps happen only
                // when a buffer exists and protected access was requested.
                if (protectedArgBufferAccess)
                {
                    block.AddStatement(this.getOsGetResourceForBuffer(argBuffer, this.rtePorts.ToArray()));
                }

                this.createPreCallArgBufferUpdate(RteOperationAccessType.Sync, block, argBuffer, setClientId, serverQueueVar, inTestPointsArguments);
            }

            // Both branches emit the same activation, copy-back, status transfer and output
            // measurements. The queued branch first appends the buffer to the server queue, so the
            // queue insertion always comes before the server is activated.
            if (serverQueueVar != null)
            {
                // add status and enqueue server call
                addArgBufferToServerQueue(block, serverQueueVar, argBuffer, localStatus, serverQueueVarProtection);

                block.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentServerRunnableActivation));
                // Activates the server runnable's task or sets its event. This needs a connected
                // server, because Server.Owner is read without a null check.
                block.AddStatement(RteOsBuilder.CreateCustomCodeActivateTaskOrSetEvent(this.Server.Owner));

                RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(block, this.Server, this.RtePorts[0], argBuffer, localStatus, this);

                // transmit local status only if possible errors are present
                if (this.Server.Owner.PossibleErrors.Count > 0)
                {
                    block.AddStatement(RteClientServerCodeBuilder.CreateSetLocalStatusFromArgBuffer(localStatus, argBuffer));
                }

                RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.rtePorts[0], block);
            }
            else
            {
                block.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentServerRunnableActivation));
                block.AddStatement(RteOsBuilder.CreateCustomCodeActivateTaskOrSetEvent(this.Server.Owner));

                RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(block, this.Server, this.RtePorts[0], argBuffer, localStatus, this);

                // transmit local status only if possible errors are present
                if (this.Server.Owner.PossibleErrors.Count > 0)
                {
                    block.AddStatement(RteClientServerCodeBuilder.CreateSetLocalStatusFromArgBuffer(localStatus, argBuffer));
                }

                RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.rtePorts[0], block);
            }

            // release argument buffer
            if (argBuffer != null)
            {
                if (protectedArgBufferAccess)
                {
                    block.AddStatement(this.getOsReleaseResourceForBuffer(argBuffer, this.rtePorts.ToArray()));
                }
            }

            // Returns the local status, which is RTE_E_OK unless the buffer status was copied into
            // it.
            RteILReturnExpression retExp = new RteILReturnExpression(localStatus);
            block.AddStatement(new RteILCmdLineExpression(retExp));

            return RteILFactory.CreateApiFcn(this, block.GetAllBlockStatements());
        }

        /// <summary>
        /// Emits a synchronous call where the client task blocks on an OS event until the server
        /// responds. With a queue, the call is accepted only when the buffer is free and the queue
        /// has room; otherwise it yields RTE_E_LIMIT. A positive Timeout adds a timeout path,
        /// chosen by comparing server and client task priorities. Both runnables must be mapped to
        /// tasks, since their priorities are read at once.
        /// </summary>
        public bool CreateSynchronousWaitEvent(QueuedServerCallVariable serverQueueVar, DDProtectionMechanismID serverQueueVarProtection, RteILSymbolExpression argBuffer, bool protectedArgBufferAccess, IServerCallResultAction resultAction, bool setClientId)
        {
            RteILCodeBlock block = new RteILCodeBlock(false);

            RteILIfStatement ifCheckStatusNoData = null;
            RteILSymbolExpression serverCallStatusLocalVariable = null;

            // propagate client task priority to server
            RteProtection protection = null;
            // A server task with higher priority than the client could preempt it during the queue
            // check, so the check runs with interrupts locked. Example: server priority 5 and
            // client 3 create the protection; equal priorities do not.
            if (this.Server.Owner.Task.Priority > this.rtePorts[0].Owner.Task.Priority)
            {
                protection = new RteProtection(RteProtectionTypeEnum.UnconditionalInterrupt, false);
            }

            // create the local status variable
            RteILCodePatterns.CreateLocalStatusVarDef(block, out serverCallStatusLocalVariable);

            // check the queue is full or system's return value has limit return
            if (serverQueueVar != null)
            {
                RteILSymbolExpression serverQueue = serverQueueVar.Symbol;

                if (protection != null)
                {
                    // The critical section opens before the if and is closed at the start of both
                    // branches, so it is left whichever branch runs.
                    block.AddStatement(RteOsBuilder.CreateEnterCriticalSection(protection));
                }

                // The condition is Rte_Status == RTE_E_NO_DATA && Entries < QueueLength. Example:
                // QueueLength 4 with Entries 4 makes it false, and the else branch sets
                // RTE_E_LIMIT.
                ifCheckStatusNoData = createCheckStatusNoData(serverQueue, argBuffer, serverQueueVar.QueueLength);
                block.AddStatement(ifCheckStatusNoData);

                if (protection != null)
                {
                    ifCheckStatusNoData.IfCodeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protection));
                    ifCheckStatusNoData.ElseCodeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protection));
                }
            }

            // create call arguments
            RteILExpression[] inTestPointsArguments;

            // queued server call
            if (ifCheckStatusNoData != null)
            {
                RteILExpression[] arguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(this.rtePorts[0], this.Server, false, this);
                inTestPointsArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(ifCheckStatusNoData.IfCodeBlock, this.rtePorts[0], this.Server, arguments, true);
                RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, this.rtePorts[0], this.Server, ifCheckStatusNoData.IfCodeBlock, inTestPointsArguments, this);

                // mark the argument buffer as waiting
                ifCheckStatusNoData.IfCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusWaiting(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                createPreCallArgBufferUpdate(RteOperationAccessType.Sync, ifCheckStatusNoData.IfCodeBlock, argBuffer, setClientId, serverQueueVar, inTestPointsArguments);

                addArgBufferToServerQueue(ifCheckStatusNoData.IfCodeBlock, serverQueueVar, argBuffer, serverCallStatusLocalVariable, serverQueueVarProtection);

                ifCheckStatusNoData.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentServerRunnableActivation));
                ifCheckStatusNoData.IfCodeBlock.AddStatement(RteOsBuilder.CreateCustomCodeActivateTaskOrSetEvent(this.Server.Owner));

                RteILCodeBlock codeOsWaitEvent = null;
                if (this.Timeout > 0)
                {
                    // check if server runnable is blocked
                    if (this.Server.Owner.Task.Priority >= this.rtePorts[0].Owner.Task.Priority)
                    {
                        DDEventID callCheckEvent;
                        ifCheckStatusNoData.IfCodeBlock.AddStatement(resultAction.GetSetRelAlarm(out callCheckEvent));

                        TlViewWaitPoint serverResponseWaitPoint = new TlViewWaitPoint(this.rtePorts[0]);
                        DDEventID serverResponseEvent = RteOsBuilder.GetEventForWaitPoint(serverResponseWaitPoint);
                        ifCheckStatusNoData.IfCodeBlock.AddStatement(RteOsBuilder.CreateCustomCodeWaitEvent(serverResponseEvent, callCheckEvent));

                        // create temporary variable to hold event mask variable
                        DDTypedefID osTypeEventType = RteDataTypeServer.DemandOsEventMaskType(this.env.DD);
                        RteILSimpleTypeIdent osEventMaskType = new RteILSimpleTypeIdent(osTypeEventType);
                        // Declared in the function's outer block rather than the if block.
                        // DemandLocalScalar on the same block is used again in the non-queued
                        // branch.
                        RteILScalarVarDefStatement rteOsEventsVar = block.DemandLocalScalar(osTypeEventType, osEventMaskType, "Rte_OsEvents");

                        ifCheckStatusNoData.IfCodeBlock.AddStatement(RteOsBuilder.CreateGetEvent(this.rtePorts[0].Owner.Task, rteOsEventsVar.Symbol));

                        // create statement to check timeout occurence
                        RteILOpBinaryExpr checkIfTimeoutCondition = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, rteOsEventsVar.Symbol, new RteILSymbolExpression(callCheckEvent.Name, RteILVariableScope.GLOBAL));
                        RteILIfStatement ifCheckTimout = new RteILIfStatement(checkIfTimeoutCondition);
                        ifCheckStatusNoData.IfCodeBlock.AddStatement(ifCheckTimout);

                        ifCheckTimout.IfCodeBlock.AddStatement(RteOsBuilder.CreateClearEvent(callCheckEvent));
                        ifCheckTimout.ElseCodeBlock.AddStatement(RteOsBuilder.CreateClearEvent(serverResponseEvent));
                        ifCheckTimout.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(serverCallStatusLocalVariable, STD_RETURN_VARIABLES.RTE_E_TIMEOUT));
                        ifCheckTimout.IfCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));

                        codeOsWaitEvent = ifCheckTimout.ElseCodeBlock;
                    }
                    else
                    {
                        // When the server task has lower priority, the OS wait helper builds the
                        // timeout handling itself. It returns one block for the timeout case,
                        // where the buffer is marked as timed out, and one for normal completion.
                        TlViewWaitPoint serverResponseWaitPoint = new TlViewWaitPoint(this.rtePorts[0]);
                        RteILCodeBlock defaultTimeBlock = null;
                        RteOsBuilder.CreateCustomCodeWaitEventWithTimeout(ifCheckStatusNoData.IfCodeBlock, serverResponseWaitPoint, serverCallStatusLocalVariable, STD_RETURN_VARIABLES.RTE_E_TIMEOUT, false, out defaultTimeBlock, out codeOsWaitEvent);
                        defaultTimeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusTimeout(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                    }
                }
                else
                {
                    // Without a timeout, the client waits for and clears the response event inside
                    // the accepted branch, and completion continues there.
                    codeOsWaitEvent = ifCheckStatusNoData.IfCodeBlock;
                    TlViewWaitPoint serverResponseWaitPoint = new TlViewWaitPoint(this.rtePorts[0]);
                    DDEventID serverResponseEvent = RteOsBuilder.GetEventForWaitPoint(serverResponseWaitPoint);

                    codeOsWaitEvent.AddStatement(RteOsBuilder.CreateCustomCodeWaitAndClearEvent(serverResponseEvent));
                }

                // Copy-back, output measurement and status transfer all go into whichever block
                // normal completion continues in, so none of them run on the timeout path.
                RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(codeOsWaitEvent, this.Server, this.RtePorts[0], argBuffer, serverCallStatusLocalVariable, this);

                // output measurement
                RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.rtePorts[0], codeOsWaitEvent);

                // set wait status
                if (serverCallStatusLocalVariable != null)
                {
                    // After the status is taken from the buffer, the buffer is reset to no-data so
                    // the next call passes the entry check.
                    codeOsWaitEvent.AddStatement(RteClientServerCodeBuilder.CreateSetLocalStatusFromArgBuffer(serverCallStatusLocalVariable, argBuffer));
                    codeOsWaitEvent.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                }

                // else, error return
                ifCheckStatusNoData.ElseCodeBlock.AddStatement(RteQueuedElementBuilder.CreateSetFcnStatusLimit(serverCallStatusLocalVariable));
            }
            else
            {
                // get call arguments
                RteILExpression[] arguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(this.rtePorts[0], this.Server, false, this);
                // Without a queue there is no entry check, so the inputs are recorded in the outer
                // block and always run.
                inTestPointsArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(block, this.rtePorts[0], this.Server, arguments, true);
                RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, this.rtePorts[0], this.Server, block, inTestPointsArguments, this);

                // assume no error
                // mark the argument buffer as waiting
                if (argBuffer != null)
                {
                    // The buffer steps run only when a buffer exists. The queue passed here is
                    // null on this branch.
                    block.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusWaiting(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                    createPreCallArgBufferUpdate(RteOperationAccessType.Sync, block, argBuffer, setClientId, serverQueueVar, inTestPointsArguments);
                    addArgBufferToServerQueue(block, serverQueueVar, argBuffer, serverCallStatusLocalVariable, serverQueueVarProtection);
                }

                block.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentServerRunnableActivation));
                block.AddStatement(RteOsBuilder.CreateCustomCodeActivateTaskOrSetEvent(this.Server.Owner));

                // copy argument
                RteILCodeBlock lastBlock = null;
                if (this.Timeout > 0)
                {
                    // check if server runnable is blocked
                    if (this.Server.Owner.Task.Priority >= this.rtePorts[0].Owner.Task.Priority)
                    {
                        DDEventID rteEvent;
                        block.AddStatement(resultAction.GetSetRelAlarm(out rteEvent));

                        TlViewWaitPoint serverResponseWaitPoint = new TlViewWaitPoint(this.rtePorts[0]);
                        DDEventID serverResponseEvent = RteOsBuilder.GetEventForWaitPoint(serverResponseWaitPoint);

                        block.AddStatement(RteOsBuilder.CreateCustomCodeWaitEvent(serverResponseEvent, rteEvent));

                        // create temporary variable to hold event mask variable
                        DDTypedefID typeId = RteDataTypeServer.DemandOsEventMaskType(this.env.DD);
                        RteILSimpleTypeIdent type = new RteILSimpleTypeIdent(typeId);
                        RteILScalarVarDefStatement varDef = block.DemandLocalScalar(typeId, type, "Rte_OsEvents");

                        block.AddStatement(RteOsBuilder.CreateGetEvent(this.rtePorts[0].Owner.Task, varDef.Symbol));

                        RteILOpBinaryExpr condition = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, varDef.Symbol, new RteILSymbolExpression(rteEvent.Name, RteILVariableScope.GLOBAL));

                        RteILIfStatement ifStmt = new RteILIfStatement(condition);
                        block.AddStatement(ifStmt);

                        ifStmt.IfCodeBlock.AddStatement(RteOsBuilder.CreateClearEvent(rteEvent));
                        ifStmt.ElseCodeBlock.AddStatement(RteOsBuilder.CreateClearEvent(serverResponseEvent));
                        ifStmt.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(serverCallStatusLocalVariable, STD_RETURN_VARIABLES.RTE_E_TIMEOUT));
                        ifStmt.IfCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                        lastBlock = ifStmt.ElseCodeBlock;
                    }
                    else
                    {
                        TlViewWaitPoint serverResponseWaitPoint = new TlViewWaitPoint(this.rtePorts[0]);

                        // generate custom code for event handling to support proper scheduling
                        RteILCodeBlock runnableBlocked = null;
                        RteOsBuilder.CreateCustomCodeWaitEventWithTimeout(block, serverResponseWaitPoint, serverCallStatusLocalVariable, STD_RETURN_VARIABLES.RTE_E_TIMEOUT, false, out runnableBlocked, out lastBlock);
                        runnableBlocked.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusTimeout(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                    }
                }
                else
                {
                    TlViewWaitPoint serverResponseWaitPoint = new TlViewWaitPoint(this.rtePorts[0]);
                    DDEventID serverResponseEvent = RteOsBuilder.GetEventForWaitPoint(serverResponseWaitPoint);
                    block.AddStatement(RteOsBuilder.CreateCustomCodeWaitAndClearEvent(serverResponseEvent));
                    lastBlock = block;
                }

                // create argument copyback
                RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(lastBlock, this.Server, this.RtePorts[0], argBuffer, serverCallStatusLocalVariable, this);

                // set control
                if (serverCallStatusLocalVariable != null && argBuffer != null)
                {
                    lastBlock.AddStatement(RteClientServerCodeBuilder.CreateSetLocalStatusFromArgBuffer(serverCallStatusLocalVariable, argBuffer));
                }

                // output measurements
                RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.rtePorts[0], block);
            }

            // default return value
            if (serverCallStatusLocalVariable == null)
            {
                // A fallback for when CreateLocalStatusVarDef did not provide a variable: the
                // function then returns the constant RTE_E_OK.
                serverCallStatusLocalVariable = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
            }

            RteILReturnExpression ret = new RteILReturnExpression(serverCallStatusLocalVariable);
            block.AddStatement(new RteILCmdLineExpression(ret));

            return RteILFactory.CreateApiFcn(this, block.GetAllBlockStatements());
        }

        /// <summary>
        /// Builds an if statement with empty branches on the condition argBuffer.Rte_Status ==
        /// RTE_E_NO_DATA. The caller fills both blocks.
        /// </summary>
        private RteILIfStatement createCheckNoData(RteILSymbolExpression argBuffer)
        {
            // create check, leave if no-data set
            RteILComponentAccess access = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, new RteILSymbolExpression("Rte_Status", RteILVariableScope.STRUCT_COMPONENT));
            RteILSymbolExpression noData = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
            RteILOpBinaryExpr equal = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, access, noData);

            RteILIfStatement ifCheckNoData = new RteILIfStatement(equal);
            return ifCheckNoData;
        }

        /// <summary>
        /// Same as createCheckNoData, and it adds "&amp;&amp; Entries &lt; serverQueueLength" when
        /// a queue is given and its length is positive. Example: length 3 gives Rte_Status ==
        /// RTE_E_NO_DATA &amp;&amp; Entries &lt; 3.
        /// </summary>
        private RteILIfStatement createCheckStatusNoData(RteILSymbolExpression serverQueue, RteILSymbolExpression argBuffer, int serverQueueLength)
        {
            // create check, leave if no-data set
            RteILComponentAccess access = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, new RteILSymbolExpression("Rte_Status", RteILVariableScope.STRUCT_COMPONENT));
            RteILSymbolExpression noData = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
            RteILOpBinaryExpr equal = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, access, noData);

            // chec if server queu will be full
            if (serverQueue != null && serverQueueLength > 0)
            {
                RteILComponentAccess queueAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, serverQueue, new RteILSymbolExpression("Entries", RteILVariableScope.STRUCT_COMPONENT));
                // The length literal gets the unsigned type that GetUIntTypeByRange picks for the
                // queue length, matching the typing used for the Caller literal.
                DDTypedefID type = RteDataTypeServer.GetUIntTypeByRange((uint)serverQueueLength);
                RteILLiteralNumber lenght = new RteILLiteralNumber(type.RteBaseType.Value, null, serverQueueLength);
                RteILOpBinaryExpr noEvenSpace = new RteILOpBinaryExpr(RteILBinaryOpType.LESS_THAN, queueAccess, lenght);

                equal = new RteILOpBinaryExpr(RteILBinaryOpType.AND, equal, noEvenSpace);
            }

            // add to status check
            RteILIfStatement ifCheckNoData = new RteILIfStatement(equal);
            return ifCheckNoData;
        }

        /// <summary>
        /// Emits an asynchronous call. When the buffer is free and the queue has room, it marks the
        /// buffer, copies the non-out arguments in, queues the buffer, arms the result action's
        /// alarm and activates the server; otherwise it sets RTE_E_LIMIT. It returns without
        /// waiting. The server queue must be non-null, because its symbol and length are read at
        /// once.
        /// </summary>
        public bool CreateAsynchronousIndirect(
            Dictionary<RtePort, ItcData> itcData,
            QueuedServerCallVariable serverQueue,
            RteILSymbolExpression argBuffer,
            bool protectAsynchronousArgBufferAccess,
            IServerCallResultAction resultAction,
            bool setClientId,
            DDProtectionMechanismID serverQueueVarProtection)
        {
            // Stored before CreateApiFcn runs, so GetApiComment includes this ITC data.
            this.itcData = itcData;

            // stuff required for adding to queue
            RteILSymbolExpression queue = serverQueue.Symbol;
            int serverQueueLength = serverQueue.QueueLength;

            // compose the function
            List<RteILStatement> statements = new List<RteILStatement>();

            // create local status
            RteILSymbolExpression localStatusVariable;
            statements.AddRange(RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out localStatusVariable));

            List<RteILExpression> arguments = new List<RteILExpression>();

            statements.Add(new RteILCommentStatement(RteCodeComments.CodeComentCheckOutstandingServerInvocation));

            // check if call is allowed
            RteILIfStatement ifCheckStatusNoData = this.createCheckStatusNoData(queue, argBuffer, serverQueueLength);
            statements.Add(ifCheckStatusNoData);

            // set server error
            if (resultAction is WakeUpClientRunnables)
            {
                // With a WakeUpClientRunnables result action the buffer status is set to
                // RTE_E_LIMIT; with any other action it is marked as waiting.
                RteILStatement[] rteLimitStatus = RteClientServerCodeBuilder.CreateSetArgBufferStatusLimit(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE);
                ifCheckStatusNoData.IfCodeBlock.AddStatement(rteLimitStatus);
            }
            else
            {
                RteILStatement[] waitingFlag = RteClientServerCodeBuilder.CreateSetArgBufferStatusWaiting(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE);
                ifCheckStatusNoData.IfCodeBlock.AddStatement(waitingFlag);
            }

            // copy back arguments
            RteRequireClientServerPort port = this.rtePorts[0];
            RteILExpression[] operationArguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(port, this.Server, true, this);
            // The input test point helper receives false here.
            RteILExpression[] inTestPointArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(ifCheckStatusNoData.IfCodeBlock, this.rtePorts[0], this.Server, operationArguments, false);
            RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, this.rtePorts[0], this.Server, ifCheckStatusNoData.IfCodeBlock, inTestPointArguments, this);

            // add call buffer to queue
            createPreCallArgBufferUpdate(RteOperationAccessType.Async, ifCheckStatusNoData.IfCodeBlock, argBuffer, setClientId, serverQueue, inTestPointArguments);
            addArgBufferToServerQueue(ifCheckStatusNoData.IfCodeBlock, serverQueue, argBuffer, localStatusVariable, serverQueueVarProtection);

            DDEventID rteEvent;
            // The alarm is armed after the buffer is queued and before the server is activated.
            ifCheckStatusNoData.IfCodeBlock.AddStatement(resultAction.GetSetRelAlarm(out rteEvent));

            // add server activation
            ifCheckStatusNoData.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentServerRunnableActivation));
            ifCheckStatusNoData.IfCodeBlock.AddStatement(RteOsBuilder.CreateCustomCodeActivateTaskOrSetEvent(this.Server.Owner));

            // set local status variable to limit
            ifCheckStatusNoData.ElseCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(localStatusVariable, STD_RETURN_VARIABLES.RTE_E_LIMIT));
            // The returned status is RTE_E_OK on acceptance and RTE_E_LIMIT from the else branch.
            // It is wrapped in a status test point named after the API.
            RteILExpression rteAsyncTestPoint = RteTestPointServer.DemandStatusTestPoint(port, localStatusVariable, this.GetApiName());
            RteILReturnExpression rteReturn = new RteILReturnExpression(rteAsyncTestPoint);
            statements.Add(new RteILCmdLineExpression(rteReturn));

            // create forward declarations
            this.CreateForwardDeclaration(this.Server, this.rteSwc);

            // return function object
            return RteILFactory.CreateApiFcn(this, statements.ToArray());
        }

        /// <summary>
        /// Builds the single statement argBuffer.Rte_Status = RTE_E_TIMEOUT as an array, ready for
        /// AddStatement.
        /// </summary>
        private RteILStatement[] createSetTimeout(RteILSymbolExpression argBuffer)
        {
            RteILComponentAccess access = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, new RteILSymbolExpression("Rte_Status", RteILVariableScope.STRUCT_COMPONENT));
            RteILOpBinaryExpr setTimeout = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, access, RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TIMEOUT));

            RteILStatement[] stmts = new RteILStatement[]
            {
                new RteILCmdLineExpression(setTimeout)
            };

            return stmts;
        }

        /// <summary>
        /// Builds the statement serverQueue.Entries++.
        /// </summary>
        private RteILStatement createIncrementEntries(RteILSymbolExpression serverQueue)
        {
            RteILComponentAccess count = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, serverQueue, new RteILSymbolExpression("Entries", RteILVariableScope.STRUCT_COMPONENT));
            RteILOpUnaryExpr postIncrement = new RteILOpUnaryExpr(RteILUnaryOpType.POST_INCREMENT, count);

            return new RteILCmdLineExpression(postIncrement);
        }

        /// <summary>
        /// Writes input argument to argument buffer
        /// </summary>
        /// <param name="accessType">access type of operation</param>
        /// <param name="codeBlock">block to append statements to</param>
        /// <param name="argBuffer">argument buffer</param>
        /// <param name="setClientId">shall client id be written too</param>
        /// <param name="serverQueueVariable">server queue variable</param>
        /// <param name="actualArguments">effective port arguments</param>
        private void createPreCallArgBufferUpdate(RteOperationAccessType accessType, RteILCodeBlock codeBlock, RteILSymbolExpression argBuffer, bool setClientId, QueuedServerCallVariable serverQueueVariable, RteILExpression[] actualArguments)
        {
            // Args.Caller = <PortID>
            RteILComponentAccess clientAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, new RteILSymbolExpression("Caller", RteILVariableScope.STRUCT_COMPONENT));

            // Caller is written only when a client ID is requested and a queue exists. The literal
            // gets the unsigned type picked for the queue length range.
            if ((setClientId) && (serverQueueVariable != null))
            {
                DDTypedefID type = RteDataTypeServer.GetUIntTypeByRange((uint)serverQueueVariable.QueueLength);
                RteILOpBinaryExpr update = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, clientAccess, new RteILLiteralNumber(type.RteBaseType.Value, null, this.ClientId));
                codeBlock.AddAsCmdLineExpStatement(update);
            }

            // Argument update
            RteRequireClientServerPort operationClientPort = this.rtePorts[0];

            // The "argument update" comment is emitted only when there is at least one
            // port-defined or operation argument to copy.
            if ((this.Server.PortDefinedArguments.Count > 0) || (this.Server.Operation.Arguments.Count > 0))
            {
                codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentArgumentUpdate));
            }

            // port argument update
            int portArgCount = this.Server.PortDefinedArguments.Count;
            // The actual arguments list holds the port-defined arguments first, in the server's
            // order, followed by the operation arguments. So port argument i is at index i.
            for (int i = 0; i < portArgCount; i++)
            {
                RtePortDefinedArgument portArg = this.Server.PortDefinedArguments[i];
                RteILExpression newValue = actualArguments[i];

                RteILSymbolExpression portArgSymbol = new RteILSymbolExpression(portArg.Name, RteILVariableScope.STRUCT_COMPONENT);
                RteILComponentAccess portAzrgAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, portArgSymbol);

                RteILOpBinaryExpr portArgAssign = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, portAzrgAccess, newValue);
                codeBlock.AddAsCmdLineExpStatement(portArgAssign);
            }

            // add operation arguments
            int opArgCount = this.Server.Operation.Arguments.Count;

            for (int i = 0; i < opArgCount; i++)
            {
                RteArgument serverArg = this.Server.Operation.Arguments[i];
                // Client and server arguments are matched by position. The loop runs over the
                // server's argument count and indexes the client's list with the same i.
                RteArgument clientArg = operationClientPort.Operation.Arguments[i];

                // copy in call for in and in out parameters of sync access type
                // copy always for async access type
                if (accessType == RteOperationAccessType.Sync || (accessType == RteOperationAccessType.Async && clientArg.Direction != RteArgumentDirection.Out))
                {
                    // Sync calls copy every argument, including out arguments. Async calls copy
                    // only in and in-out arguments. The buffer field comes from the server's
                    // argument buffer type, keyed by the server argument's name.
                    RteILSymbolExpression argField = RteDataTypeServer.GetServerArgumentBufferType(this.Server).ArgumentMapping[serverArg.Name];

                    RteILComponentAccess argFieldAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, argField);
                    // Operation arguments follow the port-defined ones. Example: with 2 port
                    // arguments, operation argument 0 is at index 2.
                    RteILExpression newValue = actualArguments[i + portArgCount];

                    if (RteDataTypeServer.HasArrayType(clientArg))
                    {
                        uint argWidth = 1;
                        RteILExpression argExp = newValue;
                        RteILExpression saveToExpr = argFieldAccess;

                        // If the data type has a width, that width is used. Otherwise the
                        // argument's own Width is read, and .Value throws when that is null as
                        // well.
                        if (clientArg.DataType.Width != null)
                        {
                            argWidth = clientArg.DataType.Width.Value;

                            // add actual argument pointer with parentheses
                            if ((operationClientPort.Swc.RtePtr2ArrayBaseTypePassing.HasValue && !operationClientPort.Swc.RtePtr2ArrayBaseTypePassing.Value) ||
                                (!operationClientPort.Swc.RtePtr2ArrayBaseTypePassing.HasValue && !CgOptions.UsePtr2ArrayBaseTypeForArguments))
                            {
                                argExp = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, newValue);
                                argExp.Braces = true;
                            }
                        }
                        else
                        {
                            argWidth = clientArg.Width.Value;
                        }

                        // array
                        RteILCodePatterns.ReadArraySignal(codeBlock, saveToExpr, argExp, argWidth);
                    }
                    else if (RteDataTypeServer.HasComplexType(clientArg))
                    {
                        // struct and unions
                        RteILExpression argExp = newValue;

                        // Arguments marked as references are pointers, so they are dereferenced
                        // first and the whole struct or union is copied into the buffer.
                        if (ExpressionKind.ARGUMENT_IS_REFERENCE.Equals(newValue.TranslationInfo))
                        {
                            argExp = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, newValue);
                        }

                        RteILOpBinaryExpr complexCopy = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, argFieldAccess, argExp);
                        codeBlock.AddAsCmdLineExpStatement(complexCopy);
                    }
                    else
                    {
                        // pointer or scalar
                        RteILExpression argExp = newValue;

                        // Reference arguments are dereferenced so the buffer receives the value,
                        // not the pointer.
                        if (ExpressionKind.ARGUMENT_IS_REFERENCE.Equals(newValue.TranslationInfo))
                        {
                            argExp = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, newValue);
                        }

                        // Pointer via indirection
                        RteILOpBinaryExpr scalarCopy = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, argFieldAccess, argExp);
                        codeBlock.AddAsCmdLineExpStatement(scalarCopy);
                    }
                }
            }
        }

        /// <summary>
        /// Appends the buffer's address to the server queue. It stores &amp;argBuffer at the write
        /// slot, increments Entries and advances the write index, inside a critical section when a
        /// protection mechanism is given. It emits nothing when the queue is null. The status
        /// parameter is not used by the emitted statements.
        /// </summary>
        private static void addArgBufferToServerQueue(RteILCodeBlock codeBlock, QueuedServerCallVariable serverQueue, RteILSymbolExpression argBuffer, RteILSymbolExpression status, DDProtectionMechanismID serverQueueAccessProtection)
        {
            // server queue is available
            if (serverQueue != null)
            {
                if (serverQueueAccessProtection != null)
                {
                    codeBlock.AddStatement(RteOsBuilder.CreateEnterCriticalSection(serverQueueAccessProtection));
                }

                RteILSymbolExpression queue = serverQueue.Symbol;

                RteILComponentAccess count = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queue, new RteILSymbolExpression("Entries", RteILVariableScope.STRUCT_COMPONENT));
                RteILExpression index;

                // A queue of length 1 always writes slot 0 directly. Longer queues use the queue's
                // WriteIndex field.
                if (serverQueue.QueueLength == 1)
                {
                    index = new RteILLiteralNumber(RteBaseTypeEnum.UByte, null, 0);
                }
                else
                {
                    index = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queue, new RteILSymbolExpression("WriteIndex", RteILVariableScope.STRUCT_COMPONENT));
                }

                RteILComponentAccess queueField = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queue, new RteILSymbolExpression("Queue", RteILVariableScope.STRUCT_COMPONENT));

                // Assign (Queue[index]) = argBuffer
                RteILOpIndexExpr queueIndex = new RteILOpIndexExpr(queueField, index);
                RteILOpUnaryExpr addressOfBufferVar = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, argBuffer);
                RteILOpBinaryExpr queueAssign = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, queueIndex, addressOfBufferVar);
                codeBlock.AddStatement(new RteILCmdLineExpression(queueAssign));

                // Entries is incremented before the write index is advanced, and both happen
                // before the critical section is left.
                codeBlock.AddStatement(RteQueuedElementBuilder.CreateIncrementEntries(queue));

                // update
                RteILStatement[] stmts = RteQueuedElementBuilder.CreateUpdateQueueIndex(queue, EnumIndexVar.WRITE, serverQueue.QueueLength);
                codeBlock.AddStatement(stmts);

                if (serverQueueAccessProtection != null)
                {
                    codeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(serverQueueAccessProtection));
                }
            }
        }

        /// <summary>
        /// Returns the highest task priority among the owners of the registered ports, starting
        /// from 0, so all-negative priorities yield 0. Every port must have an owner mapped to a
        /// task, since both are read without null checks.
        /// </summary>
        private int getTimoutTaskPriority()
        {
            int highestPriority = 0;

            foreach (RtePort port in this.rtePorts)
            {
                if (port.Owner.Task.Priority > highestPriority)
                {
                    highestPriority = port.Owner.Task.Priority;
                }
            }

            return highestPriority;
        }

        /// <summary>
        /// Emits a synchronous call that runs the server runnable inline in the client's context.
        /// The order is: record inputs, enter the server's partition, acquire the server resource
        /// if needed, call the runnable, release, copy outputs back, leave the partition, return. A
        /// connected server is required, because ServerRunnable.SymbolName is read at once.
        /// </summary>
        public bool CreateSynchronousDirect(Dictionary<RtePort, ItcData> itcData)
        {
            RteRequireClientServerPort port = this.rtePorts[0];
            var serverPort = this.Server;
            string serverRunnableSymbol = this.ServerRunnable.SymbolName;

            RteILCodeBlock block = new RteILCodeBlock(false);

            // Protection is decided from the ITC data passed in, not from the itcData field.
            bool isProtected = this.isProtectedCallNeeded(itcData);

            RunnablePartition runPart = new RunnablePartition(this.env.PartitionData);
            List<RteRunnable> partitionRunnables = new List<RteRunnable>();
            partitionRunnables.Add(this.ServerRunnable);

            RteILSymbolExpression osPartitionEntrySymbol = null;
            // A status variable exists only when the server runnable declares possible errors. It
            // is passed to the runnable call and becomes the return value; otherwise the function
            // returns the constant RTE_E_OK.
            if (this.ServerRunnable.PossibleErrors.Count > 0)
            {
                block.AddStatement(RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out osPartitionEntrySymbol));
            }

            // copy in/in-out arguments
            RteILExpression[] arguments = RteClientServerCodeBuilder.GetCCActualFunctionArguments(this.rtePorts[0], this.Server, true, this);
            // The input test point helper receives false.
            RteILExpression[] inTestPointsArguments = RteClientServerCodeBuilder.UpdateTestPointInAndInOutArgs(block, this.rtePorts[0], this.Server, arguments, false);
            RteClientServerCodeBuilder.UpdateInputMeasurments(this.connector, this.rtePorts[0], this.Server, block, inTestPointsArguments, this);

            // get partition w/o touch the server runnable
            block.AddCodeBlock(runPart.CreatePartitionEntryRunnableIL(this.ServerRunnable));

            if (isProtected)
            {
                // acquire resource
                block.AddStatement(this.getOsGetResource(this.rtePorts.ToArray()));
            }

            // call server directly
            RteILExpression[] serverOperationArguments = RteClientServerCodeBuilder.GetOperationCallArguments(this.rtePorts[0], this.Server, this, inTestPointsArguments);
            RteILStatement[] call = RteRunnableTranslator.CreateRunnableCall(this.ServerRunnable, serverOperationArguments, osPartitionEntrySymbol, null);

            // add operation invocation
            block.AddStatement(call);

            if (isProtected)
            {
                // release resource
                block.AddStatement(this.getOsReleaseResource(this.rtePorts.ToArray()));
            }

            // copy operation outputs to client var parameter
            RteClientServerCodeBuilder.UpdateTestPointOutAndInOutArgs(block, this.rtePorts[0], this.Server, arguments, inTestPointsArguments, false);
            RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.rtePorts[0], block);

            // get partition w/o touch the server runnable, call regardless if error occured
            block.AddCodeBlock(runPart.CreatePartitionExitRunnableIL(this.ServerRunnable));

            // add return statemnet
            RteILSymbolExpression retVar = null;

            if (osPartitionEntrySymbol == null)
            {
                retVar = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
            }
            else
            {
                retVar = osPartitionEntrySymbol;
            }

            // add test point
            RteILExpression rteTestPoint = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], retVar, this.GetApiName());

            RteILReturnExpression ret = new RteILReturnExpression(rteTestPoint);
            block.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentApiCallReturn));
            block.AddStatement(new RteILCmdLineExpression(ret));

            this.CreateForwardDeclaration(this.Server, this.rteSwc);

            // The template call is added, but its result does not affect this method's return
            // value.
            this.CreateImplementation();

            return RteILFactory.CreateApiFcn(this, block.GetAllBlockStatements());
        }

        /// <summary>
        /// Adds a forward declaration of the server runnable when it belongs to another component.
        /// A server component outside the ECU's component list gets the declaration in the core
        /// module; one in the same ECU gets it in this component's module. The body reads
        /// this.Server and this.rteSwc rather than its parameters.
        /// </summary>
        private void CreateForwardDeclaration(RteProvideClientServerPort server, RteSwc client)
        {
            if (this.Server.Owner.Swc != this.rteSwc)
            {
                if (!this.env.RTEView.Ecu.SoftwareComponents.Contains(this.Server.Owner.Swc))
                {
                    // server in different ecu than ecuc
                    RteILFunctionDec decCallServerRunnable = RunnableBuilder.CreateForwaredDeclaration(this.Server.Owner);

                    // add forward declaration to server if required
                    RteModuleServer.DemandRteCoreModule().AddForwardDeclaration(this.Server.Swc, decCallServerRunnable);
                }
                else
                {
                    RteILFunctionDec decCallServerRunnable = RunnableBuilder.CreateForwaredDeclaration(this.Server.Owner);

                    // server in same ecu
                    this.module.AddForwardDeclaration(this.Server.Swc, decCallServerRunnable);
                }
            }
        }

        /// <summary>
        /// Registers the buffer's protection with the task of every registered port whose runnable
        /// is mapped to a task, then emits the enter statements. Every task that calls this API can
        /// use the critical section.
        /// </summary>
        private RteILStatement[] getOsGetResourceForBuffer(RteILSymbolExpression buffer, RteRequireClientServerPort[] rtePorts)
        {
            DDProtectionMechanismID id = RteClientServerCodeBuilder.GetOsResourceID(buffer);

            // enable critical section for all potential receivers!
            foreach (RteRequireClientServerPort port in rtePorts)
            {
                if ((port.Owner != null) && (port.Owner.Task != null))
                {
                    TaskCreator t = this.env.taskCreatorPair[port.Owner.Task];
                    t.AddProtectionRef(id);
                }
            }

            return RteOsBuilder.CreateEnterCriticalSection(id);
        }

        /// <summary>
        /// Repeats the same task registration as the acquire helper, then emits the leave
        /// statements for the buffer's protection.
        /// </summary>
        private RteILStatement[] getOsReleaseResourceForBuffer(RteILSymbolExpression buffer, RteRequireClientServerPort[] rtePorts)
        {
            DDProtectionMechanismID id = RteClientServerCodeBuilder.GetOsResourceID(buffer);

            // enable critical section for all potential receivers!
            foreach (RteRequireClientServerPort port in rtePorts)
            {
                if ((port.Owner != null) && (port.Owner.Task != null))
                {
                    TaskCreator t = this.env.taskCreatorPair[port.Owner.Task];
                    t.AddProtectionRef(id);
                }
            }

            return RteOsBuilder.CreateLeaveCriticalSection(id);
        }

        /// <summary>
        /// Same as the buffer variant, but the protection ID is derived from the server port, so
        /// all callers of this server share one resource.
        /// </summary>
        private RteILStatement[] getOsGetResource(RteRequireClientServerPort[] rtePorts)
        {
            DDProtectionMechanismID id = RteClientServerCodeBuilder.GetOsResourceID(this.Server);

            // enable critical section for all potential receivers!
            foreach (RteRequireClientServerPort port in rtePorts)
            {
                if ((port.Owner != null) && (port.Owner.Task != null))
                {
                    TaskCreator t = this.env.taskCreatorPair[port.Owner.Task];
                    t.AddProtectionRef(id);
                }
            }

            return RteOsBuilder.CreateEnterCriticalSection(id);
        }

        /// <summary>
        /// Registers the server's protection with each client task, as the acquire helper does,
        /// then emits the leave statements.
        /// </summary>
        private RteILStatement[] getOsReleaseResource(RteRequireClientServerPort[] rtePorts)
        {
            DDProtectionMechanismID id = RteClientServerCodeBuilder.GetOsResourceID(this.Server);

            // enable critical section for all potential receivers!
            foreach (RteRequireClientServerPort port in rtePorts)
            {
                if ((port.Owner != null) && (port.Owner.Task != null))
                {
                    TaskCreator t = this.env.taskCreatorPair[port.Owner.Task];
                    t.AddProtectionRef(id);
                }
            }

            return RteOsBuilder.CreateLeaveCriticalSection(id);
        }

        /// <summary>
        /// Protection is needed only when there is more than one ITC entry, the server runnable
        /// cannot be invoked concurrently, and at least one entry is interruptible. Example: a
        /// single entry gives false; two entries with a non-concurrent server and one interruptible
        /// entry give true. Null ITC data gives false.
        /// </summary>
        private bool isProtectedCallNeeded(Dictionary<RtePort, ItcData> itcData)
        {
            if ((itcData != null) && (itcData.Count > 1))
            {
                // if concurrent access is not allowed, then protection intended
                if (this.Server.Owner.CanBeInvokedConcurrently)
                {
                    return false;
                }

                foreach (ItcData itc in itcData.Values)
                {
                    if (itc.runnableIsInterruptible)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
