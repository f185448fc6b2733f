/*
 * Builds the Rte_Start API function by gathering registered variable initializations, startup
 * runnables and custom statements into one function body that returns a standard status. Callers
 * register content through the Add methods in any order and then call Create once registration is
 * complete. Create emits a status variable, then array initializations sorted by ascending length,
 * then scalar initializations, runnable calls and custom statements, and finally returns the
 * status. Each variable keeps only its first registered partition, chosen as scalar or array from
 * the widths that DDVariableServer reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Exceptions;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Initialization
{
    internal class RteStartBuilder : RteCustomCodeApiFunctionBuilder
    {
        /// <summary>
        /// Keyed by variable, so a variable is initialized at most once. The first Add call for a
        /// variable fixes its partition type and value source.
        /// </summary>
        Dictionary<DDVariableID, InitPartition> partitions;
        /// <summary>
        /// Kept in insertion order without duplicates, and Create calls the runnables in that
        /// order.
        /// </summary>
        List<RteRunnable> startupRunnables;
        /// <summary>
        /// Emitted verbatim after the runnable calls, in the order added, with duplicates kept.
        /// </summary>
        List<RteILStatement> customCodeStatements;

        public RteStartBuilder()
        {
            this.customCodeStatements = new List<RteILStatement>();
            this.startupRunnables = new List<RteRunnable>();
            this.partitions = new Dictionary<DDVariableID, InitPartition>();
        }

        public void AddStartupRunnable(RteRunnable runnable)
        {
            // The duplicate check uses List.Contains, which relies on the runnable's Equals.
            if(this.startupRunnables.Contains(runnable))
            {
                return;
            }
            this.startupRunnables.Add(runnable);
        }

        public void AddStartupCustomCodeStatement(RteILStatement customCodeStatement)
        {
            this.customCodeStatements.Add(customCodeStatement);
        }

        public void AddVariableInitialization(DDVariableID variable)
        {
            // Returns silently when the variable already has a partition, even one registered
            // through another overload with a different value source.
            if (this.partitions.ContainsKey(variable))
            {
                return;
            }

            // The widths give the array shape. Null or empty means a scalar, and a single entry
            // means a one-dimensional array of that length. More dimensions are rejected with
            // TlViewInternalException before anything is added.
            uint[] widths = DDVariableServer.GetWidth(variable);
            if (null == widths || widths.Length == 0)
            {
                this.partitions.Add(variable, new ScalarInitPartition(variable));
            }
            else if (widths.Length == 1)
            {
                this.partitions.Add(variable, new ArrayInitPartition(widths[0], variable));
            }
            else
            {
                throw new TlViewInternalException();
            }
        }

        public void AddVariableInitialization(DDVariableID variable, bool useInitMacro)
        {
            if (this.partitions.ContainsKey(variable))
            {
                return;
            }

            uint[] widths = DDVariableServer.GetWidth(variable);
            if (null == widths || widths.Length == 0)
            {
                this.partitions.Add(variable, new ScalarInitPartition(variable, useInitMacro));
            }
            else if (widths.Length == 1)
            {
                this.partitions.Add(variable, new ArrayInitPartition(widths[0], variable, useInitMacro));
            }
            else
            {
                throw new TlViewInternalException();
            }
        }

        /// <summary>
        /// Each element goes through the default overload, so the init macro is used and variables
        /// that are already registered are skipped. A null array throws as soon as foreach starts.
        /// </summary>
        public void AddVariableInitialization(DDVariableID[] variables)
        {
            foreach(DDVariableID tempVar in variables)
            {
                AddVariableInitialization(tempVar);
            }
        }

        /// <summary>
        /// initValue is a symbol used as the start value. In the created partition it overrides
        /// both the macro path and the literal path.
        /// </summary>
        public void AddVariableInitialization(DDVariableID variable, DDVariableID initValue)
        {
            if (this.partitions.ContainsKey(variable))
            {
                return;
            }

            uint[] widths = DDVariableServer.GetWidth(variable);
            if (null == widths || widths.Length == 0)
            {
                this.partitions.Add(variable, new ScalarInitPartition(variable, initValue));
            }
            else if (widths.Length == 1)
            {
                // For arrays, initValue is passed on, so the array is filled from it.
                this.partitions.Add(variable, new ArrayInitPartition(widths[0], variable, initValue));
            }
            else
            {
                throw new TlViewInternalException();
            }
        }

        public bool Create()
        {
            RteILCodeBlock bodyBlock = new RteILCodeBlock(false);

            RteILSymbolExpression returnVar;
            // returnVar receives the status variable created by CreateLocalStatusVarDefInitWithOk,
            // and the body returns it at the end.
            RteILStatement[] statusDecl = RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out returnVar);

            bodyBlock.AddStatement(statusDecl);

            List<ScalarInitPartition> scalarPartitions = new List<ScalarInitPartition>();
            List<ArrayInitPartition> arrayPartitions = new List<ArrayInitPartition>();

            // Anything that is not a ScalarInitPartition is treated as an array, and the Add
            // methods only ever create these two kinds.
            foreach (InitPartition tempPartition in this.partitions.Values)
            {
                if (tempPartition is ScalarInitPartition)
                {
                    scalarPartitions.Add(tempPartition as ScalarInitPartition);
                }
                else
                {
                    arrayPartitions.Add(tempPartition as ArrayInitPartition);
                }
            }

            if (arrayPartitions.Count > 0)
            {
                // The first partition serves as the comparer because Compare uses no instance
                // state. Lengths come out ascending, but equal lengths may change order because
                // List.Sort is not stable.
                arrayPartitions.Sort(arrayPartitions[0]);
                foreach (ArrayInitPartition tempPartition in arrayPartitions)
                {
                    tempPartition.GetInitStatements(bodyBlock);
                }
            }

            // Scalars are emitted after all arrays, in dictionary enumeration order.
            foreach (ScalarInitPartition tempPartition in scalarPartitions)
            {
                tempPartition.GetInitStatements(bodyBlock);
            }

            foreach (RteRunnable tempRunnable in this.startupRunnables)
            {
                // Runnable calls follow all initialization statements, so every initialization
                // precedes the first call. The three trailing arguments are passed as null.
                RteILStatement[] runnableCall = Translator.RteRunnableTranslator.CreateRunnableCall(tempRunnable,
                                                                                                                    null, null, null);

                bodyBlock.AddStatement(runnableCall);
            }

            foreach (RteILStatement tempStatement in this.customCodeStatements)
            {
                bodyBlock.AddStatement(tempStatement);
            }

            // The return comment and the return statement close the body, so they come after every
            // registered statement.
            bodyBlock.AddStatement(
                new RteILCommentStatement(RteCodeComments.CodeCommentApiCallReturn));
            bodyBlock.AddAsCmdLineExpStatement(
                    new RteILReturnExpression(returnVar));

            // Hands the collected statements to the base builder and returns its bool result
            // unchanged.
            return base.Create(bodyBlock.GetAllBlockStatements());
        }

        public override RteSwc GetSwcComponent()
        {
            // No software component is associated with this function, so null is returned.
            return null;
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteStartFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_Start";
        }

        public override RteILTypeIdent GetReturnType()
        {
            // Uses the standard return type from RteDataTypeServer, the same as Rte_Stop.
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        public override RteHeaderFile GetDeclarationHeader()
        {
            // Declared in the RTE main header, alongside Rte_Stop.
            return RteModuleServer.DemandRteMainHeader();
        }
    }
}
