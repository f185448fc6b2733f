using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Builds the Rte_Result function of a client port in an asynchronous client/server connection.
    /// </summary>
    class RteResultBuilder : RteCustomCodeApiFunctionBuilder
    {
        /// <summary>
        /// The software component that must generate this Rte function
        /// </summary>
        private RteSwc rteSwc;

        /// <summary>
        /// The port which is the takeup permitted left side in the calculated connection. The argument buffer of the operation behind this port is the central data object of this Rte function. 
        /// In normal cases with one require port and one provide port here is the name of this require port.
        /// </summary>
        private string swcPortId;

        /// <summary>
        /// The operation connector connecting the require and provide ports together
        /// </summary>
        private OperationConnector connector;
        /// <summary>
        /// the default module for the SWC
        /// </summary>
        private RteSwcModule module;
        /// <summary>
        /// All require ports which are the takeup permitted left side of the calculated connections
        /// </summary>
        private List<RteRequireClientServerPort> rtePorts;
        private Dictionary<RtePort, ItcData> itcData;

        public string SwcPortId
        {
            get { return this.swcPortId; }
        }

        public List<RteRequireClientServerPort> RtePorts
        {
            get { return this.rtePorts; }
        }

        /// <summary>
        /// Get the list of takeup permitted left sides of the calculated connections which are the basis for the generation of this function.
        /// In this representative class only one takeup permitted left side is possible.
        /// </summary>
        public override RtePort[] GetPorts()
        {
            return this.rtePorts.ToArray();
        }

        /// <summary>
        /// the takeup permitted left side of the calculated connection or in other words the client port
        /// </summary>
        private RteRequireClientServerPort Client
        {
            get
            {
                // The first added port is treated as the client. The constructor leaves the list
                // empty, so AddRequirePort must run before this property, GetFunctionArguments or
                // either Create is used.
                return this.rtePorts[0];
            }
        }

        /// <summary>
        /// the second connection partner or in other words the server port
        /// </summary>
        private RteProvideClientServerPort Server
        {
            get
            {
                // The server port comes from the connector, not from the port list.
                return this.connector.Server;
            }
        }

        /// <summary>
        /// Return the software component which must generate this function
        /// </summary>
        public override RteSwc GetSwcComponent()
        {
            return this.rteSwc;
        }

        /// <summary>
        /// Get the C function name for this function.
        /// The C function name is also the symbol name which must be located in the manifest.
        /// The name of this kind of functions consist of the prefix 'Rte_Result' and the port name of the argument buffer.
        /// The port name is here represented by this.swcPortId. 
        /// We assume that the FunctionBuilder in question is of kind 'RteResultBuilder' because in the initialization there is no code which checks this.
        /// </summary>
        /// <returns>C function name</returns>
        public override string GetApiName()
        {
            // For swcPortId "P1" the name is "Rte_Result_P1". This has to match the symbol in the
            // manifest.
            return "Rte_Result_" + swcPortId;
        }

        /// <summary>
        /// Get the comment of this function.
        /// </summary>
        public override string GetApiComment()
        {
            string tmp = RteFcnHeaderComment.RteResultFcnHeaderComment;
            // itcData is null until the four-argument Create has run. Asking for the comment
            // earlier passes null to the analyser.
            tmp += ItcAnalyser.GetFunctionComment(this.connector.Environment, this.itcData);
            return tmp;
        }

        /// <summary>
        /// Get the function arguments of this function
        /// </summary>
        public override RteILFormalArgument[] GetFunctionArguments()
        {
            // variantPtr2ArrayBaseType is fixed in the constructor. Changing the component's
            // setting afterwards does not change the argument list.
            RteILFormalArgument[] args = RteClientServerCodeBuilder.GetFormalResultFunctionArguments(this.Client, this.variantPtr2ArrayBaseType);
            return args;
        }

        /// <summary>
        /// Get the return value of this function.
        /// </summary>
        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        /// <summary>
        /// the constructor
        /// </summary>
        /// <param name="rteSwc">The software component, which must call this Rte function</param>
        /// <param name="connector">The calculated operation connector. This function deals with this client server connection.</param>
        /// <param name="swcPortId">The port in connection with the argument buffer</param>
        public RteResultBuilder(OperationConnector connector, string swcPortId, RteSwc rteSwc, string operation)
        {
            this.rteSwc = rteSwc;
            this.module = RteModuleServer.DemandRteSwcModule(rteSwc);
            this.rtePorts = new List<RteRequireClientServerPort>(1);
            this.connector = connector;
            this.swcPortId = swcPortId;
            // A value set on the software component overrides the global code generator option.
            // The option is used only when the component leaves it null.
            if (rteSwc.RtePtr2ArrayBaseTypePassing != null)
            {
                this.variantPtr2ArrayBaseType = rteSwc.RtePtr2ArrayBaseTypePassing.Value;
            }
            else
            {
                this.variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForArguments;  // default: same like CgOption
            }
        }

        /// <summary>
        /// Add the takeup permitted left side of another calculated connection.
        /// </summary>
        /// <param name="port"></param>
        public bool AddRequirePort(RteRequireClientServerPort port)
        {
            // Duplicate ports are ignored, so the list holds each port once. The result is always
            // true.
            if (!this.rtePorts.Contains(port))
            {
                rtePorts.Add(port);
            }
            return true;
        }

        /// <summary>
        /// Create the code of this function. We assume that there is only one takeup permitted left side in question and this function has nothing to do with the server operation behind this port.
        /// The server operation can be called from more than one asynchronous client at the same time and this is the reason for using argument buffer in conjunction with Rte_Enter/LeaveCriticalSection functions.
        /// In delayed TL Asynch client/server connections this function can just called as pollig.
        /// The Rte Result function will be called when a pooling function must be creted. Such pooling function must be created when a client asks the signal outdated in an asynchronous client server connection. 
        /// To avoid that the pooling function can return at once without a comparison between local data and global data this function will be called at the end for read the latest arguments in again.
        /// </summary>
        /// <param name="statusSymbol">The symbol of the return value of the read function behind this pooling function</param>
        /// <param name="resultAction">The object holding all actions for the result of this Rte function e.g. how a client should proceed after the result. We can a constant value of the class WakeUpAction retrieve</param>
        public bool CreateUnconnected(RteILExpression statusSymbol, ServerCallResultAction resultAction)
        {
            List<RteILStatement> stmts = new List<RteILStatement>();
            // Polling function with a wake-up action and a positive timeout. A status of
            // RTE_E_LIMIT means the call is still outstanding, so the generated code waits on the
            // event of the relative alarm and then clears it.
            if (resultAction.ActionKind == ServerCallReturnAction.WAKEUP_RUNNABLES && resultAction.Timeout > 0.0)
            {
                RteILIfStatement iFstmt1 = RteILCodePatterns.CreateIFEqualRteVar(statusSymbol, STD_RETURN_VARIABLES.RTE_E_LIMIT);
                stmts.Add(iFstmt1);
                DDEventID evt;
                resultAction.GetSetRelAlarm(out evt);
                RteILStatement[] stmts2 = RteOsBuilder.CreateCustomCodeWaitAndClearEvent(evt);
                iFstmt1.IfCodeBlock.AddStatement(stmts2);

                RteILExpression rte_e_no_data = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
                // Each status constant is wrapped in a test point for the first client port under
                // this function's name, so the returned code can be observed.
                rte_e_no_data = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], rte_e_no_data, this.GetApiName());
                RteILOpBinaryExpr ass1 = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, statusSymbol, rte_e_no_data);
                //  And set the status of the central argument-buffer memory to RTE_E_NO_DATA as this will be internally expected!
                iFstmt1.IfCodeBlock.AddAsCmdLineExpStatement(ass1);
                // After the alarm wait the call counts as timed out. The status symbol was already
                // set to RTE_E_NO_DATA above, and RTE_E_TIMEOUT is what the caller receives.
                RteILExpression rte_e_timeout = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TIMEOUT);
                rte_e_timeout = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], rte_e_timeout, this.GetApiName());
                RteILReturnExpression retExpr1 = new RteILReturnExpression(rte_e_timeout);
                iFstmt1.IfCodeBlock.AddAsCmdLineExpStatement(retExpr1);

                // Any status other than RTE_E_LIMIT means there is nothing to wait for, so
                // RTE_E_NO_DATA is returned.
                RteILExpression rte_e_no_data1 = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
                rte_e_no_data1 = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], rte_e_no_data1, this.GetApiName());
                RteILReturnExpression retExpr3 = new RteILReturnExpression(rte_e_no_data1);
                iFstmt1.ElseCodeBlock.AddAsCmdLineExpStatement(retExpr3);
            }
            else
            {
                // Every other action kind, or a timeout that is not positive, arrives here. A read
                // status of RTE_E_TIMEOUT still gets the latest arguments copied in before
                // RTE_E_TIMEOUT is returned.
                RteILIfStatement iFstmt1 = RteILCodePatterns.CreateIFEqualRteVar(statusSymbol, STD_RETURN_VARIABLES.RTE_E_TIMEOUT);
                stmts.Add(iFstmt1);

                RteILOpBinaryExpr ass1 = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, statusSymbol, RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA));
                //  And set the status of the central argument-buffer memory to RTE_E_NO_DATA as this will be internally expected!
                iFstmt1.IfCodeBlock.AddAsCmdLineExpStatement(ass1);

                // The buffer and status symbol are passed as null. The copy then relies on what
                // CreatePostCallArgUpdateFromBuffer does without a central argument buffer.
                RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(iFstmt1.IfCodeBlock, this.Server, this.rtePorts[0], null, null, this);
                RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.Client, iFstmt1.IfCodeBlock);

                RteILExpression rte_e_timeout = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TIMEOUT);
                rte_e_timeout = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], rte_e_timeout, this.GetApiName());
                RteILReturnExpression retExpr1 = new RteILReturnExpression(rte_e_timeout);
                iFstmt1.IfCodeBlock.AddAsCmdLineExpStatement(retExpr1);

                RteILExpression rte_e_no_data = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
                rte_e_no_data = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], rte_e_no_data, this.GetApiName());
                RteILReturnExpression retExpr2 = new RteILReturnExpression(rte_e_no_data);
                iFstmt1.ElseCodeBlock.AddAsCmdLineExpStatement(retExpr2);
            }
            // This calls the single-array overload, not the four-argument Create. itcData is
            // therefore left as it was, which affects GetApiComment.
            return Create(stmts.ToArray());
        }

        public bool Create(Dictionary<RtePort, ItcData> itcData, RteILSymbolExpression serverQueue, RteILSymbolExpression argBuffer, IServerCallResultAction action)
        {
            this.itcData = itcData;
            List<RteILStatement> stmts = new List<RteILStatement>();
            RteILSymbolExpression local_status;
            stmts.AddRange(RteQueuedElementBuilder.CreateFcnStatusVariable(out local_status));
            // Asynchronous client path where the runnable is woken by an event. An outstanding
            // call is recognised by Rte_Status equal to RTE_E_LIMIT, and only then does the
            // generated code mark the buffer as waiting and block.
            if (action is WakeUpClientRunnables)
            {
                WakeUpClientRunnables realAction = action as WakeUpClientRunnables;
                RteILIfStatement createifouststandingcallstatement = createIfOutstandingServerCall(argBuffer);
                stmts.Add(createifouststandingcallstatement);
                // The buffer is set to RTE_E_WAITING before the wait is emitted. The generated C
                // then shows the call as pending while the client sleeps.
                createifouststandingcallstatement.IfCodeBlock.AddStatement(this.createSetWaiting(argBuffer));
                RteILCodeBlock waitBlock = null;
                RteILCodeBlock afterWaitBlock = null;
                if (realAction.WakeupWaitpoint.Timeout > 0.0)
                {
                    // The Calculated connection has a takeup permitted not more than (max <x> ms) this is the reason for using timeout in the waitpoint.
                    createifouststandingcallstatement.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithTimeout));
                    RteOsBuilder.CreateCustomCodeWaitEventWithTimeout(createifouststandingcallstatement.IfCodeBlock, realAction.WakeupWaitpoint, local_status, STD_RETURN_VARIABLES.RTE_E_TIMEOUT, true, out waitBlock, out afterWaitBlock);
                }
                else
                {
                    // Without any timing the client waits until the server call is not outstanding any more.
                    afterWaitBlock = createifouststandingcallstatement.IfCodeBlock;
                    createifouststandingcallstatement.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithoutTimeOut));
                    RteILStatement[] stmts3 = RteOsBuilder.CreateCustomCodeWaitEvent(realAction.WakeupWaitpoint, new RteTask[] { realAction.WakeupWaitpoint.Task });
                    afterWaitBlock.AddStatement(stmts3);
                }
                // waitBlock is only filled in by the timeout variant. Here it is the branch where
                // the wait ran out, so the buffer is marked as timed out instead of copying
                // results.
                if (waitBlock != null)
                {
                    // We only come here in the case we have timeouting
                    waitBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusTimeout(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                }
                // The order matters here. Results are copied out of the buffer first, then
                // measurements are updated, then the buffer status goes to local_status. Only
                // after that is the buffer reset to RTE_E_NO_DATA, so the same result is not
                // returned twice.
                RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(afterWaitBlock, this.Server, this.rtePorts[0], argBuffer, local_status, this);
                RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.rtePorts[0], afterWaitBlock);
                afterWaitBlock.AddStatement(RteClientServerCodeBuilder.CreateSetLocalStatusFromArgBuffer(local_status, argBuffer));
                afterWaitBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                //Nothing outstanding
                createifouststandingcallstatement.ElseCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(local_status, STD_RETURN_VARIABLES.RTE_E_NO_DATA));
                // The returned status always passes through the status test point of the first
                // client port, so every branch above is observable at one place.
                RteILExpression testpoint_status4 = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], local_status, this.GetApiName());
                RteILReturnExpression retExpr1 = new RteILReturnExpression(testpoint_status4);
                stmts.Add(new RteILCmdLineExpression(retExpr1));
            }
            else
            {
                // Polling path without a wake-up event. With a positive timeout, a call still
                // marked as waiting has run past its limit when this function is reached.
                if (action.GetTimeoutValue() > 0.0)
                {
                    RteILIfStatement createoutstandingserverifstatement = RteClientServerCodeBuilder.CreateArgBufferCheckWaiting(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE);
                    stmts.Add(createoutstandingserverifstatement);
                    // The buffer is marked as timed out so that a later call takes the
                    // timeout-or-no-data branch below and reports RTE_E_NO_DATA.
                    createoutstandingserverifstatement.IfCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusTimeout(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                    createoutstandingserverifstatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(local_status, STD_RETURN_VARIABLES.RTE_E_TIMEOUT));
                    // This is reached only when the call is no longer waiting. A buffer that is
                    // already timed out or empty has no result to hand over.
                    RteILIfStatement noneedforothercheckifstatement =
                        RteClientServerCodeBuilder.CreateArgBufferCheckTimeoutOrNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE);
                    createoutstandingserverifstatement.ElseCodeBlock.AddStatement(noneedforothercheckifstatement);
                    noneedforothercheckifstatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(local_status, STD_RETURN_VARIABLES.RTE_E_NO_DATA));
                    // A result has arrived in time. The alarm guarding the timeout is cancelled
                    // before the results are copied, so it cannot fire on a completed call.
                    noneedforothercheckifstatement.ElseCodeBlock.AddStatement(action.GetCancelAlarm());
                    RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(noneedforothercheckifstatement.ElseCodeBlock, this.Server, this.rtePorts[0], argBuffer, local_status, this);
                    RteClientServerCodeBuilder.UpdateOutputMeasurements(this.connector, this.Client, noneedforothercheckifstatement.ElseCodeBlock);
                    // local_status takes the status stored in the buffer by the server side before
                    // the buffer is reset to RTE_E_NO_DATA. Swapping these two lines would always
                    // return RTE_E_NO_DATA.
                    noneedforothercheckifstatement.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetLocalStatusFromArgBuffer(local_status, argBuffer));
                    noneedforothercheckifstatement.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                    //return status variable
                    RteILExpression testpoint_status5 = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], local_status, this.GetApiName());
                    RteILReturnExpression retExpr1 = new RteILReturnExpression(testpoint_status5);
                    stmts.Add(new RteILCmdLineExpression(retExpr1));
                }
                else
                {
                    // For triggered behavior there can not be any waiting here!
                    RteILIfStatement createcheckwaitif3 = RteClientServerCodeBuilder.CreateArgBufferCheckWaitingOrNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE);
                    stmts.Add(createcheckwaitif3);
                    createcheckwaitif3.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(local_status, STD_RETURN_VARIABLES.RTE_E_NO_DATA));
                    // Unlike the timeout branch, no alarm is cancelled and no output measurements
                    // are updated here.
                    RteClientServerCodeBuilder.CreatePostCallArgUpdateFromBuffer(createcheckwaitif3.ElseCodeBlock, this.Server, this.rtePorts[0], argBuffer, local_status, this);
                    createcheckwaitif3.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetLocalStatusFromArgBuffer(local_status, argBuffer));
                    createcheckwaitif3.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(argBuffer, RteILComponentAccessType.MEMBER_OF_STRUCTURE));
                    RteILExpression testpoint_status6 = RteTestPointServer.DemandStatusTestPoint(this.rtePorts[0], local_status, this.GetApiName());
                    RteILReturnExpression retExpr1 = new RteILReturnExpression(testpoint_status6);
                    stmts.Add(new RteILCmdLineExpression(retExpr1));
                }
            }
            return base.Create(stmts.ToArray());
        }




        /// <summary>
        /// Get all client related arguments which are declared as OUT or IN_OUT arguments of a Server operation
        /// </summary>
        /// <param name="client">the client port of the operation</param>
        /// <returns>all output related Server operation arguments as a list</returns>
        private List<RteArgument> getRteResultArguments(RteRequireClientServerPort client)
        {
            List<RteArgument> args = new List<RteArgument>();
            foreach (RteArgument arg in client.Operation.Arguments)
            {
                // IN_OUT and OUT arguments are both kept, since only IN is excluded.
                if (arg.Direction != RteArgumentDirection.IN)
                {
                    args.Add(arg);
                }
            }
            return args;
        }

        /// <summary>
        /// Get an array representing all operation arguments which are declared out of the view of the port requirer.
        /// These argument are declared as OUT or IN_OUT arguments of a C prototype of a Server function or as function results.
        /// The values of this arguments must be filled from the central argument buffer before they can return as C function results.
        /// </summary>
        /// <param name="client">the client actual port of the operation</param>
        /// <param name="server">the server provide port of the operation</param>
        /// <param name="argBuffer">the symbol pointing to the central argument buffer</param>
        /// <returns>the array with all operation results</returns>
        private RteILExpression[] GetOperationResults(RteRequireClientServerPort client, RteProvideClientServerPort server, RteILSymbolExpression argBuffer)
        {
            List<RteILExpression> funcParams = new List<RteILExpression>();
            // Client arguments are looked up by the server's index. The client operation needs at
            // least as many arguments as the server, and every pair must have the same direction,
            // otherwise TlViewException is thrown.
            for (int i = 0; i < server.Operation.Arguments.Count; i++)
            {
                RteArgument serverArg = server.Operation.Arguments[i];
                RteArgument clientArg = client.Operation.Arguments[i];
                if (serverArg.Direction != clientArg.Direction)
                {
                    throw new TlViewException();
                }
                if (serverArg.Direction != RteArgumentDirection.IN)
                {
                    // The buffer member is found by the server argument's name, not the client's.
                    // A missing name fails in the dictionary lookup.
                    RteILSymbolExpression compSym = RteDataTypeServer.GetServerArgumentBufferType(server).ArgumentMapping[serverArg.Name];
                    RteILExpression arg_expr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, compSym);
                    // Array-typed arguments are handed over by reference, all others by value.
                    if (RteDataTypeServer.HasArrayType(clientArg))
                    {
                        arg_expr.TranslationInfo = ExpressionKind.ARGUMENT_IS_REFERENCE;
                    }
                    else
                    {
                        arg_expr.TranslationInfo = ExpressionKind.ARGUMENT_IS_VALUE;
                    }
                    funcParams.Add(arg_expr);
                }
            }
            return funcParams.ToArray();
        }

        /// <summary>
        /// Create the code statements needed for setting the argument buffer state flag to RTE_E_WAITING
        /// </summary>
        /// <param name="argBuffer">the symbol pointing to the central argument buffer</param>
        /// <returns>the needed statements as an array</returns>
        private RteILStatement[] createSetWaiting(RteILSymbolExpression argBuffer)
        {
            // The member name "Rte_Status" must match the status field of the generated argument
            // buffer structure.
            RteILComponentAccess rteStatus = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                                                                                 argBuffer,
                                                                                 new RteILSymbolExpression("Rte_Status"));
            RteILOpBinaryExpr ass5 = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT,
                                                                                 rteStatus,
                                                                                 RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_WAITING));

            RteILStatement[] stmts2 = new RteILStatement[]
                {
                    new RteILCmdLineExpression(ass5)
                };
            return stmts2;
        }

        /// <summary>
        /// For error handling create a check for any infrastructure error
        /// </summary>
        /// <param name="status">the status expression</param>
        /// <returns>the if statement for infrastructure error checking</returns>
        private RteILIfStatement createCheckInfrastructureError(RteILExpression status)
        {
            // The generated condition is "(status & 0x80) == 0". The braces on the AND are needed
            // because in C, == binds tighter than &.
            RteILLiteralNumber testXff8000 = new RteILLiteralNumber(RteBaseTypeEnum.SBYTE, null, 0x80);
            RteILOpBinaryExpr andExpr = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, status, testXff8000);
            andExpr.Braces = true;
            RteILLiteralNumber test0 = new RteILLiteralNumber(RteBaseTypeEnum.SBYTE, null, 0);
            RteILOpBinaryExpr eqExpr = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, andExpr, test0);
            RteILIfStatement createifonEqual0statement = new RteILIfStatement(eqExpr);
            return createifonEqual0statement;
        }

        /// <summary>
        /// Create the if statement which checks whether a server call is outstanding
        /// </summary>
        /// <param name="argBuffer">the symbol pointing to the central argument buffer</param>
        /// <returns>the if statement</returns>
        private RteILIfStatement createIfOutstandingServerCall(RteILSymbolExpression argBuffer)
        {
            RteILComponentAccess rteStatus = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                                                                                 argBuffer,
                                                                                 new RteILSymbolExpression("Rte_Status"));
            // An outstanding server call is recognised by the buffer status being equal to
            // RTE_E_LIMIT.
            RteILSymbolExpression rte_e_limit = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_LIMIT);
            RteILOpBinaryExpr ifCondition = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL,
                                                                            rteStatus,
                                                                            rte_e_limit);
            RteILIfStatement createifouststandingcallstatement = new RteILIfStatement(ifCondition);
            return createifouststandingcallstatement;
        }
    }
}
