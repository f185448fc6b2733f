using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Xml;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// This class is used to export Os elements.
    /// </summary>
    public class OSConfiguartionExport : ModuleConfigurationExport
    {
        #region Constructors

        /// <summary>
        /// Creates a instance of OSConfiguartionExport, uses the EcuSystemExport instance as parent.
        /// </summary>
        /// <param name="parent">The EcuSystemExport instance that creates this instance.</param>
        internal OSConfiguartionExport(EcuSystemExport parent)
            : base(parent)
        {
        }

        #endregion

        /// <summary>
        /// Exports a OSConfiguration.
        /// </summary>
        /// <param name="entity">OSConfiguration entity.</param>
        internal void ExportOSConfiguartion(OSConfiguration entity)
        {
            // Every nested definition path is built by appending to this root. For example, a task
            // reference ends up as ".../Os/OsTask/OsTaskEventRef".
            string parentDef = this.parent.GetEcuRootPath(entity) + "/Os";

            XmlElement xmlOSModConfElement = this.ExportModuleConfiguration(entity, parentDef);

            foreach (OSAlarm alarm in entity.OSAlarms)
            {
                this.ExportOSAlarm(alarm, xmlOSModConfElement, parentDef);
            }

            foreach (OSApplicationMode mode in entity.OSApplicationModes)
            {
                this.ExportOSApplicationMode(mode, xmlOSModConfElement, parentDef);
            }

            foreach (OSApplication app in entity.OSApplications)
            {
                this.ExportOSApplication(app, xmlOSModConfElement, parentDef);
            }

            foreach (OSCounter counter in entity.OSCounters)
            {
                this.ExportOSCounter(counter, xmlOSModConfElement, parentDef);
            }

            foreach (OSEvent evt in entity.OSEvents)
            {
                this.ExportOSEvent(evt, xmlOSModConfElement, parentDef);
            }

            foreach (OSMessage msg in entity.OSMessages)
            {
                this.ExportOSMessage(msg, xmlOSModConfElement, parentDef);
            }
            // The containers are written in alphabetical order of their short definition names
            // (OsAlarm, OsAppMode, OsApplication, OsCounter, OsEvent, OsMessage, OsOS, OsResource,
            // OsTask). This is why OsOS sits between messages and resources. Keep the order if the
            // output sequence should stay stable.
            this.ExportOsOS(entity.OSGeneral, xmlOSModConfElement, parentDef);
            foreach (OSResource res in entity.OSResources)
            {
                this.ExportOSResource(res, xmlOSModConfElement, parentDef);
            }

            foreach (OSTask task in entity.OSTasks)
            {
                this.ExportOSTask(task, xmlOSModConfElement, parentDef);
            }
        }


        /// <summary>
        /// Exports the OSGeneral objects as xml.
        /// </summary>
        /// <param name="entity">The OSGeneral which should be exported.</param>
        /// <param name="parentNode">The parent node where the xml elements should be appended.</param>
        /// <param name="parentDef">The definition of the parent element.</param>
        private void ExportOsOS(OSGeneral entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsOS";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);
            //the OsScalabilityClass is optional
            if (entity.OSScalabilityClass != default(OSScalabilityClass))
            {
                ParameterVauleExport.ExportEnumParam((entity.OSScalabilityClass.ToString()), xmlContainerElement, definition + "/OsScalabilityClass");
            }
            ParameterVauleExport.ExportEnumParam((entity.OSStatus.ToString()).ToUpperInvariant(), xmlContainerElement, definition + "/OsStatus");
            ParameterVauleExport.ExportBoolParam(entity.OSStackMonitoring, xmlContainerElement, definition + "/OsStackMonitoring");
            ParameterVauleExport.ExportBoolParam(entity.OSUseGetServiceId, xmlContainerElement, definition + "/OsUseGetServiceId");
            ParameterVauleExport.ExportBoolParam(entity.OSUseParameterAccess, xmlContainerElement, definition + "/OsUseParameterAccess");
            ParameterVauleExport.ExportBoolParam(entity.OSUseResScheduler, xmlContainerElement, definition + "/OsUseResScheduler");

            // Hooks are nested inside the OsOS container, so their definition path is
            // ".../Os/OsOS/OsHooks".
            this.ExportOsHooks(entity.OSHooks, xmlContainerElement, definition);
        }

        /// <summary>
        /// Exports the OSHooks objects as xml.
        /// </summary>
        /// <param name="entity">The OSHooks which should be exported.</param>
        /// <param name="parentNode">The parent node where the xml elements should be appended.</param>
        /// <param name="parentDef">The definition of the parent element.</param>
        private void ExportOsHooks(OSHooks entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsHooks";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition);
            ParameterVauleExport.ExportBoolParam(entity.OSErrorHook, xmlContainerElement, definition + "/OsErrorHook");
            ParameterVauleExport.ExportBoolParam(entity.OSPostTaskHook, xmlContainerElement, definition + "/OsPostTaskHook");
            ParameterVauleExport.ExportBoolParam(entity.OSPreTaskHook, xmlContainerElement, definition + "/OsPreTaskHook");
            ParameterVauleExport.ExportBoolParam(entity.OSProtectionHook, xmlContainerElement, definition + "/OsProtectionHook");
            ParameterVauleExport.ExportBoolParam(entity.OSShutdownHook, xmlContainerElement, definition + "/OsShutdownHook");
            ParameterVauleExport.ExportBoolParam(entity.OSStartupHook, xmlContainerElement, definition + "/OsStartupHook");
        }


        /// <summary>
        /// Exports a <see cref="OSTask"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSTask(OSTask entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsTask";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);
            // Enum names are upper-cased to form the exported value. For example, an enum member
            // "Full" is written as "FULL".
            ParameterVauleExport.ExportEnumParam((entity.OSTaskSchedule.ToString()).ToUpperInvariant(), xmlContainerElement, definition + "/OsTaskSchedule");
            ParameterVauleExport.ExportEnumParam((entity.OSTaskType.ToString()).ToUpperInvariant(), xmlContainerElement, definition + "/OsTaskType");
            ParameterVauleExport.ExportFloatParam(entity.ExecutionBudget, xmlContainerElement, definition + "/OsTaskExecutionBudget");
            ParameterVauleExport.ExportFloatParam(entity.TimeFrame, xmlContainerElement, definition + "/OsTaskTimeFrame");
            ParameterVauleExport.ExportFloatParam(entity.TimeLimit, xmlContainerElement, definition + "/OsTaskTimeLimit");

            // The nullable cast lets an unset value pass through as null to the integer writer.
            ParameterVauleExport.ExportIntegerParam((int?)entity.Activation, xmlContainerElement, definition + "/OsTaskActivation");
            ParameterVauleExport.ExportIntegerParam((int?)entity.Priority, xmlContainerElement, definition + "/OsTaskPriority");


            // Only alive targets are referenced, so deleted or unresolved events produce no
            // dangling reference. An empty collection writes no references.
            foreach (OSEvent evt in entity.OSEvents.AliveTargets)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsTaskEventRef", evt, DefinitionReferenceType.ReferenceTarget);
            }

            foreach (OSMessage msg in entity.OSMessages.AliveTargets)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsTaskMessageRef", msg, DefinitionReferenceType.ReferenceTarget);
            }

            foreach (OSResource res in entity.OSResources.AliveTargets)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsTaskResourceRef", res, DefinitionReferenceType.ReferenceTarget);
            }

            // The autostart sub-container is written only when at least one referenced mode is
            // still alive. This avoids emitting an empty OsTaskAutostart container.
            if (entity.AutoStartModes.AliveTargets.Count > 0)
            {
                this.ExportOsTaskAutostart(entity, xmlContainerElement, definition);
            }
        }


        /// <summary>
        /// Exports the OSAutostartModes.
        /// </summary>
        /// <param name="entity">The OSTask the autostarts are assigned to.</param>
        /// <param name="parentNode">The parent node where to append the OSTaskAutostart node.</param>
        /// <param name="parentDef">The parent definition. </param>
        private void ExportOsTaskAutostart(OSTask entity, XmlElement parentNode, string parentDef)
        {
            // This container is built here only to carry the fixed name "OsTaskAutostart". The
            // task entity holds the modes directly and has no autostart object of its own.
            torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer ct = new torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer();
            ct.Name = "OsTaskAutostart";

            string definition = parentDef + "/OsTaskAutostart";
            XmlElement xmlContainerElement = this.parent.ExportContainer(ct, parentNode, definition, false, DefinitionReferenceType.ContainerTarget);

            // Each alive application mode produces one OsTaskAppModeRef.
            foreach (NamedEntity refes in entity.AutoStartModes.AliveTargets)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsTaskAppModeRef", refes, DefinitionReferenceType.ReferenceTarget);
            }
        }


        /// <summary>
        /// Exports a <see cref="OSResource"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSResource(OSResource entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsResource";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);
            ParameterVauleExport.ExportEnumParam((entity.OSResourceProperty.ToString()).ToUpperInvariant(), xmlContainerElement, definition + "/OsResourceProperty");

            // The linked resource reference is written only if its target still exists.
            if ( entity.LinkedResource.IsAlive)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsResourceLinkedResource", entity.LinkedResource, DefinitionReferenceType.ReferenceTarget);
            }
        }


        /// <summary>
        /// Exports a <see cref="OSMessage"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSMessage(OSMessage entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsMessage";
            XmlElement xmlContainerElem = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);


            // Only these three property types are exported. A null property or any other type
            // writes no OsMessageProperty child at all.
            if (entity.OSMessageProperty is OSMsgReceiveQueuedInternal)
            {
                this.ExportOSMsgReceiveQueuedInternal(entity.OSMessageProperty as OSMsgReceiveQueuedInternal, xmlContainerElem, definition + "/OsMessageProperty");
            }
            else if (entity.OSMessageProperty is OSMsgReceiveUnqueuedInternal)
            {
                this.ExportOSMsgReceiveUnqueuedInternal(entity.OSMessageProperty as OSMsgReceiveUnqueuedInternal, xmlContainerElem, definition + "/OsMessageProperty");
            }
            else if (entity.OSMessageProperty is OSMsgSendStaticInternal)
            {
                this.ExportOSMsgSendStaticInternal(entity.OSMessageProperty as OSMsgSendStaticInternal, xmlContainerElem, definition + "/OsMessageProperty");
            }

            // Notifications follow the same rule. Null or unmatched types produce no
            // OsMsgNotification child.
            if (entity.OSMsgNotification is OSActivateTask)
            {
                this.ExportOSActivateTask(entity.OSMsgNotification as OSActivateTask, xmlContainerElem, definition + "/OsMsgNotification", "/OsMsgActivateTask");
            }
            else if (entity.OSMsgNotification is OSMsgComCallback)
            {
                this.ExportOSMsgComCallback(entity.OSMsgNotification as OSMsgComCallback, xmlContainerElem, definition + "/OsMsgNotification");
            }
            else if (entity.OSMsgNotification is OSMsgFlag)
            {
                this.ExportOSMsgFlag(entity.OSMsgNotification as OSMsgFlag, xmlContainerElem, definition + "/OsMsgNotification");
            }
            else if (entity.OSMsgNotification is OSSetEvent)
            {
                this.ExportOSSetEvent(entity.OSMsgNotification as OSSetEvent, xmlContainerElem, definition + "/OsMsgNotification", "/OsMsgSetEvent");
            }
        }


        /// <summary>
        /// Exports a <see cref="OSMsgFlag"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSMsgFlag(OSMsgFlag entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsMsgFlag";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            ParameterVauleExport.ExportStringParam(entity.FlagName, xmlContainerElement, definition + "/FlagName");
        }


        /// <summary>
        /// Exports a <see cref="OSMsgComCallback"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSMsgComCallback(OSMsgComCallback entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsMsgComCallback";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            ParameterVauleExport.ExportFunctionName(entity.CallbackName, xmlContainerElement, definition + "/CallbackRoutineName");

            foreach (IIdentifiable identifiable in entity.OSMessages.AliveTargets)
            {
                // This cast assumes every alive target in this collection is an OSMessage. Any
                // other type throws InvalidCastException and stops the export.
                OSMessage message = (OSMessage)identifiable;
                this.parent.WriteReference(xmlContainerElement, definition + "/MessageRef", message, DefinitionReferenceType.ReferenceTarget);
            }
        }


        /// <summary>
        /// Exports a <see cref="OSMsgSendStaticInternal"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSMsgSendStaticInternal(OSMsgSendStaticInternal entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsMsgSendStaticInternal";
            XmlElement xmlContainerElem = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            ParameterVauleExport.ExportStringParam(entity.CDataType, xmlContainerElem, definition + "/CDataType");
        }


        /// <summary>
        /// Exports a <see cref="OSMsgReceiveUnqueuedInternal"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSMsgReceiveUnqueuedInternal(OSMsgReceiveUnqueuedInternal entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsMsgReceiveUnqueuedInternal";
            XmlElement xmlContainerElem = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            ParameterVauleExport.ExportIntegerParam((int?)entity.InitialValue, xmlContainerElem, definition + "/InitialValue");

            // Unlike the other references, this one is written without first checking that the
            // target exists.
            this.parent.WriteReference(xmlContainerElem, definition + "/SendingMessage", entity.SendingMessage, DefinitionReferenceType.ReferenceTarget);
        }


        /// <summary>
        /// Exports a <see cref="OSMsgReceiveQueuedInternal"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSMsgReceiveQueuedInternal(OSMsgReceiveQueuedInternal entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsMsgReceiveQueuedInternal";
            XmlElement xmlContainerElem = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            ParameterVauleExport.ExportIntegerParam((int?)entity.QueueSize, xmlContainerElem, definition + "/QueueSize");

            this.parent.WriteReference(xmlContainerElem, definition + "/SendingMessage", entity.SendingMessage, DefinitionReferenceType.ReferenceTarget);
        }


        /// <summary>
        /// Exports the OSCounter objects as xml.
        /// </summary>
        /// <param name="entity">The OSCounter which should be exported.</param>
        /// <param name="parentNode">The parent node where the xml elements should be appended.</param>
        /// <param name="parentDef">The definition of the parent element.</param>
        private void ExportOSCounter(OSCounter entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsCounter";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);
            // The counter values are written as unsigned 64-bit integers. A negative source value
            // would wrap to a large unsigned number when cast.
            ParameterVauleExport.ExportIntegerParam((ulong)entity.MaxAllowedValue, xmlContainerElement, definition + "/OsCounterMaxAllowedValue");
            ParameterVauleExport.ExportIntegerParam((ulong)entity.MinCycle, xmlContainerElement, definition + "/OsCounterMinCycle");
            ParameterVauleExport.ExportIntegerParam((ulong)entity.TicksPerBase, xmlContainerElement, definition + "/OsCounterTicksPerBase");
            ParameterVauleExport.ExportEnumParam((entity.OSCounterType.ToString()).ToUpperInvariant(), xmlContainerElement, definition + "/OsCounterType");
            ParameterVauleExport.ExportEnumParam((entity.OSCounterUnit.ToString()).ToUpperInvariant(), xmlContainerElement, definition + "/OsCounterUnit");
        }

        /// <summary>
        /// Exports a <see cref="OSApplication"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSApplication(OSApplication entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsApplication";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);
            ParameterVauleExport.ExportBoolParam(entity.IsTrusted, xmlContainerElement, definition + "/OsTrusted");


            // OsTrustedFunction may occur multiple times, once per function name. An empty list
            // writes none.
            foreach (CFunctionName name in entity.TrustedFunctions)
            {
                ParameterVauleExport.ExportFunctionName(name.Name, xmlContainerElement, definition + "/OsTrustedFunction");
            }


            // These collections hold references rather than resolved targets. Each entry is passed
            // on to WriteReference as it is.
            foreach (NamedObjectReference objRef in entity.OSAlarms)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsAppAlarmRef", objRef, DefinitionReferenceType.ReferenceTarget);
            }

            foreach (NamedObjectReference objRef in entity.OSCounters)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsAppCounterRef", objRef, DefinitionReferenceType.ReferenceTarget);
            }

            // Messages are filtered to alive targets, unlike the alarm, counter, resource and task
            // reference lists in this method.
            foreach (OSMessage oSMessage in entity.OSMessages.AliveTargets)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsAppMessageRef", oSMessage, DefinitionReferenceType.ReferenceTarget);
            }

            foreach (NamedObjectReference objRef in entity.OSResources)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsAppResourceRef", objRef, DefinitionReferenceType.ReferenceTarget);
            }

            foreach (NamedObjectReference objRef in entity.OSTasks)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsAppTaskRef", objRef, DefinitionReferenceType.ReferenceTarget);
            }

            // The restart task reference is written only when its target resolves. An unset or
            // deleted restart task yields no OsRestartTask element.
            if (entity.RestartTask.CheckGetTarget())
            {

                this.parent.WriteReference(xmlContainerElement, definition + "/OsRestartTask", entity.RestartTask, DefinitionReferenceType.ReferenceTarget);
            }
        }


        /// <summary>
        /// Exports a <see cref="OSApplicationMode"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSApplicationMode(OSApplicationMode entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsAppMode";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);
            ParameterVauleExport.ExportIntegerParam((int?)entity.ModeID, xmlContainerElement, definition + "/OsAppModeId");
        }


        /// <summary>
        /// Exports a <see cref="OSAlarm"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSAlarm(OSAlarm entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsAlarm";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);


            // ref to OsCounter
            if (entity.CheckGetOSCounter())
            {

                this.parent.WriteReference(xmlContainerElement, definition + "/OsAlarmCounterRef", entity.OSCounter, DefinitionReferenceType.ReferenceTarget);
            }




            // An alarm without an action, or with an action of another type, gets no OsAlarmAction
            // child. Only the counter reference and the autostart are written in that case.
            if (entity.OSAlarmAction is OSActivateTask)
            {
                this.ExportOSActivateTask(entity.OSAlarmAction as OSActivateTask, xmlContainerElement, definition + "/OsAlarmAction", "/OsAlarmActivateTask");
            }
            else if (entity.OSAlarmAction is OSSetEvent)
            {
                this.ExportOSSetEvent(entity.OSAlarmAction as OSSetEvent, xmlContainerElement, definition + "/OsAlarmAction", "/OsAlarmSetEvent");
            }
            else if (entity.OSAlarmAction is OSAlarmCallback)
            {
                this.ExportOSAlarmCallback(entity.OSAlarmAction as OSAlarmCallback, xmlContainerElement, definition + "/OsAlarmAction");
            }
            else if (entity.OSAlarmAction is OSAlarmIncrementCounter)
            {
                this.ExportOSAlarmIncrementCounter(entity.OSAlarmAction as OSAlarmIncrementCounter, xmlContainerElement, definition + "/OsAlarmAction");
            }

            this.ExportOSAlarmAutostart(entity.OSAlarmAutostart, xmlContainerElement, definition);
        }


        /// <summary>
        /// Exports a <see cref="OSAlarmAutostart"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSAlarmAutostart(OSAlarmAutostart entity, XmlElement parentNode, string parentDef)
        {
            // A missing autostart simply means the alarm is not started automatically. No
            // container is written for it.
            if (entity == null)
            {
                // Do not export the OSAlarmAutostart because the OSAlarmAutostart does not exist.
                return;
            }

            string definition = parentDef + "/OsAlarmAutostart";
            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition);

            ParameterVauleExport.ExportFloatParam(entity.AlarmTime, xmlContainerElement, definition + "/OsAlarmAlarmTime");
            ParameterVauleExport.ExportFloatParam(entity.CycleTime, xmlContainerElement, definition + "/OsAlarmCycleTime");

            // Each alive mode produces one OsAlarmAppModeRef. With none alive, the autostart
            // container is still written with only its times.
            foreach (OSApplicationMode osApplicationMode in entity.AutoStartModes.AliveTargets)
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsAlarmAppModeRef", osApplicationMode, DefinitionReferenceType.ReferenceTarget);
            }
        }


        /// <summary>
        /// Exports a <see cref="OSAlarmIncrementCounter"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSAlarmIncrementCounter(OSAlarmIncrementCounter entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsAlarmIncrementCounter";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            // The increment counter reference is emitted only for a resolvable counter.
            if (entity.CheckGetOSCounter())
            {
                this.parent.WriteReference(xmlContainerElement, definition + "/OsAlarmIncrementCounterRef", entity.OSCounter, DefinitionReferenceType.ReferenceTarget);
            }
        }


        /// <summary>
        /// Exports a <see cref="OSAlarmCallback"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSAlarmCallback(OSAlarmCallback entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsAlarmCallback";
            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            ParameterVauleExport.ExportFunctionName(entity.AlarmCallbackName, xmlContainerElement, definition + "/OsAlarmCallbackName");
        }


        /// <summary>
        /// Exports a <see cref="OSActivateTask"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSActivateTask(OSActivateTask entity, XmlElement parentNode, string parentDef, string name)
        {
            // The name argument must start with "/" because it is concatenated directly onto
            // parentDef. Its exact value also selects the reference naming below.
            string definition = parentDef + name;

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            // The task reference is skipped when no task can be resolved. The choice container
            // itself is still written.
            if (entity.CheckGetOSTask())
            {
                // The reference name depends on the caller. Alarms get the container name plus
                // "Ref", e.g. ".../OsAlarmActivateTask/OsAlarmActivateTaskRef". Message
                // notifications get ".../OsMsgActivateTask/TaskRef".
                var refDef = name == "/OsAlarmActivateTask" ? definition + name + "Ref" : definition + "/TaskRef";
                this.parent.WriteReference(xmlContainerElement, refDef, entity.OSTask, DefinitionReferenceType.ReferenceTarget);
            }
        }


        /// <summary>
        /// Exports a <see cref="OSEvent"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSEvent(OSEvent entity, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/OsEvent";

            XmlElement xmlContainerElement = this.parent.ExportContainer(entity, parentNode, definition, true, DefinitionReferenceType.ContainerTarget);
            // The mask is passed as is, without the nullable int cast used for other integer
            // parameters.
            ParameterVauleExport.ExportIntegerParam(entity.Mask, xmlContainerElement, definition + "/OsEventMask");
        }

        /// <summary>
        /// Exports a <see cref="OSSetEvent"/> element and its child elements to xml.
        /// </summary>
        /// <param name="entity">The element to export.</param>
        /// <param name="parentNode">The parent node in the generated xml tree.</param>
        /// <param name="parentDef">The ECUC definition path of the parent element.</param>
        internal void ExportOSSetEvent(OSSetEvent entity, XmlElement parentNode, string parentDef, string name)
        {
            // The name argument must start with "/". Only "/OsMsgSetEvent" selects the short
            // reference names, and any other value gets the appended style.
            string definition = parentDef + name;
            XmlElement xmlEventElement = this.parent.ExportContainer(entity, parentNode, definition, false, DefinitionReferenceType.ChoiceContainerTarget);
            // The event and task references are checked independently. Either one, both, or
            // neither may be written.
            if (entity.CheckGetOSEvent())
            {
                // Message notifications use the short name, e.g. ".../OsMsgSetEvent/EventRef".
                // Alarm actions append the container name, e.g.
                // ".../OsAlarmSetEvent/OsAlarmSetEventRef".
                var referenceDefinition = name == "/OsMsgSetEvent" ? definition + "/EventRef" : definition + name + "Ref";
                this.parent.WriteReference(xmlEventElement, referenceDefinition, entity.OSEvent, DefinitionReferenceType.ReferenceTarget);
            }
            if (entity.CheckGetOSTask())
            {
                // This follows the same split as the event reference. A message gives
                // ".../OsMsgSetEvent/TaskRef", while an alarm gives
                // ".../OsAlarmSetEvent/OsAlarmSetEventTaskRef".
                var referenceDefinition = name == "/OsMsgSetEvent" ? definition + "/TaskRef" : definition + name + "TaskRef";
                this.parent.WriteReference(xmlEventElement, referenceDefinition, entity.OSTaskTarget, DefinitionReferenceType.ReferenceTarget);
            }
        }
    }
}
