/*
 * Writes an OS configuration entity into XML as a tree of containers, parameter values and
 * references, each tagged with a definition path. ExportOSConfiguartion creates the module element
 * through the base class, then hands each alarm, application mode, application, counter, event,
 * message, the general settings, each resource and each task to its own exporter. Each exporter
 * makes its container with parent.ExportContainer at the incoming path plus one fixed segment. It
 * then adds values through ParameterVauleExport and references built by
 * parent.Parent.CreateReference. Nested parts receive the enclosing element and path, so paths
 * grow one segment per level, and the only state shared across calls is the inherited parent
 * exporter.
 */
namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    using System.Xml;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
    using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Exporter for OS configuration.
    /// </summary>
    public class OSConfiguartionExport : ModuleConfigurationExport
    {
        /// <summary>
        /// Passes the owning system exporter to the base class; every method below reaches
        /// container creation and reference building through that inherited parent.
        /// </summary>
        internal OSConfiguartionExport(EcuSystemExport parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Entry point for one OS configuration: it produces the module element once, and every
        /// collection item is exported against that same element and definition path.
        /// </summary>
        internal void ExportOSConfiguartion(OSConfiguration entity)
        {
            // The module definition path is the ECU root path plus "/Os"; if the root path were
            // "/R", this gives "/R/Os", and every child path below is built by appending to it.
            string parentDef = parent.GetEcuRootPath(entity) + "/Os";
            // The element returned here becomes the XML parent for every container created in the
            // loops below.
            XmlElement parentNode = base.ExportModuleConfiguration(entity, parentDef);

            // Each collection is walked in turn with the same parent node and definition path, so
            // alarms, modes, applications and the rest all end up as sibling containers under the
            // module element.
            foreach (OSAlarm alarmEnt in entity.OSAlarms)
            {
                ExportOSAlarm(alarmEnt, parentNode, parentDef);
            }

            foreach (OSApplicationMode appModeEnt in entity.OSApplicationModes)
            {
                ExportOSApplicationMode(appModeEnt, parentNode, parentDef);
            }

            foreach (OSApplication appEnt in entity.OSApplications)
            {
                ExportOSApplication(appEnt, parentNode, parentDef);
            }

            foreach (OSCounter counterEnt in entity.OSCounters)
            {
                ExportOSCounter(counterEnt, parentNode, parentDef);
            }

            foreach (OSEvent eventEnt in entity.OSEvents)
            {
                ExportOSEvent(eventEnt, parentNode, parentDef);
            }

            foreach (OSMessage msgEnt in entity.OSMessages)
            {
                ExportOSMessage(msgEnt, parentNode, parentDef);
            }

            // The general settings are a single object, not a collection, so they are exported
            // once, between the message and resource loops.
            ExportOsOS(entity.OSGeneral, parentNode, parentDef);

            foreach (OSResource resEnt in entity.OSResources)
            {
                ExportOSResource(resEnt, parentNode, parentDef);
            }

            foreach (OSTask taskEnt in entity.OSTasks)
            {
                ExportOSTask(taskEnt, parentNode, parentDef);
            }
        }

        /// <summary>
        /// Writes the single OsOS container holding the global OS switches, then nests the hook
        /// flags inside it.
        /// </summary>
        private void ExportOsOS(OSGeneral entity, XmlElement parentNode, string parentDef)
        {
            string pathOSOS = parentDef + "/OsOS";
            XmlElement elemOSOS = parent.ExportContainer(entity, parentNode, pathOSOS, true);

            // The scalability class is written only when it differs from the enum's default value,
            // so a configuration left at the default produces no OsScalabilityClass parameter,
            // while every other value below is always written.
            if (entity.OSScalabilityClass != default(OSScalabilityClass))
            {
                // The scalability class keeps its enum name's casing, while the status on the next
                // line is upper-cased; a status member named, say, Standard would be written as
                // STANDARD.
                ParameterVauleExport.ExportEnumParam(entity.OSScalabilityClass.ToString(), elemOSOS, pathOSOS + "/OsScalabilityClass");
            }
            
            ParameterVauleExport.ExportEnumParam(entity.OSStatus.ToString().ToUpperInvariant(), elemOSOS, pathOSOS + "/OsStatus");
            ParameterVauleExport.ExportBoolParam(entity.OSStackMonitoring, elemOSOS, pathOSOS + "/OsStackMonitoring");
            ParameterVauleExport.ExportBoolParam(entity.OSUseGetServiceId, elemOSOS, pathOSOS + "/OsUseGetServiceId");
            ParameterVauleExport.ExportBoolParam(entity.OSUseParameterAccess, elemOSOS, pathOSOS + "/OsUseParameterAccess");
            ParameterVauleExport.ExportBoolParam(entity.OSUseResScheduler, elemOSOS, pathOSOS + "/OsUseResScheduler");
            // Hooks take the OsOS element and path as their parent, so their definition path
            // becomes ".../Os/OsOS/OsHooks".
            ExportOsHooks(entity.OSHooks, elemOSOS, pathOSOS);
        }

        /// <summary>
        /// Writes the six hook flags as boolean parameters of an OsHooks container nested under
        /// whatever element and path the caller supplies.
        /// </summary>
        private void ExportOsHooks(OSHooks entity, XmlElement parentNode, string parentDef)
        {
            string pathOSHooks = parentDef + "/OsHooks";
            XmlElement elemOSHooks = parent.ExportContainer(entity, parentNode, pathOSHooks, false);

            ParameterVauleExport.ExportBoolParam(entity.OSErrorHook, elemOSHooks, pathOSHooks + "/OsErrorHook");
            ParameterVauleExport.ExportBoolParam(entity.OSPostTaskHook, elemOSHooks, pathOSHooks + "/OsPostTaskHook");
            ParameterVauleExport.ExportBoolParam(entity.OSPreTaskHook, elemOSHooks, pathOSHooks + "/OsPreTaskHook");
            ParameterVauleExport.ExportBoolParam(entity.OSProtectionHook, elemOSHooks, pathOSHooks + "/OsProtectionHook");
            ParameterVauleExport.ExportBoolParam(entity.OSShutdownHook, elemOSHooks, pathOSHooks + "/OsShutdownHook");
            ParameterVauleExport.ExportBoolParam(entity.OSStartupHook, elemOSHooks, pathOSHooks + "/OsStartupHook");
        }

        /// <summary>
        /// Writes one task: its scheduling and type enums in upper case, three float timing values,
        /// activation count and priority, then references to its events, messages and resources
        /// and, when present, an autostart block.
        /// </summary>
        internal void ExportOSTask(OSTask entity, XmlElement parentNode, string parentDef)
        {
            string pathOSTask = parentDef + "/OsTask";
            XmlElement elemOSTask = parent.ExportContainer(entity, parentNode, pathOSTask, true);

            ParameterVauleExport.ExportEnumParam(entity.OSTaskSchedule.ToString().ToUpperInvariant(), elemOSTask, pathOSTask + "/OsTaskSchedule");
            ParameterVauleExport.ExportEnumParam(entity.OSTaskType.ToString().ToUpperInvariant(), elemOSTask, pathOSTask + "/OsTaskType");
            ParameterVauleExport.ExportFloatParam(entity.ExecutionBudget, elemOSTask, pathOSTask + "/OsTaskExecutionBudget");
            ParameterVauleExport.ExportFloatParam(entity.TimeFrame, elemOSTask, pathOSTask + "/OsTaskTimeFrame");
            ParameterVauleExport.ExportFloatParam(entity.TimeLimit, elemOSTask, pathOSTask + "/OsTaskTimeLimit");
            // Activation and priority are wrapped in a nullable int, so the nullable integer
            // overload receives them even though the source values are plain ints.
            ParameterVauleExport.ExportIntegerParam(new int?(entity.Activation), elemOSTask, pathOSTask + "/OsTaskActivation");
            ParameterVauleExport.ExportIntegerParam(new int?(entity.Priority), elemOSTask, pathOSTask + "/OsTaskPriority");

            // Only alive targets are exported, and each one becomes its own reference at the same
            // definition path, so a task with three events gets three OsTaskEventRef values.
            foreach (OSEvent refEnt in entity.OSEvents.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSTask, pathOSTask + "/OsTaskEventRef", parent.Parent.CreateReference(refEnt, false));
            }

            foreach (OSMessage refEnt in entity.OSMessages.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSTask, pathOSTask + "/OsTaskMessageRef", parent.Parent.CreateReference(refEnt, true));
            }

            foreach (OSResource refEnt in entity.OSResources.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSTask, pathOSTask + "/OsTaskResourceRef", parent.Parent.CreateReference(refEnt, true));
            }

            // The autostart container is created only when at least one alive autostart mode
            // exists, so a task that autostarts in no mode gets no OsTaskAutostart element at all.
            if (entity.AutoStartModes.AliveTargets.Count > 0)
            {                
                ExportOsTaskAutostart(entity, elemOSTask, pathOSTask);
            }
        }

        /// <summary>
        /// Writes the task's autostart block as a container holding one OsTaskAppModeRef per alive
        /// mode; its caller guarantees that list is not empty.
        /// </summary>
        private void ExportOsTaskAutostart(OSTask entity, XmlElement parentNode, string parentDef)
        {
            // The task holds its autostart modes directly rather than in a separate entity, so a
            // new container object named OsTaskAutostart is built here to give ExportContainer
            // something to export.
            var node = new EcuConfigurationContainer();
            node.Name = "OsTaskAutostart";
            string pathOSTaskAutostart = parentDef + "/OsTaskAutostart"; 
            XmlElement elemOSTaskAutostart = parent.ExportContainer(node, parentNode, pathOSTaskAutostart, false);

            foreach (NamedEntity modeEnt in entity.AutoStartModes.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSTaskAutostart, pathOSTaskAutostart + "/OsTaskAppModeRef", parent.Parent.CreateReference(modeEnt, false));
            }
        }

        /// <summary>
        /// Writes one resource with its property enum in upper case and an optional link to another
        /// resource.
        /// </summary>
        internal void ExportOSResource(OSResource entity, XmlElement parentNode, string parentDef)
        {
            string pathOSResource = parentDef + "/OsResource";
            XmlElement elemOSResource = parent.ExportContainer(entity, parentNode, pathOSResource, true);

            ParameterVauleExport.ExportEnumParam(entity.OSResourceProperty.ToString().ToUpperInvariant(), elemOSResource, pathOSResource + "/OsResourceProperty");

            // The linked-resource reference is written only when that link is alive; otherwise the
            // resource carries just its property.
            if (entity.LinkedResource.IsAlive)
            {
                ReferenceValueExport.ExportReference(elemOSResource, pathOSResource + "/OsResourceLinkedResource", parent.Parent.CreateReference(entity.LinkedResource, false));
            }
        }

        /// <summary>
        /// Writes one message container, then at most one property sub-container and at most one
        /// notification sub-container, each chosen by the runtime type of the corresponding field.
        /// </summary>
        internal void ExportOSMessage(OSMessage entity, XmlElement parentNode, string parentDef)
        {
            string pathOSMessage = parentDef + "/OsMessage";
            XmlElement elemOSMessage = parent.ExportContainer(entity, parentNode, pathOSMessage, true);

            // The checks are tried in order and only the first matching type is exported; if the
            // property is null or of none of these three types, no OsMessageProperty part is
            // written.
            if (entity.OSMessageProperty is OSMsgReceiveQueuedInternal)
            {
                ExportOSMsgReceiveQueuedInternal(entity.OSMessageProperty as OSMsgReceiveQueuedInternal, elemOSMessage, pathOSMessage + "/OsMessageProperty");
            }
            else if (entity.OSMessageProperty is OSMsgReceiveUnqueuedInternal)
            {
                ExportOSMsgReceiveUnqueuedInternal(entity.OSMessageProperty as OSMsgReceiveUnqueuedInternal, elemOSMessage, pathOSMessage + "/OsMessageProperty");
            }
            else if (entity.OSMessageProperty is OSMsgSendStaticInternal)
            {
                ExportOSMsgSendStaticInternal(entity.OSMessageProperty as OSMsgSendStaticInternal, elemOSMessage, pathOSMessage + "/OsMessageProperty");
            }

            // Notifications follow the same pattern: null or an unlisted type writes nothing, and
            // the activate-task and set-event cases pass an "/OsMsg..." name so the shared helpers
            // pick the message-style reference paths.
            if (entity.OSMsgNotification is OSActivateTask)
            {
                ExportOSActivateTask(entity.OSMsgNotification as OSActivateTask, elemOSMessage, pathOSMessage + "/OsMsgNotification", "/OsMsgActivateTask");
            }
            else if (entity.OSMsgNotification is OSMsgComCallback)
            {
                ExportOSMsgComCallback(entity.OSMsgNotification as OSMsgComCallback, elemOSMessage, pathOSMessage + "/OsMsgNotification");
            }
            else if (entity.OSMsgNotification is OSMsgFlag)
            {
                ExportOSMsgFlag(entity.OSMsgNotification as OSMsgFlag, elemOSMessage, pathOSMessage + "/OsMsgNotification");
            }
            else if (entity.OSMsgNotification is OSSetEvent)
            {
                ExportOSSetEvent(entity.OSMsgNotification as OSSetEvent, elemOSMessage, pathOSMessage + "/OsMsgNotification", "/OsMsgSetEvent");
            }
        }

        /// <summary>
        /// Writes a flag notification as an OsMsgFlag container under
        /// ".../OsMessage/OsMsgNotification" with its flag name as a string parameter.
        /// </summary>
        internal void ExportOSMsgFlag(OSMsgFlag entity, XmlElement parentNode, string parentDef)
        {
            string pathOSMsgFlag = parentDef + "/OsMsgFlag";
            XmlElement elemOSMsgFlag = parent.ExportContainer(entity, parentNode, pathOSMsgFlag);

            ParameterVauleExport.ExportStringParam(entity.FlagName, elemOSMsgFlag, pathOSMsgFlag + "/FlagName");
        }

        /// <summary>
        /// Writes a COM callback notification with its routine name, plus one MessageRef for each
        /// alive message it lists.
        /// </summary>
        internal void ExportOSMsgComCallback(OSMsgComCallback entity, XmlElement parentNode, string parentDef)
        {
            string pathOSMsgComCallback = parentDef + "/OsMsgComCallback";
            XmlElement elemOSMsgComCallback = parent.ExportContainer(entity, parentNode, pathOSMsgComCallback);

            ParameterVauleExport.ExportFunctionName(entity.CallbackName, elemOSMsgComCallback, pathOSMsgComCallback + "/CallbackRoutineName");

            foreach (OSMessage msgEnt in entity.OSMessages.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSMsgComCallback, pathOSMsgComCallback + "/MessageRef", parent.Parent.CreateReference(msgEnt, true));
            }
        }

        /// <summary>
        /// Writes the static send property under
        /// ".../OsMessage/OsMessageProperty/OsMsgSendStaticInternal" with its C data type as a
        /// string.
        /// </summary>
        internal void ExportOSMsgSendStaticInternal(OSMsgSendStaticInternal entity, XmlElement parentNode, string parentDef)
        {
            string pathOSMsgSendStaticInternal = parentDef + "/OsMsgSendStaticInternal";
            XmlElement elemOSMsgSendStaticInternal = parent.ExportContainer(entity, parentNode, pathOSMsgSendStaticInternal);

            ParameterVauleExport.ExportStringParam(entity.CDataType, elemOSMsgSendStaticInternal, pathOSMsgSendStaticInternal + "/CDataType");
        }

        /// <summary>
        /// Writes the unqueued receive property with its initial value and, if set, the message it
        /// receives from.
        /// </summary>
        internal void ExportOSMsgReceiveUnqueuedInternal(OSMsgReceiveUnqueuedInternal entity, XmlElement parentNode, string parentDef)
        {
            string pathOSMsgReceiveUnqueuedInternal = parentDef + "/OsMsgReceiveUnqueuedInternal";
            XmlElement elemOSMsgReceiveUnqueuedInternal = parent.ExportContainer(entity, parentNode, pathOSMsgReceiveUnqueuedInternal);

            ParameterVauleExport.ExportIntegerParam(new int?(entity.InitialValue), elemOSMsgReceiveUnqueuedInternal, pathOSMsgReceiveUnqueuedInternal + "/InitialValue");

            // Here the sending message is tested with IsEmpty rather than IsAlive, and the
            // reference is skipped only when that test reports empty.
            if (!entity.SendingMessage.IsEmpty)
            {
                ReferenceValueExport.ExportReference(elemOSMsgReceiveUnqueuedInternal, pathOSMsgReceiveUnqueuedInternal + "/SendingMessage", parent.Parent.CreateReference(entity.SendingMessage, false));
            }
        }

        /// <summary>
        /// Writes the queued receive property the same way as the unqueued one, but with a queue
        /// size in place of the initial value.
        /// </summary>
        internal void ExportOSMsgReceiveQueuedInternal(OSMsgReceiveQueuedInternal entity, XmlElement parentNode, string parentDef)
        {
            string pathOSMsgReceiveQueuedInternal = parentDef + "/OsMsgReceiveQueuedInternal";
            XmlElement elemOSMsgReceiveQueuedInternal = parent.ExportContainer(entity, parentNode, pathOSMsgReceiveQueuedInternal);

            ParameterVauleExport.ExportIntegerParam(new int?(entity.QueueSize), elemOSMsgReceiveQueuedInternal, pathOSMsgReceiveQueuedInternal + "/QueueSize");

            if (!entity.SendingMessage.IsEmpty)
            {
                ReferenceValueExport.ExportReference(elemOSMsgReceiveQueuedInternal, pathOSMsgReceiveQueuedInternal + "/SendingMessage", parent.Parent.CreateReference(entity.SendingMessage, false));
            }
        }

        /// <summary>
        /// Writes one counter: three integer limits and the counter type and unit enums in upper
        /// case.
        /// </summary>
        private void ExportOSCounter(OSCounter entity, XmlElement parentNode, string parentDef)
        {
            string pathOSCounter = parentDef + "/OsCounter";
            XmlElement elemOSCounter = parent.ExportContainer(entity, parentNode, pathOSCounter, true);

            // The casts to ulong route these three values to the unsigned integer overload of
            // ExportIntegerParam.
            ParameterVauleExport.ExportIntegerParam((ulong)entity.MaxAllowedValue, elemOSCounter, pathOSCounter + "/OsCounterMaxAllowedValue");
            ParameterVauleExport.ExportIntegerParam((ulong)entity.MinCycle, elemOSCounter, pathOSCounter + "/OsCounterMinCycle");
            ParameterVauleExport.ExportIntegerParam((ulong)entity.TicksPerBase, elemOSCounter, pathOSCounter + "/OsCounterTicksPerBase");
            ParameterVauleExport.ExportEnumParam(entity.OSCounterType.ToString().ToUpperInvariant(), elemOSCounter, pathOSCounter + "/OsCounterType");
            ParameterVauleExport.ExportEnumParam(entity.OSCounterUnit.ToString().ToUpperInvariant(), elemOSCounter, pathOSCounter + "/OsCounterUnit");
        }

        /// <summary>
        /// Writes one OS application: its trusted flag, each trusted function name, references to
        /// its alarms, counters, messages, resources and tasks, and an optional restart task.
        /// </summary>
        internal void ExportOSApplication(OSApplication entity, XmlElement parentNode, string parentDef)
        {
            string pathOSApp = parentDef + "/OsApplication";
            XmlElement elemOSApp = parent.ExportContainer(entity, parentNode, pathOSApp, true);

            ParameterVauleExport.ExportBoolParam(entity.IsTrusted, elemOSApp, pathOSApp + "/OsTrusted");
            
            // Every trusted function becomes a separate OsTrustedFunction parameter at the same
            // path, so two names yield two values.
            foreach (CFunctionName name in entity.TrustedFunctions)
            {
                ParameterVauleExport.ExportFunctionName(name.Name, elemOSApp, pathOSApp + "/OsTrustedFunction");
            }

            foreach (NamedObjectReference alarmEnt in entity.OSAlarms.AliveTargets)
            {
                // Alarms, counters, resources and tasks are iterated as named object references
                // and cast to IObjectReference, while messages are passed as OSMessage entities,
                // so the two kinds reach CreateReference through its argument types as written.
                ReferenceValueExport.ExportReference(elemOSApp, pathOSApp + "/OsAppAlarmRef", parent.Parent.CreateReference((IObjectReference)alarmEnt, false));
            }

            foreach (NamedObjectReference counterEnt in entity.OSCounters.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSApp, pathOSApp + "/OsAppCounterRef", parent.Parent.CreateReference((IObjectReference)counterEnt, false));
            }

            foreach (OSMessage msgEnt in entity.OSMessages.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSApp, pathOSApp + "/OsAppMessageRef", parent.Parent.CreateReference(msgEnt, false));
            }

            foreach (NamedObjectReference resEnt in entity.OSResources.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSApp, pathOSApp + "/OsAppResourceRef", parent.Parent.CreateReference((IObjectReference)resEnt, false));
            }

            foreach (NamedObjectReference taskEnt in entity.OSTasks.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSApp, pathOSApp + "/OsAppTaskRef", parent.Parent.CreateReference((IObjectReference)taskEnt, true));
            }

            // The restart task is referenced only when CheckGetTarget succeeds; otherwise no
            // OsRestartTask value is written.
            if (entity.RestartTask.CheckGetTarget())
            {
                ReferenceValueExport.ExportReference(elemOSApp, pathOSApp + "/OsRestartTask", parent.Parent.CreateReference(entity.RestartTask, true));
            }
        }

        /// <summary>
        /// An application mode carries no parameters, so only its container is written and the
        /// returned element is not needed.
        /// </summary>
        internal void ExportOSApplicationMode(OSApplicationMode entity, XmlElement parentNode, string parentDef)
        {
            string pathOSAppMode = parentDef + "/OsAppMode";
            parent.ExportContainer(entity, parentNode, pathOSAppMode, true);
        }

        /// <summary>
        /// Writes one alarm: its counter reference, at most one action sub-container chosen by
        /// runtime type, and the optional autostart block.
        /// </summary>
        internal void ExportOSAlarm(OSAlarm entity, XmlElement parentNode, string parentDef)
        {
            string pathOSAlarm = parentDef + "/OsAlarm";
            
            XmlElement elemOSAlarm = parent.ExportContainer(entity, parentNode, pathOSAlarm, true);

            // The && stops before the counter's target is checked when CheckGetOSCounter fails,
            // and the reference is built from OSCounterTarget only when both checks pass.
            if (entity.CheckGetOSCounter() && entity.OSCounter.CheckGetTarget())
            {
                ReferenceValueExport.ExportReference(elemOSAlarm, pathOSAlarm + "/OsAlarmCounterRef", parent.Parent.CreateReference(entity.OSCounterTarget, false));
            }

            if (entity.OSAlarmAction is OSActivateTask)
            {
                // Passing "/OsAlarmActivateTask" makes the shared helper use the alarm-style
                // reference path instead of the message one.
                ExportOSActivateTask(entity.OSAlarmAction as OSActivateTask, elemOSAlarm, pathOSAlarm + "/OsAlarmAction", "/OsAlarmActivateTask");
            }
            else if (entity.OSAlarmAction is OSSetEvent)
            {
                ExportOSSetEvent(entity.OSAlarmAction as OSSetEvent, elemOSAlarm, pathOSAlarm + "/OsAlarmAction", "/OsAlarmSetEvent");
            }
            else if (entity.OSAlarmAction is OSAlarmCallback)
            {
                // As with activate-task and set-event, this branch passes the action path and the
                // callee appends "/OsAlarmCallback", so the container path ends in
                // ".../OsAlarmAction/OsAlarmCallback".
                ExportOSAlarmCallback(entity.OSAlarmAction as OSAlarmCallback, elemOSAlarm, pathOSAlarm + "/OsAlarmAction");
            }
            else if (entity.OSAlarmAction is OSAlarmIncrementCounter)
            {
                // As with the callback branch, the callee appends "/OsAlarmIncrementCounter" to
                // this path.
                ExportOSAlarmIncrementCounter(entity.OSAlarmAction as OSAlarmIncrementCounter, elemOSAlarm, pathOSAlarm + "/OsAlarmAction");
            }
            // Autostart is handled after the action and receives the alarm's own path, so it sits
            // beside the action as ".../OsAlarm/OsAlarmAutostart"; a null autostart is dealt with
            // inside the callee.
            ExportOSAlarmAutostart(entity.OSAlarmAutostart, elemOSAlarm, pathOSAlarm);
        }

        /// <summary>
        /// Writes the alarm's start time, cycle time and one OsAlarmAppModeRef per alive
        /// application mode.
        /// </summary>
        internal void ExportOSAlarmAutostart(OSAlarmAutostart entity, XmlElement parentNode, string parentDef)
        {
            // Alarms without autostart settings pass null, and returning here leaves no
            // OsAlarmAutostart element behind.
            if (entity == null)
            {
                return;
            }

            string pathOSAlarmAutostart = parentDef + "/OsAlarmAutostart";
            XmlElement elemOSAlarmAutostart = parent.ExportContainer(entity, parentNode, pathOSAlarmAutostart);

            ParameterVauleExport.ExportFloatParam(entity.AlarmTime, elemOSAlarmAutostart, pathOSAlarmAutostart + "/OsAlarmAlarmTime");
            ParameterVauleExport.ExportFloatParam(entity.CycleTime, elemOSAlarmAutostart, pathOSAlarmAutostart + "/OsAlarmCycleTime");

            foreach (OSApplicationMode modeEnt in entity.AutoStartModes.AliveTargets)
            {
                ReferenceValueExport.ExportReference(elemOSAlarmAutostart, pathOSAlarmAutostart + "/OsAlarmAppModeRef", parent.Parent.CreateReference(modeEnt, true));
            }
        }

        /// <summary>
        /// Writes the increment-counter action, adding the counter reference only when both the
        /// counter and its target checks pass.
        /// </summary>
        internal void ExportOSAlarmIncrementCounter(OSAlarmIncrementCounter entity, XmlElement parentNode, string parentDef)
        {
            string pathOSAlarmIncrementCounter = parentDef + "/OsAlarmIncrementCounter";
            XmlElement elemOSAlarmIncrementCounter = parent.ExportContainer(entity, parentNode, pathOSAlarmIncrementCounter);

            if (entity.CheckGetOSCounter() && entity.OSCounter.CheckGetTarget())
            {
                ReferenceValueExport.ExportReference(elemOSAlarmIncrementCounter, pathOSAlarmIncrementCounter + "/OsAlarmIncrementCounterRef", parent.Parent.CreateReference(entity.OSCounterTarget, false));
            }
        }

        /// <summary>
        /// Writes the callback action with its routine name as a function-name parameter.
        /// </summary>
        internal void ExportOSAlarmCallback(OSAlarmCallback entity, XmlElement parentNode, string parentDef)
        {
            string pathOSAlarmCallback = parentDef + "/OsAlarmCallback";
            XmlElement elemOSAlarmCallback = parent.ExportContainer(entity, parentNode, pathOSAlarmCallback);

            ParameterVauleExport.ExportFunctionName(entity.AlarmCallbackName, elemOSAlarmCallback, pathOSAlarmCallback + "/OsAlarmCallbackName");
        }

        /// <summary>
        /// Shared by alarms and messages, which each supply the container segment in name, so one
        /// method serves both layouts.
        /// </summary>
        internal void ExportOSActivateTask(OSActivateTask entity, XmlElement parentNode, string parentDef, string name)
        {
            string pathOSActivateTask = parentDef + name;
            XmlElement elemOSActivateTask = parent.ExportContainer(entity, parentNode, pathOSActivateTask);

            if (entity.CheckGetOSTask() && entity.OSTask.CheckGetTarget())
            {
                // For an alarm the container is ".../OsAlarmAction/OsAlarmActivateTask" and the
                // reference path is that plus "/OsAlarmActivateTaskRef"; for a message it is
                // ".../OsMsgNotification/OsMsgActivateTask/TaskRef".
                string pathRef = name == "/OsAlarmActivateTask" ? pathOSActivateTask + name + "Ref" : pathOSActivateTask + "/TaskRef";
                ReferenceValueExport.ExportReference(elemOSActivateTask, pathRef, parent.Parent.CreateReference(entity.OSTaskTarget, true));
            }
        }

        /// <summary>
        /// Writes one event with its mask, which is passed as-is rather than wrapped like the
        /// task's integers.
        /// </summary>
        internal void ExportOSEvent(OSEvent entity, XmlElement parentNode, string parentDef)
        {
            string pathOSEvent = parentDef + "/OsEvent";
            XmlElement elemOSEvent = parent.ExportContainer(entity, parentNode, pathOSEvent, true);

            ParameterVauleExport.ExportIntegerParam(entity.Mask, elemOSEvent, pathOSEvent + "/OsEventMask");
        }

        /// <summary>
        /// Shared by alarms and messages like the activate-task helper; it can write an event
        /// reference and a task reference, each guarded by its own checks.
        /// </summary>
        internal void ExportOSSetEvent(OSSetEvent entity, XmlElement parentNode, string parentDef, string name)
        {
            string pathOSSetEvent = parentDef + name;
            XmlElement elemOSSetEvent = parent.ExportContainer(entity, parentNode, pathOSSetEvent);

            if (entity.CheckGetOSEvent() && entity.OSEvent.CheckGetTarget())
            {
                // With "/OsMsgSetEvent" the event reference path ends in
                // ".../OsMsgSetEvent/EventRef"; with "/OsAlarmSetEvent" it ends in
                // ".../OsAlarmSetEvent/OsAlarmSetEventRef".
                string pathRef = name == "/OsMsgSetEvent" ? pathOSSetEvent + "/EventRef" : pathOSSetEvent + name + "Ref";
                ReferenceValueExport.ExportReference(elemOSSetEvent, pathRef, parent.Parent.CreateReference(entity.OSEventTarget, true));
            }

            if (entity.CheckGetOSTask() && entity.OSTask.CheckGetTarget())
            {
                // The task reference follows the same split: ".../OsMsgSetEvent/TaskRef" for
                // messages and ".../OsAlarmSetEvent/OsAlarmSetEventTaskRef" for alarms.
                string pathRef = name == "/OsMsgSetEvent" ? pathOSSetEvent + "/TaskRef" : pathOSSetEvent + name + "TaskRef";
                ReferenceValueExport.ExportReference(elemOSSetEvent, pathRef, parent.Parent.CreateReference(entity.OSTaskTarget, true));
            }
        }
    }
}
