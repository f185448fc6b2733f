/*
 * Generates the IL code that reads one external DAP input signal into the test point value of the
 * owning test service. GenerateCode asks the base class for the target data element, then works
 * out whether it sits in a struct, whether it is an array, and whether it has linear scaling. From
 * that it picks what the DAP function gets as its single pointer argument: the test point itself,
 * a struct member inside it, or an auxiliary variable. When an auxiliary variable is used, a
 * second statement copies it into the test point, undoing offset and LSB on the way. Arrays
 * outside structs take their index variable and update guard from the test service, and the
 * function call is placed inside that guard.
 */
using System;

using torneTec.SystemDesk.Components.RteView.RteViewEntities;

using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Properties;



namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    /// <summary>
    /// test service input signal
    /// </summary>
    internal class TestServiceDapInputSignal : TestServiceDapSignal, ITestServiceInputSignal
    {
        #region constructor

        /// <summary>
        /// constructor 
        /// </summary>
        /// <param name="testSignal">test signal for internal access</param>
        /// <param name="ts">test service owner</param>
        public TestServiceDapInputSignal(IRteDapSignal testSignal, TestService ts)
            : base(testSignal, ts)
        {
        }

        #endregion

        #region public methods

        /// <summary>
        /// code generation
        /// </summary>
        /// <param name="codeBlock">code block to generate code</param>
        /// <returns>true if no errors</returns>
        public bool GenerateCode(RteILCodeBlock codeBlock)
        {
            // Stays true unless a scaled signal has a non-floating DAP type; a TlViewException
            // from GetLsbAndOffset leaves this method instead of clearing the flag.
            bool success = true;

            RteILSymbolExpression fcnNameExpr = new RteILSymbolExpression(DapFunctionName);
            // The DAP function is always called with exactly one argument, a pointer through which
            // it delivers the read value.
            RteILExpression[] inParams = new RteILExpression[1];

            //get dap function input parameter type
            RteDataElementBase rootDataElement = null;
            // Null when the test service has no test points or the struct search finds no match;
            // the flags below then keep their defaults and the value is passed as a cast test
            // point pointer.
            RteDataElementBase dapSignalDataElement = GetTestPointDataElement(out rootDataElement);

            RteILScalarVarDefStatement auxArrIndexVar = null;


            // Neutral scaling values, kept when there is no data element.
            double dapLsb = 1.0, dapOffset = 0;
            bool isComponentInStruct = false;
            bool hasScaling = false;
            bool needScaling = false;
            uint? arraySize = null;
            

            if (dapSignalDataElement != null)
            {
                //data element is not null and has a struct type 
                isComponentInStruct = RteDataTypeServer.HasComplexType(rootDataElement);
                hasScaling = GetLsbAndOffset(dapSignalDataElement, out dapLsb, out dapOffset);
                // Example: lsb 2 and offset 10 need scaling; lsb 1 and offset 0 do not, even when
                // a scaling object exists.
                needScaling = (hasScaling && ((dapLsb != 1.0) || (dapOffset != 0.0)));
                arraySize = RteDataTypeServer.GetArraySize(dapSignalDataElement);
            }

            DDTypedefID inParamType = null;
            RteILVarDefStatement auxIlVar = null;

            // The pointer type handed to the DAP function comes from the DAP type name, not from
            // the data element, so the two types can differ; the copy further down casts between
            // them.
            RteBaseTypeEnum dapBaseType = getDapSignalBaseType();
            inParamType = RteDataTypeServer.CreateBaseType(dapBaseType);

            // Only arrays outside structs demand the index variable; arrays in structs index by
            // the signal counter name instead.
            if (!isComponentInStruct && arraySize.HasValue)
            {
                auxArrIndexVar = ts.DemandArrayIndex(codeBlock, arraySize.Value);
            }
            //------------------------------------------------------------------
            //Handling of different cases how the function has to be called and
            //how parameter must be passed
           
            if (needScaling)
            {
                // scaling needs a floating point dap signal
                if (dapBaseType != RteBaseTypeEnum.FLOAT && dapBaseType != RteBaseTypeEnum.DOUBLE)
                {
                    // Scaling is computed on floating-point values, so any other DAP type gets an
                    // invalid-type error linked to the SystemDesk entity, and generation stops
                    // before any statement is added.
                    string linkInfo = MessageService.EncodeParameterLinkInfo(SystemDeskEntity);
                    string linkObjectName = MessageService.GetLinkObjectName(linkInfo);
                    TlViewInvalidDapSignalTypeErrMessage message = new TlViewInvalidDapSignalTypeErrMessage(linkObjectName, linkInfo);
                    MessageService.Submit(message);
                    success = MessageService.SuccessFalse;
                    return success;
                }

                // scaled value is read into an aux variable
                if (arraySize.HasValue)
                {
                    // A static local array of the DAP type receives the whole array; the array
                    // symbol is passed without address-of because it already acts as a pointer.
                    auxIlVar = codeBlock.DemandLocalStaticArrayAuxVar(inParamType, new RteILSimpleTypeIdent(inParamType), arraySize.Value);
                    inParams[0] = auxIlVar.Symbol;
                }
                else
                {
                    auxIlVar = codeBlock.DemandLocalScalarAuxVar(inParamType, new RteILSimpleTypeIdent(inParamType));
                    // A scalar aux variable is passed by address.
                    inParams[0] = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, auxIlVar.Symbol);
                }
            }
            else if (isComponentInStruct)
            {
                // is member of struct
                inParams[0] = GetP2StructComponent(rootDataElement, dapSignalDataElement, inParamType);
            }
            else if (arraySize.HasValue)
            {
                // is a signal array element variable
                auxIlVar = codeBlock.DemandLocalStaticArrayAuxVar(inParamType, new RteILSimpleTypeIdent(inParamType), arraySize.Value);
                // Unscaled arrays outside structs also read into a static aux array; the copy
                // below then moves the element at the shared index into the test point.
                inParams[0] = auxIlVar.Symbol;
            }
            else
            {
                // test point value is passed directly
                RteILPointerTypeIdent ptrInParamType = new RteILPointerTypeIdent(false, new RteILSimpleTypeIdent(inParamType));
                // Without scaling, struct or array, the DAP function writes straight into the test
                // point value, seen as a pointer to the DAP type, and no copy statement follows.
                inParams[0] = new RteILCastExpression(ptrInParamType, new RteILSymbolExpression(TestServiceNames.ArgTpValueName));
            }
            //-------------------------------------------------------------------
            RteILCommentStatement comment = new RteILCommentStatement(RteCodeComments.CodeCommentReadExternalSignal);
            codeBlock.AddStatement(comment);

            // Struct members and scalars are read unconditionally; arrays outside structs are read
            // only inside the if-block that DemandArrayUpdateStart returns for this size.
            if (isComponentInStruct || !arraySize.HasValue)
            {
                RteILFcnCallExpr fcnExpr = new RteILFcnCallExpr(fcnNameExpr, inParams);
                codeBlock.AddAsCmdLineExpStatement(fcnExpr);
            }
            else
            {
                RteILIfStatement arrayUpdateStart = ts.DemandArrayUpdateStart(codeBlock, arraySize.Value);
                RteILFcnCallExpr fcnExpr = new RteILFcnCallExpr(fcnNameExpr, inParams);
                arrayUpdateStart.IfCodeBlock.AddAsCmdLineExpStatement(fcnExpr);
            }

            // signal variable handling
            if (auxIlVar != null)
            { 
                // Reached for every scaled signal and for unscaled arrays outside structs;
                // unscaled struct members were written in place by the call.
                RteILOpIndexExpr structArrIndexExpr = null;
                RteILOpIndexExpr signalArrIndexExpr = null;

                RteILExpression signalExpr = null;
                RteILExpression arrayIndexExpr = null;

                if (isComponentInStruct)
                {
                    // No DAP type is passed, so the member access is not cast: array members yield
                    // the member itself, scalars its address.
                    arrayIndexExpr = GetP2StructComponent(rootDataElement, dapSignalDataElement, null);
                    signalExpr = auxIlVar.Symbol;

                    if (arraySize.HasValue)
                    {
                        // assign Index to signal array
                        signalArrIndexExpr = new RteILOpIndexExpr(signalExpr, new RteILStringExpr(TestServiceNames.ArrSignalCounter));

                        // For arrays inside structs the aux array is indexed by the signal
                        // counter, emitted as a raw string expression.
                        signalExpr = signalArrIndexExpr;
                    }
                }                
                else if (arraySize.HasValue)
                {
                    arrayIndexExpr = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                    // Copies the aux element at the shared index into the test point.
                    signalExpr = new RteILOpIndexExpr(auxIlVar.Symbol, auxArrIndexVar.Symbol);
                }
                else
                {
                    arrayIndexExpr = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                    signalExpr = auxIlVar.Symbol;
                }


                // The copy target uses the data element's own base type, which may differ from the
                // DAP type used for the read.
                DDTypedefID dataElementBaseType = RteDataTypeServer.CreateBaseType(dapSignalDataElement);
                RteILTypeIdent targetType = new RteILSimpleTypeIdent(dataElementBaseType);

                RteILExpression valueExpr = signalExpr;


                // Emits (value - offset) / lsb, the inverse of value = internal * lsb + offset.
                // Example: lsb 2, offset 10 and a read value of 30 give (30 - 10) / 2 = 10, then a
                // cast to the element type.
                if (needScaling)
                {
                    // SUB(offset), DIV(lsb)
                    RteILOpBinaryExpr dataMInusOffset = new RteILOpBinaryExpr(RteILBinaryOpType.MINUS, signalExpr, new RteILLiteralNumber(RteBaseTypeEnum.DOUBLE, null, dapOffset));
                    dataMInusOffset.Braces = true;

                    RteILOpBinaryExpr dataDivSpl = new RteILOpBinaryExpr(RteILBinaryOpType.DIV, dataMInusOffset, new RteILLiteralNumber(RteBaseTypeEnum.DOUBLE, null, dapLsb));
                    dataDivSpl.Braces = true;

                    // cast to data element type
                    valueExpr = new RteILCastExpression(targetType, dataDivSpl);
                }
                
                // The target is cast to a pointer of the element type and dereferenced, giving
                // *((T*)target) = value.
                RteILPointerTypeIdent targetPtrType = new RteILPointerTypeIdent(false, targetType);
                RteILCastExpression targetPtr = new RteILCastExpression(targetPtrType, arrayIndexExpr);
                targetPtr.Braces = true;

                if (isComponentInStruct && arraySize.HasValue)
                {
                    // Arrays inside structs are written through a shared code pattern that takes
                    // the array size and the counter-indexed aux array.
                    RteILCodePatterns.WriteArraySignal(codeBlock, arrayIndexExpr, valueExpr, arraySize.Value, structArrIndexExpr, signalArrIndexExpr);
                }
                else
                {
                    arrayIndexExpr = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, targetPtr);
                    RteILOpBinaryExpr assignExpr = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, arrayIndexExpr, valueExpr);

                    codeBlock.AddAsCmdLineExpStatement(assignExpr);
                }

            }
            return success;
        }
        #endregion
    }
}
