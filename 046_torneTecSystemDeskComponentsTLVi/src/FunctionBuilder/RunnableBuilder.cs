/*
 * Builds the intermediate-language function declarations and definitions for RTE runnables.
 * CreateDeclarationInApplicationHeader and CreateForwaredDeclaration both name the function after
 * SymbolName, falling back to Name. Both pick a return type from PossibleErrors and a
 * memory-mapping class from SwAddrMethod, and both collect formal arguments through getArguments.
 * getArguments adds an instance argument for multi-instance SWCs. For runnables driven by
 * operations or provided client/server ports, it also adds the port-defined and operation
 * arguments, which two checkers require to match across every provided port. A mismatch submits an
 * error message and throws TlViewException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.RteView;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    #region RunnableBuilder

    public class RunnableBuilder
    {
        private static RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        #region CreateDeclarationInApplicationHeader

        /// <summary>
        /// Registers the runnable's declaration with the module chosen below and, when SWC template
        /// files are enabled, hands a full definition to RteSwcTemplateFileServer. result is never
        /// changed, so a normal return is always true; failures surface only as exceptions from
        /// getArguments or the servers.
        /// </summary>
        public static bool CreateDeclarationInApplicationHeader(RteRunnable runnable)
        {
     
            bool result = true;

            // create the function declaration for the application header file.

            string functionName = null;
            // A set SymbolName wins over Name; a null or empty one falls back to Name, e.g.
            // SymbolName null and Name Run1 gives the function name Run1.
            if (!String.IsNullOrEmpty(runnable.SymbolName))
            {
                functionName = runnable.SymbolName;
            }
            else
            {
                functionName = runnable.Name;
            }

            // get the return type of the function
            RteILSimpleTypeIdent returnType = getReturnType(runnable);

            // create the identifier
            RteILSymbolExpression identifier = new RteILSymbolExpression(functionName, RteILVariableScope.GLOBAL);

            // The flag is reused below: true here yields the declaration form of the arguments,
            // and it is set to false before building the template definition.
            bool forDeclaration = true;

           // get the parameter
            RteILFormalArgument[] arguments = getArguments(runnable, forDeclaration);

            // create the function declaration
            DDFunctionClassID classId = null;
            RteModule rteModule = null;
            // There are two placement cases. Runnables with any RTE events, or in an atomic SWC,
            // go to the SWC's own RTE module. Otherwise, only when schedule-manager generation is
            // on and the SWC is a basic SWC, they go to its SchM module. Any other runnable
            // matches neither case.
            if (runnable.RteViewEvents.Count > 0 || runnable.Swc.SwcType == RteSwcType.Atomic)
            {
                // runables are invoke in methods, so we take method mapping
            if (runnable.SwAddrMethod != null)
            {
                // A SwAddrMethod selects a runnable-specific memory-mapping class; without one the
                // RTE default code class is used.
                classId = RteFunctionClassServer.DemandMMRunnableWithSwAddrMethod(runnable.Swc, runnable.SwAddrMethod);
            }
            else
            {
                classId = RteFunctionClassServer.DemandMMRteDefaultCode();
            }
            rteModule = RteModuleServer.DemandRteSwcModule(runnable.Swc);
            }
            else if (CgOptions.RteGenerateScheduleManagerEnabled && runnable.Swc is RteBasicSwc)
            {
                // runables are invoke in ScheduleManager, so we could take Schedule method mapping
                if (runnable.SwAddrMethod != null)
                {
                    classId = RteFunctionClassServer.DemandMMRunnableWithSwAddrMethod(runnable.Swc, runnable.SwAddrMethod);
                }
                else
                {
                    classId = RteFunctionClassServer.DemandMMRteDefaultCode();
                }
                // We need the SchM_<BswSwcShortName> module (and of course its implementation file)
                // for generating the SchM_<SwcShortName>.h file (even if this implementation file is not used)
                rteModule = RteModuleServer.DemandSchMSwcModule(runnable.Swc as RteBasicSwc);
            }
            // Both stay null when neither placement case applied, and then no header declaration
            // is added.
            if (rteModule != null && classId != null)
            {
                RteILFunctionDec functionDeclaration = new RteILFunctionDec(returnType, identifier, arguments, classId);

                // add the function declaration to the application header
                rteModule.AddFunctionDeclarationHeader(classId, functionDeclaration, true);
            }

            // If we need a Swc template file, we also need a complete declaration, 
            // so we can create a function definition
            if (CgOptions.RteGenerateSwcTemplateFiles)
            {
                // forDeclaration is passed on to InstanceServer.GetFormalInstArgument, so the
                // definition gets its own argument array built in the non-declaration form, while
                // the return type and identifier objects are shared with the declaration.
                forDeclaration = false;
                arguments = getArguments(runnable, forDeclaration);
                

                RteILFunctionDef functionDefinition = new RteILFunctionDef(returnType, identifier, arguments, classId);

                // RteSwcTemplateFileServer keeps the first definition stored for a runnable and
                // ignores later ones. CreateSwcTemplateFiles later appends the collected code
                // blocks to it, plus a return of E_OK when the runnable has possible errors,
                // before adding it to the SWC source file.
                RteSwcTemplateFileServer.AddRunnableDefinition(runnable, functionDefinition);
            }

            return result;
        }
        #endregion

        #region CreateForwaredDeclaration

        /// <summary>
        /// Builds a standalone declaration with the same name, return type and declaration-form
        /// arguments as the header declaration. It chooses the memory-mapping class from
        /// SwAddrMethod alone, without the event or SWC-kind checks, and registers the result
        /// nowhere; the caller decides where it goes.
        /// </summary>
        public static RteILFunctionDec CreateForwaredDeclaration(RteRunnable runnable)
        {
            // herausbekommen von welchem Return-Typ
            RteILSimpleTypeIdent returnType = getReturnType(runnable);

            string functionName = null;
            if (!String.IsNullOrEmpty(runnable.SymbolName))
            {
                functionName = runnable.SymbolName;
            }
            else
            {
                functionName = runnable.Name;
            }
            RteILSymbolExpression identifier = new RteILSymbolExpression(functionName, RteILVariableScope.GLOBAL);

            bool forDeclaration = true;

            // Ausgabe der Parameter
            RteILFormalArgument[] arguments = getArguments(runnable,forDeclaration);
           
            DDFunctionClassID classId = null;
            if (runnable.SwAddrMethod != null)
            {
                classId = RteFunctionClassServer.DemandMMRunnableWithSwAddrMethod(runnable.Swc, runnable.SwAddrMethod);
            }
            else
            {
                classId = RteFunctionClassServer.DemandMMRteDefaultCode();
            }
            return new RteILFunctionDec(returnType, identifier, arguments, classId);
        }
        #endregion

        #region getArguments

        /// <summary>
        /// Arguments come in a fixed order: the optional instance argument first, then the
        /// port-defined arguments, then the operation arguments. A runnable that is not
        /// operation-invoked gets at most the instance argument, and an empty array when its SWC is
        /// single-instance.
        /// </summary>
        private static RteILFormalArgument[] getArguments(RteRunnable runnable, bool forDeclaration)
        {
            bool rtePtr2ArrayBaseTypePassing = CgOptions.UsePtr2ArrayBaseTypeForArguments;
            // A per-SWC setting overrides the global option, e.g. global false with SWC true
            // yields true; the value affects only how operation arguments are passed.
            if (runnable.Swc.RtePtr2ArrayBaseTypePassing != null)
            {
                rtePtr2ArrayBaseTypePassing = (bool)runnable.Swc.RtePtr2ArrayBaseTypePassing;
            }

            List<RteILFormalArgument> result = new List<RteILFormalArgument>();

            // always set the instance parameter, also when it is not used
            if (runnable.Swc.SupportsMultipleInstantiation)
            {
                RteILFormalArgument instParam = InstanceServer.GetFormalInstArgument(runnable.Swc, forDeclaration);
                // we add the instance parameter to the function arguments
                result.Add(instParam);
            }

            // Both checked lists are built before any port or operation argument is added, so a
            // mismatch throws first. The checkers return empty lists when the runnable provides no
            // client/server ports, e.g. when only an operation-invoked event made this true.
            if (isOperationInvokedRunnable(runnable))
            {
                // here We need the parameter for ports arguments and operations
                // if port arguments written and the rune is triggered with operations, the number
                // of paramater must be equal
                List<RtePortDefinedArgument> portDefinedArgs = getAndCheckPortDefinedArguments(runnable);
                List<RteArgument> operationArgs = getAndCheckOperationArguments(runnable);
                foreach (RtePortDefinedArgument portDefinedArg in portDefinedArgs)
                {
                    result.Add(new RteILFormalArgument(portDefinedArg));
                }

                DDVariableClassID ddPortArgClassId = null;
                // The memory class for operation arguments depends only on task mapping: a
                // runnable without a task uses AppData, a mapped one uses VarNoInit, both with
                // unspecified size.
                if (runnable.Task == null)
                {
                    // AppData as Default
                    ddPortArgClassId = RteVariableClassServer.DemandMMAppData(MemoryMapSizePostfixes._UNSPECIFIED);
                }
                else
                {
                    // VarNoInit by default for parameters 
                    ddPortArgClassId = RteVariableClassServer.DemandMMVarNoInit(MemoryMapSizePostfixes._UNSPECIFIED);
                }

                foreach (RteArgument operationArg in operationArgs)
                {
                    result.Add(new RteILFormalArgument(operationArg, 
                                                        RteOperationAccessType.Implicit, 
                                                        rtePtr2ArrayBaseTypePassing, 
                                                        ddPortArgClassId,
                                                        true));
                }
            }
            return result.ToArray();
        }
        #endregion

        #region getAndCheckPortDefinedArguments

        /// <summary>
        /// Returns the port-defined arguments of the first provided client/server port after
        /// checking every port against it: the same count and, position by position, the same
        /// DataType. Any argument with a void-pointer base type or a Width is rejected, including
        /// on the first port. Each failure submits an error naming the offending port and throws
        /// TlViewException. Example: ports with (uint8, uint16) and then (uint8) fail the count
        /// check on the second port.
        /// </summary>
        private static List<RtePortDefinedArgument> getAndCheckPortDefinedArguments(RteRunnable runnable)
        {
            List<RtePortDefinedArgument> result = new List<RtePortDefinedArgument>();

            bool firstLoop = true;

            // we check it and create the parameter
            foreach (RteProvideClientServerPort rteProvidePort in runnable.ProvideClientServerPorts)
            {
                if (!firstLoop)
                {
                    // Count is compared before the element loop, so result[nIdx] below never
                    // indexes past the first port's list.
                    if (rteProvidePort.PortDefinedArguments.Count != result.Count)
                    {
                        string portSelectorName = MessageService.EncodeParameterLinkInfo(rteProvidePort.SystemDeskEntity);
                        MessageService.Submit(new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(rteProvidePort.Name, portSelectorName));
                        throw new TlViewException();
                    }
                }

                int nIdx = 0;
                foreach (RtePortDefinedArgument rteDefArg in rteProvidePort.PortDefinedArguments)
                {
                    // is argument a base type or has a width, than exception
                    if (rteDefArg.DataType.BaseType.TypeKind == RteBaseTypeEnum.pptVoidPtr
                        || rteDefArg.DataType.Width != null)
                    {
                        string portSelectorName = MessageService.EncodeParameterLinkInfo(rteProvidePort.SystemDeskEntity);
                        MessageService.Submit(new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(rteProvidePort.Name, portSelectorName));
                        throw new TlViewException(); 
                    }

                    if (firstLoop)
                    {
                        result.Add(rteDefArg);
                    }
                    else
                    {
                        // Types are compared with !=, which is reference equality unless the
                        // DataType's class overloads the operator.
                        if (result[nIdx].DataType != rteDefArg.DataType)
                        {
                            string portSelectorName = MessageService.EncodeParameterLinkInfo(rteProvidePort.SystemDeskEntity);
                            MessageService.Submit(new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(rteProvidePort.Name, portSelectorName));
                            throw new TlViewException();
                        }
                    }
                    nIdx++;
                }
                firstLoop = false;
            }    
            return result;
        }
        #endregion

        #region getReturnType

        private static RteILSimpleTypeIdent getReturnType(RteRunnable runnable)
        {
            // Any declared possible error makes the runnable return the standard return type; with
            // none it returns the platform void type.
            if (runnable.PossibleErrors.Count > 0)
            {
                return RteDataTypeServer.DemandCCStdReturnType();
            }
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }
        #endregion

        #region getAndCheckOperationArguments

     

        /// <summary>
        /// Applies the same pattern to each port's Operation.Arguments: the first port fixes the
        /// list, and later ports must match it in count and per-position DataType. On failure it
        /// reports the offending port, the first port and the first port's Owner, then throws
        /// TlViewException. Argument types themselves are not restricted here.
        /// </summary>
        private static List<RteArgument> getAndCheckOperationArguments(RteRunnable runnable)
        {
            List<RteArgument> result = new List<RteArgument>();
            RteProvideClientServerPort firstInLoop = null;
            foreach (RteProvideClientServerPort rteProvidePort in runnable.ProvideClientServerPorts)
            {
                if (firstInLoop != null)
                {
                    if (rteProvidePort.Operation.Arguments.Count != result.Count)
                    {
                        string portSelectorName = MessageService.EncodeParameterLinkInfo(rteProvidePort.SystemDeskEntity);
                        MessageService.Submit(new FoundInvalidOperationArgumentsErrMessage(rteProvidePort.Operation.Name, rteProvidePort.Name, portSelectorName));
                        portSelectorName = MessageService.EncodeParameterLinkInfo(firstInLoop.SystemDeskEntity);
                        MessageService.Submit(new FoundInvalidOperationArgumentsErrMessage(firstInLoop.Operation.Name, firstInLoop.Name, portSelectorName));
                        portSelectorName = MessageService.EncodeParameterLinkInfo(firstInLoop.Owner.SystemDeskEntity);
                        MessageService.Submit(new RunnableIsTriggeredByOperationWithDifferentArgumentsErrMessage(firstInLoop.Owner.Name, portSelectorName));
                        throw new TlViewException();
                    }
                }
                int nIdx = 0;
                foreach (RteArgument rteArg in rteProvidePort.Operation.Arguments)
                {
                    if (firstInLoop == null)
                    {
                        result.Add(rteArg);
                    }
                    else
                    {
                        if (result[nIdx].DataType != rteArg.DataType)
                        {
                            string portSelectorName = MessageService.EncodeParameterLinkInfo(firstInLoop.SystemDeskEntity);
                            MessageService.Submit(new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(firstInLoop.Name, portSelectorName));
                            portSelectorName = MessageService.EncodeParameterLinkInfo(rteProvidePort.SystemDeskEntity);
                            MessageService.Submit(new TllViewFoundInvalidPortDefineArgumentTypeErrMessage(rteProvidePort.Name, portSelectorName));
                            portSelectorName = MessageService.EncodeParameterLinkInfo(firstInLoop.Owner.SystemDeskEntity);
                            MessageService.Submit(new RunnableIsTriggeredByOperationWithDifferentArgumentsErrMessage(firstInLoop.Owner.Name, portSelectorName));
                            throw new TlViewException();
                        }
                    }
                    nIdx++;
                }
                // firstInLoop is set only after the first port is processed, so that port fills
                // result and is never compared with itself.
                if (firstInLoop == null)
                {
                    firstInLoop = rteProvidePort;
                }
            }
            return result;
        }
        #endregion

        #region isOperationInvokedRunnable

        /// <summary>
        /// Determines whether the runnable is invoked by an operation.
        /// </summary>
        /// <param name="runnable"></param>
        private static bool isOperationInvokedRunnable(RteRunnable runnable)
        {
            foreach (RteViewEvent rteViewEvent in runnable.RteViewEvents)
            {
                if (rteViewEvent is RteOperationInvokedEvent)
                {
                    return true;
                }
            }
            // Providing any client/server port counts as operation-invoked, even without an
            // operation-invoked event in RteViewEvents.
            if (runnable.ProvideClientServerPorts.Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
