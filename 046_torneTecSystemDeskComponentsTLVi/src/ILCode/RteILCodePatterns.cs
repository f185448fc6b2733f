/*
 * Builds fragments of an intermediate code tree from RteIL statement and expression nodes, shaped
 * like the C snippets in the comments: status variables, flag updates, returns, conditions,
 * queue-index wrap-around and scalar or array copies. The class keeps no state of its own.
 * Variables, types, storage classes and test-point wrappers come from the shared
 * RteVariableServer, RteDataTypeServer, RteVariableClassServer and RteTestPointServer. Most
 * Create* methods build new statements and return them in an array, which the caller must insert
 * into a block itself. The Read/Write/Update methods instead append straight to the RteILCodeBlock
 * they are given. All array copies go through UpdateArraySignal, which either emits a for loop or
 * unrolls one statement per element, depending on CgOptions.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{

    // using DD Entity Wrappers
    using DDTypedefID = ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID;
    using DDVariableID = ExportedTypes.Entities.DataDictionary.Pool.DDVariableID;
    using DDVariableClassID = ExportedTypes.Entities.DataDictionary.Pool.DDVariableClassID;
    using DDScalingID = ExportedTypes.Entities.DataDictionary.Pool.DDScalingID;

    // using RTE Entity Wrappers
    using RtePort = RteView.RteViewEntities.RtePort;
    using RteBaseTypeEnum = RteView.RteViewEntities.RteBaseTypeEnum; 
    using RteArgument = RteView.RteViewEntities.RteArgument;
    using RteDataElementBase = RteView.RteViewEntities.RteDataElementBase;
    using Internal.RteViewToTlView.Variables;
    using Internal.RteViewToTlView.Server;
    using RteView.RteViewEntities;

    /// <summary>
    /// Static factory for statement patterns. Each call builds fresh nodes, except where an index
    /// node supplied by the caller is changed in place (see UpdateArraySignal).
    /// </summary>
    internal class RteILCodePatterns
    {
        // Rte_Status Rte_Read_Inport_UpdateQueueIndex(void);
        public static RteILStatement[] CreateUpdateQueueIndex(RteILExpression indexVar, int queueLength)
        {
            // get type for queueLength 
            DDTypedefID ddQueuePos = RteDataTypeServer.GetUIntTypeByRange((uint)queueLength);

            // int _queuePos; 
            RteILLiteralNumber literalQueueLength = new RteILLiteralNumber(ddQueuePos.RteBaseType.Value, null, queueLength - 1);
            RteILOpBinaryExpr ifCondition = new RteILOpBinaryExpr(RteILBinaryOpType.LESS_THAN, indexVar, literalQueueLength);

            // if(_queuePos < 2)
            RteILIfStatement ifStatement = new RteILIfStatement(ifCondition);
            // The increment only runs while the index is still below the last slot. Traced for
            // length 3, the index goes 0, 1, 2 and back to 0, so it stays in 0..queueLength-1.
            RteILOpUnaryExpr postQueueExpr = new RteILOpUnaryExpr(RteILUnaryOpType.POST_INCREMENT, indexVar);
            ifStatement.IfCodeBlock.AddAsCmdLineExpStatement(postQueueExpr);

            // else _queuePos = 0;  
            RteILLiteralNumber literalQueueInit = new RteILLiteralNumber(RteBaseTypeEnum.UInt8, null, 0);
            RteILOpBinaryExpr queueInitializeExpr = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, indexVar, literalQueueInit);
            ifStatement.ElseCodeBlock.AddAsCmdLineExpStatement(queueInitializeExpr);

            // Only one statement is returned: the whole wrap-around logic lives inside the if/else
            // node.
            return new RteILStatement[] { ifStatement };
        }

        /// <summary>
        /// Despite its name, rigthSideArgument becomes the left operand and the constant the right
        /// one, giving "arg &lt; const". The returned if has nothing in its blocks; the caller
        /// fills IfCodeBlock and, where needed, ElseCodeBlock.
        /// </summary>
        public static RteILIfStatement CreateIFLessThanConst(RteBaseTypeEnum baseType, RteILExpression rigthSideArgument, double constValue)
        {
            // if (p_current_status < O_RTE_ARRAY_MINIMUM)
            RteILLiteralNumber intConstant = new RteILLiteralNumber(baseType, null, constValue);
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.LESS_THAN, rigthSideArgument, intConstant);

            return new RteILIfStatement(ifAssignment);
        }

        /// <summary>
        /// Same shape as CreateIFLessThanConst, but with "&gt;" and a uint constant rather than a
        /// double.
        /// </summary>
        public static RteILIfStatement CreateIFGreaterThanConst(RteBaseTypeEnum rteBaseType, RteILExpression rigthSideArgument, uint constValue)
        {
            // if (p_current_status > O_RTE_ARRAY_MINIMUM)
            RteILLiteralNumber intConstant = new RteILLiteralNumber(rteBaseType, null, constValue);
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.GREATER_THAN, rigthSideArgument, intConstant);

            return new RteILIfStatement(ifAssignment);
        }

        /// <summary>
        /// Builds the condition exactly as CreateIFGreaterThanConst does, but wraps it in a while
        /// node. The caller has to add the loop body afterwards.
        /// </summary>
        public static RteILWhileStatement CreateWhileGreaterThanConst(RteBaseTypeEnum rteDataType, RteILExpression rigthSideArgument, uint constValue)
        {
            // while (p_current_status > O_RTE_ARRAY_MINIMUM)
            RteILLiteralNumber intConstant = new RteILLiteralNumber(rteDataType, null, constValue);
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.GREATER_THAN, rigthSideArgument, intConstant);

            // The false flag is passed through to the while node unchanged.
            return new RteILWhileStatement(ifAssignment, false);
        }

        // Debug: if (_buffer == 0)
        public static RteILIfStatement CreateIFEqualConst(RteBaseTypeEnum baseType, RteILExpression rigthSideArgument, double constValue)
        {
            // The literal carries the base type given by the caller. So comparing against 0 means
            // passing both the value and the type it should be printed with.
            RteILLiteralNumber intConstant = new RteILLiteralNumber(baseType, null, constValue);
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, rigthSideArgument, intConstant);

            return new RteILIfStatement(ifAssignment);
        }

        // Debug: if (_status == RTE_E_OK) 
        public static RteILIfStatement CreateIFEqualRteVar(RteILExpression rigthSideArgument, STD_RETURN_VARIABLES stdReturnVariable)
        {
            // The right operand is the standard return variable demanded from RteVariableServer,
            // not a literal, so the generated code compares against the named status such as
            // RTE_E_OK.
            RteILExpression rteException = RteVariableServer.DemandCCStdReturnVariable(stdReturnVariable);
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, rigthSideArgument, rteException);

            return new RteILIfStatement(ifAssignment);
        }

        /// <summary>
        /// Emits "left = &lt;standard return variable&gt;" as a single expression statement, e.g.
        /// _status = RTE_E_OK.
        /// </summary>
        public static RteILStatement[] CreateAssignmentWithStdVar(RteILExpression leftSideArgument, STD_RETURN_VARIABLES stdReturnVariable)
        {
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideArgument, RteVariableServer.DemandCCStdReturnVariable(stdReturnVariable));

            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignment) };
        }

        /// <summary>
        /// Overload for STD_TYPE_SYMBOL values. The right operand comes from DemandCCStdTypeSymbol
        /// instead of DemandCCStdReturnVariable.
        /// </summary>
        public static RteILStatement[] CreateAssignmentWithStdVar(RteILExpression leftSideArgument, STD_TYPE_SYMBOL stdTypeSymbol)
        {
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideArgument, RteVariableServer.DemandCCStdTypeSymbol(stdTypeSymbol));

            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignment) };
        }

        // Debug: _status = p_current_status;
        public static RteILStatement[] CreateAssignment(RteILExpression leftSideArgument, RteILExpression rigthSideArgument)
        {
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideArgument, rigthSideArgument);

            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignment) };
        }
        /// <summary>
        /// The target symbol is built from the variable's short name as plain text, not from the
        /// DDVariableID itself.
        /// </summary>
        public static RteILStatement[] CreateAssignmentWithDDVar(DDVariableID ddVariable, RteILExpression rigthSideArgument)
        {
            RteILExpression leftSideArgument = new RteILSymbolExpression(ddVariable.GetShortName());
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideArgument, rigthSideArgument);

            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignment) };
        }

        /// <summary>
        /// The parameter order reverses the direction: here the given expression is the target and
        /// the DD variable's short name is the value assigned to it.
        /// </summary>
        public static RteILStatement[] CreateAssignmentWithDDVar(RteILExpression rigthSideArgument, DDVariableID ddVariable)
        {
            RteILExpression leftSideArgument = new RteILSymbolExpression(ddVariable.GetShortName());
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, rigthSideArgument, leftSideArgument);

            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignment) };
        }
        /// <summary>
        /// Both symbols are built directly from their DDVariableIDs, unlike the short-name
        /// overloads above. The first parameter is always the target.
        /// </summary>
        public static RteILStatement[] CreateAssignmentWithDDVar(DDVariableID leftSideArgument, DDVariableID rigthSideArgument)
        {
            RteILSymbolExpression rigthSideSymbol = new RteILSymbolExpression(rigthSideArgument);
            RteILSymbolExpression leftSideSymbol = new RteILSymbolExpression(leftSideArgument);
            RteILOpBinaryExpr ifAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideSymbol, rigthSideSymbol);

            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignment) };
        }
        public static RteILStatement[] CreateSetFlag(DDVariableID leftSideArgument, RTE_STATUS_FLAGS statusFlag)
        {
            //_statusFlags |= STATUSFLAG_INITREQ;
            RteILSymbolExpression intermediateSymbol = new RteILSymbolExpression(leftSideArgument);
            // The flag is a DD variable demanded per RTE_STATUS_FLAGS value, so the generated code
            // ORs in a named mask rather than a number.
            DDVariableID flagVariable = RteVariableServer.DemandSignalStatusFlag(statusFlag);
            RteILSymbolExpression flagSymbol = new RteILSymbolExpression(flagVariable);
            RteILOpBinaryExpr ifAssignmentOP = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_OR_ASSIGNMENT, intermediateSymbol, flagSymbol);

            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignmentOP) };
        }

        public static RteILStatement[] CreateClearFlag(DDVariableID leftSideArgument, RTE_STATUS_FLAGS statusFlag)
        {
            //_statusFlags &= ~(STATUSFLAG_INITREQ);
            RteILSymbolExpression intermediateSymbolLeft = new RteILSymbolExpression(leftSideArgument);

            DDVariableID flagVariable = RteVariableServer.DemandSignalStatusFlag(statusFlag);
            // Braces is set on the flag symbol so the complement applies to a bracketed operand,
            // matching ~(STATUSFLAG_INITREQ) in the pattern above.
            RteILExpression intermediateSymbolRight = new RteILSymbolExpression(flagVariable) { Braces = true };
            RteILExpression flagSymbol = new RteILOpUnaryExpr(RteILUnaryOpType.COMPLEMENT, intermediateSymbolRight);
            // Combining &= with the complemented mask clears only the bits of that flag and leaves
            // the other bits of the status variable unchanged.
            RteILOpBinaryExpr ifAssignmentOP = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND_ASSIGNMENT, intermediateSymbolLeft, flagSymbol);
            return new RteILStatement[] { new RteILCmdLineExpression(ifAssignmentOP) };
        }

        //return RTE_E_OK;
        public static RteILStatement[] CreateReturnOK()
        {
            // A shortcut for CreateReturnStatus that uses the RTE_E_OK standard return variable as
            // the returned value.
            return CreateReturnStatus(RteVariableServer.DemandCCStdReturnVariable(Variables.STD_RETURN_VARIABLES.RTE_E_OK));
        }
        public static RteILStatement[] CreateReturnStatus(RteILExpression status)
        {
            // The return is wrapped as an expression statement, like every other single-statement
            // pattern in this class.
            RteILReturnExpression returnExp = new RteILReturnExpression(status);
            return new RteILStatement[] { new RteILCmdLineExpression(returnExp) };
        }

        //Rte_Status p_Rte_Status = RTE_E_OK;
        public static RteILStatement[] CreateLocalStatusVarDefInitWithOk(out RteILSymbolExpression symbol)
        {
            // Delegates to the overload that exposes the whole definition and hands back only its
            // symbol, so both overloads produce identical statements.
            RteILScalarVarDefStatement varDef = null;
            RteILStatement[] stmts = CreateLocalStatusVarDefInitWithOk(out varDef);
            symbol = varDef.Symbol;
            return stmts;

        }
        public static RteILStatement[] CreateLocalStatusVarDefInitWithOk(out RteILScalarVarDefStatement vardef)
        {
            // Every local status variable built in this group uses the standard return type
            // demanded here.
            DDTypedefID ccDataType = RteDataTypeServer.DemandStdReturnType();
            RteILTypeIdent typeIdent = new RteILSimpleTypeIdent(ccDataType);

            // The symbol text is always "Rte_Status". Two of these definitions in one block would
            // therefore declare the same name twice.
            RteILSymbolExpression symbol = new RteILSymbolExpression("Rte_Status");
            RteILSymbolExpression intermediateSymbol = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
            // The storage class is demanded from DemandMMAutomatic for the status type.
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ccDataType);

            // The definition is only built, not added to a block. It takes effect only once the
            // caller inserts the returned statement.
            vardef = new RteILScalarVarDefStatement(typeIdent, symbol, intermediateSymbol, dataClass);

            return new RteILStatement[] { vardef };
        }

        //Rte_Status voidStatus = DEM_BUFFER_EMPTY;
        public static RteILStatement[] CreateLocalStatusVarDefInitWithNoData(out RteILSymbolExpression symbol)
        {
            DDTypedefID ccDataType = RteDataTypeServer.DemandStdReturnType();
            RteILTypeIdent typeIdent = new RteILSimpleTypeIdent(ccDataType);

            symbol = new RteILSymbolExpression("Rte_Status");
            // Same definition pattern as the OK variant, but the initial value is the
            // RTE_E_NO_DATA standard return variable.
            RteILSymbolExpression intermediateSymbol = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NO_DATA);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ccDataType);

            RteILScalarVarDefStatement vardef = new RteILScalarVarDefStatement(typeIdent, symbol, intermediateSymbol, dataClass);

            return new RteILStatement[] { vardef };
        }

        //Rte_Status p_Rte_Status = O_RTE_TRANSMIT_ACK;
        public static RteILStatement[] CreateLocalStatusVarDefInitWithTransmitAck(out RteILSymbolExpression symbol)
        {
            DDTypedefID ccDataType = RteDataTypeServer.DemandStdReturnType();
            RteILTypeIdent typeIdent = new RteILSimpleTypeIdent(ccDataType);

            symbol = new RteILSymbolExpression("Rte_Status");
            // Same definition pattern, initialised with the RTE_E_TRANSMIT_ACK standard return
            // variable.
            RteILSymbolExpression intermediateSymbol = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_TRANSMIT_ACK);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ccDataType);

            RteILScalarVarDefStatement vardef = new RteILScalarVarDefStatement(typeIdent, symbol, intermediateSymbol, dataClass);

            return new RteILStatement[] { vardef };
        }

        //Rte_Status p_Rte_Status = ServiceMode_val_limited;
        public static RteILStatement[] CreateLocalStatusVarDefInitWithDDVar(out RteILSymbolExpression symbol, DDVariableID initVar)
        {
            DDTypedefID ccDataType = RteDataTypeServer.DemandStdReturnType();
            RteILTypeIdent typeIdent = new RteILSimpleTypeIdent(ccDataType);

            symbol = new RteILSymbolExpression("Rte_Status");
            // The initial value is an existing DD variable chosen by the caller, not a standard
            // return variable.
            RteILSymbolExpression intermediateSymbol = new RteILSymbolExpression(initVar);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ccDataType);

            RteILScalarVarDefStatement varDef = new RteILScalarVarDefStatement(typeIdent, symbol, intermediateSymbol, dataClass);

            return new RteILStatement[] { varDef };
        }

        //Rte_Status p_Rte_Status;
        public static RteILStatement[] CreateLocalStatusVarDef(RteILCodeBlock codeBlock, out RteILSymbolExpression symbol)
        {
            DDTypedefID ccDataType = RteDataTypeServer.DemandStdReturnType();
            RteILTypeIdent typeIdent = new RteILSimpleTypeIdent(ccDataType);

            // Unlike the other status definitions, this one has no initializer. The definition is
            // obtained from the block's DemandLocalScalar rather than constructed here.
            RteILVarDefStatement varDef = codeBlock.DemandLocalScalar(ccDataType, typeIdent, "Rte_Status");
            symbol = varDef.Symbol;

            return new RteILStatement[] { varDef };
        }
 
        // p_Rte_data = (TP_1000(_bufferElement.data);
        public static void ReadScalarSignalWithTestPoint(RteILCodeBlock codeBlock, RteILExpression leftSideExp, RteILExpression rigthSideExp, RtePort dataAccess, RteDataElementBase dataElement = null, DDVariableID signalVariable = null, TestPointKind? kind = null)
        {
            RteILExpression testpoint;
            // Picks the DemandTestPoint overload. A given signalVariable takes priority; otherwise
            // the port-only overload is used when no data element is given; otherwise the element
            // overload is used. kind only reaches that last overload.
            if (signalVariable != null)
            {
                testpoint = RteTestPointServer.DemandTestPoint(dataAccess, signalVariable, rigthSideExp, null);
            }
            else if (dataElement == null)
            {
                testpoint = RteTestPointServer.DemandTestPoint(dataAccess, rigthSideExp, null);
            }
            else
            {
                testpoint = RteTestPointServer.DemandTestPoint(dataAccess, dataElement, rigthSideExp, null, kind);
            }
            // The test-point expression wraps the source value, so the assignment stores whatever
            // the wrapper yields, as in p_Rte_data = TP_...(...).
            RteILOpBinaryExpr scalarS = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideExp, testpoint);
            // Unlike the Create* methods, the statement is appended to codeBlock immediately, so
            // call order decides the order of the generated lines.
            codeBlock.AddStatement(new RteILCmdLineExpression(scalarS));
        }

        public static void WriteScalarSignalWithTestPoint(RteILCodeBlock codeBlock, DDVariableID signalVariable, RteILExpression leftSideExp, RteILExpression rigthSideExp, RtePort dataAccess)
        {
            // Always uses the signal-variable overload of DemandTestPoint. The rest matches
            // ReadScalarSignalWithTestPoint.
            RteILExpression testpoint = RteTestPointServer.DemandTestPoint(dataAccess, signalVariable, rigthSideExp, null);
            RteILOpBinaryExpr scalarS = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideExp, testpoint);
            codeBlock.AddStatement(new RteILCmdLineExpression(scalarS));
        }

        /// <summary>
        /// Plain assignment appended to the block, with no test point.
        /// </summary>
        public static void WriteScalarSignal(RteILCodeBlock codeBlock, RteILExpression leftSideExp, RteILExpression rigthSideExp)
        {
            RteILOpBinaryExpr scalarS = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideExp, rigthSideExp);
            codeBlock.AddStatement(new RteILCmdLineExpression(scalarS));
        }

        /// <summary>
        /// Builds exactly the same statement as WriteScalarSignal.
        /// </summary>
        public static void UpdateScalarSignal(RteILCodeBlock codeBlock, RteILExpression leftSideExp, RteILExpression rigthSideExp)
        {
            RteILOpBinaryExpr scalarS = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideExp, rigthSideExp);
            codeBlock.AddStatement(new RteILCmdLineExpression(scalarS));
        }
        public static void ReadArraySignalWithTestPoint(RteILCodeBlock codeBlock, RteILExpression leftSideArray, RteILExpression rigthSideArray, uint arraySize, RtePort dataAccess)
        {
            // The data element is taken from the port. If Element is not an RteDataElementBase,
            // null is passed on to the test-point call.
            RteDataElementBase dataElement = dataAccess.Element as RteDataElementBase;
            UpdateArraySignal(codeBlock, leftSideArray, rigthSideArray, arraySize, dataAccess, dataElement, true);
        }
        public static void ReadArraySignalWithTestPoint(RteILCodeBlock codeBlock, RteILExpression leftSideArray, RteILExpression rigthSideArray, uint arraySize, RtePort dataAccess, RteArgument argument, TestPointKind? kind = null)
        {
            // The RteArgument is passed in the dataElement parameter, which the compiler accepts
            // only because it converts to RteDataElementBase. kind is forwarded to every
            // per-element test point.
            UpdateArraySignal(codeBlock, leftSideArray, rigthSideArray, arraySize, dataAccess, argument, true, null, null, null, kind);
        }

        public static void ReadArraySignal(RteILCodeBlock codeBlock, RteILExpression leftSideArray, RteILExpression rigthSideArray, uint arraySize)
        {
            // Element-wise copy without test points, using the default options of
            // UpdateArraySignal.
            UpdateArraySignal(codeBlock, leftSideArray, rigthSideArray, arraySize);
        }

        public static void WriteArraySignal(RteILCodeBlock codeBlock, RteILExpression leftSideArray, RteILExpression rigthSideArray, uint arraySize, RteILOpIndexExpr indexOpLeft = null, RteILOpIndexExpr indexOpRight = null)
        {
            // Passes the optional index nodes through. UpdateArraySignal sets their index operand
            // to the element index instead of wrapping the whole array expression.
            UpdateArraySignal(codeBlock, leftSideArray, rigthSideArray, arraySize, null, null, false, null, indexOpLeft, indexOpRight);
        }

        public static void WriteArraySignalWithTestPoint(RteILCodeBlock codeBlock, DDVariableID signalVar, RteILExpression leftSideArray, RteILExpression rigthSideArray, uint arraySize, RtePort dataAccess, RteDataElementBase dataElement = null)
        {
            if (dataElement == null)
            {
                // An explicitly passed data element wins; only otherwise does the port's element
                // apply.
                dataElement = dataAccess.Element as RteDataElementBase;
            }
            UpdateArraySignal(codeBlock, leftSideArray, rigthSideArray, arraySize, dataAccess, dataElement, true, signalVar);
        }

        public static void WriteArraySignalWithTestPoint(RteILCodeBlock codeBlock, RteILExpression leftSideArray, RteILExpression rigthSideArray, uint arraySize, RtePort dataAccess, RteArgument argument)
        {
            // Like the RteArgument read overload, but without a test-point kind.
            UpdateArraySignal(codeBlock, leftSideArray, rigthSideArray, arraySize, dataAccess, argument, true);
        }
        /// <summary>
        /// Copies arraySize elements from rigthSideArray to leftSideArray, optionally wrapping each
        /// value in a test point. Also handles a literal source (every element gets the same
        /// literal), a null target (only the value expression is emitted) and index nodes supplied
        /// by the caller.
        /// </summary>
        public static void UpdateArraySignal(RteILCodeBlock codeBlock, RteILExpression leftSideArray, RteILExpression rigthSideArray, uint arraySize, RtePort dataAccess = null, RteDataElementBase dataElement = null, bool withTestPoint = false, DDVariableID signalVar = null, RteILOpIndexExpr indexOpLeft = null, RteILOpIndexExpr indexOpRight = null, TestPointKind? kind = null)
        {
            // Strategy switch. With EfficientVectorHandling on and, say, LoopUnrollThreshold 8, an
            // array of 100 elements gets one for loop, while an array of 4 elements, or any array
            // when the option is off, is unrolled into 4 separate statements.
            if (CgOptions.EfficientVectorHandling && CgOptions.LoopUnrollThreshold <= arraySize)
            {
                RteBaseTypeEnum type = RteBaseTypeEnum.UInt8;
                DDTypedefID intIndexType = RteDataTypeServer.GetUIntTypeByRange(arraySize);
                // The out parameter yields the base type used for the index literals, so 0 and
                // arraySize are printed in the loop variable's type.
                RteILTypeIdent typeIndex = RteDataTypeServer.GetCCUIntTypeByRange(arraySize, out type);
                // The loop counter is an auxiliary local demanded from the block, so its
                // definition belongs to the block that gets the loop.
                RteILScalarVarDefStatement intIndex = codeBlock.DemandLocalScalarAuxVar(intIndexType, typeIndex);

                // for (int _dataIndex = 0; _dataIndex < 100; ++_dataIndex)
                RteILOpBinaryExpr initIndex = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, intIndex.Symbol, new RteILLiteralNumber(type, null, 0));
                RteILOpBinaryExpr conditionIndex = new RteILOpBinaryExpr(RteILBinaryOpType.LESS_THAN, intIndex.Symbol, new RteILLiteralNumber(type, null, arraySize));
                RteILOpUnaryExpr incrementIndex = new RteILOpUnaryExpr(RteILUnaryOpType.POST_INCREMENT, intIndex.Symbol);

                // data[i] = p_Data[i];
                RteILForStatement forStatement = new RteILForStatement(initIndex, conditionIndex, incrementIndex);

                // The loop is added before its body is filled. This works because the body is
                // later added to forStatement.CodeBlock on the same object.
                codeBlock.AddStatement(forStatement);

                RteILExpression rigthSideData = null;
                // A literal source is not indexed, so the same value is assigned to every element
                // (e.g. filling the array with 0).
                if (rigthSideArray is RteILLiteralNumber)
                {
                    rigthSideData = rigthSideArray;
                }
                else if(indexOpRight == null)
                {
                    rigthSideData = new RteILOpIndexExpr(rigthSideArray, intIndex.Symbol);
                }
                else
                {
                    // The caller's index node sits inside rigthSideArray. Setting its index
                    // operand to the loop counter makes the whole expression address element i
                    // without wrapping it again.
                    indexOpRight.RigthSideExpr =  intIndex.Symbol;
                    rigthSideData = rigthSideArray;
                }

                if (withTestPoint && dataAccess != null)
                {
                    // The loop counter is passed as the index, so a single test-point call inside
                    // the loop covers each element.
                    rigthSideData = RteTestPointServer.DemandTestPoint(dataAccess, dataElement, rigthSideData, intIndex.Symbol, kind);
                }

                if (leftSideArray != null)
                {
                    RteILExpression leftSideData;
                    if (indexOpLeft == null)
                        leftSideData = new RteILOpIndexExpr(leftSideArray, intIndex.Symbol);
                    else
                    {
                        // Same in-place indexing for the target side as on the source side.
                        indexOpLeft.RigthSideExpr = intIndex.Symbol;
                        leftSideData = leftSideArray;
                    }

                    RteILOpBinaryExpr rigthSideDataAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideData, rigthSideData);
                    forStatement.CodeBlock.AddStatement(new RteILCmdLineExpression(rigthSideDataAssignment));
                }
                else
                {
                    // With no target, the value expression, typically a test-point call, stands
                    // alone as the loop body.
                    forStatement.CodeBlock.AddStatement(new RteILCmdLineExpression(rigthSideData));
                }
            }
            else
            {
                RteBaseTypeEnum type = RteBaseTypeEnum.UInt8;
                // Only the out type is needed here, for the literal indices. The returned type
                // identifier is discarded because no index variable is declared.
                RteDataTypeServer.GetCCUIntTypeByRange(arraySize, out type);

                // One statement per element. With arraySize 0 this branch emits nothing at all.
                for (uint i = 0; i < arraySize; i++)
                {
                    // data[idx] = p_Data[idx];
                    RteILExpression rigthSideData = null;
                    //param_for_intermediate_target->literalSynopsis[i] =  p_data->literalSynopsis[i] = ((TP__literalMessage_1*)tpInfo)->literalSynopsis[i];
                    RteILExpression indexExp = new RteILLiteralNumber(type, null, i);

                    // As in the loop branch, a literal source is copied unindexed into every
                    // element.
                    if (rigthSideArray is RteILLiteralNumber)
                    {
                        rigthSideData = rigthSideArray;
                    }
                    else if(indexOpRight == null)
                    {
                        rigthSideData = new RteILOpIndexExpr(rigthSideArray, indexExp);
                    }
                    else
                    {
                        // The caller's index node is the same object in every iteration. The
                        // expression is therefore rendered to text right away, freezing index i; a
                        // live reference would show the last index in every statement.
                        indexOpRight.RigthSideExpr = indexExp;
                        rigthSideData = new RteILStringExpr(rigthSideArray.ToCode());
                    }

                    if (withTestPoint && dataAccess != null)
                    {
                        // Here the literal i is the test-point index, so each unrolled statement
                        // carries its own fixed element number.
                        rigthSideData = RteTestPointServer.DemandTestPoint(dataAccess, dataElement, rigthSideData, indexExp, kind);
                    }

                    if (leftSideArray != null)
                    {
                        RteILExpression leftSideData;
                        if (indexOpLeft == null)
                            leftSideData = new RteILOpIndexExpr(leftSideArray, indexExp);
                        else
                        {
                            // The same snapshot technique for the target: set the index to i, then
                            // capture the rendered text before the next iteration changes it.
                            indexOpLeft.RigthSideExpr = new RteILLiteralNumber(type, null, i);
                            leftSideData = new RteILStringExpr(leftSideArray.ToCode());
                        }


                        RteILOpBinaryExpr rigthSideDataAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, leftSideData, rigthSideData);

                        // Unrolled statements go straight into codeBlock in ascending index order,
                        // 0 to arraySize - 1.
                        codeBlock.AddStatement(new RteILCmdLineExpression(rigthSideDataAssignment));
                    }
                    else  
                    {
                        // Without a target, each element's value expression is emitted on its own,
                        // one statement per index.
                        codeBlock.AddStatement(new RteILCmdLineExpression(rigthSideData));
                    }
                }
            }
        }

    }
}
