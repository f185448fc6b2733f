/*
 * Generates the C body of an RTE accessor function that returns the value of a calibration
 * parameter, and serves as the shared base for the CData and calibration-port builders.
 * GetReturnType picks the C return type from the parameter's data type. That is a const pointer
 * for complex types, a pointer or a single element for arrays, and the plain type otherwise.
 * Create demands the backing variable from RteVariableServer, either per-instance memory or a
 * calibration-parameter variable. It then wraps that symbol in an address-of, index or cast
 * expression that matches the chosen return type, and passes a one-statement body to the base
 * Create. Failures are reported through MessageService under the parameter's name.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.Internal.RTEViewToTLView.FunctionBuilders;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Subclasses fill the protected fields in their constructors and supply GetParameterName and
    /// ParameterType. ParameterType decides whether indexed access applies in both GetReturnType
    /// and Create.
    /// </summary>
    internal abstract class RteCDataAndCalPrmCodeBuilder : RteCustomCodeApiFunctionBuilder
    {
        protected RteCalParameter rteCalParameter;           // RTE cal parameter
        protected int Id = 0;                                // ID of this instance
        protected RteSwc rteSwc;                             // cdata for this swc
        protected RteSwcModule module;                       // module where the packed file of sw component is stored
        /// <summary>
        /// Set only by Create on the non-per-instance path, from the demanded calibration variable.
        /// GetReturnType uses it for every pointer return type, so it holds its default until
        /// Create has reached that step.
        /// </summary>
        protected DDVariableClassID returnVariableClass;

        public abstract string GetParameterName();

        public override bool InlineAlways
        {
            get { return false; }
        }

        /// <summary>
        /// The calibration-port builder overrides this to false, so only CData accessors drop the
        /// hook macros.
        /// </summary>
        public override bool OmitHookMacros
        {
            get { return true; }
        }

        public abstract CalParameterType ParameterType { get; }

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        public override bool IsFunctionSymbolConst()
        {
            return false;
        }

        /// <summary>
        /// The checks run in a fixed order: complex type, then a width on the data type (an array
        /// type), then a width on the parameter itself, and finally the plain scalar type. The
        /// first match wins.
        /// </summary>
        public override RteILTypeIdent GetReturnType()
        {
            DDTypedefID tdId = RteDataTypeServer.CreateType(rteCalParameter);
            RteILSimpleTypeIdent tiReturn = new RteILSimpleTypeIdent(tdId);
           
            if (RteDataTypeServer.HasComplexType(rteCalParameter)) // complex type requires const pointer return value
            {
                RteILPointerTypeIdent ptrTi = new RteILPointerTypeIdent(false, tiReturn, returnVariableClass);
                ptrTi.PrefixConst = true;
                return ptrTi;
            }

            if (rteCalParameter.DataType.Width != null) // array data type
            {
                RteILTypeIdent arrayTi;
                // With indexed access, the function returns one element, so there is no pointer.
                // variantPtr2ArrayBaseType chooses between the array's base type and the created
                // typedef.
                if (CgOptions.RteCalprmIndexed && (ParameterType == CalParameterType.CAL_COMPONENT)) // indexed access returns a single element
                {
                    if (variantPtr2ArrayBaseType)
                    {
                        arrayTi = new RteILSimpleTypeIdent(rteCalParameter.DataType.BaseType, rteCalParameter);
                    }
                    else
                    {
                        arrayTi = tiReturn;
                    }
                }
                else if (variantPtr2ArrayBaseType)
                {
                    RteILSimpleTypeIdent baseTi = new RteILSimpleTypeIdent(rteCalParameter.DataType.BaseType, rteCalParameter);
                    arrayTi = new RteILPointerTypeIdent(false, baseTi, returnVariableClass);
                }
                else
                {
                    arrayTi = new RteILPointerTypeIdent(false, tiReturn, returnVariableClass);
                }
                return arrayTi;
            }

            // Covers a parameter whose own Width is set while its data type has none. Under
            // indexed access it returns the created type itself rather than a base type.
            if (rteCalParameter.Width != null)
            {
                if (CgOptions.RteCalprmIndexed && (ParameterType == CalParameterType.CAL_COMPONENT)) // indexed access returns a single element
                {
                    return tiReturn;
                }
                return new RteILPointerTypeIdent(false, tiReturn, returnVariableClass);
            }

            return tiReturn;
        }

        /// <summary>
        /// Convenience overload that requests no write access and discards the variable symbol.
        /// </summary>
        public bool Create()
        {
            RteILSymbolExpression dummy;
            return Create(out dummy, false);
        }

        /// <summary>
        /// writeCalpramAccess is passed on to RteVariableServer.DemandCalParameter.
        /// outCalVariableSymbol receives the bare variable reference for callers that build further
        /// accessors on the same variable.
        /// </summary>
        public bool Create(out RteILSymbolExpression outCalVariableSymbol, bool writeCalpramAccess = false)
        {
            bool result = true;
            List<RteILStatement> stmts = new List<RteILStatement>();
            RteILExpression symbol = null;
            outCalVariableSymbol = null;

            // Per-instance-memory path: the function returns the per-instance variable. The
            // calibration variable is still demanded, and if that fails the result is marked false
            // while generation continues.
            if (this.rteCalParameter.PerInstanceMemory != null) // demand per instance memory
            {
                PerInstanceMemVariable perInstMemVar = RteVariableServer.DemandPerInstanceMem(this.rteSwc, this.rteCalParameter.PerInstanceMemory, this.rteCalParameter);
                symbol = new RteILSymbolExpression(perInstMemVar.Name);
                outCalVariableSymbol = new RteILSymbolExpression(perInstMemVar.Name);
                CalParameterVariable fcnArg = RteVariableServer.DemandCalParameter(this.rteSwc, this.rteCalParameter, this.ParameterType, this.rteSwc.CalibrationSupportEnabled, writeCalpramAccess);
                if (fcnArg == null)
                {
                    result = MessageService.SuccessFalse;
                }

                // In stub mode, this path only registers a startup copy from the calibration
                // variable into the first per-instance variable's root. It then returns without
                // generating a function body and without submitting the failure message.
                if (CgOptions.RteTlStubGenerationMode)
                {
                    // add per instance memory variable to be filled with initial values from StData startup
                    if (fcnArg != null)
                    {
                        env.startupCreator.AddVariableInitialization(perInstMemVar.Variables[0].Root, fcnArg.Root);
                    }
                    return result;
                }
            }
            else
            {
                // The concrete builder type decides what is demanded. A CData builder uses its own
                // SWC and parameter. A calibration-port builder uses the provide port's SWC and
                // element when a provide port exists, and otherwise its own SWC with the require
                // port's element. Any other subclass fails.
                RteCDataBuilder cDataApi = this as RteCDataBuilder;
                RteCalPrmBuilder calPrmApi = this as RteCalPrmBuilder;

                RteSwc processedSwc = null;
                RteCalParameter cpData = null;

                if (cDataApi != null)
                {
                    processedSwc = cDataApi.rteSwc;
                    cpData = cDataApi.rteCalParameter;
                }
                else if (calPrmApi != null)
                {
                    if (calPrmApi.ProvideCalPrmPort != null)
                    {
                        processedSwc = calPrmApi.ProvideCalPrmPort.Swc;
                        cpData = calPrmApi.ProvideCalPrmPort.Element as RteCalParameter;
                    }
                    else
                    {
                        processedSwc = calPrmApi.rteSwc;
                        cpData = calPrmApi.RequireCalPrmPort.Element as RteCalParameter;
                    }
                }
                else
                {
                    result = MessageService.SuccessFalse;
                }

                if (result == true)
                {
                    CalParameterVariable root = RteVariableServer.DemandCalParameter(processedSwc, cpData, this.ParameterType, processedSwc.CalibrationSupportEnabled, writeCalpramAccess);
                    if (root == null)
                    {
                        result = MessageService.SuccessFalse;
                    }
                    else
                    {
                        // Two separate expressions are created: symbol may be wrapped below, while
                        // outCalVariableSymbol stays the plain variable reference.
                        symbol = new RteILSymbolExpression(root.Root);                                     // RteILExpression local variable
                        outCalVariableSymbol = new RteILSymbolExpression(root.Root);
                        // Must be set before the array-cast step below calls GetReturnType,
                        // because that call builds pointer types with this class.
                        this.returnVariableClass = root.VariableClass;
                    }
                }
            }

            if (result)
            {               
                // These wrappings mirror GetReturnType. A complex type gets address-of to match
                // the const pointer. An indexed component array becomes symbol[index], where index
                // is the formal argument. Any other array is cast to the return type, and a scalar
                // is returned as is.
                if (RteDataTypeServer.HasComplexType(this.rteCalParameter))                // indirection by complex type
                {
                    symbol = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, symbol);     // there is a C inconsistency: Array is converted implicitly but structure is not
                }
                else
                {
                    if (RteDataTypeServer.HasArrayType(this.rteCalParameter))               // array handling
                    {
                        if (CgOptions.RteCalprmIndexed && (ParameterType == CalParameterType.CAL_COMPONENT))
                        {
                            symbol = new RteILOpIndexExpr(symbol, new RteILSymbolExpression("index"));
                        }
                        else if (this.rteCalParameter.DataType.Width != null || variantPtr2ArrayBaseType)     // needed because the pointer can't be converted to void and both variant cases expect ptr_to_t -> ptr_to_baseType conversion
                        {
                            symbol = new RteILCastExpression(GetReturnType(), symbol);
                        }                       
                    }
                }
                var stmtReturn = new RteILReturnExpression(symbol);
                stmts.Add(new RteILCmdLineExpression(stmtReturn));
                // The body is the single statement "return <symbol>;". The base result is ANDed
                // in, so an earlier failure is kept.
                result &= base.Create(stmts.ToArray());
            }

            if (!result)
            {
                // The message carries the parameter name plus encoded link information taken from
                // the parameter's SystemDesk entity.
                string infoMessage_encoded = MessageService.EncodeParameterLinkInfo(this.rteCalParameter.SystemDeskEntity);
                MessageService.Submit(new CodeGenerationForCalParameterFailedErrMessage(rteCalParameter.Name, infoMessage_encoded));
            }
            return result;
        }
    }

}
