/*
 * Builds a C function that returns a pointer to one per-instance memory (PIM) block of a software
 * component. When the component template option is on, it also inserts a call to that function
 * into each runnable's template code. The constructor resolves the PIM type by trying TypeInCode
 * and then TypeDefinition, and records whether that type has an array width and, if so, its base
 * type name. Check reports an empty TypeInCode. Create picks the pointed-to type, builds a single
 * return statement and passes it to the base builder. CreateType adds a component-prefixed typedef
 * to the component module when TypeInCode has no known type. GetReturnType and InlineAlways only
 * give their final values after Create has run.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.RteView;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    // A builder for the RTE PIM API functions. E.g.: r10_type* Rte_Pim_LowerCaseName_PIM_r10(Instance inst)
    internal class RtePimBuilder : RteCustomCodeApiFunctionBuilder
    {
        #region Member variables

        /// <summary>
        /// The PIM entity from the RTE view; it supplies Name, TypeInCode and TypeDefinition for
        /// names, types and messages.
        /// </summary>
        private RtePerInstanceMemory rteViewPim;

        /// <summary>
        /// When PimHandleEntry on this variable is non-null, Create returns that expression instead
        /// of referring to the variable by name.
        /// </summary>
        private PerInstanceMemVariable pimVar;

        /// <summary>
        /// This is false until Create takes the PimHandleEntry path, which is the only place that
        /// sets it to true.
        /// </summary>
        private bool inlineAlways;

        /// <summary>
        /// Set only when the resolved type has an AUTOSAR array width. It lets Create return a
        /// pointer to the element type instead of a pointer to the whole type.
        /// </summary>
        private bool isArray;

        /// <summary>
        /// This is the type found for TypeInCode, or null. The TypeDefinition fallback never stores
        /// its result here, so CreateType still emits a typedef in that case.
        /// </summary>
        private DDTypedefID ddType;
        /// <summary>
        /// Assigned only together with isArray = true; otherwise it stays null.
        /// </summary>
        private string baseTypeString;

        private RteSwc rteViewSwc;

        // A unique id for this API. Used in the API name.
        private int Id;

        // The module in which the shared variables are generated.
        private RteSwcModule module;

        /// <summary>
        /// Assigned in Create, so GetReturnType returns null before Create has run.
        /// </summary>
        private RteILPointerTypeIdent retType;

        public PerInstanceMemVariable PimVar
        {
            get { return pimVar; }
            set { pimVar = value; }
        }

        #endregion


        #region RteCustomCodeBuilder

        public override RteSwc GetSwcComponent()
        {
            return rteViewSwc;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return retType;
        }

        public RtePerInstanceMemory PerInstanceMemory
        {
            get
            {
                return rteViewPim;
            }
        }

        public override bool InlineAlways
        {
            get
            {
                return inlineAlways;
            }
        }

        /// <summary>
        /// Yields a single instance argument only for multiply instantiated components. Otherwise
        /// it yields an empty array, which gives a parameterless function.
        /// </summary>
        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> args = new List<RteILFormalArgument>();

            if (rteViewSwc.SupportsMultipleInstantiation)
            {
                args.Add(InstanceServer.GetFormalInstArgument(rteViewSwc));
            }

            return args.ToArray();
        }

        public override string GetApiComment()
        {
            string retStr = RteFcnHeaderComment.RtePimFcnHeaderComment;
            
            return retStr;
        }

        /// <summary>
        /// For example, component type "Abc" and PIM "P1" give "Rte_Pim_Abc_P1".
        /// </summary>
        public override string GetApiName()
        {
            return "Rte_Pim_" + rteViewSwc.SwcTypeName + "_" + rteViewPim.Name;
        }

        #endregion

        private string getPimVarName()
        {
            return pimVar.Name;
        }



        // A constructor for the PIM API function builder.
        public RtePimBuilder(int Id, RteSwc rteViewSwc, RtePerInstanceMemory rteViewPim, PerInstanceMemVariable pimVar)
        {
            this.pimVar = pimVar;

            this.Id = Id;
            this.rteViewSwc = rteViewSwc;
            this.rteViewPim = rteViewPim;

            // The module is fetched here so that CreateType can add the typedef to it later.
            this.module = RteModuleServer.DemandRteSwcModule(rteViewSwc);


            // The TypeInCode lookup takes precedence. Only when it finds nothing is TypeDefinition
            // consulted, and then only for array detection.
            this.ddType = RteDataTypeServer.GetRteTypeIfExist(rteViewPim.TypeInCode);
            if (ddType != null)
            {
                uint? width = DDTypedefServer.GetAutosarArrayWidth(ddType);
                if (width != null)
                {
                    isArray = true;
                    baseTypeString = RteDataTypeServer.GetBaseTypeName(ddType);
                }
            }
            else
            {
                DDTypedefID ddRef = RteDataTypeServer.GetRteTypeIfExist(rteViewPim.TypeDefinition);
                if (ddRef != null)
                {

                    uint? width = DDTypedefServer.GetAutosarArrayWidth(ddRef);
                    if (width != null)
                    {
                        isArray = true;
                        baseTypeString = RteDataTypeServer.GetBaseTypeName(ddRef);
                    }
                }
            }
            
        }


        /// <summary>
        /// Only an empty or null TypeInCode is rejected. The error carries the PIM name and an
        /// encoded link to the PIM, and the result becomes MessageService.SuccessFalse.
        /// </summary>
        public bool Check( )
        {
            bool isOk = true;
            
            // Check that the Type attribute from MPM is OK
            if (string.IsNullOrEmpty(rteViewPim.TypeInCode))
            {
                string link = MessageService.EncodeParameterLinkInfo(rteViewPim);
                MessageService.Submit(new PerInstanceTypeInCodeErrMessage(rteViewPim.Name, link));
                isOk = MessageService.SuccessFalse;
            }

            return isOk;
        }

        public bool Create()
        {
            var environment = RteViewToTlViewEnvironment.GlobalEnvironment;

            // {
            //      return ( r10_type* ) &Rt_r10Inst_PIM_r10[(Inst)];
            // }
            
            RteILSimpleTypeIdent type = null;
            bool ptrToBaseType = false;

            // An element-type pointer is used for arrays when the component flag is true, or when
            // the flag is unset and the global option is on. An explicit false on the component
            // overrides the option.
            if (isArray
                && (rteViewSwc.RtePtr2ArrayBaseTypePassing == true 
                    || (rteViewSwc.RtePtr2ArrayBaseTypePassing == null && CgOptions.UsePtr2ArrayBaseTypeForReturnValues)))
            {
                type = new RteILSimpleTypeIdent(false, baseTypeString, "");
                ptrToBaseType = true;
            }
            else
            {
                type = new RteILSimpleTypeIdent(false, rteViewPim.TypeInCode, "");
            }

            // The return type is always a pointer, either to the array base type or to TypeInCode.
            retType = new RteILPointerTypeIdent(false, type);

            List<RteILStatement> stmts = new List<RteILStatement>();
            if (pimVar.PimHandleEntry != null)
            {
                // fvar: {return &var+offset;}, DdStruct: &var[0].field
                RteILExpression retExp = null;
                if (ptrToBaseType)
                {
                    // With an element-type pointer, the handle entry expression is wrapped in the
                    // indirection operator; otherwise it is returned unchanged.
                    retExp = new RteILReturnExpression(new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, pimVar.PimHandleEntry.Value));
                }
                else
                {
                    retExp = new RteILReturnExpression(pimVar.PimHandleEntry.Value);
                }
                stmts.Add(new RteILCmdLineExpression(retExp));
                // The function is marked for inlining only on this path.
                inlineAlways = true;
            }
            else
            {
                RteILReturnExpression retStmt = null;
                if (ptrToBaseType)
                {
                    // An array symbol returned by name yields a pointer to its first element in C,
                    // which matches the base-type pointer return.
                    retStmt = new RteILReturnExpression(new RteILSymbolExpression(getPimVarName()));
                }
                else
                {
                    // Otherwise the address of the variable is returned, matching the
                    // pointer-to-TypeInCode return type.
                    RteILOpUnaryExpr addrOfExp = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, new RteILSymbolExpression(getPimVarName()));
                    retStmt = new RteILReturnExpression(addrOfExp);
                }
                stmts.Add(new RteILCmdLineExpression(retStmt));
            }

            #region Create swc template functions

            // Generate demand pim template code if CgOption RteGenerateSwcTemplateFiles 
            if (CgOptions.RteGenerateSwcTemplateFiles)
            {
                // Each runnable gets a local pointer named after the PIM, a header comment and an
                // assignment of that pointer from a call to the API under its component-free name.
                foreach (RteRunnable runnable in GetSwcComponent().Runnables)
                {
                    // Find the code block relevant for this runnable
                    RteILCodeBlock codeblock = RteSwcTemplateFileServer.DemandNewCodeBlock(runnable, true);
                    
                    // For the RtePimDemand function Add a local pim scalar
                    RteILScalarVarDefStatement localHeaderDec = codeblock.DemandLocalScalar(null, new RteILPointerTypeIdent(false, type), rteViewPim.Name);

                    // Find the RtePimDemand function name
                    string funcName = ApiMappingServer.GetSwcFreeName(GetSwcComponent().SwcTypeName, GetApiName());

                    // Create a function call symbol with name = funcName
                    RteILSymbolExpression funcCallSymbol = new RteILSymbolExpression(funcName);
                    RteILExpression[] funcCallArgs = null;

                    // If the RtePimDemand function supports multi-instantiation add a 'Instance inst' formal argument
                    if (runnable.Swc.SupportsMultipleInstantiation)
                    {
                        // The call passes the instance parameter when the runnable's component is
                        // multiply instantiated, mirroring GetFunctionArguments.
                        funcCallArgs = new RteILExpression[] { new RteILSymbolExpression(CgOptions.InstanceParameterName) };
                    }
                    else
                    {
                        funcCallArgs = new RteILExpression[] { };
                    }

                    // Create the function call
                    RteILFcnCallExpr funcCall = new RteILFcnCallExpr(funcCallSymbol, funcCallArgs);

                    // Add a comment on top of the function call
                    codeblock.AddStatement(new RteILCommentStatement(GetApiComment()));
                    
                    // Assign the pim variablen with the return value from RtePimDemand call
                    RteILOpBinaryExpr expr = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT,
                                                                   localHeaderDec.Symbol,
                                                                   funcCall);
                    codeblock.AddAsCmdLineExpStatement(expr);
                }
            }

            #endregion

            // Template code is emitted before this call, so it does not depend on whether
            // base.Create succeeds.
            return base.Create(stmts.ToArray());
        }

        /// <summary>
        /// Only when TypeInCode had no known type, this pairs
        /// "Rte_PimType_&lt;component&gt;_&lt;TypeInCode&gt;" with TypeInCode. For example, "Abc"
        /// and "MyT" give "Rte_PimType_Abc_MyT", and the module skips it if it already exists. The
        /// result is always true.
        /// </summary>
        internal bool CreateType()
        {
            bool isOk = true;

            // Check if type does not exist
            if (ddType == null)
            {
                string rteViewPimTypeDefWithSwcPrefix = "Rte_PimType_" + rteViewSwc.SwcTypeName + "_" + rteViewPim.TypeInCode;

                // Create a type Ident out of the PIM Type attribute from MPM
                RteILSimpleTypeIdent typeIdent = new RteILSimpleTypeIdent(false, rteViewPimTypeDefWithSwcPrefix, "");

                // Create the type definition for the given PIM type
                RteILTypeDefStatement type = new RteILTypeDefStatement(typeIdent, rteViewPim.TypeInCode, "");

                // Add it to the swc module
                module.AddTypedefHeaderIfNotExist(type);
            }


            return isOk;
        }
    }
}
