using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Collects code blocks and function definitions per runnable, then emits them into component
    /// source files. Boot must run before any other call.
    /// </summary>
    public class RteSwcTemplateFileServer
    {
        #region variables

        /// <summary>
        /// <para>The key is string, which contains the join name of the runnable's SWC type reference and runnable.</para>
        /// <para>value is the function block with all inserted code.</para>
        /// </summary>
        private static Dictionary<string, List<RteILCodeBlock>> runnableCode;

        /// <summary>
        /// Keyed by runnable object, while runnableCode is keyed by "SwcTypeName/RunnableName".
        /// Runnables of components that share a type therefore share one code list.
        /// </summary>
        private static Dictionary<RteRunnable, RteILFunctionDef> runnableDefinitions;

        #endregion

        #region internal boot and shutdown commands

        public static bool Boot()
        {
            bool result = true;
            // initialize
            runnableCode = new Dictionary<string, List<RteILCodeBlock>>();
            runnableDefinitions = new Dictionary<RteRunnable, RteILFunctionDef>();
            return result;
        }


        /// <summary>
        /// runnableDefinitions is not cleared here; Boot replaces both dictionaries.
        /// </summary>
        public static bool Shutdown()
        {
            bool result = true;
            runnableCode = null;
            return result;
        }
        #endregion

        #region public functions

        #region DemandNewCodeBlock

        /// <summary>
        /// <para>Demands a new code block content within a runnable function definition 
        /// based on the specified RTE runnable configuration.</para>
        /// <para>If the demanded runnable function definition does not exist, a new 
        /// function definition is created.</para>
        /// <para>A <see cref="RteILCodeBlock"/> object is returned.</para>
        /// <para>The caller must make sure that a code fragment written to the code block 
        /// does not contain already written code fragments.</para>
        /// <para>The code block can be inserted into arbitrary custom code procedure collections.</para>
        /// </summary>
        /// <param name="runnable">The RTE runnable configuration.</param>
        /// <param name="braces">
        /// <para>If <see langword="true"/>, an open brace is written to the code block 
        /// before any code block content is written, and a close brace is written when 
        /// the code block is closed.</para>
        /// <para>Otherwise, no braces are written at all.</para>
        /// </param>
        /// <returns>The demanded code block, represented by a <see cref="RteILCodeBlock"/> object.</returns>
        /// <exception cref="TlViewException">An error occurred during code block creation.</exception>

        public static RteILCodeBlock DemandNewCodeBlock(RteRunnable runnable,
                                                        bool braces)
        {
            // For example, type "Ctrl" and runnable "Step" give "Ctrl/Step". Blocks are kept in
            // request order and later appended in that order.
            string key = runnable.Swc.SwcTypeName + "/" + runnable.Name;

            if (!runnableCode.ContainsKey(key))
            {
                runnableCode.Add(key, new List<RteILCodeBlock>());
            }
            RteILCodeBlock codeBlock = new RteILCodeBlock(braces);
            runnableCode[key].Add(codeBlock);
            return codeBlock;
        }
        #endregion

        #region AddRunnableDefinition

        public static void AddRunnableDefinition(RteRunnable runnable, RteILFunctionDef runDec)
        {
            string key = runnable.Swc.SwcTypeName + "/" + runnable.Name;
            // The first definition for a runnable wins; later calls with the same runnable are
            // ignored.
            if (!runnableDefinitions.ContainsKey(runnable))
            {
                runnableDefinitions.Add(runnable, runDec);
            }
        }
        #endregion

        #region CreateSwcTemplateFiles

        /// <summary>
        /// Call after all code blocks have been demanded. Blocks added later are not emitted, and
        /// calling twice appends the blocks and the return statement again.
        /// </summary>
        public static void CreateSwcTemplateFiles(RteViewRoot rteView)
        {
            foreach (KeyValuePair<RteRunnable, RteILFunctionDef> runnableDefinition in runnableDefinitions)
            {
                RteRunnable runnable = runnableDefinition.Key;
                RteILFunctionDef runnableDec = runnableDefinition.Value;

                RteSourceFile rteSourceFile = RteModuleServer.DemandSwcImplementation(
                                                runnable);
                string key = runnable.Swc.SwcTypeName + "/" + runnable.Name;
                if (runnableCode.ContainsKey(key))
                {
                    foreach (RteILCodeBlock beginOfRunnable in runnableCode[key])
                    {
                        runnableDec.CodeBlock.AddCodeBlock(beginOfRunnable);
                    }
                }

                // Error?
                if ((runnable.PossibleErrors != null) && (runnable.PossibleErrors.Count > 0))
                {
                    // und ein rudimentäres return E_OK 
                    RteILExpression returnValue = RteVariableServer.DemandCCStdTypeSymbol(STD_TYPE_SYMBOL.E_OK);

                    // Keeps the template consistent with getReturnType, which declares
                    // Std_ReturnType whenever errors are possible.
                    runnableDec.CodeBlock.AddAsCmdLineExpStatement(
                        new RteILReturnExpression(returnValue));
                }

                // add function template to the Swc Source file
                rteSourceFile.AddCustomCode(
                                CustomCodeSectionEnum.CSC_RTE_RUNNABLES,
                                runnableDec);
            }
        }
        #endregion

        #endregion

        #region helper functions

        /// <summary>
        /// Groups the ECU's components by type name, with each component listed once per type.
        /// </summary>
        private static Dictionary<String, List<RteSwc>> getSwcTypes(RteViewRoot rteView)
        {
            Dictionary<string, List<RteSwc>> result = new Dictionary<string, List<RteSwc>>();
            // Iteration über die swc-Liste der Ecu
            foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
            {
                // key vorhanden?
                if (!result.ContainsKey(swc.SwcTypeName))
                {
                    result.Add(swc.SwcTypeName, new List<RteSwc>());
                }
                // value vorhanden?
                if (!result[swc.SwcTypeName].Contains(swc))
                {
                    result[swc.SwcTypeName].Add(swc);
                }
            }
            return result;
        }

        #endregion

    }
}
