using System.IO;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.FunctionBuilders
{
    /// <summary>
    /// Builds the write-calibration-parameter API function for one SWC and one require-calprm port;
    /// the constructor takes the port's element as the calibration parameter.
    /// </summary>
    class RteWriteCalprmBuilder :Internal.RteViewToTlView.FunctionBuilder.RteCustomCodeApiFunctionBuilder
    {
        private RteSwc rteSwc;
        private RteRequireCalprmPort calPrmPort;
        private RteCalParameter calParameter;

		/// <summary>
		/// Get function header comment.
		/// </summary>
		/// <returns>Returns function header comment.</returns>
		public override string GetApiComment()
		{
			string apiComment = Properties.RteFcnHeaderComment.RteWriteCalPrmFcnHeaderComment;
			return apiComment;
		}

		/// <summary>
		/// Please overwrite this property with value 'true' if you want to generate your function always inline.
		/// </summary>
		public override bool InlineAlways
		{
			get { return false; }
		}

		/// <summary>
		/// Get the parameter name.
		/// </summary>
		/// <returns>Name of the parameter.</returns>
		public string GetParameterName()
		{
			return calPrmPort.Name;
		}

		/// <summary>
		/// Please overwrite this method to provide the API name of the function to be generated.
		/// </summary>
		/// <returns>Solely the API name of the function without any argument lists or argument types.</returns>
		public override string GetApiName()
		{
			return "Rte_Write_Calprm_" + rteSwc.SwcTypeName +
				"_" + calPrmPort.Name +
				"_" + calPrmPort.Element.Name;
		}

		/// <summary>
		/// Please overwrite this method to provide the SWC related from RTE API, or null if this is not such a function.
		/// </summary>
		/// <returns>Returns the SWC component reference or null.</returns>
		public override RteSwc GetSwcComponent()
		{
			return this.rteSwc;
		}

		/// <summary>
		/// Please overwrite this method to provide the list of function arguments.
		/// </summary>
		/// <returns>Returns the list of function arguments.</returns>
		public override RteILFormalArgument[] GetFunctionArguments()
		{
			// With indexed calprm enabled, an array parameter is written one element at a time:
			// the function takes a uint32 "index" and a single base-type value instead of the
			// whole array.
			if (CgOptions.RteCalprmIndexed && RteDataTypeServer.HasArrayType(calParameter))
			{
				// Calprm is generated as indexed
				RteILFormalArgument indexArg = new RteILFormalArgument(RteDataTypeServer.DemandCCPlatformTypeUInt32(), new RteILSymbolExpression("index"));

				// Prefers the declared array element type; otherwise falls back to the base type
				// resolved against the parameter itself.
				var baseTypeRef = calParameter.DataType.ArrayDataType != null ? new RteILSimpleTypeIdent(calParameter.DataType.ArrayDataType)
					: new RteILSimpleTypeIdent(calParameter.DataType.BaseType, calParameter);
				RteILFormalArgument paramarg = new RteILFormalArgument(baseTypeRef, new RteILSymbolExpression(calParameter.Name));

				return new[] { indexArg, paramarg };
			}

			RteILFormalArgument dataArg;
			// Complex and array parameters are passed through the generic argument constructor
			// with write access, which also applies the pointer-versus-array passing choice made
			// in the constructor.
			if (RteDataTypeServer.HasComplexType(calParameter) || RteDataTypeServer.HasArrayType(calParameter))
			{
				dataArg = new RteILFormalArgument(
					rteSwc,
					calParameter,
					RteILArgumentAccess.WRITE, variantPtr2ArrayBaseType);
			}
			else
			{
				// Non-complex types can generate scalar primitive types without pointer
                DDTypedefID typeDefID = RteDataTypeServer.CreateType((calPrmPort.Element as RteCalParameter));
                dataArg = new RteILFormalArgument(
                    new RteILSimpleTypeIdent(typeDefID),
                    new RteILSymbolExpression(calParameter.Name));
			}
			// Non-indexed signatures always have exactly one argument; Create relies on the
			// indexed form having index first and value second.
			return new[] { dataArg };
		}

        /// <summary>
        /// get the return type.
        /// </summary>
        /// <returns>Returns the void type.</returns>
        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        public RteWriteCalprmBuilder(RteSwc rteSwc, RteRequireCalprmPort calPrmPort)
        {
            this.rteSwc = rteSwc;
            this.calPrmPort = calPrmPort;
            // The cast yields null when the element is not an RteCalParameter; Create then emits
            // an empty body instead of failing.
            this.calParameter = calPrmPort.Element as RteCalParameter;

            // RteSwc -> Software component, RtePtr2ArrayBaseTypePassing -> true for pointer, false arrays (default setting is for the generator)
            if (rteSwc.RtePtr2ArrayBaseTypePassing.HasValue)
            {
                variantPtr2ArrayBaseType = rteSwc.RtePtr2ArrayBaseTypePassing.Value;
            }
            else
            {
                variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForArguments;
            }
        }

        /// <summary>
        /// Creates custom code for the API function.
        /// </summary>
        /// <param name="calSymbol">The symbol of the calibration object in the code.</param>
        /// <returns>returns bool value, set to false if code could not inserted.</returns>
        public bool Create(RteILSymbolExpression calSymbol)
        {
            bool createIsSuccess = true;

            // Multiply instantiable SWCs get no write function at all, only a warning; Create
            // still reports success in that case.
            if (this.rteSwc.SupportsMultipleInstantiation)
            {
                string link = MessageService.EncodeParameterLinkInfo(this.rteSwc.SystemDeskEntity);
                MessageService.Submit(new WriteCalprmOmittedWarnMessage(this.rteSwc.SwcInstanceName, link));
            }
            else
            {
                var funcBody = new RteILCodeBlock(false);

                if (calParameter != null && calSymbol != null)
                {
                    // Complex values are copied through the dereferenced pointer argument in a
                    // single assignment.
                    if (RteDataTypeServer.HasComplexType(calParameter))
                    {

                        // We use an assignment here since we cannot declare complex types
                        // as intermediate variables because of only scalar types are
                        // allowed (so far)
                        RteILOpBinaryExpr assignment = new RteILOpBinaryExpr(
                            RteILBinaryOpType.ASSIGNMENT,
                            calSymbol,
                            new RteILOpUnaryExpr(
                                RteILUnaryOpType.INDIRECTION_VIA_POINTER,
                                new RteILSymbolExpression(calPrmPort.Element.Name)));
                        funcBody.AddStatement(new RteILCmdLineExpression(assignment));
                    }
                    else
                    {
                        // TL doesn't support local non-static struct variables.
                        // Workaround to speed up generation of large buffers: disable
                        // instance specification and add array assignment code manually.

                        if (RteDataTypeServer.HasArrayType(calParameter))
                        {
                            uint? ArraySize = RteDataTypeServer.GetArraySize(calParameter);

                            // An array whose size cannot be determined produces no assignment
                            // code, yet the empty body is still created.
                            if (ArraySize.HasValue)
                            {
                                if (CgOptions.RteCalprmIndexed)
                                {
                                    // Index form: the calibration symbol indexed by argument 0
                                    // receives argument 1, matching the order built in
                                    // GetFunctionArguments.
                                    var calPrmSym = new RteILOpIndexExpr(calSymbol, GetFunctionArguments()[0].ArgSymbol);
                                    RteILCodePatterns.WriteScalarSignal(funcBody, calPrmSym, GetFunctionArguments()[1].ArgSymbol);
                                }
                                else
                                {
                                    // CalPrm with pointer or is whole array
                                    if (variantPtr2ArrayBaseType)
                                    {
                                        RteILCodePatterns.WriteArraySignal(funcBody, calSymbol, new RteILSymbolExpression(calPrmPort.Element.Name), ArraySize.Value, null, null);
                                    }
                                    else
                                    {
                                        // CalPrm is whole array to access, add the (*)
                                        var paramPtrSym = new RteILSymbolExpression(calPrmPort.Element.Name);
                                        // Without pointer-to-base-type passing the argument points
                                        // to the whole array, so it is dereferenced before
                                        // element-wise copying.
                                        var paramArraySym = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, paramPtrSym);
                                        RteILCodePatterns.WriteArraySignal(funcBody, calSymbol, paramArraySym, ArraySize.Value, null, null);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Scalars arrive by value and are assigned directly.
                            var sourceSignalSym = new RteILSymbolExpression(calPrmPort.Element.Name);
                            RteILOpBinaryExpr assignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, calSymbol, sourceSignalSym);
                            funcBody.AddStatement(new RteILCmdLineExpression(assignment));
                        }
                    }
                }

                // Success depends only on the base class accepting the statements; the &= keeps
                // any earlier false.
                createIsSuccess &= base.Create(funcBody.GetAllBlockStatements());
            }

            return createIsSuccess;
        }
    }
}
