/*
 * Emits IL statements that write a test-point value to an RTE port element by calling a
 * Rte_Write_<port>_<element> function. The constructor stores the port and element names and sets
 * the access type to Write. GenerateCode then appends a comment statement and the write call to
 * the supplied code block. The element type comes from the first test point of the owning test
 * service, and the RTE data type server decides whether the value is an array, a scalar or another
 * type. Array values are collected one element at a time in a local static buffer, using helpers
 * of the test service and the code block, before the call is emitted.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using RteViewEntities = torneTec.SystemDesk.Components.RteView.RteViewEntities;
using ILCode = torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using DataDictionary = torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using MessageServices = torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    internal class TestServiceRteOutputSignal : TestServiceSignal, ITestServiceOutputSignal
    {
        /// <summary>
        /// Selects the branch taken in GenerateCode: Write produces the call, and any other value
        /// submits an invalid-data-access message instead.
        /// </summary>
        private RteViewEntities.RteAccessType AccessType { get; set; }
        private string PortName { get; set; }
        private string ElementName { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="elementName"></param>
        /// <param name="ts"></param>
        public TestServiceRteOutputSignal(string portName, string elementName, TestService ts) : base(ts)
        {
            this.PortName = portName;
            this.ElementName = elementName;
            AccessType = RteViewEntities.RteAccessType.Write;
        }



        /// <summary>
        /// This method is responsible to generate the IL code for TestServices
        /// </summary>
        /// <param name="codeBlock">ILCodeBlock will be added to corresponding test services</param>
        /// <returns>true if successfull, false if not</returns>
        public bool GenerateCode(RteViewToTlView.ILCode.RteILCodeBlock codeBlock)
        {
            bool success = true;

            // Start CMD code line
            // ======================================================
            RteILCommentStatement cmtStatement = new RteILCommentStatement(Properties.RteCodeComments.CodeCommentWriteServicePort);
            // The comment statement is added before the access-type check, so it is present in the
            // block whichever branch runs.
            codeBlock.AddStatement(cmtStatement);
            
            // NON FIFO - SignalValue
            // ======================================================
            if (AccessType == RteViewEntities.RteAccessType.Write)
            {
                // Declare the Local Static array indexer                
                RteILVarDefStatement localStatArrayIndex = null;
                // Declare the Local Static array auxiliary
                
                RteILVarDefStatement localStatArrayAuxVar = null;
                
                // For port Speed and element Value this builds Rte_Write_Speed_Value.
                string fcnRteReadString = "Rte_Write_" + this.PortName + "_" + this.ElementName;
                RteILSymbolExpression fcnRteRead = new RteILSymbolExpression(fcnRteReadString);
                // Each branch below fills exactly this one argument slot.
                RteILExpression[] fcnArguments = new RteILExpression[1];
                
                // Only the first test point of the owning test service is consulted for the
                // element type.
                RteViewEntities.RteDataElementBase rteViewDataElement = ts.TestPointIds[0].Port.Element as RteViewEntities.RteDataElementBase;
                DataDictionary.Pool.DDTypedefID baseType = RteViewToTlView.Server.RteDataTypeServer.CreateBaseType(rteViewDataElement);
                // Pointer to the base type, used to reinterpret the generic test-point argument as
                // typed data.
                ILCode.RteILPointerTypeIdent pointerToBaseType = new ILCode.RteILPointerTypeIdent(false, new ILCode.RteILSimpleTypeIdent(baseType));
                // In case of array
                uint? dataTypeArraySize = RteViewToTlView.Server.RteDataTypeServer.GetArraySize(rteViewDataElement);
                // A non-null size from the type server marks the element as an array.
                if (dataTypeArraySize != null)
                {                    
                    // The index variable comes from the test service and selects which buffer slot
                    // receives the current value.
                    localStatArrayIndex = this.ts.DemandArrayIndex(codeBlock, (uint)dataTypeArraySize);

                    // Request the object RteILVarDefStatement
                    localStatArrayAuxVar = codeBlock.DemandLocalStaticArrayAuxVar(baseType,
                        new ILCode.RteILSimpleTypeIdent(baseType), (uint)dataTypeArraySize);


                    // Together with the right-hand side built below, this forms buffer[index] =
                    // *(BaseType *)arg, storing one element per run of the generated code.
                    ILCode.RteILExpression exprArrayElt = new ILCode.RteILOpIndexExpr(localStatArrayAuxVar.Symbol, localStatArrayIndex.Symbol);
                    
                    ILCode.RteILExpression exprArgRhs = new ILCode.RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                    exprArgRhs = new ILCode.RteILCastExpression(pointerToBaseType, exprArgRhs);
                    // Braces put the cast in parentheses, so the indirection applies to the cast
                    // pointer and not to the bare symbol.
                    exprArgRhs.Braces = true;
                    exprArgRhs = new ILCode.RteILOpUnaryExpr(ILCode.RteILUnaryOpType.INDIRECTION_VIA_POINTER, exprArgRhs);

                    ILCode.RteILExpression exprIfThenStmtArgAssign = new ILCode.RteILOpBinaryExpr(ILCode.RteILBinaryOpType.ASSIGNMENT, exprArrayElt, exprArgRhs);
                    codeBlock.AddAsCmdLineExpStatement(exprIfThenStmtArgAssign);

                    // The whole buffer, not the single element, is passed to the write call.
                    fcnArguments[0] = localStatArrayAuxVar.Symbol;
                    
                    // The write call is placed inside the if block returned here, so it runs only
                    // under that block's condition and not after every element assignment.
                    RteILIfStatement ifEndReach = this.ts.DemandArrayUpdateEnd(codeBlock, (uint)dataTypeArraySize);

                    ILCode.RteILExpression exprRhs = new ILCode.RteILFcnCallExpr(fcnRteRead, fcnArguments);
                    ifEndReach.IfCodeBlock.AddAsCmdLineExpStatement(exprRhs);
                }
                // In case of non-array
                else
                {
                    // Declare the argument
                    ILCode.RteILExpression exprArgRhs = new ILCode.RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                    RteILFcnCallExpr exprRhs = null;
                    // As the scalar instances need a dereference operator for pointer do a special handling for them
                    if (RteViewToTlView.Server.RteDataTypeServer.HasScalarType(rteViewDataElement))
                    {
                        // Scalars are passed by value: the argument is cast and dereferenced,
                        // giving *(BaseType *)arg.
                        fcnArguments[0] = new ILCode.RteILCastExpression(pointerToBaseType, exprArgRhs);
                        fcnArguments[0].Braces = true;
                        fcnArguments[0] = new ILCode.RteILOpUnaryExpr(ILCode.RteILUnaryOpType.INDIRECTION_VIA_POINTER, fcnArguments[0]);
                        exprRhs = new ILCode.RteILFcnCallExpr(fcnRteRead, fcnArguments);
                    }
                    else
                    {
                        // Other non-array types are passed as the cast pointer itself, (BaseType
                        // *)arg, with no dereference.
                        fcnArguments[0] = new ILCode.RteILCastExpression(pointerToBaseType, exprArgRhs);
                        exprRhs = new ILCode.RteILFcnCallExpr(fcnRteRead, fcnArguments);
                    }

                    codeBlock.AddAsCmdLineExpStatement(exprRhs);
                }
            }
            else
            {
                MessageServices.TlViewTestServiceInvalidDataAccessErrMessage msgErr = new MessageServices.TlViewTestServiceInvalidDataAccessErrMessage();
                MessageServices.MessageService.Submit(msgErr);
                // The failure value is taken from the message service rather than written as a
                // literal false.
                success = MessageServices.MessageService.SuccessFalse;
            }
            
            
            return success;
        }
            

    }
}
