/*
 * Builds intermediate-language statements that read a received communication signal into a
 * connector's signal variable or into a function's output argument. A builder starts from one
 * provide com port, and every id, callback check and branch decision reads the first port in its
 * list. Reception takes one of three shapes: per-member shadow-buffer reads for complex signals
 * with components, one indexed shadow read per id for array signals, or a single
 * `Com_ReceiveSignal` call for plain signals. Signals flagged for concurrent access get their
 * reads wrapped in an all-interrupts critical section. `CreatePostReceiveSignal` emits the group
 * copy that must come before the shadow reads.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal class RteReceiveSignalBuilder
    {
        /// <summary>
        /// Shared global environment, read on each access; its data dictionary supplies the void
        /// platform type and the void scaling used below.
        /// </summary>
        private RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        #region Attribute

        /// <summary>
        /// Stays null when the data-dictionary constructor is used, and `CreateImplicitIL` reads
        /// `connector.Signal`, so that method needs a builder made with the connector constructor.
        /// </summary>
        private DataConnector connector = null;
        /// <summary>
        /// The first entry comes from the constructor; later entries only add to what `ComPorts`
        /// exposes, because generation reads index 0.
        /// </summary>
        private List<RteProvideComPort> comPorts = null;
        private string baseType = null;
        /// <summary>
        /// Signal group name if set, otherwise the first signal name; it is the key for the
        /// concurrent-access lookup.
        /// </summary>
        private string signalName = null;

        private string id = null;

        public List<RteProvideComPort> ComPorts
        {
            get
            {
                return comPorts;
            }
        }

        /// <summary>
        /// Evaluated on every read rather than cached; the enter and leave checks in the
        /// `CreateComReceiveSignal` overloads query the same name, so they agree.
        /// </summary>
        public bool ProtectedAccess
        {
            get
            {
                return ComSignalReentrancyServer.HasComSignalConcurrentAccess(signalName);
            }
        }

        /// <summary>
        /// Looks only at the first port; a null or empty callback name, or an empty port list,
        /// gives false.
        /// </summary>
        public bool HasNotificationCallback
        {
            get
            {
                bool hasCallback = false;

                if(comPorts != null && comPorts.Count > 0)
                {
                    hasCallback = string.IsNullOrEmpty(comPorts[0].ComCallbackName) == false;
                }

                return hasCallback;
            }
        }

        /// <summary>
        /// Same rule as the notification check, applied to the receive-timeout callback name of the
        /// first port.
        /// </summary>
        public bool HasAliveTimeoutCallback
        {
            get
            {
                bool hasCallback = false;

                if(comPorts != null && comPorts.Count > 0)
                {
                    hasCallback = string.IsNullOrEmpty(comPorts[0].ComCallbackRxTimeoutName) == false;
                }

                return hasCallback;
            }
        }

        /// <summary>
        /// Same rule again, for the invalidation callback name of the first port.
        /// </summary>
        public bool HasInvalidationCallback
        {
            get
            {
                bool hasCallback = false;

                if(comPorts != null && comPorts.Count > 0)
                {
                    hasCallback = string.IsNullOrEmpty(comPorts[0].ComCallbackInvalidationName) == false;
                }

                return hasCallback;
            }
        }
        #endregion Attribute

        #region Constructor
        /// <summary>
        /// The port must have either a group id string or at least one `ComIDStrings` entry, and
        /// either a group name or at least one signal name, or the `[0]` index throws; for example
        /// a group name "G" wins over `SignalNames[0]`.
        /// </summary>
        public RteReceiveSignalBuilder(DataConnector connector, RteProvideComPort comPort)
        {
            this.comPorts = new List<RteProvideComPort>();
            this.comPorts.Add(comPort);

            this.id = string.IsNullOrEmpty(comPort.ComGroupIDString) == false ? comPort.ComGroupIDString : comPort.ComIDStrings[0];
            this.signalName = string.IsNullOrEmpty(comPort.SignalGroupName) == false ? comPort.SignalGroupName : comPort.SignalNames[0];
            this.connector = connector;

            DDTypedefID baseTypeDefId = RteDataTypeServer.CreateBaseType(comPort);
            this.baseType = DDTypedefServer.GetBaseTypeName(baseTypeDefId);
        }

        /// <summary>
        /// Same setup without a connector, for callers that only use the overloads taking an
        /// explicit signal or argument.
        /// </summary>
        public RteReceiveSignalBuilder(DSDataDictionary dd, RteProvideComPort comPort)
        {
            this.comPorts = new List<RteProvideComPort>();
            this.comPorts.Add(comPort);

            this.id = string.IsNullOrEmpty(comPort.ComGroupIDString) == false ? comPort.ComGroupIDString : comPort.ComIDStrings[0];
            this.signalName = string.IsNullOrEmpty(comPort.SignalGroupName) == false ? comPort.SignalGroupName : comPort.SignalNames[0];
            this.connector = null;

            DDTypedefID baseTypeDefId = RteDataTypeServer.CreateBaseType(comPort);
            this.baseType = DDTypedefServer.GetBaseTypeName(baseTypeDefId);
        }
        #endregion Constructor

        /// <summary>
        /// `Contains` uses the list's equality check, so adding the same port twice keeps one
        /// entry.
        /// </summary>
        public void AddProvidePort(RteProvideComPort comPort)
        {
            if(comPorts.Contains(comPort) == false)
            {
                comPorts.Add(comPort);
            }
        }

        /// <summary>
        /// The group copy into the shadow buffer is emitted before the signal read so the shadow
        /// reads see fresh data. With `callProtected`, an outer critical section wraps both steps;
        /// if `ProtectedAccess` is also true, the inner all-interrupts section nests inside it. A
        /// null status means no return value is stored.
        /// </summary>
        public RteILCodeBlock CreateImplicitIL(bool callProtected)
        {
            RteILCodeBlock receptionBlock = new RteILCodeBlock(false);

            if(callProtected == true)
            {
                RteProtection protection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_OS_EOSInhWoSus, false);
                receptionBlock.AddStatement(RteOsBuilder.CreateEnterCriticalSection(protection, ""));

                receptionBlock.AddStatement(CreatePostReceiveSignal());
                receptionBlock.AddStatement(CreateComReceiveSignal(connector.Signal, null));

                receptionBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protection, ""));
            }
            else
            {
                receptionBlock.AddStatement(CreatePostReceiveSignal());
                receptionBlock.AddStatement(CreateComReceiveSignal(connector.Signal, null));
            }

            return receptionBlock;
        }

        /// <summary>
        /// Unpacks the formal argument into its data element, which is used for component matching,
        /// and its symbol, which is the expression that is written.
        /// </summary>
        public RteILStatement[] CreateComReceiveSignal(RteILFormalArgument fcnOutArg, RteILSymbolExpression fcnStatus)
        {
            return CreateComReceiveSignal(fcnOutArg.RteDataElement, fcnOutArg.ArgSymbol, fcnStatus);
        }



        /// <summary>
        /// Emits `Com_ReceiveSignalGroup` when the first port has components, more than one numeric
        /// id, or more than one id string. For example, id strings ["A","B"] give one group call,
        /// while a single id gives an empty array.
        /// </summary>
        public RteILStatement[] CreatePostReceiveSignal()
        {
            List<RteILStatement> fcnCode = new List<RteILStatement>();

            if(ComPorts[0].Components.Count > 0 || (ComPorts[0].ComIDs != null && ComPorts[0].ComIDs.Count > 1) || (ComPorts[0].ComIDStrings != null && ComPorts[0].ComIDStrings.Count > 1))
            {
                RteILExpression cfSignalNumId = FunctionBuilderHelpers.EvalComSignalId(comPorts[0]);
                CreateComReceiveSignalGroup(fcnCode, cfSignalNumId);
            }

            return fcnCode.ToArray();
        }

        /// <summary>
        /// Writes into an output argument expression; `rtefcnOutArg` describes its structure so
        /// that component names can be mapped to sub-expressions.
        /// </summary>
        public RteILStatement[] CreateComReceiveSignal(RteDataElementBase rtefcnOutArg, RteILExpression fcnOutArg, RteILSymbolExpression fcnStatus)
        {
            List<RteILStatement> fcnCode = new List<RteILStatement>();
            // This default id from the first port is used only by the plain branch; the component
            // loop replaces it per member.
            RteILExpression cfSignalNumId = FunctionBuilderHelpers.EvalComSignalId(comPorts[0]);

            if(this.ProtectedAccess == true)
            {
                RteProtection rteProtection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_OS_ALLINTWOSUS, false);
                fcnCode.AddRange(RteOsBuilder.CreateEnterCriticalSection(rteProtection));
            }

            // Complex signal: the port tree is flattened into name-to-port pairs, each name is
            // matched to a sub-expression of the argument, and components with no match produce no
            // code.
            if(comPorts[0].Components.Count > 0)
            {
                Dictionary<string, RteDataElementBase> dataElements = new Dictionary<string, RteDataElementBase>();
                VariableDescriptionServer.GetDataElementsWithName(rtefcnOutArg, ref dataElements);

                Dictionary<string, RteComPort> comPorts2 = new Dictionary<string, RteComPort>();
                FunctionBuilderHelpers.GetComplexSignalPorts(comPorts[0], "", ref comPorts2);

                foreach(KeyValuePair<string, RteComPort> computPort in comPorts2)
                {
                    RteILExpression element = FunctionBuilderHelpers.GetMatchingDataElement(computPort.Key, fcnOutArg, true, rtefcnOutArg);

                    if(element != null)
                    {
                        // A member with one id is read through its address; a member with several
                        // ids is read element by element. A member with zero ids takes the array
                        // path, whose loop emits nothing.
                        if(computPort.Value.ComIDStrings.Count == 1)
                        {
                            RteILExpression expr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, element);
                            cfSignalNumId = FunctionBuilderHelpers.EvalComSignalId(computPort.Value);
                            CreateComReceiveShadowSignal(fcnCode, cfSignalNumId, expr);
                        }
                        else
                        {
                            this.receiveArraySignal(fcnCode, computPort.Value, element);
                        }
                    }
                }

            }
            else if(comPorts[0].ComIDStrings.Count > 1)
            {
                // Array signal on the first port: the argument itself is indexed once per id.
                this.receiveArraySignal(fcnCode, this.ComPorts[0], fcnOutArg);
            }
            else
            {
                // Plain signal: `fcnOutArg` is passed as given, with no address-of added, so the
                // caller supplies an expression already usable as a pointer.
                CreateComReceiveSignal(fcnOutArg, fcnStatus, fcnCode, cfSignalNumId);
            }

            {
                // The leave section is appended after all reads so it pairs with the enter section
                // added at the start.
                if(this.ProtectedAccess == true)
                {
                    RteProtection rteProtection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_OS_ALLINTWOSUS, false);
                    fcnCode.AddRange(RteOsBuilder.CreateLeaveCriticalSection(rteProtection));
                }

                return fcnCode.ToArray();
            }
        }

        /// <summary>
        /// Emits, for each id index i, `Com_ReceiveShadowSignal(id_i, (void*)&amp;(elem[i]))`; with
        /// 3 ids that means indices 0, 1 and 2. The literal index type comes from
        /// `GetCCUIntTypeByRange` using the id count, which overwrites the `RTE_BOOL` starting
        /// value.
        /// </summary>
        private void receiveArraySignal(List<RteILStatement> fcnCode, RteComPort rteComPort, RteILExpression dataElement)
        {
            DDScalingID impLiteralScaling = DDScaleServer.CreateVoidScaling(env.DD);
            RteBaseTypeEnum baseType = RteBaseTypeEnum.RTE_BOOL;

            RteDataTypeServer.GetCCUIntTypeByRange((uint)rteComPort.ComIDStrings.Count, out baseType);

            for(int idx = 0; idx < rteComPort.ComIDStrings.Count; idx++)
            {
                RteILExpression cfSignalNumId = FunctionBuilderHelpers.EvalComSignalId(rteComPort, idx);
                RteILExpression elementAccess = new RteILOpIndexExpr(dataElement, new RteILLiteralNumber(baseType, impLiteralScaling, idx));
                // Parenthesizes the indexed access so that the address-of applies to the whole
                // element.
                elementAccess.Braces = true;
                RteILExpression revAddress = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, elementAccess);

                CreateComReceiveShadowSignal(fcnCode, cfSignalNumId, revAddress);
            }
        }

        /// <summary>
        /// Emits a comment line, then a shadow read that casts the target address to a pointer to
        /// void.
        /// </summary>
        private void CreateComReceiveShadowSignal(List<RteILStatement> fcnCode, RteILExpression signalId, RteILExpression dataElementAccessExpr)
        {
            fcnCode.Add(new RteILCommentStatement(RteCodeComments.CodeCommentReceiveDataElementFromShadowBuffer));

            RteILSymbolExpression fcnName = new RteILSymbolExpression("Com_ReceiveShadowSignal");
            DDTypedefID voidDefId = RteDataTypeServer.DemandPlatformTypeVoid(env.DD);
            RteILPointerTypeIdent typeIdent = new RteILPointerTypeIdent(false, new RteILSimpleTypeIdent(voidDefId));

            RteILCastExpression castExpr = new RteILCastExpression(typeIdent, dataElementAccessExpr);
            RteILFcnCallExpr fcnCall = new RteILFcnCallExpr(fcnName, signalId, castExpr);

            fcnCode.Add(new RteILCmdLineExpression(fcnCall));
        }

        /// <summary>
        /// The group call takes only the id, with no data pointer.
        /// </summary>
        private void CreateComReceiveSignalGroup(List<RteILStatement> fcnCode, RteILExpression signalId)
        {
            fcnCode.Add(new RteILCommentStatement(RteCodeComments.CodeCommentCopyIPDUToShadowBuffer));

            RteILSymbolExpression fcnName = new RteILSymbolExpression("Com_ReceiveSignalGroup");
            RteILFcnCallExpr fcnCall = new RteILFcnCallExpr(fcnName, signalId);

            fcnCode.Add(new RteILCmdLineExpression(fcnCall));
        }

        /// <summary>
        /// Variable-based form used for connector signals. It differs from the argument form in its
        /// branch test: a component with more than one id string takes the array path, and any
        /// other count, zero included, gets a single shadow read.
        /// </summary>
        public RteILStatement[] CreateComReceiveSignal(DDVariableID signal, RteILSymbolExpression fcnStatus)
        {
            List<RteILStatement> fcnCode = new List<RteILStatement>();
            RteILExpression cfSignalNumId = FunctionBuilderHelpers.EvalComSignalId(comPorts[0]);

            if(this.ProtectedAccess == true)
            {
                RteProtection rteProtection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_OS_ALLINTWOSUS, false);
                fcnCode.AddRange(RteOsBuilder.CreateEnterCriticalSection(rteProtection));
            }

            if(comPorts[0].Components.Count > 0)
            {
                Dictionary<string, DDVariableID> variables = new Dictionary<string, DDVariableID>();
                VariableDescriptionServer.GetDDVariablesWithName(signal, ref variables);

                Dictionary<string, RteComPort> comPorts2 = new Dictionary<string, RteComPort>();
                FunctionBuilderHelpers.GetComplexSignalPorts(comPorts[0], "", ref comPorts2);

                foreach(KeyValuePair<string, RteComPort> computPort in comPorts2)
                {
                    // Matches the flattened component name against the variables gathered from the
                    // signal's description.
                    DDVariableID variable = FunctionBuilderHelpers.GetMatchingVariable(computPort.Key, string.Empty, variables.Values);
                    RteILVariableAccessExpression varAccExpr = new RteILVariableAccessExpression(variable);
                    // Parenthesizes the variable access before an address-of or an index is
                    // applied to it.
                    varAccExpr.Braces = true;
                    cfSignalNumId = FunctionBuilderHelpers.EvalComSignalId(computPort.Value);

                    if(computPort.Value.ComIDStrings.Count > 1)
                    {
                        this.receiveArraySignal(fcnCode, computPort.Value, varAccExpr);
                    }
                    else
                    {
                        RteILExpression expr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, varAccExpr);
                        CreateComReceiveShadowSignal(fcnCode, cfSignalNumId, expr);
                    }
                }

            }
            else if(comPorts[0].ComIDStrings.Count > 1)
            {
                // Array signal: the connector variable is indexed directly, one shadow read per
                // id.
                RteILVariableAccessExpression varAcc = new RteILVariableAccessExpression(signal);
                this.receiveArraySignal(fcnCode, this.ComPorts[0], varAcc);
            }
            else
            {
                // Plain signal: here the address of the variable is taken, unlike the argument
                // overload, which passes its expression unchanged.
                RteILVariableAccessExpression varAcc = new RteILVariableAccessExpression(signal);
                RteILExpression expr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, varAcc);
                CreateComReceiveSignal(expr, fcnStatus, fcnCode, cfSignalNumId);
            }

            {
                if(this.ProtectedAccess == true)
                {
                    RteProtection rteProtection = new RteProtection(RteProtectionTypeEnum.RTE_PROTECTION_OS_ALLINTWOSUS, false);
                    fcnCode.AddRange(RteOsBuilder.CreateLeaveCriticalSection(rteProtection));
                }

                return fcnCode.ToArray();
            }
        }

        /// <summary>
        /// Appends a comment line and a `Com_ReceiveSignal(id, (void*)var)` call. When a status
        /// symbol is given, the call becomes `status = Com_ReceiveSignal(...)`. Returns the
        /// function-name symbol.
        /// </summary>
        private RteILSymbolExpression CreateComReceiveSignal(RteILExpression signalVar, RteILSymbolExpression fcnStatus, List<RteILStatement> fcnCode, RteILExpression signalId)
        {
            RteILSymbolExpression fcnName = new RteILSymbolExpression("Com_ReceiveSignal");

            fcnCode.Add(new RteILCommentStatement(RteCodeComments.CodeCommentSignalReception));
            DDTypedefID voidDefId = RteDataTypeServer.DemandPlatformTypeVoid(env.DD);
            RteILPointerTypeIdent typeIdent = new RteILPointerTypeIdent(false, new RteILSimpleTypeIdent(voidDefId));

            RteILCastExpression castExpr = new RteILCastExpression(typeIdent, signalVar);
            RteILFcnCallExpr fcnCall = new RteILFcnCallExpr(fcnName, signalId, castExpr);

            if(fcnStatus != null)
            {
                RteILOpBinaryExpr opExpr = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, fcnStatus, fcnCall);
                fcnCode.Add(new RteILCmdLineExpression(opExpr));
            }
            else
            {
                fcnCode.Add(new RteILCmdLineExpression(fcnCall));
            }

            return fcnName;
        }
    }
}
