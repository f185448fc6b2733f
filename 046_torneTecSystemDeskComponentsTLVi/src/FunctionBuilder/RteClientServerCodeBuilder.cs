using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.Properties;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Base class for all client/server code builders.
    /// </summary>
    internal class RteClientServerCodeBuilder : RteQueuedElementBuilder
    {
        /// <summary>
        /// Name of the local buffer pointer variable.
        /// </summary>
        public const string CompLocalArgBufPtr = "Rte_OpArgBuf_Ptr";


        /// <summary>
        /// Get name of the instance of the server argument buffer.
        /// </summary>
        /// <param name="serverId">ID of the server.</param>
        /// <param name="instanceId">Instance index of the port</param>
        /// <returns>The name.</returns>
        public static String GetNameServerArgBuffer(String serverId, String instanceId)
        {
            // Builds the buffer variable name from the server ID and the port instance, for
            // example serverId "S1" and instanceId "0" give "Rte_OpArgBuf_S1_I0".
            // CreateInstanceArgBuf uses this name, so both must keep the same pattern.
            return "Rte_OpArgBuf_" + serverId + "_" + "I" + instanceId;
        }


        /// <summary>
        /// Get formal parameters of client function.
        /// </summary>
        /// <param name="clientPort">The client port.</param>
        /// <param name="server">The server port.</param>
        /// <param name="variantPtr2ArrayBaseType">Determines whether the implementation should use 
        ///           pointers to the any array base type or to the whole array for passing of client 
        ///           server arguments that have any array base type.</param>
        /// <returns>List of formal function arguments.</returns>
        public static RteILFormalArgument[] GetFormalClientFunctionArguments(
            RteRequireClientServerPort clientPort, RteProvideClientServerPort server, bool variantPtr2ArrayBaseType)
        {
            List<RteILFormalArgument> args = new List<RteILFormalArgument>();

            // add defined arguments
            if (CgOptions.RteTlStubGenerationMode && server != null)
            {
                // Port defined arguments are added only in stub generation mode, and only when the
                // client component is not one of this ECU's software components.
                RteSwc clientSwc = clientPort.Owner.Swc;
                if (!env.RTEView.Ecu.SoftwareComponents.Contains(clientSwc))
                {

                    foreach (RtePortDefinedArgument portDefinedArgument in server.PortDefinedArguments)
                    {
                        args.Add(new RteILFormalArgument(portDefinedArgument));
                    }
                }
            }

            //add operation arguments
            {
                DDVariableClassID mmAppData;

                mmAppData = RteVariableClassServer.DemandMMAppData(MemoryMapSizePostfixes._UNSPECIFIED);

                foreach (RteArgument rteArg in clientPort.Operation.Arguments)
                {
                    // If the operation has neither in nor inout arguments than
                    // there is no argument in the variadic argument list of the client function.
                    if (!(clientPort.AccessType.Equals(RteOperationAccessType.AR_OPEN_ACCESS) &&
                        rteArg.Direction.Equals(RteArgumentDirection.FORMAL_OUT)))
                    {
                        bool isConstArg = true;
                        RteILFormalArgument arg = new RteILFormalArgument(rteArg,
                            clientPort.AccessType, variantPtr2ArrayBaseType, mmAppData, isConstArg);
                        args.Add(arg);
                    }
                }

                return args.ToArray();
            }
        }

        /// <summary>
        /// Get the formal parameters of the Rte_Result function.
        /// </summary>
        /// <param name="clientPort">The client port.</param>
        /// <param name="ptr2ArrayBaseType">Determines whether the implementation should use 
        /// pointers to the any array base type or to the whole array for passing of client 
        /// server arguments that have any array base type.</param>
        /// <returns>List of formal function arguments.</returns>
        public static RteILFormalArgument[] GetFormalResultFunctionArguments(
            RteRequireClientServerPort clientPort, bool ptr2ArrayBaseType)
        {
            List<RteILFormalArgument> args = new List<RteILFormalArgument>();

            //add operation arguments
            foreach (RteArgument rteArg in clientPort.Operation.Arguments)
            {
                // If the operation has no out arguments, then
                // there is no argument in the variadic argument list of the result function
                if (!rteArg.Direction.Equals(RteArgumentDirection.FORMAL_IN))
                {
                    DDVariableClassID mmAppData;

                    mmAppData = RteVariableClassServer.DemandMMAppData(MemoryMapSizePostfixes._UNSPECIFIED);

                    bool isConstArg = false;
                    RteILFormalArgument arg = new RteILFormalArgument(rteArg,
                        clientPort.AccessType, ptr2ArrayBaseType, mmAppData, isConstArg);
                    args.Add(arg);
                }
            }
            return args.ToArray();
        }

        /// <summary>
        /// Determines how an argument is passed and thus which code pattern is used 
        /// to transform the argument.
        /// </summary>
        /// <param name="client">The require port.</param>
        /// <param name="argument">The argument definition.</param>
        /// <param name="callNotResult">Builder that calls this method</param>
        /// <returns>The expression kind of the argument.</returns>
        public static ExpressionKind getArgumentExpressionKind(
            RteRequireClientServerPort client, RteArgument argument, IRteILApiFunctionBuilder callNotResult)
        {
            switch (argument.Direction)
            {
                case RteArgumentDirection.FORMAL_IN:
                    {
                        if (RteDataTypeServer.HasScalarType(argument))
                        {
                            return ExpressionKind.ARGUMENT_IS_VALUE;
                        }
                        else
                        {
                            return ExpressionKind.ARGUMENT_IS_REFERENCE;
                        }
                    }
                case RteArgumentDirection.FORMAL_INOUT:
                    {
                        switch (client.AccessType)
                        {
                            case RteOperationAccessType.AR_OPEN_ACCESS:
                                // The Rte_Result variant always receives in-out arguments by
                                // reference, whatever their type, because it writes the results
                                // back through them.
                                if (callNotResult is RteResultBuilder)
                                {
                                    return ExpressionKind.ARGUMENT_IS_REFERENCE;
                                }

                                if (RteDataTypeServer.HasScalarType(argument))
                                {
                                    return ExpressionKind.ARGUMENT_IS_VALUE;
                                }
                                else
                                {
                                    return ExpressionKind.ARGUMENT_IS_REFERENCE;
                                }
                            case RteOperationAccessType.AR_SECURED_ACCESS:
                                {
                                    return ExpressionKind.ARGUMENT_IS_REFERENCE;
                                }
                        }
                        // An in-out argument with an access type other than open or secured falls
                        // through to the reference fallback at the end of the method.
                        break;
                    }
                case RteArgumentDirection.FORMAL_OUT:
                    {
                        return ExpressionKind.ARGUMENT_IS_REFERENCE;
                    }
            }

            // Fallback for directions or access types not handled above: the argument is treated
            // as passed by reference.
            return ExpressionKind.ARGUMENT_IS_REFERENCE;
        }

        /// <summary>
        /// Gets the operation call arguments.
        /// </summary>
        /// <param name="client">The client port.</param>
        /// <param name="server">The server port.</param>
        /// <param name="callOrResult">The builder that calls this method</param>
        /// <param name="actualArgs">The actual arguments of the RtE port call.</param>
        /// <returns>An array of the expressions forming the argument list of the operation call.</returns>
        public static RteILExpression[] GetOperationCallArguments(
            RteRequireClientServerPort client, RteProvideClientServerPort server,
            IRteILApiFunctionBuilder callOrResult, RteILExpression[] actualArgs)
        {
            List<RteILExpression> args = new List<RteILExpression>();

            int argIndex = 0;
            if (server != null && server.PortDefinedArguments != null && server.PortDefinedArguments.Count > 0)
            {
                for (int i = 0; i < server.PortDefinedArguments.Count; i++)
                {
                    // The actual argument list always starts with the port defined arguments, in
                    // the server's order. argIndex carries on past them, so the operation
                    // arguments below read from that offset.
                    args.Add(actualArgs[argIndex++]);
                }
            }

            if (client != null && client.Operation.Arguments != null)
            {
                for (int i = 0; i < client.Operation.Arguments.Count; i++)
                {
                    // actualArgs must hold at least PortDefinedArguments.Count plus
                    // Operation.Arguments.Count entries. With 2 port defined and 3 operation
                    // arguments, indexes 0 to 4 are read, and a shorter array throws.
                    RteILExpression arg = actualArgs[argIndex++];

                    ExpressionKind exprKind = getArgumentExpressionKind(client, client.Operation.Arguments[i], callOrResult);
                    if (exprKind == ExpressionKind.ARGUMENT_IS_REFERENCE
                        && arg.TranslationInfo.Equals(ExpressionKind.ARGUMENT_IS_VALUE))
                    {
                        // The call pattern expects a reference here but the caller supplied a
                        // value, so the address of the value is passed instead. Where the kinds
                        // already match, the expression is passed through unchanged.
                        RteILOpUnaryExpr addrExp = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, arg);
                        arg = addrExp;
                    }

                    args.Add(arg);
                }
            }

            return args.ToArray();
        }

        /// <summary>
        /// Gets the C code actual function arguments.
        /// </summary>
        /// <param name="client">The require port.</param>
        /// <param name="server">The provide port.</param>
        /// <param name="withPortDefArgs">Determines whether port defined arguments are to be added.</param>
        /// <param name="callOrResult">The builder that calls this method</param>
        public static RteILExpression[] GetCCActualFunctionArguments(
            RteRequireClientServerPort client, RteProvideClientServerPort server, bool withPortDefArgs,
            IRteILApiFunctionBuilder callOrResult)
        {
            List<RteILExpression> expressions = new List<RteILExpression>();

            if (withPortDefArgs)
            {
                // variadic argument
                for (int i = 0; i < server.PortDefinedArguments.Count; i++)
                {
                    // When the client configures a value for this port defined argument, the first
                    // element of that constant becomes a literal of the server argument's base
                    // type. Otherwise the server argument's name is emitted as a symbol. Client
                    // values beyond the server's argument count are ignored.
                    if (client.PortDefinedArgumentValues != null && i < client.PortDefinedArgumentValues.Count)
                    {
                        RteBaseTypeEnum type = server.PortDefinedArguments[i].DataType.BaseType.TypeKind;
                        RteConstant data = client.PortDefinedArgumentValues[i];
                        RteILLiteralNumber literalNumber = new RteILLiteralNumber(type, null, data.Values[0]);
                        literalNumber.TranslationInfo = ExpressionKind.ARGUMENT_IS_VALUE;
                        expressions.Add(literalNumber);
                    }
                    else
                    {
                        string name = server.PortDefinedArguments[i].Name;
                        RteILSymbolExpression literalNumber = new RteILSymbolExpression(name);
                        literalNumber.TranslationInfo = ExpressionKind.ARGUMENT_IS_VALUE;
                        expressions.Add(literalNumber);
                    }
                }
            }

            // variadic argument
            foreach (RteArgument arg in client.Operation.Arguments)
            {
                // in/out argument for a result builder?
                if (callOrResult is RteResultBuilder)
                {
                    // The result function never carries in arguments, so they are left out of its
                    // actual argument list.
                    if (arg.Direction.Equals(RteArgumentDirection.FORMAL_IN))
                    {
                        continue;
                    }
                }

                RteILExpression expression = new RteILSymbolExpression(arg.Name);
                expression.TranslationInfo
                    = getArgumentExpressionKind(client, arg, callOrResult);

                // check on base/array ptr
                if (arg.DataType.Width.HasValue)
                {
                    // determine whether client and server have the same base type/array pointer behavior
                    bool svr = CgOptions.UsePtr2ArrayBaseTypeForArguments;
                    // Both sides start from the global option. A component-level setting, when
                    // present, overrides it for that side.
                    bool clt = CgOptions.UsePtr2ArrayBaseTypeForArguments;
                    // With no server, svr keeps the global option, so the result then depends only
                    // on the client's own setting.
                    if (server != null)
                    {
                        if (server.Swc.RtePtr2ArrayBaseTypePassing != null)
                        {
                            svr = (bool)server.Swc.RtePtr2ArrayBaseTypePassing;
                        }
                    }
                    if (client.Swc.RtePtr2ArrayBaseTypePassing != null)
                    {
                        clt = (bool)client.Swc.RtePtr2ArrayBaseTypePassing;
                    }

                    // A cast or indirection is added only when client and server disagree on
                    // whether an array is passed as a pointer to its base type or as a pointer to
                    // the whole array. When they agree, the argument is passed as is.
                    if (!svr.Equals(clt))
                    {
                        // server and client passig behavior differs
                        if (!svr)
                        {
                            // whole array passing to server => cast to pointer to whole array
                            RteILSimpleTypeIdent arrayType = new RteILSimpleTypeIdent(arg.DataType);
                            RteILTypeIdent ptr = new RteILPointerTypeIdent(false, arrayType);
                            RteILCastExpression cast = new RteILCastExpression(ptr, expression);
                            expression = cast;
                            // The braces keep the cast grouped with its operand when it is
                            // embedded in a larger C expression.
                            expression.Braces = true;
                        }
                        else
                        {
                            // base type passing to server => indirection via pointer
                            expression = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, expression);
                            // The braces keep the dereference grouped with its operand in the
                            // emitted C.
                            expression.Braces = true;
                        }
                    }
                }

                expressions.Add(expression);
            }
            return expressions.ToArray();
        }

        /// <summary>
        /// Gets the osResourceId.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        /// <returns>The protection mechanism ID.</returns>
        public static DDProtectionMechanismID GetOsResourceID(RteILSymbolExpression buffer)
        {
            DSDataDictionary dataDictionary = RteViewToTlViewEnvironment.GlobalEnvironment.DD;
            // The resource name is derived from the buffer name. For example, buffer
            // "Rte_OpArgBuf_S1_I0" gives "Rte_OsResource_Rte_OpArgBuf_S1_I0", so each buffer gets
            // its own lock.
            string resName = "Rte_OsResource_" + buffer.Name;
            String resDescription = "";
            // create resource
            DDResourceID idRes = DDResourceServer.demandResource(dataDictionary,
                resName,
                resDescription,
                ResourceKindEnum.RES_KIND_DDT,
                null);

            // The extractor is optional. Without it, the resource is still created in the data
            // dictionary, but it is not registered for extraction.
            if (RteQueuedElementBuilder.env.DdExtractor != null)
            {
                RteQueuedElementBuilder.env.DdExtractor.AddOsResourceExtractor(idRes.DdHandle);
            }

            // create prot mechanism
            DDProtectionMechanismID protMech = DDProtectionMechanismServer.demandResourceLockedProtectionMechanism(
                dataDictionary,
                resName,
                resDescription,
                idRes);
            return protMech;
        }

        /// <summary>
        /// Gets the osResourceId.
        /// </summary>
        /// <param name="server">The server provide port.</param>
        /// <returns>The protection mechanism ID.</returns>
        public static DDProtectionMechanismID GetOsResourceID(RteProvideClientServerPort server)
        {
            DSDataDictionary dataDictionary = RteViewToTlViewEnvironment.GlobalEnvironment.DD;

            // create resource
            string resName = "Rte_OsResource_Cs" + TransformerUtilities.GetQualifiedPortName(server);
            String resDescription = "";
            DDResourceID idRes = DDResourceServer.demandResource(dataDictionary,
                resName,
                resDescription,
                ResourceKindEnum.RES_KIND_DDT,
                null);

            // The extractor is optional. Without it, the resource is still created in the data
            // dictionary, but it is not registered for extraction.
            if (RteQueuedElementBuilder.env.DdExtractor != null)
            {
                RteQueuedElementBuilder.env.DdExtractor.AddOsResourceExtractor(idRes.DdHandle);
            }

            // create prot mechanism
            DDProtectionMechanismID protMech = DDProtectionMechanismServer.demandResourceLockedProtectionMechanism(
                dataDictionary,
                resName,
                resDescription,
                idRes);
            return protMech;
        }

        /// <summary>
        /// Create the argument buffer type declaration for a particular instance.
        /// </summary>
        /// <param name="serverId">The id of the server to which the type belongs.</param>
        /// <param name="server">The server port.</param>
        /// <param name="clientCreators">Array of callers.</param>
        /// <returns>The type declaration.</returns>
        public static RteILTypeDefStatement CreateServerBufferTypeDeclaration(string serverId,
            RteProvideClientServerPort server, params RteCallBuilder[] clientCreators)
        {
            // data dictionary has a variable class for the buffer type definition
            //Note: Task IDs have to be unique for on dataDictionary.
            string typeName = "Rte_OpArgBufType_" + serverId;
            string initVal = "";

            // create type
            RteILTypeIdent bufferType = getServerArgBufferType(serverId, typeName, server, clientCreators);
            RteILTypeDefStatement typeDef = new RteILTypeDefStatement(bufferType, typeName, initVal);

            return typeDef;
        }

        /// <summary>
        /// Gets the server argument buffer type.
        /// </summary>
        /// <param name="serverId">The server Id string.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="server">The server.</param>
        /// <param name="clientCreators">The client callers.</param>
        private static RteILTypeIdent getServerArgBufferType(string serverId, string typeName, RteProvideClientServerPort server,
            RteCallBuilder[] clientCreators)
        {
            List<RteILStructCompDef> components = new List<RteILStructCompDef>();

            // For queued connectors we need a caller component
            if (clientCreators.Length > 1)
            {
                // create Caller component:
                RteILTypeIdent callerType;
                // This initial value is only needed to satisfy the out parameter.
                // GetCCUIntTypeByRange overwrites it.
                RteBaseTypeEnum baseType = RteBaseTypeEnum.UINT8;
                callerType = RteDataTypeServer.GetCCUIntTypeByRange((uint)clientCreators.Length, out baseType);

                RteILSymbolExpression callerSymbol = new RteILSymbolExpression("Caller");
                RteILStructCompDef callerComp = new RteILStructCompDef(callerType, callerSymbol);
                components.Add(callerComp);
            }

            // create Status component:
            RteILTypeIdent stdReturnType;
            // Rte_Status is always present and follows the optional Caller. Code elsewhere
            // accesses it by name, so the name must not change.
            stdReturnType = RteDataTypeServer.DemandCCStdReturnType();

            RteILSymbolExpression stdRetvalSymbol = new RteILSymbolExpression("Rte_Status");
            RteILStructCompDef stdRetvalComp = new RteILStructCompDef(stdReturnType, stdRetvalSymbol);
            components.Add(stdRetvalComp);

            // create port defined argument components
            if (server != null)
            {
                // Field order in the buffer is: Caller, then Rte_Status, then the port defined
                // arguments, then the operation arguments. The field names must match the names
                // used when reading the buffer back.
                foreach (RtePortDefinedArgument argument in server.PortDefinedArguments)
                {
                    RteILTypeIdent argType = new RteILSimpleTypeIdent(argument);
                    RteILSymbolExpression argSym = new RteILSymbolExpression(argument.Name);
                    RteILStructCompDef comp = new RteILStructCompDef(argType, argSym);
                    components.Add(comp);
                }

                // create one component for each operation argument
                foreach (RteArgument argument in server.Operation.Arguments)
                {
                    RteILTypeIdent argType = new RteILSimpleTypeIdent(argument);
                    RteILSymbolExpression argSym = new RteILSymbolExpression("Rte_" + argument.Name);
                    RteILStructCompDef comp = new RteILStructCompDef(argType, argSym);
                    components.Add(comp);
                }
            }

            // The buffer is emitted as a named struct type whose tag is typeName.
            RteILTypeIdent strUnionType = new RteILStrUnionTypeIdent(
                false, true, "", typeName, components.ToArray());

            return strUnionType;
        }

        /// <summary>
        /// Create a C variable of the specified type with specified name in global memory (data dictionary)     
        /// with permanent extent, no size (= 1), no initial value, no reference to variable class.
        /// The variable is static
        /// </summary>
        /// <param name="queueType">The access handler for the variable type.</param>
        /// <param name="serverId">The server Id.</param>
        /// <returns>Name of the variable.</returns>
        public static RteILSymbolExpression CreateInstanceServerQueue(RteILTypeIdent queueType, string serverId)
        {
            //Note: Task IDs have to be unique for on dataDictionary.
            string varName = "Rte_OpQueue_" + serverId;
            RteILSymbolExpression instanceQueue = createInstanceVariable(queueType, varName);
            return instanceQueue;
        }

        /// <summary>
        /// Create instance of args buffer
        /// </summary>
        /// <param name="argBufType">Type of the argument buffer.</param>
        /// <param name="serverId">The server id.</param>
        /// <param name="instanceId">The instance id.</param>
        public static RteILSymbolExpression CreateInstanceArgBuf(RteILTypeIdent argBufType,
            string serverId, string instanceId)
        {
            string varName = GetNameServerArgBuffer(serverId, instanceId);
            RteILSymbolExpression instanceArgBuf = createInstanceVariable(argBufType, varName);
            return instanceArgBuf;
        }

        /// <summary>
        /// Initialize the status of the call version argument buffer to RTE_E_NO_DATA.
        /// <para/>This is required because the server may write into these arguments which may change
        /// the status of the argument buffer...
        /// </summary>
        /// <param name="argBuf">the argument buffer</param>
        public static void CreateInitializationArgBuf(RteILSymbolExpression argBuf)
        {
            RteILSymbolExpression stdRetvalRteEOk;
            RteILComponentAccess statusComponent;
            RteILOpBinaryExpr assignment;

            // set status to RTE_E_NO_DATA
            stdRetvalRteEOk = RteVariableServer.DemandCCStdReturnVariable(
                STD_RETURN_VARIABLES.RTE_E_NO_DATA);
            statusComponent = new RteILComponentAccess(
                RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                argBuf,
                new RteILSymbolExpression("Rte_Status"));

            assignment = new RteILOpBinaryExpr(
                    RteILBinaryOpType.ASSIGNMENT, statusComponent, stdRetvalRteEOk);
            // The assignment is placed in startup code. Every buffer therefore starts with
            // RTE_E_NO_DATA before any client or server touches it, and later checks for
            // RTE_E_NO_DATA can tell that no call has completed yet.
            RteQueuedElementBuilder.env.startupCreator.AddStartupCustomCodeStatement(new RteILCmdLineExpression(assignment));
        }

        #region instance and buffer creation

        /// <summary>
        /// Create an instance variable.
        /// </summary>
        /// <param name="typeIdent">The type ident.</param>
        /// <param name="varName">Name of the variable.</param>
        /// <returns>The symbol for the created variable in data pool.</returns>
        private static RteILSymbolExpression createInstanceVariable(RteILTypeIdent typeIdent, string varName)
        {
            // Instance variables go into the no-init memory section. Any required start value,
            // such as the status, must be set by explicit startup code like
            // CreateInitializationArgBuf.
            DDVariableClassID varClass = RteVariableClassServer.DemandMMVarNoInit(MemoryMapSizePostfixes._UNSPECIFIED);
            // The type is passed as a simple type ident. A type ident of another kind arrives here
            // as null, because of the as-cast.
            RteVariableServer.CreateInstance(
                     typeIdent as RteILSimpleTypeIdent, RteBaseTypeEnum.UNKNOWN, varName, null, varClass,
                 null, null);

            RteILSymbolExpression instanceExpr = (RteILSymbolExpression)new RteILSymbolExpression(varName);

            return instanceExpr;
        }

        #endregion

        #region client callers queued server call
        /// <summary>
        /// Create the permanent C code to handle queued server calls from the queue.
        /// </summary>
        /// <param name="connector">Specifies the client/server connector.</param>
        /// <param name="queueLength">Specifies the queue length.</param>
        /// <param name="postServerCallActions">Specifies code segments to be executed after the executed server call.
        /// Can be used to transfer output argument values from the argument buffer back to the client params.
        /// </param>           
        /// <param name="serverCallVar">The server call variable.</param>
        /// <returns>The code block processing the queued server calls.</returns>
        public static RteILCodeBlock CreateQueuedServerRunnableCall(
            OperationConnector connector, int queueLength, PostServerCallActions postServerCallActions,
            QueuedServerCallVariable serverCallVar)
        {
            RteILFactory factory = new RteILFactory();

            RteILSymbolExpression statusSym = null;
            // Queue entries are reached through the local buffer pointer, so fields are accessed
            // with "->".
            RteILComponentAccessType argBufferAccess = RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE;

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentQueuedServerRunnableCall));

            // while (num_read < num_entries)
            RteILWhileStatement whileEntry = RteQueuedElementBuilder.CreateWhileCheckEntriesForRead(
                serverCallVar.Symbol, serverCallVar.QueueLength);

            // add while to code block
            codeBlock.AddStatement(whileEntry);

            // A local status is declared only when the server runnable can report errors.
            // Otherwise statusSym stays null, and the call and the post-call actions work without
            // a status.
            if (connector.Server.Owner.PossibleErrors.Count > 0)
            {
                RteILScalarVarDefStatement statusScalarDecl = null;
                // local status variable needed for Dio server call error report
                statusScalarDecl = whileEntry.CodeBlock.DemandLocalScalar(
                    RteDataTypeServer.DemandStdReturnType(),  // the RTE interface type
                    RteDataTypeServer.DemandCCStdReturnType(), // the C variable is a Std_ReturnType
                    "Rte_Status");

                statusSym = statusScalarDecl.Symbol;
            }

            RteILTypeIdent argBufferType = serverCallVar.ServerArgBufferType.TypeIdent;
            RteILPointerTypeIdent pointerToArgBufferType = new RteILPointerTypeIdent(false, argBufferType);

            // write current buffer: Rte_OpArgBuf_Ptr = &Rte_OpQueue_tag[num_read];
            RteILScalarVarDefStatement bufferPtrDecl
                = whileEntry.CodeBlock.DemandLocalScalar(
                // RTE interface type is undefined for client/server connectors
                    null,
                    pointerToArgBufferType,
                    CompLocalArgBufPtr
                );
            RteILSymbolExpression argBufferPtrExpr = bufferPtrDecl.Symbol;

            whileEntry.CodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentGetNextServerCallBuffer));
            // The buffer pointer must be taken before the read index is advanced, otherwise it
            // would point at the next slot instead of the current entry.
            whileEntry.CodeBlock.AddStatement(RteQueuedElementBuilder.CreateBufferRead(
                serverCallVar.Symbol, argBufferPtrExpr, queueLength, false));

            // RtE port: Update queue index
            whileEntry.CodeBlock.AddStatement(RteQueuedElementBuilder.CreateUpdateQueueIndex(
                serverCallVar.Symbol, EnumIndexVar.READ, queueLength));

            // Partition entry and exit are emitted symmetrically around the server call, with the
            // runnable-level entry and exit nested inside: partition entry, runnable entry, call,
            // post actions, runnable exit, partition exit. Keep this nesting when adding steps.
            RunnablePartition partitionCreator = new RunnablePartition(env.PartitionData);
            List<RteRunnable> activatedRunnableFilter = new List<RteRunnable>();
            activatedRunnableFilter.Add(connector.Server.Owner);
            RteILCodeBlock partitionEntryIl = partitionCreator.CreatePartitionEntryIL(
                activatedRunnableFilter);
            whileEntry.CodeBlock.AddCodeBlock(partitionEntryIl);

            List<RteILExpression> actArgs = new List<RteILExpression>();
            // The arguments are read from the queue entry that the buffer pointer currently
            // addresses.
            actArgs.AddRange(getActualOperationArguments(
                connector.Server, argBufferAccess, argBufferPtrExpr));

            RteILCodeBlock partitionRunnableEntryIl
                = partitionCreator.CreatePartitionEntryRunnableIL(connector.Server.Owner);

            whileEntry.CodeBlock.AddCodeBlock(partitionRunnableEntryIl);

            // execute the C code that implements the RTE operation
            whileEntry.CodeBlock.AddStatement(
                RteRunnableTranslator.CreateRunnableCall(
                    connector.Server.Owner,
                    actArgs.ToArray(), statusSym, null));

            // add (user specified) statement to be executed after the RunnableCall (CodeBlock)
            whileEntry.CodeBlock.AddStatement(postServerCallActions.TransformToCustomCodeStatements(
                argBufferPtrExpr, argBufferAccess, statusSym, connector));

            RteILCodeBlock partitionRunnableExitIl
                = partitionCreator.CreatePartitionExitRunnableIL(connector.Server.Owner);

            whileEntry.CodeBlock.AddCodeBlock(partitionRunnableExitIl);

            RteILCodeBlock partitionExitIl
                = partitionCreator.CreatePartitionExitIL(activatedRunnableFilter);
            whileEntry.CodeBlock.AddCodeBlock(partitionExitIl);

            // decrement num_entries
            whileEntry.CodeBlock.AddStatement(RteQueuedElementBuilder.CreateDecrementEntries(serverCallVar.Symbol));

            return codeBlock;
        }
        #endregion
        #region client callers direct server call
        /// <summary>
        /// Create the permanent C code to directly execute a server the argument buffer.
        /// <para/>This method is used by the direct and deferred client/server connector.
        /// </summary>
        /// <param name="connector">Specifies the client/server connector.</param>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="postServerCallActions">Specifies code segments to be executed after the executed server
        /// call.
        /// Can be used to transfer output argument values from the argument buffer back to the client params.
        /// </param>
        /// <returns>Code block.</returns>
        public static RteILCodeBlock CreateUnqueuedServerRunnableCall(
            OperationConnector connector, RteILSymbolExpression argBuffer, PostServerCallActions postServerCallActions)
        {
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            RteILSymbolExpression statusSym = null;
            // In the unqueued case the buffer is the variable itself, not a pointer, so fields are
            // accessed with ".".
            RteILComponentAccessType argBufferAccess = RteILComponentAccessType.MEMBER_OF_STRUCTURE;

            // As in the queued variant, a status local exists only when the server can report
            // errors. Otherwise statusSym stays null.
            if (connector.Server.Owner.PossibleErrors.Count > 0)
            {
                RteILScalarVarDefStatement statusScalarDecl = null;
                // local status variable needed for Dio server call error report
                statusScalarDecl = codeBlock.DemandLocalScalar(
                    RteDataTypeServer.DemandStdReturnType(),  // the RTE interface type
                    RteDataTypeServer.DemandCCStdReturnType(), // the C variable is a Std_ReturnType
                    "Rte_Status");

                statusSym = statusScalarDecl.Symbol;
            }

            // prepare the argument list to passed into the Server
            List<RteILExpression> actArgs = new List<RteILExpression>();
            // The argument expressions are built before the partition entry code, but they are
            // emitted only inside the call statement, which is placed after the entry code.
            actArgs.AddRange(getActualOperationArguments(
                connector.Server, argBufferAccess, argBuffer));


            RunnablePartition partitionCreator = new RunnablePartition(env.PartitionData);
            List<RteRunnable> activatedRunnableFilter = new List<RteRunnable>();
            activatedRunnableFilter.Add(connector.Server.Owner);
            RteILCodeBlock partitionEntryIl = partitionCreator.CreatePartitionEntryIL(
                activatedRunnableFilter);
            codeBlock.AddCodeBlock(partitionEntryIl);

            RteILCodeBlock partitionRunnableEntryIl
                = partitionCreator.CreatePartitionEntryRunnableIL(connector.Server.Owner);

            codeBlock.AddCodeBlock(partitionRunnableEntryIl);

            // execute the C code that implements the RTE operation
            codeBlock.AddStatement(
                RteRunnableTranslator.CreateRunnableCall(
                    connector.Server.Owner,
                    actArgs.ToArray(), statusSym, null));

            // Post-call actions come before the runnable exit and partition exit, matching the
            // order in the queued variant.
            codeBlock.AddStatement(postServerCallActions.TransformToCustomCodeStatements(
                argBuffer, argBufferAccess, statusSym, connector));

            RteILCodeBlock partitionRunnableExitIl
                = partitionCreator.CreatePartitionExitRunnableIL(connector.Server.Owner);
            codeBlock.AddCodeBlock(partitionRunnableExitIl);

            RteILCodeBlock partitionExitIl
                = partitionCreator.CreatePartitionExitIL(activatedRunnableFilter);
            codeBlock.AddCodeBlock(partitionExitIl);

            return codeBlock;
        }

        /// <summary>
        /// Gets the actual operation arguments.
        /// </summary>
        /// <param name="server">The server port defining the argument list.</param>
        /// <param name="accessType">The access type of the provide port arguments (must be in the arg buffer)</param>
        /// <param name="bufferOrPointerToBuffer">The argument buffer or a pointer to the argument buffer.</param>
        /// <returns>Array of expressions, one expression for each argument in the argument list.</returns>
        private static RteILExpression[] getActualOperationArguments(
            RteProvideClientServerPort server, RteILComponentAccessType accessType,
            RteILExpression bufferOrPointerToBuffer)
        {
            List<RteILExpression> actArgs = new List<RteILExpression>();

            RteILComponentAccess componentAccess;
            // add defined arguments
            foreach (RtePortDefinedArgument portDefArg in server.PortDefinedArguments)
            {
                componentAccess = new RteILComponentAccess(accessType,
                                bufferOrPointerToBuffer,
                                    new RteILSymbolExpression(portDefArg.Name));

                actArgs.Add(componentAccess);
            }

            // add operation call arguments
            foreach (RteArgument rteArg in server.Operation.Arguments)
            {
                // Operation argument fields are named "Rte_" plus the argument name, for example
                // "Rte_Speed". This matches the names given to the fields in
                // getServerArgBufferType.
                componentAccess = new RteILComponentAccess(accessType,
                                bufferOrPointerToBuffer,
                                new RteILSymbolExpression("Rte_" + rteArg.Name));

                // Arguments whose data type has a width depend on the server's array passing mode.
                // A server-level setting overrides the global option.
                if (rteArg.DataType.Width != null)
                {
                    // determine the base type/array pointer behavior of the server
                    bool svr = CgOptions.UsePtr2ArrayBaseTypeForArguments;
                    if (server.Swc.RtePtr2ArrayBaseTypePassing != null)
                    {
                        svr = server.Swc.RtePtr2ArrayBaseTypePassing.Value;
                    }

                    // In base type mode the field is passed as is, so the array decays to a
                    // pointer to its first element.
                    if (svr)
                    {
                        actArgs.Add(componentAccess); // base type passing
                    }
                    else
                    {
                        // whole array passing
                        RteILTypeIdent base1 = new RteILSimpleTypeIdent(rteArg.DataType);
                        // In whole array mode the field is cast to a pointer to the whole array
                        // type, as the server expects.
                        RteILTypeIdent ptr = new RteILPointerTypeIdent(false, base1);
                        RteILCastExpression cast = new RteILCastExpression(ptr, componentAccess);
                        cast.Braces = true;
                        actArgs.Add(cast);
                    }
                }
                else if (!RteDataTypeServer.HasArrayType(rteArg)
                    // Command is for passing complex datatype inout arguments "by reference".
                    && (rteArg.Direction.Equals(RteArgumentDirection.FORMAL_INOUT)
                    || rteArg.Direction.Equals(RteArgumentDirection.FORMAL_OUT)
                    || (rteArg.Direction.Equals(RteArgumentDirection.FORMAL_IN) && RteDataTypeServer.HasComplexType(rteArg))))
                {
                    // Argument gets passed by reference:
                    RteILOpUnaryExpr addr = 
                        new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, componentAccess);
                    actArgs.Add(addr);
                }
                else
                {
                    actArgs.Add(componentAccess);
                }
            }

            return actArgs.ToArray();
        }
        #endregion



        #region status handling in argument buffer

        /// <summary>
        /// Set the status in the argument as RTE_OK.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="accessType">How to access to the buffer argument.<br/>
        /// Valid values: RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE or RteILComponentAccessType.MEMBER_OF_STRUCTURE"/></param>
        /// <returns>A set of statements performing the operation.</returns>
        public static RteILStatement[] CreateSetArgBufferStatusOk(RteILSymbolExpression argBuffer,
            RteILComponentAccessType accessType)
        {
            RteILComponentAccess statusAccess = new RteILComponentAccess(
                accessType, argBuffer, new RteILSymbolExpression("Rte_Status"));

            return RteILCodePatterns.CreateAssignmentWithStdVar(statusAccess, STD_RETURN_VARIABLES.RTE_E_OK);
        }

        /// <summary>
        /// Set the status in the argument as RTE_E_LIMIT.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="accessType">How to access to the buffer argument.<br/>
        /// Valid values: RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE or RteILComponentAccessType.MEMBER_OF_STRUCTURE</param>
        /// <returns>A set of statements performing the operation.</returns>
        public static RteILStatement[] CreateSetArgBufferStatusLimit(RteILSymbolExpression argBuffer,
            RteILComponentAccessType accessType)
        {
            RteILComponentAccess statusAccess = new RteILComponentAccess(
                accessType, argBuffer, new RteILSymbolExpression("Rte_Status"));

            return RteILCodePatterns.CreateAssignmentWithStdVar(statusAccess, STD_RETURN_VARIABLES.RTE_E_LIMIT);
        }

        /// <summary>
        /// Set the status in the argument as RTE_E_WAITING.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="accessType">How to access to the buffer argument.<br/>
        /// Valid values: RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE or RteILComponentAccessType.MEMBER_OF_STRUCTURE</param>
        /// <returns>A set of statements performing the operation.</returns>
        public static RteILStatement[] CreateSetArgBufferStatusWaiting(RteILSymbolExpression argBuffer, 
            RteILComponentAccessType accessType)
        {
            RteILComponentAccess statusAccess = new RteILComponentAccess(
                accessType, argBuffer, new RteILSymbolExpression("Rte_Status"));

            return RteILCodePatterns.CreateAssignmentWithStdVar(statusAccess,
                STD_RETURN_VARIABLES.RTE_E_WAITING);
        }

        /// <summary>
        /// Set the status in the argument as RTE_E_NO_DATA.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="accessType">How to access to the buffer argument.<br/>
        /// Valid values: RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE or RteILComponentAccessType.MEMBER_OF_STRUCTURE</param>
        /// <returns>A set of statements performing the operation.</returns>
        public static RteILStatement[] CreateSetArgBufferStatusNoData(RteILSymbolExpression argBuffer,
            RteILComponentAccessType accessType)
        {
            RteILComponentAccess statusAccess = new RteILComponentAccess(
                accessType, argBuffer, new RteILSymbolExpression("Rte_Status"));

            return RteILCodePatterns.CreateAssignmentWithStdVar(statusAccess,
                STD_RETURN_VARIABLES.RTE_E_NO_DATA);
        }

        /// <summary>
        /// Set the status in the argument as RTE_E_TIMEOUT.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="accessType">How to access to the buffer argument.<br/>
        /// Valid values: RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE or RteILComponentAccessType.MEMBER_OF_STRUCTURE</param>
        /// <returns>A set of statements performing the operation.</returns>
        public static RteILStatement[] CreateSetArgBufferStatusTimeout(RteILSymbolExpression argBuffer,
            RteILComponentAccessType accessType)
        {
            RteILComponentAccess statusAccess = new RteILComponentAccess(
                accessType, argBuffer, new RteILSymbolExpression("Rte_Status"));

            return RteILCodePatterns.CreateAssignmentWithStdVar(statusAccess,
                STD_RETURN_VARIABLES.RTE_E_TIMEOUT);
        }

        /// <summary>
        /// Create IL code to update client local status variable.
        /// </summary>
        /// <param name="statusSym">The status symbol.</param>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <returns>The IL code.</returns>
        public static RteILStatement[] CreateSetLocalStatusFromArgBuffer(RteILSymbolExpression statusSym, 
            RteILSymbolExpression argBuffer)
        {
            List<RteILStatement> statements = new List<RteILStatement>();

            // get argumentBufferStatus from argBuffer
            RteILComponentAccess argBufferStatus = new RteILComponentAccess(
                RteILComponentAccessType.MEMBER_OF_STRUCTURE, argBuffer, new RteILSymbolExpression("Rte_Status"));
            RteILOpBinaryExpr statusAssignment
                    = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, statusSym, argBufferStatus);

            statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentUpdateReturnValue));            
            statements.Add(new RteILCmdLineExpression(statusAssignment));
            
            return statements.ToArray();
        }

        /// <summary>
        /// Create IL code to set argument buffer status from RTE call return value.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="bufferAccess">The argument buffer access.</param>
        /// <param name="statusSym">The status symbol expression.</param>
        /// <returns>The IL code.</returns>
        public static RteILStatement[] CreateArgBufferStatusFromServerReturn(
            RteILSymbolExpression argBuffer, RteILComponentAccessType bufferAccess, RteILSymbolExpression statusSym)
        {
            List<RteILStatement> statements = new List<RteILStatement>();

            // get argumentBufferStatus from argBuffer
            RteILComponentAccess argBufferStatus = new RteILComponentAccess(
                bufferAccess, argBuffer, new RteILSymbolExpression("Rte_Status"));
            RteILOpBinaryExpr statusAssignment
                = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, argBufferStatus, statusSym);

            statements.Add(new RteILCmdLineExpression(statusAssignment));
            return statements.ToArray();
        }

        /// <summary>
        /// Create IL code to check a given status value for TIMEOUT.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <returns>The statement.</returns>
        public static RteILIfStatement CreateArgBufferCheckTimeout(RteILExpression argBuffer)
        {
            RteILComponentAccess status
                = new RteILComponentAccess(
                        RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                        argBuffer, new RteILSymbolExpression("Rte_Status"));
            
            RteILOpBinaryExpr equAnd = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, 
                status, RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TIMEOUT));

            RteILIfStatement ifStatus = new RteILIfStatement(equAnd);

            return ifStatus;
        }

        /// <summary>
        /// Create IL code to check a given status value for RTE_E_WAITING.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="compAccess">How to access the buffer component.</param>
        /// <returns>The statement.</returns>
        public static RteILIfStatement CreateArgBufferCheckWaiting(RteILExpression argBuffer, RteILComponentAccessType compAccess)
        {
            RteILComponentAccess status = new RteILComponentAccess(compAccess, argBuffer, new RteILSymbolExpression("Rte_Status"));

            RteILOpBinaryExpr equAnd = new RteILOpBinaryExpr(
                   RteILBinaryOpType.EQUAL, status,
                   RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_WAITING));

            RteILIfStatement ifStatus = new RteILIfStatement(equAnd);

            return ifStatus;
        }

        /// <summary>
        /// Create IL code to create the IL statements to check a given status value for RTE_E_TIMEOUT or RTE_E_NO_DATA.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <returns>The statement.</returns>
        public static RteILIfStatement CreateArgBufferCheckTimeoutOrNoData(
            RteILExpression argBuffer, RteILComponentAccessType compAccess)
        {
            // status == RTE_E_TIMEOUT
            RteILComponentAccess status = new RteILComponentAccess(compAccess, argBuffer, new RteILSymbolExpression("Rte_Status"));

            RteILOpBinaryExpr equAnd = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, status,
                   RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TIMEOUT));

            // status == RTE_E_NO_DATA
            status = new RteILComponentAccess(compAccess, argBuffer, new RteILSymbolExpression("Rte_Status"));

            RteILOpBinaryExpr equAnd2 = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, status,
                   RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA));

            // status = RTE_E_TIMEOUT || status = RTE_E_NO_DATA

            RteILOpBinaryExpr statement = new RteILOpBinaryExpr(
                RteILBinaryOpType.OR, equAnd, equAnd2);

            RteILIfStatement ifStatus = new RteILIfStatement(statement);

            return ifStatus;
        }

        /// <summary>
        /// Create IL code to create the IL statements to check a given status value for RTE_E_WAITING or RTE_E_NO_DATA.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <returns>The statement.</returns>
        public static RteILIfStatement CreateArgBufferCheckWaitingOrNoData(
            RteILExpression argBuffer, RteILComponentAccessType compAccess)
        {
            // status == RTE_E_WAITING
            RteILComponentAccess status = new RteILComponentAccess(compAccess, argBuffer, new RteILSymbolExpression("Rte_Status"));

            RteILOpBinaryExpr equAnd = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, status,
                   RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_WAITING));

            // status == RTE_E_NO_DATA
            status = new RteILComponentAccess(compAccess, argBuffer, new RteILSymbolExpression("Rte_Status"));

            RteILOpBinaryExpr equAnd2 = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, status,
                   RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA));

            // status = RTE_E_WAITING || status = RTE_E_NO_DATA
            RteILOpBinaryExpr statement = new RteILOpBinaryExpr(
                RteILBinaryOpType.OR, equAnd, equAnd2);

            RteILIfStatement ifStatus = new RteILIfStatement(statement);

            return ifStatus;
        }

        /// <summary>
        /// Create IL code to create the IL statements to check a given status value for RTE_E_WAITING status.
        /// </summary>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <returns>The statement.</returns>
        public static RteILIfStatement CreateArgBufferCheckIsNotWaiting(
            RteILExpression argBuffer, RteILComponentAccessType bufferAccess)
        {
            // status != RTE_E_WAITING
            RteILComponentAccess status = new RteILComponentAccess(bufferAccess, argBuffer, new RteILSymbolExpression("Rte_Status"));
            RteILOpBinaryExpr cond = new RteILOpBinaryExpr(RteILBinaryOpType.UNEQUAL, status,
                   RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_WAITING));

            RteILIfStatement ifStatus = new RteILIfStatement(cond);

            return ifStatus;
        }

        #endregion

        #region copy args from buffer
        /// <summary>
        /// Create IL code to transfer out and in-out arguments from the argument buffer
        /// back into the client parameter (passed as result value).
        /// </summary>
        /// <param name="codeBlock">The target code block.</param>
        /// <param name="server">The server port.</param>
        /// <param name="client">The client port.</param>
        /// <param name="argBuffer">The argument buffer.</param>
        /// <param name="statusSym">The symbol for the local Rte_Status value.</param>
        /// <param name="callOrResultBuilder">The builder</param>
        public static RteILCodeBlock CreatePostCallArgUpdateFromBuffer(
            RteILCodeBlock codeBlock, RteProvideClientServerPort server, RteRequireClientServerPort client,
            RteILSymbolExpression argBuffer, RteILSymbolExpression statusSym, IRteILApiFunctionBuilder callOrResultBuilder)
        {
            // The server's operation defines the argument list when a server exists. The client's
            // operation is used only for unconnected cases.
            RteOperation op = null;
            if (server != null)
            {
                op = server.Operation;
            }
            else if (client != null)
            {
                op = client.Operation;
            }

            if (op != null)
            {
                // if at least one out/inout argument exists, then add comment
                foreach (RteArgument rteArg in op.Arguments)
                {
                    // The comment is added at most once, and only if at least one argument is out
                    // or in-out.
                    if (!rteArg.Direction.Equals(RteArgumentDirection.FORMAL_IN))
                    {
                        codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentArgumentUpdate));
                        break;
                    }
                }

                for (int i = 0; i < op.Arguments.Count; i++)
                {
                    RteArgument srvArg = null;
                    RteArgument clArg = null;
                    if (server != null)
                        srvArg = server.Operation.Arguments[i];
                    if (client != null)
                        clArg = client.Operation.Arguments[i];

                    // Client and server must agree on each argument's direction at the same
                    // position. A mismatch aborts the transformation.
                    if ((srvArg != null && clArg != null) && srvArg.Direction != clArg.Direction)
                    {
                        // Invalid RtE case. This should have been catched already by the OIL and RtE Parser
                        throw new TlViewException();
                    }

                    // Only out and in-out arguments are copied back. In arguments produce no
                    // statements here.
                    if (((srvArg != null && !srvArg.Direction.Equals(RteArgumentDirection.FORMAL_IN))
                        ||
                        (clArg != null && !clArg.Direction.Equals(RteArgumentDirection.FORMAL_IN))
                        ))
                    {
                        RteILExpression fromExpr = null;
                        // Rte_<argument-name>
                        RteILSymbolExpression clientArgSymbol = new RteILSymbolExpression(clArg.Name);

                        if (server != null)
                        {
                            // argBuffer->.Rte_<argument name>

                            RteILSymbolExpression serverArgSymbol = RteDataTypeServer.GetServerArgumentBufferType(server).ArgumentMapping[srvArg.Name];
                            fromExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE,
                                                                                argBuffer, serverArgSymbol);
                        }
                        else
                        {
                            // in/out arguments inserted from the Rte ServerPoll and Rte ServerTrigger functions
                            if (RteDataTypeServer.HasArrayType(clArg))
                            {
                                fromExpr = clientArgSymbol;
                            }
                            else
                            {
                                fromExpr = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER,
                                    clientArgSymbol);                                
                            }

                        }

                        // Rte_<argument-name>, this is an array argument
                        if (RteDataTypeServer.HasArrayType(clArg))
                        {
                            // Memcopy n-bytes
                            // source pointer/array
                            uint bytesToCopy;
                            // The byte count comes from the data type width when it is set, and
                            // from the argument's own width otherwise.
                            if (clArg.DataType.Width.HasValue)
                            {
                                bytesToCopy = clArg.DataType.Width.Value;
                                // The client's array passing mode decides the copy target. In base
                                // type mode the parameter already points to the first element. In
                                // whole array mode it points to the array and must be dereferenced
                                // first.
                                if (client.Swc.RtePtr2ArrayBaseTypePassing ?? CgOptions.UsePtr2ArrayBaseTypeForArguments)
                                {
                                    RteILCodePatterns.ReadArraySignalWithTestPoint(
                                        codeBlock, clientArgSymbol, fromExpr, bytesToCopy, 
                                        client, clArg, TestPointKind.READ
                                        );
                                }
                                else
                                {
                                    // add indirection via pointer because we pass the complete array by value
                                    RteILOpUnaryExpr clientArgIndirection
                                        = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, 
                                        clientArgSymbol);
                                    clientArgIndirection.Braces = true;
                                    RteILCodePatterns.ReadArraySignalWithTestPoint(
                                        codeBlock, clientArgIndirection, fromExpr, bytesToCopy, 
                                        client, clArg, TestPointKind.READ
                                        );
                                }
                            }
                            else
                            {
                                bytesToCopy = (uint)clArg.Width;

                                RteILCodePatterns.ReadArraySignalWithTestPoint(
                                    codeBlock, clientArgSymbol, fromExpr, bytesToCopy, 
                                    client, clArg, TestPointKind.READ);
                            }                           
                        }
                        // <argument name> or Rte_<argument name>
                        else
                        {
                            // direct copy
                            RteILOpUnaryExpr clientArg = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, 
                                clientArgSymbol);
                            RteILCodePatterns.ReadScalarSignalWithTestPoint(
                                codeBlock, clientArg, fromExpr, client, clArg, null, TestPointKind.READ);
                        }
                    }
                }
            }

            return codeBlock;
        }
        #endregion

        #region measurement

        /// <summary>
        /// Update the measurement signal with new values for arguments in (transfered to server) and inout.
        /// </summary>
        /// <param name="connector">The connector.</param>
        /// <param name="client">The client to analyze.</param>
        /// <param name="server">The server to analyze.</param>
        /// <param name="codeBlock">The code block to add the updating statements.</param>
        /// <param name="acualArgs">The actual arguments to update.</param>
        /// <param name="callOrResult">The builder that calls this method</param>
        public static void UpdateInputMeasurments(
            Connector connector,
            RteRequireClientServerPort client, RteProvideClientServerPort server,
            RteILCodeBlock codeBlock, RteILExpression[] acualArgs, IRteILApiFunctionBuilder callOrResult)
        {
            bool addComment = false;

            // Input measurement code is produced only when measurement support or simulation
            // logging is enabled. Otherwise nothing is added.
            if (CgOptions.MeasurementSupport || !(CgOptions.SimulationLoggingMode == SimulationLogging.NONE))
            {
                int portDefArgCount = 0;
                // The argument list will start with the measured port defined arguments (if any).
                // For in and in-out arguments the measurement values need to be updated. 
                if (server != null && server.PortDefinedArguments != null)
                {
                    // The measured argument expressions are offset by the number of port defined
                    // arguments, which precede the operation arguments.
                    portDefArgCount = server.PortDefinedArguments.Count;
                }
                // The measured port arguments for in and in-out arguments have already been updated via the linkCalculator.GetCallReplacementArguments function.
                for (int i = 0; i < client.Operation.Arguments.Count; i++)
                {
                    RteArgument arg = client.Operation.Arguments[i];
                    if (arg.Direction.Equals(RteArgumentDirection.FORMAL_IN)
                        || arg.Direction.Equals(RteArgumentDirection.FORMAL_INOUT)
                        )
                    {
                        // When simulation logging is active, every in and in-out argument counts
                        // as measured, regardless of its own measurement setting.
                        bool argIsMeasured = !(CgOptions.SimulationLoggingMode == SimulationLogging.NONE)
                            || (arg.MeasurementInfo != null
                            && !arg.MeasurementInfo.AccessType.Equals(RteMeasurementAccessType.NONE));

                        // if arg is not measured, no further update is needed
                        if (argIsMeasured)
                        {
                            // tie arg to Measurement object
                            OpArgMeasurement measurement = RteVariableServer.DemandMeasurementVariable(arg, connector);

                            // The update comment is emitted once per code block, before the first
                            // measured argument.
                            if (!addComment)
                            {
                                addComment = true;
                                codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentUpdateMeasurement));
                            }

                            if (RteDataTypeServer.HasArrayType(arg))
                            {
                                RteILSymbolExpression toExpr = new RteILSymbolExpression(measurement.Signals[0]);
                                RteILExpression fromExpr = new RteILSymbolExpression(arg.Name);
                                uint bytesToCopy;

                                if (arg.DataType.Width.HasValue)
                                {
                                    bytesToCopy = arg.DataType.Width.Value;

                                    // Array signals are copied directly unless the client passes a
                                    // pointer to the whole array, in which case that pointer is
                                    // dereferenced first.
                                    if (!(client.Swc.RtePtr2ArrayBaseTypePassing ?? CgOptions.UsePtr2ArrayBaseTypeForArguments))
                                    {
                                        // pointer to whole array passed => indirection
                                        fromExpr = new RteILOpUnaryExpr(
                                            RteILUnaryOpType.INDIRECTION_VIA_POINTER, fromExpr);
                                        fromExpr.Braces = true;
                                    }
                                }
                                else
                                {
                                    bytesToCopy = (uint)arg.Width;
                                }
                                RteILCodePatterns.ReadArraySignal(codeBlock, toExpr, fromExpr, bytesToCopy);
                            }
                            else if (RteDataTypeServer.HasComplexType(arg))
                            {
                                // A complex type is copied as one value into the root of the
                                // measurement signal.
                                RteILSymbolExpression toExpr = new RteILSymbolExpression(measurement.Signals[0].Root);

                                RteILSymbolExpression clientCallArg = new RteILSymbolExpression(arg.Name);
                                RteILOpUnaryExpr indirectionClientCallArg
                                    = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, clientCallArg);

                                RteILCodePatterns.UpdateScalarSignal(codeBlock,
                                    toExpr, indirectionClientCallArg);
                            }

                            // measure scalars
                            else
                            {
                                RteILSymbolExpression toExpr = new RteILSymbolExpression(measurement.Signals[0]);
                                // since we are updating the measurement values of arguments that might have already been updated
                                // via the surrogate variables coming from the linkCalculator (e.g. if arg is in common axis) then we need to
                                // make sure to access the correct value. The expressions in acualArgs have been updated to point to the correct value
                                RteILExpression fromExpr = acualArgs[i + portDefArgCount];
                                // A reference is dereferenced so that the signal receives the
                                // value.
                                if (fromExpr.TranslationInfo.Equals(ExpressionKind.ARGUMENT_IS_REFERENCE))
                                {
                                    fromExpr = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, fromExpr);
                                }
                                RteILCodePatterns.UpdateScalarSignal(codeBlock, toExpr, fromExpr);
                            }

                            List<uint> signals = new List<uint>();

                            // Every element signal of the measurement, including its root if it
                            // has one, gets a source reference to the argument. All signals are
                            // registered as one measurement.
                            foreach (DDVariableID sig in measurement.Signals)
                            {
                                if (!addComment)
                                {
                                    addComment = true;
                                    codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentUpdateMeasurement));
                                }

                                // add DD extractor source ref so the user can directly navigate to the RtE source element
                                VariableDescriptionServer.AddSrcRef(sig.DdHandle, arg);
                                if (sig.Root != null)
                                {
                                    VariableDescriptionServer.AddSrcRef(sig.Root.DdHandle, arg);
                                }

                                // add the signal to the list of signals. In case of complex datatype multiple elements are
                                // part of the measurement object and need to be registered
                                signals.Add(sig.DdHandle);
                            }

                            VariableDescriptionServer.CreateMeasurement(signals.ToArray(), arg);
                        }
                    }
                }
            }
        }
        #endregion

        #region testpoints

        /// <summary>
        /// Update the measurement signal with new values for argument out(transfered to client) and inout.
        /// </summary>
        /// <param name="codeBlock">The code block to add the updating statements.</param>
        /// <param name="client">The client to analyze.</param>
        /// <param name="server">The server (optional, may be null).</param>
        /// <param name="apiArgs">The arguments of the API (immmediate arguments or library call arguments)</param>
        /// <param name="serverCallArgs">The actual arguments.</param>
        /// <param name="isUnconnected">(optional) specifies whether the codeBlock is for unconnected Write/Read/IrvSend/IrvRead or not.</param>
        public static void UpdateTestPointOutAndInOutArgs(
            RteILCodeBlock codeBlock,
            RteRequireClientServerPort client, RteProvideClientServerPort server,
            RteILExpression[] apiArgs, RteILExpression[] serverCallArgs, bool isUnconnected = false)
        {
            bool addComment = false;
            int portDefArgCount = 0;
            // The argument list will start with the measured port defined arguments (if any).
            // For in and in-out arguments the measurement values need to be updated. 
            if (server != null && server.PortDefinedArguments != null)
            {
                portDefArgCount = server.PortDefinedArguments.Count;
            }

            for (int i = 0; i < client.Operation.Arguments.Count; i++)
            {
                RteArgument arg = client.Operation.Arguments[i];
                if (arg.Direction.Equals(RteArgumentDirection.FORMAL_OUT)
                    || arg.Direction.Equals(RteArgumentDirection.FORMAL_INOUT)
                    )
                {
                    // argument to update is fetched from the api arguments
                    RteILExpression fromExpr = apiArgs[i + portDefArgCount];
                    
                    // argument to read test point is fetched from the server
                    RteILExpression argExpression = fromExpr;
                    
                    // When server call arguments are given, the test point value is read from
                    // them, for example from a surrogate variable. Otherwise the API argument
                    // itself is used.
                    if (serverCallArgs != null)
                    {
                        // this may happen if test point value needs to be read from the surrogate variable
                        argExpression = serverCallArgs[i + portDefArgCount];
                    }

                    // create test point for write arguments of the Rte API functions
                    if (RteTestPointServer.IsTestPointGenerationEnabled(client, TestPointServiceKind.WRITE_PPORT_TP,
                        arg, null))
                    {
                        // The comment is added once, before the first test point.
                        if (!addComment)
                        {
                            addComment = true;
                            codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCallSignalAccessPoints));
                        }

                        // create testpoint for argument to write
                        DDTypedefID bdt = RteDataTypeServer.CreateType(arg.DataType);
                        RteILTypeIdent clientCallArgType = new RteILSimpleTypeIdent(bdt);
                        if (RteDataTypeServer.HasArrayType(arg))
                        {
                            // Array arguments are transferred through the pointer. GetArraySize
                            // must return a value here, because .Value throws on null.
                            uint? size = RteDataTypeServer.GetArraySize(arg);

                            // cast to whole array pointer is not needed. We are transfering the pointer itself to the 
                            // testpoint variable [1 testpointvar] <= [client points 1 test point]
                            RteILCodePatterns.ReadArraySignalWithTestPoint(
                                codeBlock, fromExpr, argExpression, size.Value,
                                client, arg, TestPointKind.READ);
                        }
                        else
                        {
                            // need to dereference the target variable to obtain its address [1 test point var] <= [*client pointsto 1 test point]
                            
                            RteILOpUnaryExpr indirectionClientCallArg = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, fromExpr);

                            RteILExpression indirectionArgExpression = argExpression;
                            // for uniform access we are interested in the value but the TestPoint function only accepts a pointer as void pointer.
                            if (argExpression.TranslationInfo.Equals(ExpressionKind.ARGUMENT_IS_REFERENCE))
                            {
                                indirectionArgExpression = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, argExpression);
                            }
                            // The operation to read a scalar value for which the testpoint has been enabled is extracted to a scalarTestPoint...
                            RteILExpression argFunctionCall
                                = RteTestPointServer.DemandTestPoint(client,
                                    arg, indirectionArgExpression, null, TestPointKind.READ);

                            // The value read back through the test point is written through the
                            // client's out pointer.
                            RteILOpBinaryExpr assignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT,
                                indirectionClientCallArg, argFunctionCall);

                            codeBlock.AddAsCmdLineExpStatement(assignment);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create test point access and return actual arguments to be used to call the Rte server function..
        /// </summary>
        /// <param name="client">The client to analyze.</param>
        /// <param name="server">The server (optional, may be null).</param>
        /// <param name="codeBlock">The code block to add the updating statements.</param>
        /// <param name="actualArgs">The actual arguments.</param>
        /// <returns>An array of arguments to be used to call the Rte server operation.</returns>
        public static RteILExpression[] UpdateTestPointInAndInOutArgs(
            RteILCodeBlock codeBlock,
            RteRequireClientServerPort client, RteProvideClientServerPort server,
            RteILExpression[] actualArgs, bool unconnected = false)
        {
            List<RteILExpression> args = new List<RteILExpression>();

            bool addComment = false;

            int opArgCount = 0;
            if (server != null)
            {
                // After this loop, opArgCount equals the number of port defined arguments. These
                // are passed through untouched, and the operation arguments start at that offset.
                for (opArgCount = 0; opArgCount < server.PortDefinedArguments.Count; opArgCount++)
                {
                    args.Add(actualArgs[opArgCount]);
                }
            }
            
            // argument to read test point from is passed from the server
            for (int i = 0; i < client.Operation.Arguments.Count; i++)
            {
                RteArgument arg = client.Operation.Arguments[i];
                RteILExpression argExpression = actualArgs[i + opArgCount];

                RteILExpression arg2call = argExpression;

                // Arguments without an enabled test point are passed through unchanged, and so are
                // out arguments.
                if (RteTestPointServer.IsTestPointGenerationEnabled(client,
                    TestPointServiceKind.WRITE_PPORT_TP, arg, null))
                {
                    RteILExpression targetArg = null;

                    if (arg.Direction.Equals(RteArgumentDirection.FORMAL_INOUT)
                        || arg.Direction.Equals(RteArgumentDirection.FORMAL_IN)
                        )
                    {
                        if (!addComment)
                        {
                            addComment = true;
                            codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCallSignalAccessPoints));
                        }

                        // test point access needs to replace the IN and INOUT argument.
                        //
                        // This is done with a surrogate client local variable, and separate Rte API calls
                        // need to be created
                        DDTypedefID bdt = RteDataTypeServer.CreateType(arg.DataType);
                        RteILTypeIdent clientCallArgType = new RteILSimpleTypeIdent(bdt);

                        if (RteDataTypeServer.HasComplexType(arg))
                        {
                            RteILOpUnaryExpr argExpression2Pointer =
                                new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, argExpression);
                            // The operation to read an aggregate value for which the testpoint has been enabled
                            // is extracted to a scalarTestPoint...
                            RteILExpression scalarTestPoint
                                = RteTestPointServer.DemandTestPoint(
                                    client, arg, argExpression2Pointer, null, null);

                            // In connected mode the test point result goes into a surrogate local,
                            // which replaces the argument in the server call. In unconnected mode
                            // there is no call to feed, so only the test point call itself is
                            // emitted.
                            if (!unconnected)
                            {
                                RteILScalarVarDefStatement scalarVarDefinition
                                    = codeBlock.DemandLocalScalarAuxVar(bdt, clientCallArgType);
                                targetArg = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT,
                                    scalarVarDefinition.Symbol, scalarTestPoint);

                                codeBlock.AddAsCmdLineExpStatement(targetArg);

                                arg2call = scalarVarDefinition.Symbol;
                                // The surrogate holds the value itself, so it is marked as a
                                // value. Callers then take its address if a reference is needed.
                                arg2call.TranslationInfo = ExpressionKind.ARGUMENT_IS_VALUE;
                            }
                            else
                            {
                                codeBlock.AddAsCmdLineExpStatement(scalarTestPoint);
                            }
                        }
                        else
                        {
                            // array type expression
                            if (RteDataTypeServer.HasArrayType(arg))
                            {
                                uint? size = RteDataTypeServer.GetArraySize(arg);

                                if (!unconnected)
                                {
                                    DDTypedefID itemBdt
                                         = RteDataTypeServer.CreateBaseType(bdt.RteBaseType.Value);
                                    RteILTypeIdent itemType = new RteILSimpleTypeIdent(itemBdt);
                                    RteILVectorVarDef addLocalVectorVar =
                                        codeBlock.DemandLocalArrayAuxVar(itemBdt, itemType, size.Value);

                                    RteILCodePatterns.WriteArraySignalWithTestPoint(codeBlock,
                                        addLocalVectorVar.Symbol, argExpression, size.Value, client, arg);


                                    arg2call = addLocalVectorVar.Symbol;
                                    // The local array is marked as a reference, so no address-of
                                    // operator is added later.
                                    arg2call.TranslationInfo = ExpressionKind.ARGUMENT_IS_REFERENCE;
                                }
                                else
                                {
                                    RteILCodePatterns.WriteArraySignalWithTestPoint(codeBlock,
                                        null, argExpression, size.Value, client, arg);
                                }
                            }
                            else
                            {
                                // Scalar type expression. The operation to read a possibly scalar value
                                // for which the testpoint has been enabled is extracted to a scalarTestPoint...

                                // For client/server connectors the argExpression could be "passed by value."
                                // At least for our testpoint interface (and possibly for IrvRead, too) the value is
                                // passed by reference. Therefore we have to de-reference the client call
                                // parameter before passing it to the testpoint call.
                                RteILExpression testpointArg;
                                // Under secured access an in-out scalar arrives as a pointer, so
                                // it is dereferenced before being handed to the test point.
                                // Otherwise the expression is used as is.
                                if (arg.Direction.Equals(RteArgumentDirection.FORMAL_INOUT)
                                    && client.AccessType.Equals(RteOperationAccessType.AR_SECURED_ACCESS))
                                {
                                    testpointArg = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER,
                                        argExpression);
                                }
                                else
                                {
                                    testpointArg = argExpression;
                                }

                                // The operation to read the scalar value
                                // for which the testpoint has been enabled is extracted to a scalarTestPoint...
                                RteILExpression scalarTestPoint
                                    = RteTestPointServer.DemandTestPoint(client,
                                        arg, testpointArg, null, null);

                                if (!unconnected)
                                {
                                    RteILScalarVarDefStatement scalarVarDefinition
                                        = codeBlock.DemandLocalScalarAuxVar(bdt, clientCallArgType);
                                    targetArg = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT,
                                            scalarVarDefinition.Symbol, scalarTestPoint);

                                    codeBlock.AddAsCmdLineExpStatement(targetArg);

                                    arg2call = scalarVarDefinition.Symbol;
                                    arg2call.TranslationInfo = ExpressionKind.ARGUMENT_IS_VALUE;
                                }
                                else
                                {
                                    codeBlock.AddAsCmdLineExpStatement(scalarTestPoint);
                                }
                            }
                        }
                    }
                }
                args.Add(arg2call);
            }

            return args.ToArray();
        }


        /// <summary>
        /// Update the measurement signal with new values for argument out(transfered to client) and inout.
        /// </summary>
        /// <param name="connector">The connector</param>
        /// <param name="client">The client to analyze.</param>
        /// <param name="codeBlock">The code block to add the updating statements.</param>
        public static void UpdateOutputMeasurements(
             Connector connector,
            RteRequireClientServerPort client, RteILCodeBlock codeBlock)
        {
            bool addComment = false;

            // Check whether all clients connected to the connector are
            // UntimedClientServerRequirePorts (C/S/dio flag of the connector since only
            // such connectors can be direct and deferred)
            bool argsRequireRealcopy = false;
            // The connector counts as pure client/server only if every port is a client require
            // port. The first other port sets the flag to false and stops the scan. With no ports,
            // or a null connector, the flag stays false.
            if (connector != null && connector.Ports != null)
            {
                foreach (RtePort port in connector.Ports)
                {
                    if (port is RteRequireClientServerPort)
                    {
                        // At least one untimed client server require port is connected
                        // to the direct or deferred connector (=> only untimed client/server connections)
                        argsRequireRealcopy = true;
                    }
                    else
                    {
                        // A timed partition port is connected to the direct or deferred connector
                        // (=> no untimed client/server connections)
                        argsRequireRealcopy = false;
                        break;
                    }
                }
            }

            // Output measurement code is produced only when measurement support or simulation
            // logging is enabled.
            if (CgOptions.MeasurementSupport || !(CgOptions.SimulationLoggingMode == SimulationLogging.NONE))
            {
                for (int i = 0; i < client.Operation.Arguments.Count; i++)
                {
                    RteArgument arg = client.Operation.Arguments[i];
                    if (arg.Direction.Equals(RteArgumentDirection.FORMAL_OUT)
                        || arg.Direction.Equals(RteArgumentDirection.FORMAL_INOUT)
                        )
                    {
                        // When simulation logging is active, every out and in-out argument counts
                        // as measured.
                        bool argIsMeasured = !(CgOptions.SimulationLoggingMode == SimulationLogging.NONE)
                            || (arg.MeasurementInfo != null && !arg.MeasurementInfo.AccessType.Equals(RteMeasurementAccessType.NONE));

                        // if it is measured, we need to update it
                        if (argIsMeasured)
                        {
                            // tie arg to Measurement object
                            OpArgMeasurement measurement =
                                RteVariableServer.DemandMeasurementVariable(arg, connector);

                            if (!addComment)
                            {
                                addComment = true;
                                codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentUpdateMeasurement));
                            }

                            if (RteDataTypeServer.HasArrayType(arg))
                            {
                                RteILSymbolExpression toExpr = new RteILSymbolExpression(measurement.Signals[0]);
                                RteILExpression fromExpr = new RteILSymbolExpression(arg.Name);
                                uint bytesToCopy;

                                if (arg.DataType.Width.HasValue)
                                {
                                    bytesToCopy = arg.DataType.Width.Value;

                                    if (!(client.Swc.RtePtr2ArrayBaseTypePassing ?? CgOptions.UsePtr2ArrayBaseTypeForArguments))
                                    {
                                        // pointer to whole array passed => indirection
                                        fromExpr = new RteILOpUnaryExpr(
                                            RteILUnaryOpType.INDIRECTION_VIA_POINTER, fromExpr);
                                        fromExpr.Braces = true;
                                    }
                                }
                                else
                                {
                                    bytesToCopy = (uint)arg.Width;
                                }
                                // With pure client/server connections and read-write measurement
                                // access, the copy is reversed: the measurement value is written
                                // into the argument. In every other case the argument is copied
                                // into the signal.
                                if (argsRequireRealcopy
                                    && !(arg.MeasurementInfo == null || arg.MeasurementInfo.AccessType == RteMeasurementAccessType.NONE)
                                    && arg.MeasurementInfo.AccessType.Equals(RteMeasurementAccessType.READ_WRITE))
                                {
                                    RteILCodePatterns.ReadArraySignal(codeBlock, fromExpr, toExpr, bytesToCopy);
                                }
                                else
                                {
                                    RteILCodePatterns.ReadArraySignal(codeBlock, toExpr, fromExpr, bytesToCopy);
                                }
                            }
                            else if (RteDataTypeServer.HasComplexType(arg))
                            {
                                RteILSymbolExpression toExpr = new RteILSymbolExpression(measurement.Signals[0].Root);

                                RteILSymbolExpression clientCallArg = new RteILSymbolExpression(arg.Name);
                                RteILOpUnaryExpr indirectionClientCallArg
                                    = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, clientCallArg);

                                // Same reversal rule as for arrays, applied to the complex value
                                // as a whole.
                                if (argsRequireRealcopy
                                    && !(arg.MeasurementInfo == null || arg.MeasurementInfo.AccessType == RteMeasurementAccessType.NONE)
                                    && arg.MeasurementInfo.AccessType.Equals(RteMeasurementAccessType.READ_WRITE))
                                {
                                    RteILCodePatterns.UpdateScalarSignal(codeBlock, indirectionClientCallArg, toExpr);
                                }
                                else
                                {
                                    RteILCodePatterns.UpdateScalarSignal(codeBlock, toExpr, indirectionClientCallArg);
                                }
                            }
                            // measure scalars
                            else
                            {
                                RteILSymbolExpression toExpr = new RteILSymbolExpression(measurement.Signals[0]);
                                RteILExpression fromExpr = new RteILSymbolExpression(arg.Name);
                                

                                // Out scalars are always reached through the client's pointer
                                // parameter.
                                fromExpr = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, fromExpr);

                                // Same reversal rule as for arrays: with read-write access on a
                                // pure client/server connector, the signal value is written to the
                                // argument.
                                if (argsRequireRealcopy
                                    && !(arg.MeasurementInfo == null || arg.MeasurementInfo.AccessType == RteMeasurementAccessType.NONE)
                                    && arg.MeasurementInfo.AccessType.Equals(RteMeasurementAccessType.READ_WRITE))
                                {
                                    RteILCodePatterns.UpdateScalarSignal(codeBlock, fromExpr, toExpr);
                                }
                                else
                                {
                                    RteILCodePatterns.UpdateScalarSignal(codeBlock, toExpr, fromExpr);
                                }
                            }

                            List<uint> signals = new List<uint>();

                            foreach (DDVariableID sig in measurement.Signals)
                            {
                                if (!addComment)
                                {
                                    addComment = true;
                                    codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentUpdateMeasurement));
                                }

                                // add DD extractor source ref so the user can directly navigate to the RtE source element
                                VariableDescriptionServer.AddSrcRef(sig.DdHandle, arg);
                                if (sig.Root != null)
                                {
                                    VariableDescriptionServer.AddSrcRef(sig.Root.DdHandle, arg);
                                }

                                // add the signal to the list of signals. In case of complex datatype multiple elements are
                                // part of the measurement object and need to be registered
                                if (arg.Direction.Equals(RteArgumentDirection.FORMAL_OUT)) 
                                {
                                    signals.Add(sig.DdHandle);
                                }
                            }

                            VariableDescriptionServer.CreateMeasurement(signals.ToArray(), arg);
                        }
                    }
                }
            }
        }
        #endregion

    }
}
