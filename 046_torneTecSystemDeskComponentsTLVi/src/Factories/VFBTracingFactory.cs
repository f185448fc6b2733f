/*
 * Collects VFB trace hook functions in a shared static list while generated code is being built,
 * then writes them into a hook header. Boot must run first to create the list, and Shutdown drops
 * it. Calls to the Demand or Add methods outside that window find a null list. Each Demand method
 * derives a hook name from an API symbol or a runnable and registers the hook through
 * AddHookFunction. It then returns the hook's call statements, or a subsystem that runs them.
 * CreateHeader walks the collected list and, for each hook, emits preprocessor guards that either
 * declare it or reduce it to a no-op macro.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.RteView;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories
{
    /// <summary>
    /// RteToTlFactory for VFB-Tracing
    /// </summary>
    public class VFBTracingFactory
	{
        /// <summary>
        /// All hook functions
        /// </summary>
		public static List<VfbHookFunction> hookFunctions;
	    
        /// <summary>
        /// Boot function for Factory
        /// </summary>
        public static bool Boot()
	    {
			bool result = true;

			// A fresh list is created on every Boot, so hooks registered before a second Boot are
			// dropped.
			hookFunctions = new List<VfbHookFunction>();

			return result;
	    }

        /// <summary>
        /// Shutdown function for Factory
        /// </summary>
        public static bool Shutdown()
	    {
			bool result = true;

			// After this, AddHookFunction and CreateHeader would dereference null until Boot runs
			// again.
			hookFunctions = null;

			return result;
	    }

        /// <summary>
        /// Creates a new VFB hook header file
        /// </summary>
        /// <param name="rteView"></param>
        /// <returns></returns>
	    public static bool CreateHeader(RteViewRoot rteView)
	    {
			bool result = true;

			// When VFB tracing is off, no header is demanded or filled, and the method still
			// reports success.
			if (CgOptions.VfbTrace)
			{
			    RteViewToTlViewEnvironment env = RteViewToTlViewEnvironment.GlobalEnvironment;

				RteHeaderFile header = RteModuleServer.DemandRteHookHeader();
				header.Add(new RteILIncludeDirec("Rte_Type.h", false));
				header.Add(new RteILIncludeDirec("Rte_Cfg.h", false));
				header.Add(new RteILIncludeDirec(CgOptions.OSHeaderFileName+ ".h", false));
				// Emits a guard so that RTE_VFB_TRACE gets a default definition, a braced zero
				// literal, only when the build has not already defined it. The per-hook checks
				// below compare against it.
				RteILSymbolExpression symb = new RteILSymbolExpression("RTE_VFB_TRACE");
				RteILPreProcDirective preProcIf = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, symb);
				RteILLiteralNumber symb2 = new RteILLiteralNumber(RteBaseTypeEnum.VOID, null,0);
				symb2.Braces = true;
				preProcIf.Statements.Add(new RteILMacroDef(symb, symb2));
				RteILPreProcDirective preProcEnd = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);

				header.Add(preProcIf, preProcEnd);
	            
				// Header contents depend on what was registered before this call, so CreateHeader
				// has to run after all Demand calls for the build.
				foreach (VfbHookFunction hookFunction in hookFunctions)
				{
				    string symbolName = hookFunction.Name;
				    RteILSymbolExpression symb4 = new RteILSymbolExpression(symbolName);
                    // Runs first: if the build defined this hook name but tracing is off
                    // (RTE_VFB_TRACE == 0), the name is undefined. The following #if defined(...)
                    // then falls to its #else branch. The two blocks only work in this order.
                    RteILExpression etw = new RteILStringExpr("defined(" + symbolName + ") && (RTE_VFB_TRACE == 0)",false);
				    RteILPreProcDirective preProcIfNotDeclaredAndNoVFBTrace = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IF, etw);
				    RteILPreProcDirective preProcUndef = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.UNDEF, symb4);
                    RteILPreProcDirective preProcEndNotDeclared = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);
				    header.Add(preProcIfNotDeclaredAndNoVFBTrace, preProcUndef, preProcEndNotDeclared);

                    // With tracing on and the name defined, the name is undefined and the hook is
                    // declared as a real function. Otherwise the #else branch defines the
                    // declaration as a macro expanding to ((void)(0)), so call sites compile to
                    // nothing.
                    RteILExpression etw2 = new RteILStringExpr("defined(" + symbolName+")");
                    RteILPreProcDirective preProcIfDeclared = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IF, etw2);
                    preProcIfDeclared.Statements.Add(new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.UNDEF, symb4));

					preProcIfDeclared.Statements.Add(hookFunction.GetCustomCodeFcnDeclaration());
					preProcIfDeclared.Statements.Add(new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ELSE));
                    
                    RteILMacroDef macro = new RteILMacroDef(hookFunction.GetCustomCodeFcnDeclaration(), new RteILStringExpr("((void)(0))", false));
                    preProcIfDeclared.Statements.Add(macro);
				    preProcIfDeclared.Statements.Add(new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF));
					header.Add(preProcIfDeclared);
				}
			}

			return result;
	    }

        /// <summary>
        /// Demands a hook function that generates no code.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="hookFunctionName"></param>
        public static TLSubsystem DemandFunctionCallTriggeredHookFunction(TLSubsystem parent, string hookFunctionName)
        {
            // Hooks built here take no arguments, which matches the function-call-triggered
            // subsystem that runs them with no inputs.
            VfbHookFunction hookFunction = new VfbHookFunction(hookFunctionName, null);
            AddHookFunction(hookFunction);

            //create hooks
            TLCustomCode rteTrace = new TLCustomCode();
            RteILStatement[] callStmprt = hookFunction.GetCustomCodeFcnCallStatement();
            
            // The call statements are rendered to plain text because the custom code block stores
            // code as strings per section.
            string code = RteILFactory.ToCode(callStmprt);
            rteTrace.AddCode(CustomCodeSectionEnum.SectionTarget, code);

            //Create subsystem and hook trigger and new CC
            TLSubsystem rteSubsystem = new TLSubsystem();
            // The subsystem is attached to the parent before it is filled. The function-call
            // trigger makes its custom code run only when the subsystem is triggered.
            parent.AddChildBlock(rteSubsystem);
            SLTrigger builtInTrigger = new SLTrigger(TriggerKindEnum.FunctionCallTriggered);
            rteSubsystem.AddChildBlock(builtInTrigger);
            rteSubsystem.AddChildBlock(rteTrace);

            return rteSubsystem;
        }

	    public static void AddHookFunction(VfbHookFunction hookFunction)
	    {
	        // Duplicates are decided by List.Contains, that is by VfbHookFunction's equality.
	        // Whether two instances with the same name count as one therefore depends on that
	        // type.
	        if (!hookFunctions.Contains(hookFunction))
	        {
	            hookFunctions.Add(hookFunction);
	        }
	    }

        /// <summary>
        /// Same registration as the function-call variant, but the caller receives the IL call
        /// statements to splice into its own code instead of a new subsystem.
        /// </summary>
        public static RteILStatement[] DemandCustomCodeHookFunction(string hookFunctionName)
        {
            VfbHookFunction hookFunction = new VfbHookFunction(hookFunctionName, null);
            AddHookFunction(hookFunction);
            RteILStatement[] rteil = hookFunction.GetCustomCodeFcnCallStatement();

            return rteil;
        }

        public static RteILStatement GetHookFunctionComment()
        {
            // A new comment statement is returned per call, built from the resource text for
            // hook-function comments.
            return new RteILCommentStatement(RteCodeComments.CodeCommentHookFunction);
        }

        /// <summary>
        /// Converts the mappedapifunctionname to hookfunctionname by adding a prefix and suffix
        /// </summary>
        /// <param name="apiFunctionName">The name of the VFB API function</param>
        /// <returns></returns>
        public static string GetHookFunctionNameStart(string apiFunctionName)
        {
            //_<Function>
            string hookFunctionName = "";
            // Example: "Rte_J_h_i" gives "Rte_J", then "Rte_JHook" (no underscore before Hook),
            // "Rte_JHook_h", "Rte_JHook_h_i", and finally "Rte_JHook_h_i_Start". For "Rte_Call",
            // which has no underscore after the API token, the result is "Rte_CallHook_Start".
            hookFunctionName = hookFunctionName + GetApiName(apiFunctionName);

            //_Hook
            hookFunctionName = hookFunctionName + "Hook";

            //_<SWC>
            //_<RWAAccess>
            string swcName = GetSwcName(apiFunctionName);
            // The access part is appended only when an SWC part exists. That also guarantees
            // GetAccessName sees two underscores after the prefix.
            if (!string.IsNullOrEmpty(swcName))
            {
                hookFunctionName = hookFunctionName + "_" + swcName;

                //rwa mode: _<Access> the mode of access V Map..., see RTEVFBAPI.C
                string access = GetAccessName(apiFunctionName);
                if (!string.IsNullOrEmpty(access))
                {
                    hookFunctionName = hookFunctionName + "_" + access;
                }
            }

            //_Start or Return
            hookFunctionName = hookFunctionName + "_Start";

            return hookFunctionName;
        }

        /// <summary>
        /// Converts the mappedapifunctionname to hookfunctionname by adding a prefix and suffix
        /// </summary>
        /// <param name="apiFunctionName">The name of the VFB API function</param>
        /// <returns></returns>
        public static string GetHookFunctionNameReturn(string apiFunctionName)
        {
            //_<Function>
            string hookFunctionName = "";
            // Builds the same name as GetHookFunctionNameStart except for the final suffix, so a
            // Start/Return pair for one API symbol differs only in "_Start" versus "_Return".
            hookFunctionName = hookFunctionName + GetApiName(apiFunctionName);

            //_Hook
            hookFunctionName = hookFunctionName + "Hook";

            //_<SWC>
            //_<RWAAccess>
            string swcName = GetSwcName(apiFunctionName);
            if (!string.IsNullOrEmpty(swcName))
            {
                hookFunctionName = hookFunctionName + "_" + swcName;

                //rwa mode: _<Access> the mode of access V Map..., see RTEVFBAPI.C
                string access = GetAccessName(apiFunctionName);
                if (!string.IsNullOrEmpty(access))
                {
                    hookFunctionName = hookFunctionName + "_" + access;
                }
            }

            //_Start or Return
            hookFunctionName = hookFunctionName + "_Return";

            return hookFunctionName;
        }

        public static TLSubsystem DemandRunnableStartHookFunction(TLSubsystem parent, RteRunnable rteRunnable)
        {
            // Example: SWC type "A" and runnable "r" give "Rte_Runnable_A_r_Start".
            string hookFunctionName = "Rte_Runnable_" + rteRunnable.Swc.SwcTypeName + "_" + rteRunnable.Name + "_Start";
            
            return DemandFunctionCallTriggeredHookFunction(parent, hookFunctionName);
        }

        public static RteILStatement[] DemandRunnableStartHookFunctionCallExpr(RteRunnable rteRunnable)
        {
            // Must build exactly the same name as DemandRunnableStartHookFunction so both paths
            // register and call the same hook.
            string hookFunctionName = "Rte_Runnable_" + rteRunnable.Swc.SwcTypeName + "_" + rteRunnable.Name + "_Start";
            VfbHookFunction hookFunction = new VfbHookFunction(hookFunctionName, null);
            AddHookFunction(hookFunction);

            //create hooks
            return hookFunction.GetCustomCodeFcnCallStatement();
        }

        public static TLSubsystem DemandRunnableReturnHookFunction(TLSubsystem parent, RteRunnable rteRunnable)
        {
            string hookFunctionName = "Rte_Runnable_" + rteRunnable.Swc.SwcTypeName + "_" + rteRunnable.Name + "_Return";
            return DemandFunctionCallTriggeredHookFunction(parent, hookFunctionName);
        }

        public static RteILStatement[] DemandRunnableReturnHookFunctionCallExpr(RteRunnable rteRunnable)
        {
            //create funcName
            string hookFunctionName = "Rte_Runnable_" + rteRunnable.Swc.SwcTypeName + "_" + rteRunnable.Name + "_Return";
            VfbHookFunction hookFunction = new VfbHookFunction(hookFunctionName, null);

            AddHookFunction(hookFunction);

            //create hooks (CodeComment and FunctionCall)
            return hookFunction.GetCustomCodeFcnCallStatement();
        }

        public static RteILStatement[] DemandCustomCodeApiHookFunctionStart(RteILFunctionDef apiFcnDef)
        {
            // Forwards the API function's symbol name and formal arguments, so the hook gets the
            // same parameters as the API it traces.
            return DemandCustomCodeApiHookFunctionStart(apiFcnDef.FunctionSymbol.Name, apiFcnDef.FormalArguments);
        }
        
        public static RteILStatement[] DemandCustomCodeApiHookFunctionStart(string symbolName, RteILFormalArgument[] formalArguments)
        {
            string hookFunctionName = GetHookFunctionNameStart(symbolName);

            // Unlike the runnable hooks, API hooks carry the API's formal arguments.
            VfbHookFunction hookFunction = new VfbHookFunction(hookFunctionName, formalArguments);
            AddHookFunction(hookFunction);

            return hookFunction.GetCustomCodeFcnCallStatement();
        }


        public static RteILStatement[] DemandCustomCodeApiHookFunctionReturn(RteILFunctionDef apiFcnDef)
        {
            return DemandCustomCodeApiHookFunctionReturn(apiFcnDef.FunctionSymbol.Name, apiFcnDef.FormalArguments);
        }

        public static RteILStatement[] DemandCustomCodeApiHookFunctionReturn(string symbolName, RteILFormalArgument[] formalArguments)
        {
            string hookFunctionName = GetHookFunctionNameReturn(symbolName);

            VfbHookFunction hookFunction = new VfbHookFunction(hookFunctionName, formalArguments);
            AddHookFunction(hookFunction);

            return hookFunction.GetCustomCodeFcnCallStatement();
        }

       #region Helper methods

        /// <summary>
        /// Parses Rte_J from Rte_J_h_i , "Rte_".length=4 => 4+1=5
        /// </summary>
        /// <param name="apiFunctionName"></param>
        /// <returns></returns>
        public static string GetApiName(string apiFunctionName)
        {
            // The search starts at index 5, one past "Rte_", so the first character of the API
            // token is never taken as the separator. For "Rte_J_h_i" it finds index 5 and returns
            // "Rte_J". A name shorter than 5 characters makes IndexOf throw
            // ArgumentOutOfRangeException.
            int index = apiFunctionName.IndexOf('_', "Rte_".Length+1);
            if (index > 0)
                return apiFunctionName.Substring(0, index);
            return apiFunctionName;
        }

        /// <summary>
        /// Parses h from Rte_J_h_i
        /// </summary>
        /// <param name="apiFunctionName"></param>
        /// <returns></returns>
        public static string GetSwcName(string apiFunctionName)
        {
            int index1 = apiFunctionName.IndexOf('_', "Rte_".Length + 1);
            // If index1 is -1, this search starts at 0 and can find the prefix underscore, but the
            // index1 > 0 check below still rejects it and null is returned.
            int index2 = apiFunctionName.IndexOf('_', index1+1);
            if (index1 > 0 && index2 > 0)
                return apiFunctionName.Substring(index1 + 1, index2 - index1 - 1);
			return null;
        }

        /// <summary>
        /// Parses i from Rte_J_h_i
        /// </summary>
        /// <param name="apiFunctionName"></param>
        /// <returns></returns>
        public static string GetAccessName(string apiFunctionName)
        {
            int index1 = apiFunctionName.IndexOf('_', "Rte_".Length + 1);
            int index2 = apiFunctionName.IndexOf('_', index1 + 1);
            // For "Rte_J_h_i" this is "h", and the return below is Substring(8, 1) = "i".
            // Everything after the second underscore is kept, so "Rte_J_h_i_k" gives "i_k".
            string port = apiFunctionName.Substring(index1 + 1, index2 - index1 - 1);

            if (!string.IsNullOrEmpty(port)) 
                if (index1 > 0 && index2 > 0)
                    return apiFunctionName.Substring(index2 + 1, apiFunctionName.Length - index2 - 1);
			// Null, like an empty string, makes GetHookFunctionNameStart and
			// GetHookFunctionNameReturn leave out the access part.
			return null;
        }
        #endregion
    }
}
