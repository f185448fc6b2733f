/*
 * Builds the OSEK/AUTOSAR OS objects of the RTE inside the TL data dictionary: OS events,
 * resources, protection mechanisms, a shared timeout counter and timeout alarms. It also emits the
 * IL statements that use them, such as WaitEvent, SetEvent, GetResource and SetRelAlarm. All state
 * lives in static fields, so the class acts as one shared builder per run. Boot must run first: it
 * fills the runnable and mode-switch event maps and creates the alarm cache and timeout list that
 * later lookups, alarm creation and RegisterTimeout read. Shutdown then drops those collections.
 * Most helpers also register each created data dictionary object with the environment's extractor,
 * when one is set, and attach events to the owning task.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
    using torneTec.SystemDesk.Components.TLView.Exceptions;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
    using torneTec.SystemDesk.Components.TLView.Properties;
    using ILCode;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
    using dsdddotnetapi;

    /// <summary>
    /// This class creates RTE OS events and resources in the TL data dictionary.
    /// </summary>
    internal class RteOsBuilder
    {
        /// <summary>
        /// Prefix of the timeout alarm names made here. GetOSEventForAlarm swaps it for
        /// rteOsEventName to derive the matching event name from an alarm name.
        /// </summary>
        private const string rteOsAlarmName = "Rte_OsAlarm";

        /// <summary>
        /// Prefix of generated OS event names in Boot and of the event names derived from alarm
        /// names.
        /// </summary>
        private const string rteOsEventName = "Rte_OsEvent";

        /// <summary>
        /// The dictionary of mode switch events. Key is the mode port of the mode switch event. Value is the created event reference.
        /// </summary>
        private static Dictionary<RteModePort, DDEventID> modeSwitchEvents = null;

        /// <summary>
        /// The dictionary of event references of TL events created for extended RTE tasks. Key is the RTE Runnable. Value is the created event reference.
        /// </summary>
        private static Dictionary<RteRunnable, DDEventID> eventOfExtendedTaskRunnables = null;

        /// <summary>
        /// Every data dictionary access outside Boot goes through this global environment (env.DD,
        /// env.DdExtractor, env.taskCreatorPair, env.rteConfig), so it must be set up before these
        /// methods run.
        /// </summary>
        private static RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// A singletone TL data dictionary counter reference which is used for RTE timeout monitoring in the RTE TL model.
        /// </summary>
        private static DDCounterID timeoutCounter = null;

        /// <summary>
        /// Keeps all possible timeout values which are used for RTE timeout monitoring in the RTE TL model.
        /// </summary>
        private static List<double> timeoutsInSecounds = null;

        /// <summary>
        /// The smallest registered timeout value, used as the seconds per tick of the timeout counter.
        /// </summary>
        private static double? osCounterSecondsPerTick = null;

        /// <summary>
        /// Dictionary, to get already existing TL alarm by the corresponding sender/receive port or by the corresponding task.
        /// </summary>
        private static Dictionary<string, DDAlarmID> timeoutAlarms = null;

        /// <summary>
        /// Initializes OS elements for the RTE.
        /// </summary>
        public static bool Boot(RteViewRoot rteView, DSDataDictionary dd)
        {
            // Errors found below set this to false but do not stop the loops, so every conflict in
            // the model is reported in one pass.
            bool success = true;

            // The maps are recreated on every Boot, so lookups only see the events of the current
            // RTE view.
            eventOfExtendedTaskRunnables = new Dictionary<RteRunnable, DDEventID>();
            timeoutAlarms = new Dictionary<string, DDAlarmID>();
            modeSwitchEvents = new Dictionary<RteModePort, DDEventID>();
            timeoutCounter = null;
            timeoutsInSecounds = new List<double>();

            // Only runnables mapped to extended tasks get events here. Runnables of basic tasks or
            // with no task are skipped entirely.
            foreach (var swc in rteView.Ecu.SoftwareComponents)
            {
                foreach (var runnable in swc.Runnables)
                {
                    // Extended tasks -> each runnable has its own OS event reference for external task activation.
                    if (runnable.Task != null && (runnable.Task.TaskType == RteTaskType.Extended))
                    {
                        foreach (var viewEvent in runnable.RteViewEvents)
                        {
                            // Only events that start the runnable give it an activation event.
                            // Other RTE events of the runnable are ignored here.
                            if (TransformerUtilities.IsStartOnEvent(viewEvent))
                            {
                                DDEventID ddEvent;
                                // A user-given OS event name is used as is, unless it is empty or
                                // starts with "Rte_". In those cases the builder generates its own
                                // name.
                                if (string.IsNullOrEmpty(viewEvent.OSEventName) || viewEvent.OSEventName.StartsWith("Rte_"))
                                {
                                    if (viewEvent is RteModeSwitchEvent)
                                    {
                                        // For a mode switch event, the event is named after the
                                        // connected provide mode port when a connector exists,
                                        // else after the require port. Require ports fed by the
                                        // same provide port thus share one event name.
                                        var modePort = TransformerUtilities.GetRequireModePort(runnable, viewEvent as RteModeSwitchEvent);

                                        // Stays null when the require port has no connector. Then
                                        // the event is still created, but it is not put into
                                        // modeSwitchEvents.
                                        RteModePort refPPort = null;
                                        string value = "";

                                        // Talks as the mode event of the corresponding mode switch notify event function to avoid compare port issues -> external task activation event names must be the same for the provide and require mode port.
                                        if (modePort.Connectors != null && modePort.Connectors.Count > 0
                                            && modePort.Connectors[0].Inputs != null && modePort.Connectors[0].Inputs.Count > 0)
                                        {
                                            refPPort = modePort.Connectors[0].Inputs[0] as RteModePort;
                                            value = TransformerUtilities.GetQualifiedPortName(refPPort);
                                        }
                                        else
                                        {
                                            value = TransformerUtilities.GetQualifiedPortName(modePort);
                                        }

                                        // Example: with a provide port whose qualified name is Q,
                                        // the event is "Rte_OsEvent_Q", the same name
                                        // GetEventForWaitPoint generates for a wait point on Q
                                        // without its own OS event name.
                                        ddEvent = DDEventServer.DemandAutoMaskEvent(dd, rteOsEventName + "_" + value);

                                        // Keyed by the provide port, so GetModeSwitchEvent finds
                                        // the event from the provider side. Only the first event
                                        // per provide port is kept.
                                        if (refPPort != null && !modeSwitchEvents.ContainsKey(refPPort))
                                        {
                                            modeSwitchEvents.Add(refPPort, ddEvent);
                                        }
                                    }
                                    else
                                    {
                                        // Non-mode start events get a runnable-specific name, for
                                        // example "Rte_OsEvent_MySwc_Run1" for runnable Run1 of
                                        // SWC type MySwc.
                                        ddEvent = DDEventServer.DemandAutoMaskEvent(dd, rteOsEventName + "_" + runnable.Swc.SwcTypeName + "_" + runnable.Name);
                                    }
                                }
                                else
                                {
                                    // A user-defined name not starting with "Rte_" is taken over
                                    // as the event name.
                                    ddEvent = DDEventServer.DemandAutoMaskEvent(dd, viewEvent.OSEventName);
                                }
                                // The extractor is optional. When it is set, it is told which RTE
                                // view event the data dictionary event belongs to.
                                if (env.DdExtractor != null)
                                {
                                    env.DdExtractor.AddOsEventExtractor(ddEvent.DdHandle, viewEvent);
                                }

                                // The first start event of a runnable decides its activation
                                // event. A later start event is accepted if it resolves to the
                                // same data dictionary handle, and reported as an error if it
                                // resolves to another one.
                                if (!eventOfExtendedTaskRunnables.ContainsKey(runnable))
                                {
                                    eventOfExtendedTaskRunnables.Add(runnable, ddEvent);
                                }
                                else if (eventOfExtendedTaskRunnables[runnable].DdHandle != ddEvent.DdHandle)
                                {
                                    // The error message carries an encoded link to the runnable's
                                    // model entity so the user can navigate to it.
                                    string encodedSdLink = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
                                    MessageService.Submit(new RunnableShouldBeStartedByMultipleOsEventsErrMessage(runnable.Name, encodedSdLink));
                                    success = MessageService.SuccessFalse;
                                }
                            }
                        }

                        // A runnable on an extended task that has no start event still gets an
                        // event, named "Rte_Event_<SwcType>_<Runnable>". Note the prefix differs
                        // from the "Rte_OsEvent_" names above.
                        if (!eventOfExtendedTaskRunnables.ContainsKey(runnable))
                        {
                            // The extractor is told about this event with the runnable instead of
                            // an RTE view event, because there is no event to refer to.
                            DDEventID ddEvent = DDEventServer.DemandAutoMaskEvent(dd, "Rte_Event_" + runnable.Swc.SwcTypeName + "_" + runnable.Name);
                            if (env.DdExtractor != null)
                            {
                                env.DdExtractor.AddOsEventExtractor(ddEvent.DdHandle, runnable);
                            }
                            eventOfExtendedTaskRunnables.Add(runnable, ddEvent);
                        }
                    }
                }
            }

            // Returns false only when some runnable resolved to more than one OS event. Every
            // other path keeps true.
            return success;
        }

        /// <summary>
        /// Resets the helper collections.
        /// </summary>
        public static bool Shutdown()
        {
            // Shutdown cannot fail. It only drops the collections.
            bool success = true;

            // After this, lookups and alarm creation that read these fields must not run again
            // until the next Boot.
            timeoutAlarms = null;
            eventOfExtendedTaskRunnables = null;
            timeoutsInSecounds = null;
            timeoutCounter = null;

            return success;
        }

        /// <summary>
        /// Collects distinct positive timeouts in seconds and keeps the smallest one as the tick
        /// length of the timeout counter. Example: registering 0.01, 0.005, 0.01 and 0.02 leaves
        /// the list {0.01, 0.005, 0.02} and a tick length of 0.005. Must be called after Boot,
        /// which creates the list.
        /// </summary>
        public static void RegisterTimeout(double timeout)
        {
            // Zero, negative values and duplicates are ignored, so they can never shrink the tick
            // length.
            if (timeout > 0 && !timeoutsInSecounds.Contains(timeout))
            {
                timeoutsInSecounds.Add(timeout);

                // Get smallest timeout value.
                if (!osCounterSecondsPerTick.HasValue || (timeout < osCounterSecondsPerTick))
                {
                    // Later calls to GetTimeOutCounterSecondsPerTick use this value unless a
                    // configured counter supplies its own tick length.
                    osCounterSecondsPerTick = timeout;
                }
            }
        }

        /// <summary>
        /// Gets the TL event reference which corresponds to the provided mode port.
        /// </summary>
        /// <param name="modePort">A mode port.</param>
        /// <returns> The TL event reference of the corresponding RTE mode event.</returns>
        public static DDEventID GetModeSwitchEvent(RteModePort modePort)
        {
            // Returns null when no start event of Boot was keyed to this provide port, for example
            // because the port was never the first input of a connector.
            DDEventID result = null;

            if (modeSwitchEvents.ContainsKey(modePort))
            {
                result = modeSwitchEvents[modePort];
            }
            return result;
        }

        /// <summary>
        /// Creates a TL resource reference.
        /// </summary>
        /// <param name="resource">A RteResource already chlecked for null by the caller.</param>
        /// <param name="defaultResourceId">The unique id of the resource, in case the resource was not found or defined by the model.</param>
        /// <returns>A TL resource reference.</returns>
        static DDResourceID createResource(RteResource resource, string defaultResourceId)
        {
            // Stays null unless the resource is linked to another resource. In that case it holds
            // the data dictionary resource created for the linked one, and that result is passed
            // as the parent of this resource.
            DDResourceID ddResource = null;
            // Recursion follows the LinkedResource chain to its end first. Example: A linked to B
            // creates B, then A with B as parent.
            if (resource != null && resource.LinkedResource != null)
            {
                ddResource = createResource(resource.LinkedResource, defaultResourceId);
            }
            else if (resource == null)
            {
                // With no resource in the model, a local resource named
                // "Rte_OsResource_<defaultResourceId>" is made up, so it maps to the direct kind
                // below.
                resource = new RteResource("Rte_OsResource_" + defaultResourceId);
                resource.ResourceType = RteResourceType.eLocal;
            }

            // Hardware resources map to the QDM kind and OS resources to the common kind. Every
            // other type, including made-up local ones, maps to direct.
            ResourceKindEnum resKind = ResourceKindEnum.kindDirect;
            if (resource != null)
            {
                switch (resource.ResourceType)
                {
                    case RteResourceType.eHardware:
                        resKind = ResourceKindEnum.kindQDM;
                        break;
                    case RteResourceType.eOSResource:
                        resKind = ResourceKindEnum.kindCommon;
                        break;
                    default:  // System m or locally defined.
                        resKind = ResourceKindEnum.kindDirect;
                        break;
                }
            }

            // The resource is requested in env.DD by its name, with the linked parent, if any, as
            // the last argument.
            DDResourceID blockingResource = DDResourceServer.demandResource(env.DD, resource.Name, "", resKind, ddResource);

            if (env.DdExtractor != null)
            {
                env.DdExtractor.AddOsResourceExtractor(blockingResource.DdHandle);
            }

            return blockingResource;
        }

        /// <summary>
        /// Maps an RTE protection to a TL protection mechanism in env.DD. Returns null for a null
        /// protection. Only the resource type creates a resource, using defaultResourceID when the
        /// protection names none.
        /// </summary>
        public static DDProtectionMechanismID TransformProtection(RteProtection rteProtection, string defaultResourceID)
        {
            DDProtectionMechanismID ddProtection;
            if (rteProtection != null)
            {
                // OnIrq, Default and CooperativeRunnablePlacement all map to the same
                // disable-all-interrupts mechanism.
                switch (rteProtection.ProtectionType)
                {
                    case RteProtectionTypeEnum.eOnIrq:
                    case RteProtectionTypeEnum.eDefault:
                    case RteProtectionTypeEnum.eCooperativeRunnablePlacement:
                        ddProtection = DDProtectionMechanismServer.DemandDisableAllInterruptsProtectionMechanism(env.DD);
                        break;
                    case RteProtectionTypeEnum.eAllIrq:
                        ddProtection = DDProtectionMechanismServer.DemandSuspendAllInterruptsProtectionMechanism(env.DD);
                        break;
                    case RteProtectionTypeEnum.eOSIrq:
                        ddProtection = DDProtectionMechanismServer.DemandSuspendOsInterruptsProtectionMechanism(env.DD);
                        break;
                    case RteProtectionTypeEnum.eScheduler:
                        ddProtection = DDProtectionMechanismServer.DemandSchedulerLockProtectionMechanism(env.DD);
                        break;
                    case RteProtectionTypeEnum.eResource:
                        DDResourceID blockingResource = createResource(rteProtection.Resource, defaultResourceID);
                        ddProtection = DDProtectionMechanismServer.demandResourceLockedProtectionMechanism(env.DD, blockingResource.Name, "", blockingResource);
                        break;
                    case RteProtectionTypeEnum.eUserDefined:
                        ddProtection = DDProtectionMechanismServer.demandUserDefinedProtectionMechanism(env.DD);
                        break;
                    case RteProtectionTypeEnum.eNone:
                        ddProtection = DDProtectionMechanismServer.DemandNoneProtectionMechanism(env.DD);
                        break;
                    default:
                        // Any protection type not listed above is rejected with an exception
                        // rather than mapped.
                        throw new TlViewException();
                }
            }
            else
            {
                // A null protection gives a null mechanism, which callers must check for before
                // using it.
                return null;
            }
            return ddProtection;
        }

        /// <summary>
        /// Creates the code fragment to lock exclusive areas .
        /// </summary>
        /// <param name="protection">The exclusive area to lock.</param>
        /// <param name="defaultResourceID">An id to be used to created the resource if the exclusive area has no resource specified.</param>
        public static RteILStatement[] CreateEnterCriticalSection(RteProtection protection)
        {
            // Called without a default resource: a protection that names no resource gets none.
            return CreateEnterCriticalSection(protection, null);
        }

        /// <summary>
        /// Maps the RTE protection first, then emits the entry code for the resulting mechanism.
        /// defaultResourceID only matters for resource protections without a resource.
        /// </summary>
        public static RteILStatement[] CreateEnterCriticalSection(RteProtection protection, string defaultResourceID)
        {
            DDProtectionMechanismID ddProtection = TransformProtection(protection, defaultResourceID);
            return CreateEnterCriticalSection(ddProtection);
        }

        /// <summary>
        /// Creates the code fragment to lock exclusive areas.
        /// </summary>
        /// <param name="protection">The exclusive area to lock.</param>
        public static RteILStatement[] CreateEnterCriticalSection(DDProtectionMechanismID protection)
        {
            // In stub generation mode no OS calls are emitted at all, so the critical section
            // becomes an empty block.
            if (CgOptions.RteTlStubGenerationMode)
            {
                return new RteILStatement[0];
            }

            string protectionCommand = "";
            List<RteILExpression> parameter = new List<RteILExpression>();

            // A mechanism without a kind yields null rather than an empty array. Callers can thus
            // tell "unknown" from "nothing to emit".
            if (!protection.ProtectionMechanismKind.HasValue)
            {
                return null;
            }

            // The commands here must stay paired with CreateLeaveCriticalSection. Disable goes
            // with Enable, Suspend with Resume, GetResource with ReleaseResource, and TlEnter with
            // TlLeave.
            switch (protection.ProtectionMechanismKind.Value)
            {
                case ProtectionMechanismKindEnum.kindCondition:
                case ProtectionMechanismKindEnum.kindDirectFunction:
                    protectionCommand = "DisableAllInterrupts";
                    break;
                case ProtectionMechanismKindEnum.kindNone:
                    return new RteILStatement[0];
                case ProtectionMechanismKindEnum.kindCallback:
                    protectionCommand = "TlEnterCriticalSection";
                    break;
                case ProtectionMechanismKindEnum.kindAllIrqs:
                    protectionCommand = "SuspendAllInterrupts";
                    break;
                case ProtectionMechanismKindEnum.kindOsIrqs:
                    protectionCommand = "SuspendOSInterrupts";
                    break;
                case ProtectionMechanismKindEnum.kindResource:
                    protectionCommand = "GetResource";
                    parameter.Add(new RteILSymbolExpression(protection.ResourceName));
                    break;
                case ProtectionMechanismKindEnum.kindScheduler:
                    protectionCommand = "GetResource";
                    // A scheduler lock is emitted as taking the OS scheduler resource
                    // RES_SCHEDULER, not as a separate call.
                    parameter.Add(new RteILSymbolExpression("RES_SCHEDULER"));
                    break;
                default:
                    throw new TlViewException();
            }

            // The result is a comment statement followed by one call statement, for example
            // GetResource(MyRes) for a resource mechanism.
            List<RteILStatement> calls = new List<RteILStatement>();
            calls.Add(new RteILCommentStatement(RteCodeComments.CodeCommentEnterCriticalSection));

            var enterCriticalSection = new RteILFcnCallExpr(new RteILSymbolExpression(protectionCommand), parameter.ToArray());

            calls.Add(new RteILCmdLineExpression(enterCriticalSection));

            return calls.ToArray();
        }


        /// <summary>
        /// Creates the code fragment to leave/free exclusive areas.
        /// </summary>
        /// <param name="protection">The exclusive area to free.</param>
        public static RteILStatement[] CreateLeaveCriticalSection(DDProtectionMechanismID protection)
        {
            // Same rules as the entry path: stub mode yields an empty block, a mechanism without a
            // kind yields null, and the none kind yields an empty block.
            if (CgOptions.RteTlStubGenerationMode)
            {
                return new RteILStatement[0];
            }

            string protectionCommand = "";
            List<RteILExpression> parameter = new List<RteILExpression>();

            if (!protection.ProtectionMechanismKind.HasValue)
            {
                return null;
            }

            // Each case here releases what the matching case in CreateEnterCriticalSection
            // acquired.
            switch (protection.ProtectionMechanismKind.Value)
            {
                case ProtectionMechanismKindEnum.kindCondition:
                case ProtectionMechanismKindEnum.kindDirectFunction:
                    protectionCommand = "EnableAllInterrupts";
                    break;
                case ProtectionMechanismKindEnum.kindNone:
                    return new RteILStatement[0];
                case ProtectionMechanismKindEnum.kindCallback:
                    protectionCommand = "TlLeaveCriticalSection";
                    break;
                case ProtectionMechanismKindEnum.kindAllIrqs:
                    protectionCommand = "ResumeAllInterrupts";
                    break;
                case ProtectionMechanismKindEnum.kindOsIrqs:
                    protectionCommand = "ResumeOSInterrupts";
                    break;
                case ProtectionMechanismKindEnum.kindResource:
                    protectionCommand = "ReleaseResource";
                    parameter.Add(new RteILSymbolExpression(protection.ResourceName));
                    break;
                case ProtectionMechanismKindEnum.kindScheduler:
                    protectionCommand = "ReleaseResource";
                    parameter.Add(new RteILSymbolExpression("RES_SCHEDULER"));
                    break;
                default:
                    throw new TlViewException();
            }
            // Produces a leave comment followed by one call statement, for example
            // ReleaseResource(RES_SCHEDULER) for a scheduler lock.
            List<RteILStatement> calls = new List<RteILStatement>();
            calls.Add(new RteILCommentStatement(RteCodeComments.CodeCommentLeaveCriticalSection));
            var enterCriticalSection = new RteILFcnCallExpr(new RteILSymbolExpression(protectionCommand), parameter.ToArray());

            calls.Add(new RteILCmdLineExpression(enterCriticalSection));

            return calls.ToArray();
        }

        /// <summary>
        /// Creates the code fragment to leave/free exclusive areas.
        /// </summary>
        /// <param name="protection">The exclusive area to free.</param>
        public static RteILStatement[] CreateLeaveCriticalSection(RteProtection protection)
        {
            // No default resource is passed, so a resource protection without a resource falls
            // back to a name built from a null id.
            return CreateLeaveCriticalSection(protection, null);
        }

        public static RteILStatement[] CreateLeaveCriticalSection(RteProtection protection, string defaultResourceID)
        {
            DDProtectionMechanismID ddProtection = TransformProtection(protection, defaultResourceID);
            return CreateLeaveCriticalSection(ddProtection);
        }

        /// <summary>
        /// Emits the activation of a basic task. Extended tasks are rejected with an exception,
        /// because they are woken through events (see CreateCustomCodeActivateTaskOrSetEvent).
        /// </summary>
        public static RteILStatement[] CreateCustomCodeActivateTask(RteTask task)
        {
            if (task.TaskType != RteTaskType.eBasic)
            {
                throw new TlViewException();
            }

            RteILFcnCallExpr cmdExpr = null;

            // In stub mode the task body is called directly as a function, "TaskName()", instead
            // of going through the OS.
            if (CgOptions.RteTlStubGenerationMode)
            {
                var taskName = new RteILSymbolExpression(task.Name);
                cmdExpr = new RteILFcnCallExpr(taskName, null);
            }
            else
            {
                // Normal mode emits "ActivateTask(TaskName)".
                var activateTask = new RteILSymbolExpression("ActivateTask");
                var taskName = new RteILSymbolExpression(task.Name);
                cmdExpr = new RteILFcnCallExpr(activateTask, new RteILExpression[] { taskName });
            }

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmdExpr),
            };

            return calls;
        }

        /// <summary>
        /// Emits a comment plus "TerminateTask()" with no arguments. The task only supplies a name
        /// that the emitted call does not use.
        /// </summary>
        public static RteILStatement[] CreateTerminateTask(RteTask task)
        {
            var functionName = new RteILSymbolExpression("TerminateTask");
            var taskName = new RteILSymbolExpression(task.Name);
            var terminateTask = new RteILFcnCallExpr(functionName, null);

            RteILStatement[] statements = 
            { 
                new RteILCommentStatement(RteCodeComments.CodeCommentTerminateTask),
                new RteILCmdLineExpression(terminateTask),
            };

            return statements;
        }

        /// <summary>
        /// Basic tasks are activated. Extended tasks get SetEvent with the runnable's generated OS
        /// event name, which GetOsEventName also attaches to the runnable's task.
        /// </summary>
        public static RteILStatement[] CreateCustomCodeActivateTaskOrSetEvent(RteRunnable runnable)
        {
            if (runnable.Task.TaskType == RteTaskType.eBasic)
            {
                return CreateCustomCodeActivateTask(runnable.Task);
            }
            else
            {
                // Passing null as the RTE event forces the generated name
                // "Rte_OsEvent_<SwcType>_<Runnable>".
                var osEventName = GetOsEventName(null, runnable);
                return CreateSetEvent(runnable.Task, osEventName);
            }
        }

        /// <summary>
        /// Emits a timed wait for a wait point into codeBlock and hands back the two branches.
        /// timeoutCodeBlock runs when the timeout bit is set, and eventCodeBlock runs otherwise.
        /// The emitted sequence is SetRelAlarm (synchronous only), WaitEvent(timeout | waitpoint),
        /// CancelAlarm, GetEvent into Rte_OsEvents, ClearEvent(timeout | waitpoint), then if
        /// (Rte_OsEvents &amp; timeout). The task of the wait point must be extended, or alarm
        /// creation throws.
        /// </summary>
        public static void CreateCustomCodeWaitEventWithTimeout(
            RteILCodeBlock codeBlock, TlViewWaitPoint waitPoint,
            RteILSymbolExpression status, STD_RETURN_VARIABLES statusWhenTimeout, bool asynchronous,
            out RteILCodeBlock timeoutCodeBlock, out RteILCodeBlock eventCodeBlock)
        {
            // The timeout in seconds is converted to counter ticks. Example: 0.05 s at 0.001 s per
            // tick gives 50 ticks. The same tick count sizes the counter and the alarm.
            var timeoutCounterTicks = GetTimeOutCounterIncrements(waitPoint.Timeout);

            var eventMaskType = RteDataTypeServer.DemandOsEventMaskType(env.DD);
            var typeRef = new RteILSimpleTypeIdent(eventMaskType);
            // A local variable of the OS event mask type named Rte_OsEvents receives the event
            // bits after the wait.
            var variableRef = codeBlock.DemandLocalScalar(eventMaskType, typeRef, "Rte_OsEvents");

            DDEventID timeoutOsEvent;
            // Also returns the alarm's OS event, which is OR-ed into the wait mask so that expiry
            // of the alarm wakes the task.
            var timeoutAlarm = DemandAlarmForWaitpointTimeout(waitPoint.Port, waitPoint.Task, timeoutCounterTicks, out timeoutOsEvent);

            // For synchronous calls the timeout alarm must be activated here.
            if (!asynchronous)
            {
                // For asynchronous calls no SetRelAlarm is emitted in this block.
                codeBlock.AddStatement(CreateSetRelAlarm(timeoutAlarm, timeoutCounterTicks));
            }

            // Create wait for point event and the timeout event.
            DDEventID waitPointEvent = GetEventForWaitPoint(waitPoint);
            // Waiting on both bits means the task wakes up on whichever comes first, the real
            // event or the timeout.
            codeBlock.AddStatement(CreateCustomCodeWaitEvent(new DDEventID[] { timeoutOsEvent, waitPointEvent }));

            // Cancel the timeout alarm.
            codeBlock.AddStatement(CreateCancelAlarm(timeoutAlarm));

            // Copy events bits.
            codeBlock.AddStatement(CreateGetEvent(waitPoint.Task, variableRef.Symbol));

            // Clear event.
            codeBlock.AddStatement(CreateCustomCodeClearEvents(new DDEventID[] { timeoutOsEvent, waitPointEvent }));
            
            // Search for the timeout bit in the got events.
            var checkTimeoutEvent = new RteILOpBinaryExpr(
                RteILBinaryOpType.BIT_AND,
                variableRef.Symbol,
                new RteILSymbolExpression(timeoutOsEvent.Name)
                );

            // The bit test decides the branch. If both bits are set, the timeout branch wins,
            // because only the timeout bit is tested.
            var ifStmt = new RteILIfStatement(checkTimeoutEvent);
            codeBlock.AddStatement(ifStmt);

            // If there is a status symbol add the assignment for the timeout event.
            if (status != null)
            {
                ifStmt.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(status, statusWhenTimeout));
            }

            // The caller fills these branches. The timeout branch may already hold the status
            // assignment.
            timeoutCodeBlock = ifStmt.IfCodeBlock;
            eventCodeBlock = ifStmt.ElseCodeBlock;
        }

        /// <summary>
        /// Emits "GetEvent(TaskName, (EventMaskRefType)&amp;mask)", which copies the pending event
        /// bits of the task into the given mask variable.
        /// </summary>
        public static RteILStatement[] CreateGetEvent(RteTask task, RteILSymbolExpression eventMask)
        {
            //GetEvent(<task_name>, (EventMaskRefType) &<eventmask>)
            var taskName = new RteILSymbolExpression(task.Name);
            var address = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, eventMask);
            // The address is cast to EventMaskRefType, the pointer type GetEvent expects for its
            // second argument.
            var type = new RteILSimpleTypeIdent(false, "EventMaskRefType", "");
            var cast = new RteILCastExpression(type, address);

            var getEvent = new RteILSymbolExpression("GetEvent");
            var cmd = new RteILFcnCallExpr(getEvent, new RteILExpression[] { taskName, cast });

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmd),
            };

            return calls;
        }

        /// <summary>
        /// Emits "CancelAlarm(AlarmName)" so the timeout alarm does not fire after the wait has
        /// ended.
        /// </summary>
        public static RteILStatement[] CreateCancelAlarm(DDAlarmID alarm)
        {

            //CancelAlarm(<Alarm_name> );
            var alarmName = new RteILSymbolExpression(alarm.Name);


            var cancelAlarm = new RteILSymbolExpression("CancelAlarm");
            var cmd = new RteILFcnCallExpr(cancelAlarm, new RteILExpression[] { alarmName });

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmd),
            };

            return calls;
        }

        /// <summary>
        /// Resolves the OS event a wait point waits on. The event's own OS event name is used when
        /// set, else "Rte_OsEvent_&lt;qualified port name&gt;", which is the same naming as
        /// GetOSEventNameForDataReceivedWaitPoint. The event is attached to the wait point's task
        /// when there is one.
        /// </summary>
        public static DDEventID GetEventForWaitPoint(TlViewWaitPoint waitPoint)
        {
            string waitPointEventName;

            // Unlike Boot, any non-empty OS event name is used here, including names starting with
            // "Rte_".
            if ((waitPoint.RteViewEvent != null) && !string.IsNullOrEmpty(waitPoint.RteViewEvent.OSEventName))
            {
                waitPointEventName = waitPoint.RteViewEvent.OSEventName;
            }
            else
            {
                waitPointEventName = "Rte_OsEvent_" + TransformerUtilities.GetQualifiedPortName(waitPoint.Port);
            }

            // The event is requested by name in env.DD, so every caller that builds the same name
            // gets the event for that name.
            var waitPointEvent = DDEventServer.DemandAutoMaskEvent(env.DD, waitPointEventName);

            if (env.DdExtractor != null)
            {
                env.DdExtractor.AddOsEventExtractor(waitPointEvent.DdHandle, waitPoint.RteViewEvent);
            }

            // A wait point without a task gets no event reference. Callers can add tasks
            // explicitly through CreateCustomCodeWaitEvent.
            if (waitPoint.Task != null)
            {
                setTaskEventRef(waitPoint.Task, waitPointEvent);
            }

            return waitPointEvent;
        }

        /// <summary>
        /// Emits WaitEvent plus ClearEvent for the wait point's event, after attaching that event
        /// to each extra task given. A null task array adds nothing.
        /// </summary>
        public static RteILStatement[] CreateCustomCodeWaitEvent(TlViewWaitPoint waitPoint, RteTask[] tasks)
        {
            DDEventID ddEvent = GetEventForWaitPoint(waitPoint);

            if (tasks != null)
            {
                foreach (var task in tasks)
                {
                    setTaskEventRef(task, ddEvent);
                }
            }

            // The resulting fragment is "WaitEvent(E)" followed by "ClearEvent(E)".
            RteILStatement[] calls = CreateCustomCodeWaitAndClearEvent(ddEvent);
            return calls;
        }

        /// <summary>
        /// Builds one ClearEvent call over an OR of all event names. The first entry must be
        /// non-null and is used unconditionally; null entries after it are skipped. Example: [A,
        /// null, B] gives "ClearEvent(A | B)".
        /// </summary>
        public static RteILStatement[] CreateCustomCodeClearEvents(DDEventID[] eventID)
        {
            var clearEvent = new RteILSymbolExpression("ClearEvent");
            var eventMask = new RteILSymbolExpression(eventID[0].Name) as RteILExpression;

            // The OR tree nests to the left: [A, B, C] yields ((A | B) | C).
            for (int i = 1; i < eventID.Length; i++)
            {
                if (eventID[i] != null)
                {
                    var orExpr = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_OR,
                        eventMask, new RteILSymbolExpression(eventID[i].Name));
                    eventMask = orExpr;
                }
            }

            var cmd = new RteILFcnCallExpr(clearEvent, new RteILExpression[] { eventMask });

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmd),
            };

            return calls;
        }

        /// <summary>
        /// Clears one named data dictionary event.
        /// </summary>
        public static RteILStatement[] CreateClearEvent(DDEventID ddEventID)
        {
            var ClearEvent = new RteILSymbolExpression("ClearEvent");
            var eventMask = new RteILSymbolExpression(ddEventID.Name);

            var cmd = new RteILFcnCallExpr(ClearEvent, new RteILExpression[] { eventMask });

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmd),
            };

            return calls;
        }

        /// <summary>
        /// Clears the bits held in a mask variable instead of a named event.
        /// </summary>
        public static RteILStatement[] CreateClearEvent(RteILSymbolExpression eventMaskVar)
        {
            var ClearEvent = new RteILSymbolExpression("ClearEvent");            
            var cmd = new RteILFcnCallExpr(ClearEvent, new RteILExpression[] { eventMaskVar });

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmd),
            };

            return calls;
        }

        /// <summary>
        /// Order matters: the event is cleared only after WaitEvent returns, so a later WaitEvent
        /// on the same event blocks again.
        /// </summary>
        public static RteILStatement[] CreateCustomCodeWaitAndClearEvent(DDEventID eventID)
        {
            List<RteILStatement> calls = new List<RteILStatement>(2);

            calls.AddRange(CreateCustomCodeWaitEvent(new DDEventID[] { eventID }));

            calls.AddRange(CreateClearEvent(eventID));

            return calls.ToArray();
        }

        /// <summary>
        /// Builds one WaitEvent call over an OR of the events. The same rules as
        /// CreateCustomCodeClearEvents apply: the first entry must be non-null, later nulls are
        /// skipped, and an empty array fails on the first index.
        /// </summary>
        public static RteILStatement[] CreateCustomCodeWaitEvent(params DDEventID[] eventID)
        {
            var waitEvent = new RteILSymbolExpression("WaitEvent");
            var eventMask = new RteILSymbolExpression(eventID[0].Name) as RteILExpression;

            for (int i = 1; i < eventID.Length; i++)
            {
                if (eventID[i] != null)
                {
                    var orExpr = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_OR,
                        eventMask, new RteILSymbolExpression(eventID[i].Name));
                    eventMask = orExpr;
                }
            }

            var cmd = new RteILFcnCallExpr(waitEvent, new RteILExpression[] { eventMask });

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmd),
            };

            return calls;
        }

        /// <summary>
        /// Convenience overloads that wrap one event or one name into the array form.
        /// </summary>
        public static RteILStatement[] CreateSetEvent(RteTask task, DDEventID ddEvent)
        {
            return CreateSetEvent(task, new string[] { ddEvent.Name });
        }

        public static RteILStatement[] CreateSetEvent(RteTask task, string osEventName)
        {
            return CreateSetEvent(task, new string[] { osEventName });
        }

        /// <summary>
        /// Emits "SetEvent(TaskName, E1 | E2 | ...)". The name array must hold at least one name.
        /// Unlike the wait and clear builders, entries are not checked for null here.
        /// </summary>
        public static RteILStatement[] CreateSetEvent(RteTask task, string[] osEventNames)
        {
            var setEvent = new RteILSymbolExpression("SetEvent");
            var taskName = new RteILSymbolExpression(task.Name);

            RteILExpression events = new RteILSymbolExpression(osEventNames[0]);

            // Example: {"A", "B", "C"} yields ((A | B) | C) as the second argument.
            for (int i = 1; i < osEventNames.Length; i++)
            {
                var orExpr = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_OR,
                    events, new RteILSymbolExpression(osEventNames[i]));
                events = orExpr;
            }

            var cmd = new RteILFcnCallExpr(setEvent, new RteILExpression[] { taskName, events });

            RteILStatement[] calls = 
            {
                new RteILCmdLineExpression(cmd),
            };

            return calls;
        }

        /// <summary>
        /// Gets the TL OS event name for a runnable.
        /// </summary>
        /// <param name="rteEvent">The RTE event.</param>
        /// <param name="runnable">The assigned RTE runnable to the given RTE event.</param>
        public static string GetOsEventName(RteViewEvent rteEvent, RteRunnable runnable)
        {
            // A user-given OS event name is returned unchanged. Nothing is created or attached for
            // it in that case.
            if (rteEvent == null || string.IsNullOrEmpty(rteEvent.OSEventName))
            {
                // Same generated name as in Boot's non-mode path, so the SetEvent emitted for a
                // runnable targets the event Boot registered for it.
                string generatedEventName = "Rte_OsEvent_" + runnable.Swc.SwcTypeName + "_" + runnable.Name;
                DDEventID ddEvent = DDEventServer.DemandAutoMaskEvent(env.DD, generatedEventName);
                if (env.DdExtractor != null)
                {
                    env.DdExtractor.AddOsEventExtractor(ddEvent.DdHandle);
                }

                // Throws after reporting an error when the runnable is mapped to no task.
                setTaskEventRef(runnable, ddEvent);
                return ddEvent.Name;
            }
            else
            {
                return rteEvent.OSEventName;
            }
        }

        /// <summary>
        /// Gets the OS event name for an RTE ASC requestpoint <see cref="RteAsynchronousServerCallReturnsEvent"/>.
        /// </summary>
        /// <param name="rPort">The request port which corresponds to the ASC event.</param>
        /// <param name="rteEvent">The ASC event which raise the callback.</param>
        public static string GetOsEventNameForASCREvent(RteRequireClientServerPort rPort, RteAsynchronousServerCallReturnsEvent rteEvent)
        {
            // Like GetOsEventName, but for an asynchronous server call return: the generated name
            // comes from the qualified require port name, and the event is attached to the task of
            // the port's owning runnable.
            if (rteEvent == null || string.IsNullOrEmpty(rteEvent.OSEventName))
            {
                string generatedEventName = "Rte_OsEvent_" + TransformerUtilities.GetQualifiedPortName(rPort);
                DDEventID ddEvent = DDEventServer.DemandAutoMaskEvent(env.DD, generatedEventName);
                if (env.DdExtractor != null)
                {
                    env.DdExtractor.AddOsEventExtractor(ddEvent.DdHandle);
                }

                // Adding a symetric relation, because an event reference is still not ignored if the end point is missing.
                setTaskEventRef(rPort, ddEvent);
                return ddEvent.Name;
            }
            else
            {
                return rteEvent.OSEventName;
            }
        }

        /// <summary>
        /// Gets the OS event name for an RTE function to manage a mode port <see cref="RteModeSwitchNotify"/>, <see cref="RteModeSwitchAck"/>, <see cref="RteModeSwitchNotifyAsync"/> and <see cref="RteModeSwitchAckAsync"/>.
        /// Note: There is no WaitPoint for mode event available.
        /// </summary>
        /// <param name="rteEvent">The RTE event corresponding to the mode function.</param>
        /// <param name="modeSwitchFunctionName">The name to create a OS event name if rteEvent would be empty.</param>
        public static string GetOsEventNameForModeSwitchFunctions(RteViewEvent rteEvent, string modeSwitchFunctionName)
        {

            // Only builds a name. No data dictionary event is created or attached. rteEvent must
            // not be null, because its OS event name is read without a check.
            if (string.IsNullOrEmpty(rteEvent.OSEventName))
            {
                string generatedEventName = "Rte_OsEvent_" + modeSwitchFunctionName;
                return generatedEventName;
            }
            else
            {
                return rteEvent.OSEventName;
            }
        }

        /// <summary>
        /// Despite the name it returns the event itself, "Rte_OsEvent_&lt;qualified port name&gt;",
        /// attached to the task of the port's owning runnable.
        /// </summary>
        public static DDEventID GetOSEventNameForDataReceivedWaitPoint(RtePort port)
        {
            string portId = TransformerUtilities.GetQualifiedPortName(port);
            string eventName = "Rte_OsEvent_" + portId;

            DDEventID ddEvent = DDEventServer.DemandAutoMaskEvent(env.DD, eventName);

            if (env.DdExtractor != null)
            {
                env.DdExtractor.AddOsEventExtractor(ddEvent.DdHandle);
            }

            setTaskEventRef(port, ddEvent);

            return ddEvent;
        }

        /// <summary>
        /// Attaches an event to the task running the port's owner. A missing port or owner is
        /// reported as an internal error and aborts with an exception.
        /// </summary>
        private static void setTaskEventRef(RtePort port, DDEventID ddEvent)
        {
            if (port == null || port.Owner == null)
            {
                MessageService.Submit(new InternalErrorErrMessage());
                throw new TlViewException();
            }

            setTaskEventRef(port.Owner, ddEvent);
        }

        /// <summary>
        /// A runnable without a task cannot receive events, so an unmapped runnable aborts the
        /// transformation after reporting it with a link to the model.
        /// </summary>
        private static void setTaskEventRef(RteRunnable runnable, DDEventID ddEvent)
        {
            if (runnable.Task == null)
            {
                string encodedSdLink = MessageService.EncodeParameterLinkInfo(runnable.SystemDeskEntity);
                MessageService.Submit(new FoundUnmappedRunnableErrMessage(runnable.Name, encodedSdLink));
                throw new TlViewException();
            }

            // The event reference is recorded on the task creator kept for this task in the
            // environment.
            env.taskCreatorPair[runnable.Task].AddEventRef(ddEvent);
        }

        /// <summary>
        /// No checks: the task is expected to be known to env.taskCreatorPair.
        /// </summary>
        private static void setTaskEventRef(RteTask task, DDEventID ddEvent)
        {
            env.taskCreatorPair[task].AddEventRef(ddEvent);
        }

        /// <summary>
        /// Derives the timeout event from the alarm name, requests it and attaches it to the port's
        /// task.
        /// </summary>
        public static DDEventID GetOSEventForAlarm(RtePort port, string nameAlarm)
        {
            // Example: alarm "Rte_OsAlarm_TimeOut_3" gives event "Rte_OsEvent_TimeOut_3". Replace
            // affects every occurrence of the prefix.
            string genEventName = nameAlarm.Replace(rteOsAlarmName, rteOsEventName);
            DDEventID ddEvent = DDEventServer.DemandAutoMaskEvent(env.DD, genEventName);

            if (env.DdExtractor != null)
            {
                env.DdExtractor.AddOsEventExtractor(ddEvent.DdHandle);
            }

            setTaskEventRef(port, ddEvent);

            return ddEvent;
        }

        /// <summary>
        /// Builds the timeout event name from a port id instead of an alarm name and attaches it
        /// directly to the given task.
        /// </summary>
        public static DDEventID GetOSEventForWaitPointTimeOut(string portId, RteTask task)
        {
            string genEventName = "Rte_OsEvent_TimeOut_" + portId;
            DDEventID ddEvent = DDEventServer.DemandAutoMaskEvent(env.DD, genEventName);

            if (env.DdExtractor != null)
            {
                env.DdExtractor.AddOsEventExtractor(ddEvent.DdHandle);
            }

            setTaskEventRef(task, ddEvent);

            return ddEvent;
        }

        /// <summary>
        /// Converts seconds to ticks with GetTimeOutCounterIncrements first, so truncation applies.
        /// Example: 0.0025 s at 0.001 s per tick becomes 2 ticks.
        /// </summary>
        public static RteILStatement[] CreateSetRelAlarm(DDAlarmID alarm, double timeout)
        {
            var increments = GetTimeOutCounterIncrements(timeout);
            return CreateSetRelAlarm(alarm, increments);
        }

        /// <summary>
        /// Emits a timeout comment plus "SetRelAlarm(AlarmName, (TickType)ticks, (TickType)0)". The
        /// third argument is the cycle, and zero makes it a one-shot alarm.
        /// </summary>
        public static RteILStatement[] CreateSetRelAlarm(DDAlarmID alarm, uint ticksIncrement)
        {
            List<RteILStatement> calls = new List<RteILStatement>();
            calls.Add(new RteILCommentStatement(RteCodeComments.CodeCommentTimeoutMonitoring));

            var alarmName = new RteILSymbolExpression(alarm.Name);
            var incrementVar = new RteILSimpleTypeIdent(false, "TickType", "");
            // Literal zero used as the cycle argument.
            var increment = new RteILLiteralNumber(RteBaseTypeEnum.kindUint, null, 0);

            // The literal's base type is picked from the tick value's range, and the literal is
            // then cast to TickType.
            var incrementType = RteDataTypeServer.GetUIntTypeByRange(ticksIncrement);
            var cntIncrement = new RteILLiteralNumber(incrementType.RteBaseType.Value, null, ticksIncrement);
            var castIncrement = new RteILCastExpression(incrementVar, cntIncrement);

            var castZeroSubCycle = new RteILCastExpression(incrementVar, increment);

            RteILExpression[] parameter = new RteILExpression[3] { alarmName, castIncrement, castZeroSubCycle };
            var setRelAlarm = new RteILSymbolExpression("SetRelAlarm");
            var cmd = new RteILFcnCallExpr(setRelAlarm, parameter);

            calls.Add(new RteILCmdLineExpression(cmd));

            return calls.ToArray();
        }

        /// <summary>
        /// Public entry that converts the wait point's timeout to ticks and returns the shared
        /// timeout counter for it.
        /// </summary>
        public static DDCounterID GetTimeoutCounter(RteWaitPoint waitPoint)
        {
            var increments = GetTimeOutCounterIncrements(waitPoint.Timeout);
            return getTimeoutCounter(increments);
        }

        /// <summary>
        /// Lazily creates the single timeout counter and grows its maximum allowed value to cover
        /// the largest tick count requested. With zero ticks nothing is created or changed, and the
        /// current counter, possibly null, is returned.
        /// </summary>
        private static DDCounterID getTimeoutCounter(uint increments)
        {
            if (increments > 0)
            {
                // Created once per Boot cycle. Later calls reuse it and only adjust its maximum.
                if (timeoutCounter == null)
                {
                    // Check if a reference to an RTE counter is specified.
                    if ((env.rteConfig != null) && (env.rteConfig.RteOsInteraction.RteOsCounterRef != null))
                    {
                        // The counter reference is a path. Only its last segment is used as the
                        // counter name, for example "/Os/Counters/SysTick" gives "SysTick".
                        string[] splittedName = env.rteConfig.RteOsInteraction.RteOsCounterRef.Split('/');
                        string counterName = splittedName[splittedName.Length - 1];
                        // A configured counter whose name starts with "Rte_" is not used. In that
                        // case the builder creates its own counter below.
                        if (!counterName.StartsWith("Rte_"))
                        {
                            // Use it, do not create a new one.
                            timeoutCounter = DDCounterServer.DemandCounter(env.DD, counterName, "Used by the RTE for timeout monitoring.", true, GetTimeOutCounterSecondsPerTick(), true, 1, 1, 1);
                        }
                    }

                    // Did not find a defined RTE counter => create a counter reference.
                    if (timeoutCounter == null)
                    {
                        // The tick length comes from GetTimeOutCounterSecondsPerTick, so timeouts
                        // should be registered before the first counter request to take effect.
                        timeoutCounter = DDCounterServer.DemandCounter(env.DD, "Rte_OsCounter_Timeout", "Used by the RTE for timeout monitoring.", true, GetTimeOutCounterSecondsPerTick(), true, 1, 1, 1);
                        if (env.DdExtractor != null)
                        {
                            env.DdExtractor.AddOsCounterExtractor(timeoutCounter.DdHandle);
                        }
                    }
                }

                // Example: with a current maximum of 100 and a request of 250 ticks, the maximum
                // becomes 250. Smaller requests leave it unchanged.
                if (increments > DDCounterServer.GetMaxAllowedValue(env.DD, timeoutCounter))
                {
                    DDCounterServer.SetMaxAllowedValue(env.DD, timeoutCounter, increments);
                }
            }

            return timeoutCounter;
        }

        /// <summary>
        /// Pure lookup in the map Boot filled. It returns null for runnables that Boot did not
        /// collect, such as runnables of basic tasks.
        /// </summary>
        public static DDEventID DemandEventForExtendedTaskRunnable(RteRunnable runnable)
        {
            if (eventOfExtendedTaskRunnables.ContainsKey(runnable))
            {
                return eventOfExtendedTaskRunnables[runnable];
            }

            return null;
        }

        /// <summary>
        /// Returns the timeout alarm for activating a runnable's task, creating it on the first
        /// request per key. For extended tasks the alarm sets the runnable's activation event. For
        /// basic tasks it is created without an event.
        /// </summary>
        public static DDAlarmID DemandAlarmForTaskActivation(string swcPortId, RteRunnable runnable, RteTask task, uint increments, out DDEventID osEvent)
        {
            // Creates or widens the shared counter before the alarm refers to it.
            DDCounterID timeoutCounter = getTimeoutCounter(increments);
            DDTaskID ddTask = env.taskCreatorPair[task].DdTaskID;

            osEvent = null;
            DDAlarmID alrm;

            if (task.TaskType == RteTaskType.eExtended)
            {
                // The runnable must have been collected by Boot, else this indexer throws
                // KeyNotFoundException.
                osEvent = eventOfExtendedTaskRunnables[runnable];
                // The "SE_", "AT_" and "WW_" prefixes keep the three kinds of keys apart in the
                // shared alarm cache.
                string uniqueKeyString = "SE_" + swcPortId + "_" + runnable;

                if (!timeoutAlarms.ContainsKey(uniqueKeyString))
                {
                    // Alarms are numbered by cache size, so the nth new alarm gets the suffix n-1.
                    // Example: with two cached alarms the next is "Rte_OsAlarm_TimeOut_2".
                    alrm = DDAlarmServer.demandAlarm(env.DD, "Rte_OsAlarm_TimeOut_" + timeoutAlarms.Count, "OS Alarm used by the RTE for timeout monitoring.", timeoutCounter, osEvent, ddTask);
                    timeoutAlarms.Add(uniqueKeyString, alrm);

                    if (env.DdExtractor != null)
                    {
                        env.DdExtractor.AddOsAlarmExtractor(alrm.DdHandle);
                    }
                }
                else
                {
                    alrm = timeoutAlarms[uniqueKeyString];
                }
            }
            else
            {
                // Basic tasks are keyed by port id plus task name, so runnables of the same task
                // and port share one alarm.
                string uniqueKeyString = "AT_" + swcPortId + task.Name;

                if (!timeoutAlarms.ContainsKey(uniqueKeyString))
                {
                    alrm = DDAlarmServer.demandAlarm(env.DD, "Rte_OsAlarm_TimeOut_" + timeoutAlarms.Count, "OS Alarm used by the RTE for timeout monitoring.", timeoutCounter, ddTask);
                    timeoutAlarms.Add(uniqueKeyString, alrm);

                    if (env.DdExtractor != null)
                    {
                        env.DdExtractor.AddOsAlarmExtractor(alrm.DdHandle);
                    }
                }
                else
                {
                    alrm = timeoutAlarms[uniqueKeyString];
                }
            }
            return alrm;
        }

        /// <summary>
        /// Returns the timeout alarm for a wait point, one per qualified port name, together with
        /// its derived OS event. Only extended tasks are accepted. Any other task type is reported
        /// and aborts with an exception.
        /// </summary>
        public static DDAlarmID DemandAlarmForWaitpointTimeout(RtePort port, RteTask task, uint increments, out DDEventID osEvent)
        {
            string portId = TransformerUtilities.GetQualifiedPortName(port);
            DDCounterID timeoutCounter = getTimeoutCounter(increments);

            DDTaskID ddTask = env.taskCreatorPair[task].DdTaskID;

            osEvent = null;
            DDAlarmID alrm;

            // Waiting on an event with a timeout needs an extended task, since only those can call
            // WaitEvent.
            if (task.TaskType == RteTaskType.eExtended)
            {
                // Keyed only by port, so every wait point on the same port shares one alarm.
                string uniqueKeyString = "WW_" + portId;

                if (!timeoutAlarms.ContainsKey(uniqueKeyString))
                {
                    // The alarm name is fixed before the event is derived, because the event name
                    // is built from it.
                    string genAlrmName = "Rte_OsAlarm_TimeOut_" + timeoutAlarms.Count;
                    osEvent = GetOSEventForAlarm(port, genAlrmName);
                    alrm = DDAlarmServer.demandAlarm(env.DD, genAlrmName, "OS Alarm used by the RTE for timeout monitoring.", timeoutCounter, osEvent, ddTask);
                    timeoutAlarms.Add(uniqueKeyString, alrm);

                    if (env.DdExtractor != null)
                    {
                        env.DdExtractor.AddOsAlarmExtractor(alrm.DdHandle);
                    }
                }
                else
                {
                    alrm = timeoutAlarms[uniqueKeyString];
                    // On a cache hit the event is derived again from the stored alarm name. This
                    // gives the same name and attaches the event to the port's task again.
                    osEvent = GetOSEventForAlarm(port, alrm.Name);
                }
            }
            else
            {
                // The error carries a link to the task's model entity before the exception stops
                // the transformation.
                MessageService.Submit(new TaskMustBeExtendedErrMessage(task.Name, MessageService.EncodeParameterLinkInfo(task.SystemDeskEntity)));
                throw new TlViewException();
            }
            return alrm;
        }

        /// <summary>
        /// Converts seconds to whole ticks by decimal division and truncation, so fractions of a
        /// tick are dropped. Example: 0.012 s at 0.005 s per tick gives 2.4, which becomes 2.
        /// Quotients outside the uint range make the decimal conversion throw OverflowException.
        /// </summary>
        public static uint GetTimeOutCounterIncrements(double timeout)
        {
            return (uint)(System.Decimal.Divide(new System.Decimal(timeout), new System.Decimal(GetTimeOutCounterSecondsPerTick())));
        }

        /// <summary>
        /// Seconds per tick of the timeout counter. A configured counter not starting with "Rte_"
        /// supplies its own positive value. Otherwise the smallest registered timeout is used, and
        /// 0.001 when none has been registered.
        /// </summary>
        public static double GetTimeOutCounterSecondsPerTick()
        {
            bool refCounterIsManaged = false;

            // Check if a reference to an RTE counter is specified.
            if ((env.rteConfig != null) && (env.rteConfig.RteOsInteraction.RteOsCounterRef != null))
            {
                // Same last-path-segment rule as in getTimeoutCounter, so both agree on whether
                // the configured counter is used.
                string[] splittedName = env.rteConfig.RteOsInteraction.RteOsCounterRef.Split('/');
                string counterName = splittedName[splittedName.Length - 1];
                if (!counterName.StartsWith("Rte_"))
                {
                    refCounterIsManaged = true;
                }
            }

            if (refCounterIsManaged)
            {
                // A configured counter without a positive seconds-per-tick value falls through to
                // the registered or default tick length.
                if (env.rteConfig.RteOsInteraction.RteOsCounterSecondsPerTicks.HasValue && (env.rteConfig.RteOsInteraction.RteOsCounterSecondsPerTicks.Value > 0))
                {
                    return env.rteConfig.RteOsInteraction.RteOsCounterSecondsPerTicks.Value;
                }
            }

            // Example: timeouts 0.01 and 0.004 registered and no configured counter gives 0.004,
            // so 0.01 s becomes 2 ticks after truncation.
            return osCounterSecondsPerTick ?? 0.001;
        }
    }
}
