/*
 * Generates the IL statements that invoke one runnable. Exclusive areas that protect the whole
 * runnable are entered before the call and left after it. Optional VFB trace hooks sit just inside
 * that protection, around a start comment and the function call itself. CreateRunnableCall builds
 * this flat sequence and then asks CreateModeDependency for an optional mode-disabling guard. If a
 * guard is returned, the whole sequence is moved into the guard's if body, so the runnable is
 * skipped in its disabling modes.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator
{
    /// <summary>
    /// Class that contains methods for RteRunnable
    /// </summary>
    class RteRunnableTranslator
    {
        /// <summary>
        /// Create a runnable call on server or application side
        /// </summary>
        /// <param name="runnable">Runnable to call</param>
        /// <param name="acualArgs">Arguments for the runnable call</param>
        /// <param name="currentModeOnTransition">Current mode (only for mode switching)</param>
        /// <returns>Generated code for the runnable call</returns>
        public static RteILStatement[] CreateRunnableCall(RteRunnable runnable, RteILExpression[] acualArgs = null, RteILExpression assignTo = null, KeyValuePair<DDVariableID, RteILExpression>? currentModeOnTransition = null)
        {
            // Collects statements in emission order; they are either returned as they are or moved
            // into the mode-dependency if block at the end.
            List<RteILStatement> statements = new List<RteILStatement>();

            // EXCLUSIVE AREA BEGIN
            for (int i = 0; i < runnable.UsedExclusiveAreas.Count; i++)
            {
                RteUseExclusiveArea uea = runnable.UsedExclusiveAreas[i];
                // Only areas flagged ProtectCompleteRunnable produce an enter call; the leave loop
                // below applies the same filter, so every enter has a matching leave.
                if (uea.ProtectCompleteRunnable)
                {
                    DDProtectionMechanismID ddProtectionMechanismId = RteExclusiveAreaServer.GetDDProtection(uea.ExclusiveArea);
                    statements.AddRange(RteOsBuilder.CreateEnterCriticalSection(ddProtectionMechanismId));
                }
            }
            // EXCLUSIVE AREA END

            if (CgOptions.VfbTrace)
            {
                // The start hook is emitted after the critical sections are entered, so it runs
                // inside the protection.
                statements.AddRange(VFBTracingFactory.DemandRunnableStartHookFunctionCallExpr(runnable));
            }

            string functionName = "";
            // A null or empty SymbolName falls back to Name; for example SymbolName "" and Name
            // "R1" produce a call to R1.
            if (!string.IsNullOrEmpty(runnable.SymbolName))
            {
                functionName = runnable.SymbolName;
            }
            else
            {
                functionName = runnable.Name;
            }

            // Runnables triggered by an operation invocation are marked with the server-runnable
            // start comment instead of the ordinary one.
            if (TransformerUtilities.IsTriggeredByOperationInvoked(runnable))
            {
                statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentServerRunnableStart));
            }
            else
            {
                statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentRunnableStart));
            }

            // FCT CALL EXPR
            RteILSymbolExpression lhs = new RteILSymbolExpression(functionName);
            List<RteILExpression> argumentExpressions = new List<RteILExpression>();

            // For multiply instantiated components, the address of the component instance is
            // always the first argument, ahead of acualArgs; instance X with arguments a, b gives
            // f(&X, a, b).
            if (runnable.Swc.SupportsMultipleInstantiation)
            {
                ComponentInstance component = InstanceServer.GetComponentInstanceObject(runnable.Swc);
                RteILSymbolExpression componentInstanceExpr = new RteILSymbolExpression(component.GetApiName());
                RteILOpUnaryExpr expr = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, componentInstanceExpr);

                argumentExpressions.Add(expr);
            }
            // A null acualArgs adds no further arguments, so a single-instance runnable is called
            // with an empty argument list.
            if (acualArgs != null)
            {
                argumentExpressions.AddRange(acualArgs);
            }
            RteILFcnCallExpr fctCall = new RteILFcnCallExpr(lhs, argumentExpressions.ToArray());

            // With assignTo set, the statement becomes "assignTo = call"; otherwise the return
            // value is discarded.
            if (assignTo != null)
            {
                RteILOpBinaryExpr exprFctCall = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, assignTo, fctCall);
                statements.Add(new RteILCmdLineExpression(exprFctCall));
            }
            else
            {
                statements.Add(new RteILCmdLineExpression(fctCall));
            }
            // FCT CALL EXPR END

            if (CgOptions.VfbTrace)
            {
                // The return hook is emitted before the critical sections are left, mirroring the
                // start hook.
                statements.AddRange(VFBTracingFactory.DemandRunnableReturnHookFunctionCallExpr(runnable));
            }

            // EXCLUSIVE AREA END
            for (int i = runnable.UsedExclusiveAreas.Count - 1; i >= 0; i--)
            {
                // Iterating backwards leaves the areas in the reverse order of entry: areas A, B
                // give enter A, enter B, call, leave B, leave A.
                RteUseExclusiveArea uea = runnable.UsedExclusiveAreas[i];
                if (uea.ProtectCompleteRunnable)
                {
                    DDProtectionMechanismID ddProtectionMechanismId = RteExclusiveAreaServer.GetDDProtection(uea.ExclusiveArea);
                    statements.AddRange(RteOsBuilder.CreateLeaveCriticalSection(ddProtectionMechanismId));
                }
            }
            // EXCLUSIVE AREA END

            RteILCodeBlock ifBlock = null;
            // Returns null, leaving ifBlock null, when the runnable has no mode dependencies;
            // otherwise ifBlock is the body of the guard's if statement.
            RteILCodeBlock block = CreateModeDependency(runnable, currentModeOnTransition, out ifBlock);

            if (block != null)
            {
                // The complete sequence, critical sections included, goes inside the if body, and
                // the outer block's statements (the comment plus the if) are returned.
                ifBlock.AddStatement(statements.ToArray());
                return block.GetAllBlockStatements();
            }
            else
            {
                return statements.ToArray();
            }
        }

        /// <summary>
        /// Method that generates a block of code for disabling the mode dependency
        /// </summary>
        /// <param name="runnable"></param>
        /// <param name="currentModeOnTransition"></param>
        /// <param name="ifCodeBlock"></param>
        /// <returns></returns>
        private static RteILCodeBlock CreateModeDependency(RteRunnable runnable, KeyValuePair<DDVariableID, RteILExpression>? currentModeOnTransition, out RteILCodeBlock ifCodeBlock)
        {
            // Mode dependencies are evaluated against the shared global environment, not against
            // state passed in by the caller.
            RteViewToTlViewEnvironment env = RteViewToTlViewEnvironment.GlobalEnvironment;

            RteILCodeBlock block = null;

            //key = mode declaration group
            //values = mode declaration
            Dictionary<DDVariableID, List<DDVariableID>> modeDependencies = TransformerUtilities.EvaluateModeDependencies(env, runnable);

            ifCodeBlock = null;
            // A null or empty dependency map yields a null block and a null ifCodeBlock, which the
            // caller treats as "no guard".
            if (modeDependencies != null && modeDependencies.Count > 0)
            {
                RteILExpression expr = null;
                RteILExpression assignExpr = null;

                block = new RteILCodeBlock(false);

                block.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentModeDisablingDependency));

                foreach (DDVariableID key in modeDependencies.Keys)
                {
                    //if mode switch from this runnable -> take the new mode value also for mode dependency if
                    if (currentModeOnTransition.HasValue && currentModeOnTransition.Value.Key == key)
                    {
                        assignExpr = currentModeOnTransition.Value.Value;
                    }
                    else
                    {
                        assignExpr = new RteILSymbolExpression(key);
                    }

                    foreach (DDVariableID value in modeDependencies[key])
                    {
                        RteILSymbolExpression rhs = new RteILSymbolExpression(value.GetShortName());
                        // Each disabling mode adds a "current != mode" test.
                        RteILOpBinaryExpr condition = new RteILOpBinaryExpr(RteILBinaryOpType.UNEQUAL, assignExpr, rhs);

                        if (expr == null)
                        {
                            expr = condition;
                        }
                        else
                        {
                            //together a mode dependency group ->  AND
                            expr = new RteILOpBinaryExpr(RteILBinaryOpType.AND, expr, condition);
                        }
                    }
                }

                RteILIfStatement ifStmt = new RteILIfStatement(expr);
                // The if body is handed back through the out parameter so the caller can fill it
                // after this method returns.
                ifCodeBlock = ifStmt.IfCodeBlock;

                block.AddStatement(ifStmt);
            }
            return block;
        }
    }
}
