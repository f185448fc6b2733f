/*
 * Builds the intermediate-language definitions of the schedule manager API functions: SchM_Enter_,
 * SchM_Exit_, SchM_ActMainFunction_ and SchM_CancelMainFunction_ for each BSW module, plus
 * SchM_Init and SchM_DeInit. A per-module builder is first filled through AddServiceComponent and
 * AddFunctionDescription. Its parameterless Create then builds the body into a scratch code block
 * and passes those statements to the inherited Create. That inherited Create hands the builder
 * itself, with its InlineAlways and OmitHookMacros values, to RteILFactory.CreateApiFcn. The
 * shared body is an optional switch on the instance wrapping a switch on the exclusive area or
 * activation point, with each branch holding one function's custom code. SymbolDefine separately
 * wraps either a macro definition or a plain comment as one IL statement.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Holds either a macro definition or a section comment. Which one depends on the constructor
    /// used, since only the two value constructors set macroDef.
    /// </summary>
    internal class SymbolDefine
    {
        /// <summary>
        /// Returns the stored macro definition when one was built. Otherwise it wraps the section
        /// comment in a new comment statement on every read, so two reads give two distinct
        /// objects.
        /// </summary>
        public RteILStatement Statement
        {
            get
            {
                if (macroDef != null)
                {
                    return macroDef;
                }
                else
                {
                    return new RteILCommentStatement(sectionComment);
                }
            }
        }
        private RteILMacroDef macroDef = null;
        private string sectionComment = string.Empty;
        /// <summary>
        /// Numeric define: the hex flag is passed to the literal, and the comment is attached to
        /// the macro.
        /// </summary>
        public SymbolDefine(string name, uint value, bool hex, string comment)
        {
            macroDef = new RteILMacroDef(new RteILSymbolExpression(name), new RteILLiteralNumber(value, hex, false));
            macroDef.Comment = comment;
        }
        /// <summary>
        /// Scaled define: the literal is built from the base type, scaling and value, and the macro
        /// body becomes that literal cast to the base type obtained from RteDataTypeServer.
        /// </summary>
        public SymbolDefine(string name, double value, RteBaseTypeEnum baseType, DDScalingID scaling, string comment)
        {
            RteILLiteralNumber literalNumber = new RteILLiteralNumber(baseType, scaling, value);
            // Now create the cast to the base type
            DDTypedefID castType = RteDataTypeServer.CreateBaseType(baseType);
            RteILSimpleTypeIdent castTypeIdent = new RteILSimpleTypeIdent(castType);
            RteILCastExpression castLiteral = new RteILCastExpression(castTypeIdent, literalNumber);
            castLiteral.Braces = true;
            macroDef = new RteILMacroDef(new RteILSymbolExpression(name), castLiteral);
            macroDef.Comment = comment;
        }
        /// <summary>
        /// Comment-only form: macroDef stays null, so Statement yields a comment statement instead
        /// of a macro.
        /// </summary>
        public SymbolDefine(string sectionComment)
        {
            this.sectionComment = sectionComment;
        }
    }

#region Custom Code FunctionBuilder

    /// <summary>
    /// Base for custom-code API builders, supplying defaults that subclasses override: void return,
    /// no arguments, no ports, no declaration header, default function class and optimization
    /// allowed.
    /// </summary>
    internal abstract class RteCustomCodeApiFunctionBuilder : IRteILApiFunctionBuilder
    {
        public abstract RteSwc GetSwcComponent();
        public abstract string GetApiComment();

        /// <summary>
        /// Defaults to true through the backing field. The concrete builders in this file override
        /// only the getter to return false, so a value assigned through the inherited setter is
        /// stored but not read by them.
        /// </summary>
        public virtual bool CreateApiMapping 
        { 
            get { return _createApiMapping; } 
            set { _createApiMapping = value; } 
        }
        private bool _createApiMapping = true; 
        public abstract string GetApiName();
        /// <summary>
        /// Always the global environment, so builders carry no environment of their own.
        /// </summary>
        public RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }
        public virtual bool FunctionOptimizationAllowed
        {
            get
            {
                return true;
            }
        }
        public virtual RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        /// <summary>
        /// Null means no argument list; the SchM builders override this with their uint8 arguments.
        /// </summary>
        public virtual RteILFormalArgument[] GetFunctionArguments()
        {
            return null;
        }

        /// <summary>
        /// Forwards the body statements to the factory together with this builder's own, possibly
        /// overridden, InlineAlways and OmitHookMacros values, and returns the factory's success
        /// flag.
        /// </summary>
        protected virtual bool Create(params RteILStatement[] fcnCode)
        {
            return RteILFactory.CreateApiFcn(this, fcnCode, InlineAlways, OmitHookMacros);
        }

        public virtual RteHeaderFile GetDeclarationHeader()
        {
            return null;
        }

        public virtual bool IsFunctionSymbolConst()
        {
            return false;
        }

        public virtual RtePort[] GetPorts()
        {
            return null;
        }

        public virtual DDFunctionClassID GetFunctionClass()
        {
            return RteFunctionClassServer.DemandMMRteDefaultCode();
        }

        /// <summary>
        /// Picks the component's module when GetSwcComponent returns one, and the core module when
        /// it returns null.
        /// </summary>
        public virtual RteModule GetModule()
        {
            RteModule module = null;
            RteSwc swc = GetSwcComponent();

            if (swc != null)
            {
                module = RteModuleServer.DemandRteSwcModule(swc);
            }
            else
            {
                module = RteModuleServer.DemandRteCoreModule();
            }
            return module;
        }

        /// <summary>
        /// Protected so derived builders can set it directly; the virtual property reads and writes
        /// the same field.
        /// </summary>
        protected bool variantPtr2ArrayBaseType = false;
        public virtual bool VariantPtr2ArrayBaseType
        {
            get { return variantPtr2ArrayBaseType; }
            set { variantPtr2ArrayBaseType = value; }
        }

        public virtual bool OmitHookMacros
        {
            get
            {
                return false;
            }
        }

        public virtual bool InlineAlways
        {
            get 
            { 
                return false; 
            }
        }
    }
#endregion

#region shared Function Builder (swc/core)

	/// <summary>
	/// Shared base for the four per-module SchM APIs. Components and function descriptions must be
	/// added before Create or any member that reads rteSwcs[0] (name, header, module, component),
	/// since those index the first component without a check.
	/// </summary>
	internal abstract class RteFBSchMBuilder : RteCustomCodeApiFunctionBuilder
    {
        protected const string InstanceArgName = "Instance";

        /// <summary>
        /// Every description is emitted once under every component's instance. Unlike rteSwcs,
        /// duplicates are not filtered here.
        /// </summary>
        protected List<RteSchMFunction> rteSchMFunctions;
        protected List<RteBasicSwc> rteSwcs;

        protected RteFBSchMBuilder()
        {
            rteSwcs = new List<RteBasicSwc>();
            rteSchMFunctions = new List<RteSchMFunction>();
        }

        public void AddFunctionDescription(RteSchMFunction function)
        {
            rteSchMFunctions.Add(function);
        }

        /// <summary>
        /// A component already present (by List.Contains) is ignored, so each instance gets a
        /// single case.
        /// </summary>
        public void AddServiceComponent(RteBasicSwc rteSwc)
        {
            if (!rteSwcs.Contains(rteSwc))
            {
                rteSwcs.Add(rteSwc);
            }
        }

        public override bool FunctionOptimizationAllowed
        {
            get
            {
                return false;
            }
        }

        public override DDFunctionClassID GetFunctionClass()
        {
            return RteFunctionClassServer.DemandMMSchMDefaultCode();
        }

        /// <summary>
        /// True unless there is exactly one component with a negative BswInstanceId. For example,
        /// one component with id -1 gives false, and one with id 0 or two components give true. An
        /// empty list also gives true, and the || stops before rteSwcs[0] is read.
        /// </summary>
        private bool UseInstanceId
        {
            get
            {
                return (rteSwcs.Count != 1) || (rteSwcs[0].BswInstanceId >= 0);
            }
        }

        /// <summary>
        /// Generates the Argument List for the given SchM-API Function
        /// </summary>
        /// <returns>The Argument List of the corresponding AUTOSAR SchM-API Function</returns>
        public override RteILFormalArgument[] GetFunctionArguments()
        {
            // Both arguments are uint8, with Instance first and the object argument second. These
            // are the names Create switches on, and the Instance argument appears only when
            // UseInstanceId holds.
            RteILSimpleTypeIdent typeDefId = RteDataTypeServer.DemandCCPlatformTypeUInt8();

            if (UseInstanceId)
            {
                return new RteILFormalArgument[]
                {
                    new RteILFormalArgument(typeDefId, new RteILSymbolExpression(InstanceArgName)),
                    new RteILFormalArgument(typeDefId, new RteILSymbolExpression(ObjectArgName))
                };
            }

            return new RteILFormalArgument[]
            {
                new RteILFormalArgument(typeDefId, new RteILSymbolExpression(ObjectArgName))
            };
        }

        /// <summary>
        /// Returns Det_ReportError(SchMModuleId, instanceID, apiId, SchMErrorParamConfig) as an
        /// expression; callers turn it into a statement with AddAsCmdLineExpStatement.
        /// </summary>
        public RteILExpression CreateDetReportErrorCall(string apiId, RteILExpression instanceID)
        {
            RteDataTypeServer.DemandCCPlatformTypeUInt8();
            string detFunctionName = "Det_ReportError";
            RteILExpression[] operators = new RteILExpression[]
            {
                new RteILSymbolExpression(RteSchMIdentifiers.SchMModuleId),
                instanceID,
                new RteILSymbolExpression(apiId),
                new RteILSymbolExpression(RteSchMIdentifiers.SchMErrorParamConfig)
            };

            RteILFcnCallExpr fcnCall = new RteILFcnCallExpr(new RteILSymbolExpression(detFunctionName), operators);

            return fcnCall;
        }

        /// <summary>
        /// Names the second argument and the subject of the inner switch. Enter and Exit use
        /// "ExclusiveArea"; ActMain and CancelMain use "ActivationPoint".
        /// </summary>
        abstract protected string ObjectArgName { get; }

        /// <summary>
        /// Appends the dispatch code to fcnCode and always returns true. With an instance switch,
        /// every component gets a case whose block holds a switch on the object argument. Without
        /// one, that inner switch is added straight to fcnCode.
        /// </summary>
        public bool Create(ref RteILCodeBlock fcnCode, string serviceId)
        {
            bool ret = true;
            RteILSwitchStatement instanceSwitch = null;

            RteDataTypeServer.DemandCCPlatformTypeUInt8();
            RteILExpression instanceIDExpression = null;
            // The instance expression is both the outer switch subject and the instance id
            // reported to Det.
            if (UseInstanceId)
            {
                RteILSymbolExpression instanceArg = new RteILSymbolExpression(InstanceArgName);
                instanceSwitch = new RteILSwitchStatement(instanceArg);
                instanceIDExpression = instanceArg;
            }
            else
            {
                // With a single unnumbered instance, Det reports instance 0.
                instanceIDExpression = new RteILLiteralNumber(0, false, false);
            }

            foreach (RteBasicSwc rteSwc in rteSwcs)
            {
                RteILCodeBlock instanceBody = null;

                if (instanceSwitch != null)
                {
                    RteILCaseExpression instanceCase = null;
                    //We got different servers                 
                    if (!string.IsNullOrEmpty(rteSwc.BswInstanceLiteral))
                    {
                        // The symbolic instance literal is preferred as the case label when it is
                        // non-empty; otherwise the numeric BswInstanceId is used.
                        instanceCase = new RteILCaseExpression(new RteILSymbolExpression(rteSwc.BswInstanceLiteral), true);
                    }
                    else
                    {
                        instanceCase = new RteILCaseExpression(new RteILLiteralNumber((uint)rteSwc.BswInstanceId, false, false), true);
                    }

                    instanceSwitch.Cases.Add(instanceCase);
                    instanceBody = instanceCase.Block;
                }
                else
                {
                    // No instance switch: only one component exists here, so its service switch
                    // goes straight into the function body.
                    instanceBody = fcnCode;
                }

                RteILSwitchStatement serviceSwitch = new RteILSwitchStatement(new RteILSymbolExpression(ObjectArgName));

                // With development error detection on, the default branch reports an unknown
                // object. Every function then gets its own case.
                if (CgOptions.RteSchMDevErrorDetect)
                {
                    serviceSwitch.DefaultBlock = new RteILCodeBlock(false);
                    serviceSwitch.DefaultBlock.AddAsCmdLineExpStatement(CreateDetReportErrorCall(serviceId, instanceIDExpression));
                }

                //We need a switch/case for the object who called us
                foreach (RteSchMFunction function in rteSchMFunctions)
                {
                    RteILCodeBlock serviceBody = null;
                    // Without Det, the default block is still empty when the first function
                    // arrives. That first function becomes the default branch, and only later ones
                    // get explicit cases. For example, A (id 3) then B (id 5) gives default: A and
                    // case 5: B, so any value other than 5 runs A.
                    if (serviceSwitch.DefaultBlock != null)
                    {
                        RteILCaseExpression serviceCase = null;
                        
                        // The symbolic function literal is preferred as the case label when it is
                        // non-empty; otherwise the numeric SchMFunctionId is used.
                        if (!string.IsNullOrEmpty(function.SchMFunctionLiteral))
                        {
                            bool literal = true;
                            serviceCase = new RteILCaseExpression(new RteILSymbolExpression(function.SchMFunctionLiteral), literal);
                        }
                        else
                        {
                            bool literal = true;
                            serviceCase = new RteILCaseExpression(new RteILLiteralNumber((uint)function.SchMFunctionId, false, false), literal);
                        }

                        serviceSwitch.Cases.Add(serviceCase);
                        serviceBody = serviceCase.Block;
                    }
                    else
                    {
                        serviceBody = new RteILCodeBlock(false);
                        serviceSwitch.DefaultBlock = serviceBody;
                    }

                    // The function's SchMFunctionCode, wrapped as custom code, is the only
                    // statement added to its branch.
                    RteILCustomCode customCode = new RteILCustomCode(function.SchMFunctionCode);
                    serviceBody.AddStatement(customCode);
                }

                // The result is reassigned because the optimizer returns the switch to use, which
                // is then added to the instance body.
                serviceSwitch = RteILOptimization.OptimizeSwitchStatement(serviceSwitch);
                instanceBody.AddStatement(serviceSwitch);
            }

            // The instance switch is added only after the loop has filled all its cases.
            if (instanceSwitch != null)
            {
                if (CgOptions.RteSchMDevErrorDetect)
                {
                    // An unmatched Instance value reports Det with the Instance argument itself as
                    // the instance id.
                    instanceSwitch.DefaultBlock = new RteILCodeBlock(true);

                    instanceSwitch.DefaultBlock.AddAsCmdLineExpStatement(CreateDetReportErrorCall(serviceId, instanceIDExpression));
                }

                instanceSwitch = RteILOptimization.OptimizeSwitchStatement(instanceSwitch);
                fcnCode.AddStatement(instanceSwitch);
            }
            return ret;
        }

        /// <summary>
        /// Header, component and module all come from the first component, so all instances share
        /// that module's declaration.
        /// </summary>
        public override RteHeaderFile GetDeclarationHeader()
        {
            return RteModuleServer.DemandSchMSwcModule(rteSwcs[0]).HeaderFile;
        }

        public override RteSwc GetSwcComponent()
        {
            return rteSwcs[0];
        }
        public override RteModule GetModule()
        {
            return RteModuleServer.DemandSchMSwcModule(rteSwcs[0]);
        }
    }

    /// <summary>
    /// Builds SchM_Enter_&lt;module&gt;, which dispatches on ExclusiveArea and returns void.
    /// </summary>
    internal class RteFBSchMEnterBuilder : RteFBSchMBuilder, IFBSchMBuilder
    {
        protected override string ObjectArgName
        {
            get { return "ExclusiveArea"; }
        }

        public RteFBSchMEnterBuilder()
            : base()
        {
        }

        /// <summary>
        /// Generates the Comment for the SchM-API Function
        /// </summary>
        /// <returns>The Comment of the corresponding AUTOSAR SchM-API Function</returns>
        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteSchMEnterFcnHeaderComment;
        }

        /// <summary>
        /// Generates the Name for the given SchM-API Function
        /// </summary>
        /// <returns>The Name of the corresponding AUTOSAR SchM-API Function</returns>
        public override string GetApiName()
        {
            // Uses the first component's module literal, so "Can" would give "SchM_Enter_Can".
            return "SchM_Enter_" + rteSwcs[0].BswModuleLiteral;
        }

        /// <summary>
        /// Returns the Return Type for the given SchM-API Function
        /// </summary>
        /// <returns>The Return Type of the corresponding AUTOSAR SchM-API Function</returns>
        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        /// <summary>
        /// Specifies if the ApiIdContainer shall be created
        /// </summary>
        public override bool CreateApiMapping
        {
            get { return false; }
        }

        /// <summary>
        /// Generates the Implementation for the given SchM-API Function
        /// </summary>
        /// <returns>true if successfull</returns>
        public bool Create()
        {
            // Fills a scratch block with the shared switch first, then passes its statements on.
            // Both results are and-ed together, so either failing gives false.
            bool ret = true;
            RteILCodeBlock serverBlock = new RteILCodeBlock(false);
            ret &= Create(ref serverBlock, RteSchMIdentifiers.SchMServiceIdEnter);
            // With a single statement-array argument this resolves to the inherited factory-backed
            // Create, not the two-argument switch builder.
            ret &= base.Create(serverBlock.GetAllBlockStatements());

            return ret;
        }
    }

    /// <summary>
    /// Builds SchM_Exit_&lt;module&gt;; it matches the Enter builder except for the name, comment
    /// and Exit service id used in Det reports.
    /// </summary>
    internal class RteFBSchMExitBuilder : RteFBSchMBuilder, IFBSchMBuilder
    {
        protected override string ObjectArgName
        {
            get { return "ExclusiveArea"; }
        }

        public RteFBSchMExitBuilder()
            : base()
        {
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteSchMExitFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "SchM_Exit_" + rteSwcs[0].BswModuleLiteral;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        public override bool CreateApiMapping
        {
            get { return false; }
        }

        public bool Create()
        {
            bool ret = true;
            RteILCodeBlock serverBlock = new RteILCodeBlock(false);
            // The Exit service id is what Det reports for an unknown instance or exclusive area.
            ret &= Create(ref serverBlock, RteSchMIdentifiers.SchMServiceIdExit);
            ret &= base.Create(serverBlock.GetAllBlockStatements());

            return ret;
        }
    }

    /// <summary>
    /// Builds SchM_ActMainFunction_&lt;module&gt;, which dispatches on ActivationPoint and returns
    /// the SchM return type.
    /// </summary>
    internal class RteFBSchMActMainBuilder : RteFBSchMBuilder, IFBSchMBuilder
    {
        protected override string ObjectArgName
        {
            get { return "ActivationPoint"; }
        }

        public RteFBSchMActMainBuilder()
            : base()
        {
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteSchMActMainFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "SchM_ActMainFunction_" + rteSwcs[0].BswModuleLiteral;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return new RteILSimpleTypeIdent(RteDataTypeServer.DemandSchMReturnType());
        }

        public override bool CreateApiMapping
        {
            get { return false; }
        }

        public bool Create()
        {
            bool ret = true;

            RteILCodeBlock serverBlock = new RteILCodeBlock(false);

            ret &= Create(ref serverBlock, RteSchMIdentifiers.SchMServiceIdActMainFunction);

            //We basically want to Create an 
            //return SCHM_E_OK;        	
            RteILReturnExpression returnExpr = new RteILReturnExpression(new RteILSymbolExpression("SCHM_E_OK"));
            // The return is appended after the switch and before the statements are taken. Every
            // path that leaves the switch therefore ends with return SCHM_E_OK, including the Det
            // default branches.
            serverBlock.AddAsCmdLineExpStatement(returnExpr);

            ret &= base.Create(serverBlock.GetAllBlockStatements());

            return ret;
        }
    }

    /// <summary>
    /// Builds SchM_CancelMainFunction_&lt;module&gt;. It has the same shape as ActMain, with its
    /// own name, comment and service id.
    /// </summary>
    internal class RteFBSchMCancelMainFunctionBuilder : RteFBSchMBuilder, IFBSchMBuilder
    {
        protected override string ObjectArgName
        {
            get { return "ActivationPoint"; }
        }

        public RteFBSchMCancelMainFunctionBuilder()
            : base()
        {
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteSchMCancelMainFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "SchM_CancelMainFunction_" + rteSwcs[0].BswModuleLiteral;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return new RteILSimpleTypeIdent(RteDataTypeServer.DemandSchMReturnType());
        }

        public override bool CreateApiMapping
        {
            get { return false; }
        }

        public bool Create()
        {
            bool ret = true;

            RteILCodeBlock serverBlock = new RteILCodeBlock(false);

            ret &= Create(ref serverBlock, RteSchMIdentifiers.SchMServiceIdCancelMainFunction);

            RteILReturnExpression returnExpr = new RteILReturnExpression(new RteILSymbolExpression("SCHM_E_OK"));
            // As in ActMain, the SCHM_E_OK return must be appended before GetAllBlockStatements is
            // taken to reach the generated function.
            serverBlock.AddAsCmdLineExpStatement(returnExpr);

            ret &= base.Create(serverBlock.GetAllBlockStatements());

            return ret;
        }
    }

#endregion

#region Init and Deinit Function Builder

    /// <summary>
    /// Builds SchM_Init with an empty body in the Schedule Manager module. It has no component, so
    /// GetModule is overridden here rather than relying on the base fallback to the core module.
    /// </summary>
    internal class RteFBSchMInitBuilder : RteCustomCodeApiFunctionBuilder
    {
        public RteFBSchMInitBuilder()
        {

        }

        public bool Create()
        {
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            // The new block is empty, so the generated function has no statements.
            return base.Create(codeBlock.GetAllBlockStatements());
        }

        public override RteSwc GetSwcComponent()
        {
            return null;
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteSchMInitFcnHeaderComment;
        }

        public override RteModule GetModule()
        {
            return RteModuleServer.DemandScheduleManager();
        }

        public override string GetApiName()
        {
            return "SchM_Init";
        }

        public override DDFunctionClassID GetFunctionClass()
        {
            // Uses the SchM function class rather than the base default-code class.
            return RteFunctionClassServer.DemandMMSchMDefaultCode();
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        public override RteHeaderFile GetDeclarationHeader()
        {
            // Declared in the Schedule Manager's own header, not a per-module SchM header.
            return RteModuleServer.DemandScheduleManager().HeaderFile;
        }

        public override bool CreateApiMapping
        {
            get { return false; }
        }
    }

    /// <summary>
    /// Builds SchM_DeInit, mirroring the Init builder with its own name and comment.
    /// </summary>
    internal class RteFBSchMDeInitBuilder : RteCustomCodeApiFunctionBuilder
    {
        public RteFBSchMDeInitBuilder()
        {

        }

        public bool Create()
        {
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            // As with Init, an empty block yields a function with no statements.
            return base.Create(codeBlock.GetAllBlockStatements());
        }

        public override RteSwc GetSwcComponent()
        {
            return null;
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteSchMDeInitFcnHeaderComment;
        }

        public override RteModule GetModule()
        {
            return RteModuleServer.DemandScheduleManager();
        }

        public override string GetApiName()
        {
            return "SchM_DeInit";
        }

        public override DDFunctionClassID GetFunctionClass()
        {
            return RteFunctionClassServer.DemandMMSchMDefaultCode();
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        public override RteHeaderFile GetDeclarationHeader()
        {
            return RteModuleServer.DemandScheduleManager().HeaderFile;
        }

        public override bool CreateApiMapping
        {
            get { return false; }
        }
    }
#endregion
}
