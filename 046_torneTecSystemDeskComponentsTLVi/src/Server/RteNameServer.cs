/*
 * Keeps process-wide static tables of task, software-component and runnable names so it can check
 * names across the RTE view and report each clash through MessageService. Boot must run before any
 * other member, because it creates the tables that the other methods read and fill, and Shutdown
 * nulls them again. CheckNames fills the tables from an RteViewRoot while it checks that task,
 * component type and runnable symbol names don't clash, and that every instance of a
 * multi-instance component has matching runnables. The tables are only cleared by Boot, so names
 * from earlier CheckNames calls still count as clashes. CheckUserDefinedCIdentifier checks one
 * identifier, and GetUniquePortId turns qualified port names into stable integer ids.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    /// <summary>
    /// Contains information about diffrent names.
    /// </summary>
    internal class RteNameServer
    {
        /// <summary>
        /// Collection of tasks.
        /// </summary>
        private static Dictionary<string, RteTask> tasks;

        /// <summary>
        /// Collection of SW components.
        /// </summary>
        private static Dictionary<string, RteSwc> swcs;

        /// <summary>
        /// Runnables by symbol name; only the first runnable found with a given symbol name is
        /// kept.
        /// </summary>
        private static Dictionary<string, RteRunnable> runnables;

        /// <summary>
        /// The symbol names of the runnables of each component, with no duplicates, kept only for
        /// the first instance of each type name; CheckNames compares later instances of that type
        /// against this list.
        /// </summary>
        private static Dictionary<RteSwc, List<string>> runnableSymbolNames;

        /// <summary>
        /// Collection of Unique Ids.
        /// </summary>
        private static List<string> uniqueIds;

        /// <summary>
        /// Identerer pattern for automatic generated names.
        /// </summary>
        private static Regex cIdentPattern;

        /// <summary>
        /// Id counter.
        /// </summary>
        private static int uniqueID = 0;


        /// <summary>
        /// Boots the RTE name server.
        /// </summary>
        /// <returns>True => Success else false are returned</returns>
        public static bool Boot()
        {
            // Both tables and the unique-id state are replaced with fresh objects, so calling Boot
            // again drops everything earlier calls recorded.
            bool retValue = true;
            tasks = new Dictionary<string, RteTask>();
            swcs = new Dictionary<string, RteSwc>();
            uniqueIds = new List<string>();

            //  Pattern for accepted identifyers.
            cIdentPattern
                = new Regex("^[_A-Za-z][_A-Za-z0-9]*$");

            // Only Boot restarts the plain counter; Shutdown leaves it as it is.
            uniqueID = 0;
            runnables = new Dictionary<string, RteRunnable>();
            runnableSymbolNames = new Dictionary<RteSwc, List<string>>();
            return retValue;
        }


        /// <summary>
        /// Shutdowns this RTE name server.
        /// </summary>
        /// <returns>True => Success else false are returned</returns>
        public static bool Shutdown()
        {
            // After this the static tables are null, so the other methods fail until Boot is
            // called again.
            bool retValue = true;
            tasks = null;
            swcs = null;
            runnables = null;
            runnableSymbolNames = null;
            cIdentPattern = null;
            uniqueIds = null;
            return retValue;
        }

        /// <summary>
        /// Demands the next unique id.
        /// </summary>
        /// <returns>Unique id</returns>
        public static int DemandUniqueId()
        {
            // Post-increment: the first call after Boot returns 0, the next returns 1, and so on,
            // with no link to the key-based ids.
            return uniqueID++;
        }

        /// <summary>
        /// Demands the unique id.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Unique id</returns>
        public static int DemandUniqueId(string key)
        {
            // The list index of the key is its id, so ids are stable and dense: "A" gives 0, "B"
            // gives 1, and "A" again gives 0. These ids can overlap with the ones the plain
            // counter hands out.
            if (!uniqueIds.Contains(key))
            {
                uniqueIds.Add(key);
            }

            return uniqueIds.IndexOf(key);
        }

        /// <summary>
        /// Checks the names of he nameable object in the tree.
        /// </summary>
        /// <param name="rteView">The RTE view.</param>
        public static bool CheckNames(RteViewRoot rteView)
        {
            bool retVal = true;

            // For duplicate task names the first task wins, and later ones are skipped without a
            // message.
            foreach (RteTask task in rteView.Ecu.Tasks)
            {
                if (!tasks.ContainsKey(task.Name))
                {
                    tasks.Add(task.Name, task);
                }
            }

            foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
            {
                if (!swcs.ContainsKey(swc.SwcTypeName))
                {
                    swcs.Add(swc.SwcTypeName, swc);
                }

                // A component type name that equals a task name is reported once for each
                // component instance. The link info points to the first component registered under
                // that name, which may not be the current instance.
                if (tasks.ContainsKey(swc.SwcTypeName))
                {
                    string taskLinkInfo =
                        MessageService.EncodeParameterLinkInfo(
                            tasks[swc.SwcTypeName].SystemDeskEntity);
                    string swcLinkInfo =
                        MessageService.EncodeParameterLinkInfo(
                            swcs[swc.SwcTypeName].SystemDeskEntity);

                    MessageService.Submit(
                        new NameAmbiguityTaskSwcErrMessage(swc.SwcTypeName, swcLinkInfo,
                                                                    swc.SwcTypeName, taskLinkInfo));
                    // Any clash makes the result false, but checking goes on so that every clash
                    // is reported in one pass.
                    retVal = MessageService.SuccessFalse;
                }
            }

            // Local to this call, so the first instance of each type name in this view is the one
            // whose runnables are registered and checked against tasks and components.
            Dictionary<string, RteSwc> encounteredSwc = new Dictionary<string, RteSwc>();
            foreach (RteSwc swc in rteView.Ecu.SoftwareComponents)
            {
                if (!encounteredSwc.ContainsKey(swc.SwcTypeName))
                {
                    encounteredSwc.Add(swc.SwcTypeName, swc);

                    foreach (RteRunnable runnable in swc.Runnables)
                    {
                        // Uses the symbol name, not the plain name, because that is the identifier
                        // that can clash.
                        string runnableSymbolName = evaluateRunnableSymbolName(runnable);

                        if (!runnables.ContainsKey(runnableSymbolName))
                        {
                            runnables.Add(runnableSymbolName, runnable);
                        }

                        if (!runnableSymbolNames.ContainsKey(swc))
                        {
                            runnableSymbolNames.Add(swc, new List<string>());
                        }

                        if (!runnableSymbolNames[swc].Contains(runnableSymbolName))
                        {
                            runnableSymbolNames[swc].Add(runnableSymbolName);
                        }

                        // A runnable whose symbol name equals a task name or a component type name
                        // is reported; both checks run, so one runnable can produce two messages.
                        if (tasks.ContainsKey(runnableSymbolName))
                        {
                            string taskLinkInfo =
                                MessageService.EncodeParameterLinkInfo(
                                    tasks[runnableSymbolName].SystemDeskEntity);
                            string runnableLinkInfo =
                                MessageService.EncodeParameterLinkInfo(
                                    runnable.SystemDeskEntity);

                            MessageService.Submit(
                                new NameAmbiguityTaskRunnableErrMessage(
                                    runnable.Name, runnableLinkInfo,
                                    runnableSymbolName, taskLinkInfo));
                            retVal = MessageService.SuccessFalse;
                        }
                        if (swcs.ContainsKey(runnableSymbolName))
                        {
                            string swcLinkInfo =
                                MessageService.EncodeParameterLinkInfo(
                                    swcs[runnableSymbolName].SystemDeskEntity);
                            string runnableLinkInfo =
                                MessageService.EncodeParameterLinkInfo(
                                    runnable.SystemDeskEntity);

                            MessageService.Submit(
                                new NameAmbiguitySwcRunnableErrMessage(
                                    runnable.Name, runnableLinkInfo,
                                    runnableSymbolName, swcLinkInfo));
                            retVal = MessageService.SuccessFalse;
                        }
                    }
                }
                else
                {
                    // The first instance is always in runnableSymbolNames if it had runnables. If
                    // it had none, an empty list is used.
                    RteSwc encoutneredSwc = encounteredSwc[swc.SwcTypeName];
                    // Only checks one way: each symbol name of the later instance must appear in
                    // the first instance's list. Extra runnables in the first instance are not
                    // reported.
                    List<string> runnableSymbolNamesOfEncoutneredSwc = runnableSymbolNames.ContainsKey(encoutneredSwc) ? runnableSymbolNames[encoutneredSwc] : new List<string>();

                    foreach (RteRunnable runnable in swc.Runnables)
                    {
                        string runnableSymbolName = evaluateRunnableSymbolName(runnable);

                        if (!runnableSymbolNamesOfEncoutneredSwc.Contains(runnableSymbolName))
                        {
                            string swcLinkInfo =
                                MessageService.EncodeParameterLinkInfo(
                                    encoutneredSwc.SystemDeskEntity);
                            string runnableLinkInfo =
                                MessageService.EncodeParameterLinkInfo(
                                    swc.SystemDeskEntity);

                            MessageService.Submit(
                                new MultiInstRunnableNameIsDifferentErrMessage(
                                    encoutneredSwc.SwcInstanceName, swcLinkInfo,
                                    swc.SwcInstanceName, runnableLinkInfo));
                            retVal = MessageService.SuccessFalse;
                            // Stops after the first mismatch, so each later instance gives at most
                            // one such message.
                            break;
                        }
                    }

                }
            }
            return retVal;
        }

        /// <summary>
        /// Falls back to Name when SymbolName is null or empty: SymbolName "" with Name "Init"
        /// gives "Init".
        /// </summary>
        private static string evaluateRunnableSymbolName(RteRunnable runnable)
        {
            string retVal = null;

            if (string.IsNullOrEmpty(runnable.SymbolName))
            {
                retVal = runnable.Name;
            }
            else
            {
                retVal = runnable.SymbolName;
            }

            return retVal;
        }

        /// <summary>
        /// Checks the RTE namespace.
        /// </summary>
        /// <param name="identifierer">The identifierer.</param>
        /// <returns>
        ///   <c>true</c> if the identifier is outside the RTE namespace, else <c>false</c>.
        /// </returns>
        private static bool checkRteNamespace(string identifierer)
        {
            bool retVal = true;

            // The prefix test is case-sensitive and covers just these two spellings, so "RTE_x"
            // passes this check.
            if (identifierer.StartsWith("Rte_") ||
                identifierer.StartsWith("rte_"))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Checks the cIdentifier.
        /// </summary>
        /// <param name="identifierer">The identifierer.</param>
        /// <returns>True => Success else false are returned</returns>
        private static bool checkCIdentifierer(string identifierer)
        {
            // Needs a letter or underscore first, then only letters, digits or underscores: "_a1"
            // matches, "1a" and "a-b" don't.
            return cIdentPattern.IsMatch(identifierer);
        }

        /// <summary>
        /// Checks the user defined C identifier.
        /// </summary>
        /// <param name="identifierer">The identifierer.</param>
        /// <param name="entity">The entity.</param>
        /// <returns>True => Success else false are returned</returns>
        public static bool CheckUserDefinedCIdentifier(string identifierer,
                                                       object entity)
        {
            bool retVal = true;

            // The namespace check runs first and reports its own message; the C identifier check
            // that follows reports separately.
            retVal &= checkRteNamespace(identifierer);
            if (!retVal)
            {
                string entityLinkInfo =
                    MessageService.EncodeParameterLinkInfo(entity);

                MessageService.Submit(
                    new IndentifierStartsWithRteNamespaceErrMessage(
                        identifierer, entityLinkInfo));

                retVal = MessageService.SuccessFalse;
            }

            retVal &= checkCIdentifierer(identifierer);
            if (!retVal)
            {
                string entityLinkInfo =
                    MessageService.EncodeParameterLinkInfo(entity);

                MessageService.Submit(
                    new InvalidCIndentifierErrMessage(identifierer, entityLinkInfo));

                retVal = MessageService.SuccessFalse;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the unique port id.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns>Unique id</returns>
        public static int GetUniquePortId(RtePort port)
        {
            // Goes through the key-based DemandUniqueId, so the same qualified port name always
            // gets the same id until the next Boot.
            string qualifiedPortName =
                TransformerUtilities.GetQualifiedPortName(port);
            return DemandUniqueId(qualifiedPortName);
        }
    }
}
