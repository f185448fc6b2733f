/*
 * Writes an ECU configuration's RTE module to AUTOSAR XML under the definition path of the ECU
 * root plus "/Rte". ExportRteConfiguation writes the module node first. It then adds a default
 * RteGeneration container unless the model already holds one, and then writes one
 * SwComponentInstance container per atomic software component. Task-based runnable mappings and
 * OS-event mappings are first flattened into RunnableMappingStruct records. Each record is tagged
 * with its component through the ECU configuration's mapped-runnable dictionary, and the records
 * are grouped per component in first-seen order. Each group becomes an instance container with
 * implementation and component references, plus nested RunnableEntityMapping containers whose
 * short names are trimmed when one grows too long.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarExport.Internal;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using dCE = torneTec.SystemDesk.Entities.EcuConfigurations;
using dEV4 = torneTec.SystemDesk.Entities.EntityFoundation;
using dIB = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using dIL = torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using dIP = torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using dOSC = torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using dPH = torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using dRTC = torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using dSW = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Builds on ModuleConfigurationExport and calls back into the owning EcuSystemExport (parent)
    /// for container export, references and definition paths.
    /// </summary>
    public class RteConfiguationExport : ModuleConfigurationExport
    {
        internal RteConfiguationExport(EcuSystemExport parent) : base (parent) { }

        /// <summary>
        /// Order matters: the module node must exist before RteGeneration and SwComponentInstance
        /// containers can be appended under it, and both children reuse the same "/Rte" definition
        /// prefix.
        /// </summary>
        internal void ExportRteConfiguation(dRTC.RteConfiguration entity)
        {
            string parentDef = parent.GetEcuRootPath(entity) + "/Rte";
            XmlElement node = ExportModuleConfiguration(entity, parentDef);

            ExportRteGeneration(entity, node, parentDef);
            ExportSoftwareInstances(entity, node, parentDef);
        }

        private void ExportSoftwareInstances(dRTC.RteConfiguration entity, XmlElement parentNode, string parentDef)
        {
            // The grouping runs once, so the index handed to each instance follows the group order
            // returned here.
            List<SwcToRunnableMapping> groupedList = GroupSwcToRunnable(entity);
            // The counter only advances for written instances, so groups without a component do
            // not use up a number. For groups [A, null, B], the names become A's name + "1" and
            // B's name + "2".
            int counter = 1;
            foreach (SwcToRunnableMapping item in groupedList)
            {
                // Mappings whose runnable could not be tied to a live component collect in a group
                // with a null swcValue, and that group is dropped here.
                if (item.swcValue == null)
                {
                    continue;
                }
                WriteSoftwareInstance(entity, item, parentNode, parentDef, counter++);
            }
        }

        private List<SwcToRunnableMapping> GroupSwcToRunnable(dRTC.RteConfiguration entity)
        {
            // Runnable mappings are added before event mappings, so a component first seen in a
            // task mapping is grouped ahead of components that only appear via events.
            List<RunnableMappingStruct> flatMappings = new List<RunnableMappingStruct>();
            GroupRunnableMappings(entity, flatMappings);
            GroupEventMappings(entity, flatMappings);

            List<SwcToRunnableMapping> groupedList = GroupBySwc(flatMappings);
            return groupedList;
        }

        /// <summary>
        /// Linear search using ==. A null toFind matches an existing null group, so all untagged
        /// records end up in a single group.
        /// </summary>
        private SwcToRunnableMapping FindBySwc(List<SwcToRunnableMapping> list, AtomicSoftwareComponentValue toFind)
        {
            foreach (var item in list)
            {
                if (item.swcValue == toFind)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Keeps the order in which components first appear and the original order of records
        /// inside each group. Cost grows with records times groups, because every record rescans
        /// the result list.
        /// </summary>
        private List<SwcToRunnableMapping> GroupBySwc(List<RunnableMappingStruct> flatMappings)
        {
            List<SwcToRunnableMapping> result = new List<SwcToRunnableMapping>();
            foreach (RunnableMappingStruct item in flatMappings)
            {
                SwcToRunnableMapping element = FindBySwc(result, item.swcValue);
                if (element == null)
                {
                    element = new SwcToRunnableMapping();
                    element.swcValue = item.swcValue;
                    result.Add(element);
                }
                element.runnableMappings.Add(item);
            }

            return result;
        }

        private void WriteSoftwareInstance(dRTC.RteConfiguration rte, SwcToRunnableMapping entity, XmlElement parentNode, string parentDef, int index)
        {
            // An ECU extract, when present, supplies the system. Otherwise the owner of the ECU
            // configuration's owner must be an ARSystem, or no instance is written for this
            // component.
            ARSystem arSystem;
            if (!rte.EcuConfiguration.CheckGetEcuExtract())
            {
                if (!(rte.EcuConfiguration.Owner.Owner is ARSystem))
                {
                    return;
                }

                arSystem = rte.EcuConfiguration.Owner.Owner as ARSystem;
            }
            else
            {
                arSystem = rte.EcuConfiguration.EcuExtract;
            }

            // A temporary container owned by rte serves only to drive the shared container export,
            // and it is deleted right after its XML is produced.
            EcuConfigurationContainer container = new EcuConfigurationContainer(false);
            string parentDefNew = parentDef + "/SwComponentInstance";
            container.TrySetOwner(rte);
            // The component name plus the running index, e.g. "Ctrl" at index 2 gives "Ctrl2".
            // This keeps instances distinct if two components share a name.
            container.Name = entity.swcValue.Name + index;

            XmlElement node = parent.ExportContainer(container, parentNode, parentDefNew, true);
            container.Delete();

            // May be null when no internal-behaviour or implementation selection resolves. The
            // reference is written regardless.
            ImplementationEntity selectedIL = GetSelectedImplementation(arSystem, entity.swcValue);
            parent.WriteReference(node, parentDefNew + "/ImplementationRef", selectedIL, DefinitionReferenceType.ForeignReferenceTarget);

            parent.ExportPartInSwSystemReference(node, parentDefNew + "/SoftwareComponentInstanceRef", entity.swcValue);

            // By construction every group holds at least one record, so this check only guards
            // direct callers.
            if (entity.runnableMappings.Count > 0)
            {
                WriteRunnableMappings(entity.runnableMappings, node, parentDefNew);
            }
        }

        /// <summary>
        /// Follows a chain: internal-behaviour selection for the component, then its resolved
        /// behaviour, then the implementation selection for that behaviour and component, then the
        /// resolved implementation. Any missing or unresolved link yields null.
        /// </summary>
        private ImplementationEntity GetSelectedImplementation(ARSystem arSystem, AtomicSoftwareComponentValue aswcValue)
        {
            InternalBehaviourSelection ibSelection = null;
            if (arSystem.IBSelectionPerAtomic.TryGetValue(aswcValue, out ibSelection))
            {
                if (ibSelection.InternalBehaviour.CheckGetTarget())
                {
                    ImplementationSelection ilSelection =arSystem.GetImplementationSelection(ibSelection.InternalBehaviourTarget, aswcValue);
                    if (ilSelection != null && ilSelection.Implementation.CheckGetTarget())
                    {
                        return ilSelection.ImplementationTarget;
                    }
                }
            }
            return null;
        }

        private void ExportRteGeneration(dRTC.RteConfiguration entity, XmlElement node, string parentDef)
        {
            // Matching is by substring on the definition path, so any existing container whose
            // path contains "RteGeneration" suppresses these defaults.
            EcuConfigurationContainer existing = SearchRteGenerationContainer(entity);
            if (existing != null)
            {
                // The RteGeneration already exists.
                return;
            }

            // Fixed defaults are written: VFB trace 0, no measurement, calibration "none",
            // optimization "Memory" and generation "CompatibilityMode". Each ValueString is paired
            // with the parameter type that tells the export how to render it.
            EcuConfigurationContainer container = new EcuConfigurationContainer(false);
            container.TrySetOwner(entity);
            container.Name = "RteGeneration";
            container.DefinitionReference = new Pathname(parentDef + "/RteGeneration");

            ParameterValue pv;
            pv = new ParameterValue();
            pv.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteVfbTrace");
            pv.ValueString = "0";
            pv.EmbeddedType = ParameterType.IntegerParameter;
            container.ParameterValues.Add(pv);

            pv = new ParameterValue();
            pv.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteMeasurementSupport");
            pv.ValueString = "false";
            pv.EmbeddedType = ParameterType.BooleanParameter;
            container.ParameterValues.Add(pv);

            pv = new ParameterValue();
            pv.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteCalibrationSupport");
            pv.ValueString = "none";
            pv.EmbeddedType = ParameterType.EnumParameter;
            container.ParameterValues.Add(pv);

            pv = new ParameterValue();
            pv.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteOptimizationMode");
            pv.ValueString = "Memory";
            pv.EmbeddedType = ParameterType.EnumParameter;
            container.ParameterValues.Add(pv);

            pv = new ParameterValue();
            pv.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteGenerationMode");
            pv.ValueString = "CompatibilityMode";
            pv.EmbeddedType = ParameterType.EnumParameter;
            container.ParameterValues.Add(pv);

            // The container is deleted right after export, so it exists only for the XML write.
            parent.ExportContainer(container, node, parentDef + "/RteGeneration", true);
            container.Delete();

        }

        /// <summary>
        /// Returns the first match, or null when no container's definition path contains
        /// "RteGeneration".
        /// </summary>
        private EcuConfigurationContainer SearchRteGenerationContainer(dRTC.RteConfiguration entity)
        {
            foreach (EcuConfigurationContainer item in entity.Container)
            {
                if (item.DefinitionReference.FullPath.Contains("RteGeneration"))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// All mapping containers are exported first, because shortening must see the complete set
        /// of sibling names to decide whether any is too long.
        /// </summary>
        private void WriteRunnableMappings(List<RunnableMappingStruct> mappings, XmlElement parentNode, string parentDef)
        {
            foreach (RunnableMappingStruct item in mappings)
            {
                ExportRunnableMapping(item, parentNode, parentDef);
            }
            
            // Shortening sub-container names 
            XmlElement subContainers = Common.CreateOrGetElement(parentNode, "SUB-CONTAINERS");
            ShortenMappingNames(subContainers);
        }

        /// <summary>
        /// Two passes are used. If any sibling SHORT-NAME exceeds 31 characters, every name longer
        /// than 28 characters is cut to 28 and gets a running suffix starting at 0. For example, a
        /// 35-character name becomes 28 characters + "0" (29 characters), and the next long one
        /// gets "1". Names of 28 characters or fewer are left unchanged even then.
        /// </summary>
        private void ShortenMappingNames(XmlElement parentNode)
        {
            XmlNodeList containers = parentNode.SelectNodes("CONTAINER|SHORT-NAME");
            bool hasTooLongName = false;
            foreach (XmlNode item in containers)
            {
                XmlNode shortName = item.SelectSingleNode("SHORT-NAME");
                if (shortName != null)
                {
                    if (shortName.InnerText.Length > 31)
                    {
                        hasTooLongName = true;
                        break;
                    }
                }
            }

            if (hasTooLongName)
            {
                int index = 0;
                foreach (XmlNode item in containers)
                {
                    XmlNode shortName = item.SelectSingleNode("SHORT-NAME");
                    if (shortName != null)
                    {
                        if (shortName.InnerText.Length > 28)
                        {
                            // The suffix keeps truncated names distinct when their first 28
                            // characters coincide.
                            shortName.InnerText = shortName.InnerText.Substring(0, 28) + index;
                            index++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Produces records with osEvent, rteEvent and runnable set, but no task, no
        /// RunnableMapping and posInTask 0.
        /// </summary>
        private void GroupEventMappings(dRTC.RteConfiguration rte, List<RunnableMappingStruct> result)
        {
            IEntityList<dRTC.EventMapping> list = rte.EventMappings;
            if (list == null || list.Count == 0)
            {
                return;
            }

            foreach (dRTC.EventMapping item in list)
            {
                RunnableMappingStruct newItem = new RunnableMappingStruct();
                // All three links must be alive. Entries failing the check are skipped, and their
                // newly created record is simply discarded.
                if (item.RteEvent.IsAlive && item.RteEventTarget.Runnable.IsAlive && item.OSEvent.IsAlive)
                {
                    newItem.rteEvent = item.RteEventTarget;
                    newItem.runnable = item.RteEventTarget.RunnableTarget;
                    newItem.osEvent = item.OSEventTarget;

                    // A component is only found if the runnable also appears in some
                    // RunnableMapping. Otherwise swcValue stays null and the record is later
                    // dropped with the null group.
                    ExtracAswcPart(newItem.rteEvent.RunnableTarget, rte, newItem);
                    result.Add(newItem);
                }
            }
        }

        /// <summary>
        /// Produces one record per alive runnable that has exactly one alive trigger event,
        /// carrying the task, the mapping and the runnable's 1-based position among the mapping's
        /// alive runnables.
        /// </summary>
        private void GroupRunnableMappings(dRTC.RteConfiguration rte, List<RunnableMappingStruct> result)
        {
            dRTC.RteConfiguration.RunnableMappingList rimList = rte.RunnableMappings;
            if (rimList == null || rimList.Count == 0)
            {
                return;
            }

            int posInTask;
            RteEvent rteEvent;
            RunnableMappingStruct temp;

            foreach (dRTC.RunnableMapping item in rimList)
            {
                // Mappings whose task is not alive contribute nothing.
                if (item.Task.IsAlive)
                {
                    posInTask = 1;
                    foreach (Runnable runnable in item.Runnables.AliveTargets)
                    {
                        // Runnables with zero or several alive trigger events are not exported,
                        // but they still occupy a position.
                        if (runnable.TriggerEvents.AliveTargets.Count == 1)
                        {
                            #region EachTriggerEvents:
                            // Given the count check above, this loop runs exactly once and only
                            // serves to fetch the single event.
                            foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable IIdEvent in runnable.TriggerEvents.AliveTargets)
                            {
                                rteEvent = (RteEvent)IIdEvent;
                                temp = new RunnableMappingStruct();
                                temp.mapping = item;
                                temp.rteEvent = rteEvent;
                                temp.runnable = runnable;
                                ExtracAswcPart(runnable, rte, temp);
                                temp.posInTask = posInTask;
                                temp.osTask = item.TaskTarget;
                                result.Add(temp);
                            }
                            #endregion
                        }
                        // Incremented for every alive runnable, skipped or not. For runnables R1
                        // (one event), R2 (two events) and R3 (one event), R1 gets position 1 and
                        // R3 gets position 3.
                        posInTask++;
                    }
                }
            }
        }

        /// <summary>
        /// Task-mapping records export their RunnableMapping entity itself, while event records
        /// export a fresh empty container. In both cases the short name is overwritten afterwards.
        /// </summary>
        private void ExportRunnableMapping(RunnableMappingStruct mapping, XmlElement parentNode, string parentDef)
        {
            string parentDefNew = parentDef + "/RunnableEntityMapping";
            XmlElement node;
            if (mapping.mapping != null)
            {
                // In case of RunnableMappings.
                node = this.parent.ExportContainer(mapping.mapping, parentNode, parentDefNew, false);
            }
            else
            {
                // In case of EventMappings.
                EcuConfigurationContainer container = new EcuConfigurationContainer();
                node = this.parent.ExportContainer(container, parentNode, parentDefNew, true);
            }
            
            // Must run after the container export, since it rewrites the SHORT-NAME that the
            // export produced.
            AdjustMappingName(node, mapping);

            // Event-mapping records write their default position of 0.
            ParameterVauleExport.ExportIntegerParam(mapping.posInTask, node, parentDefNew + "/PositionInTask");

            if (mapping.rteEvent != null)
            {
                parent.WriteReference(node, parentDefNew + "/RTEEventRef", mapping.rteEvent, DefinitionReferenceType.ForeignReferenceTarget);
            }

            // Written for every record. For event records, osTask was never set.
            parent.WriteReference(node, parentDefNew + "/MappedToTaskRef", mapping.osTask, DefinitionReferenceType.ReferenceTarget);
            if (mapping.osEvent != null)
            {
                // Only event-mapping records carry an OS event.
                parent.WriteReference(node, parentDefNew + "/UsedOsEventRef", mapping.osEvent, DefinitionReferenceType.ReferenceTarget);
            }
        }

        /// <summary>
        /// The name is the component name followed by the runnable name, e.g. "Ctrl" + "Step10ms"
        /// gives "CtrlStep10ms". Such concatenations are what ShortenMappingNames later trims.
        /// </summary>
        private void AdjustMappingName(XmlElement domElement, RunnableMappingStruct mapping)
        {
            XmlElement node = Common.CreateOrGetElement(domElement, "SHORT-NAME");
            node.InnerText = mapping.swcValue.Name + mapping.runnable.Name;
        }

        /// <summary>
        /// Stops at the first RunnableMapping that lists the runnable among its alive targets.
        /// swcValue is set only when the dictionary has the runnable and the component's entity
        /// part is alive; otherwise it is left unchanged.
        /// </summary>
        private void ExtracAswcPart(Runnable runnable, dRTC.RteConfiguration rte, RunnableMappingStruct element)
        {
            if (rte.RunnableMappings == null || rte.RunnableMappings.Count == 0)
            {
                return;
            }

            foreach (dRTC.RunnableMapping item in rte.RunnableMappings)
            {
                foreach (Runnable rnbl in item.Runnables.AliveTargets)
                {
                    if (rnbl == runnable)
                    {
                        // Found
                        DictBase<Runnable, AtomicSoftwareComponentValue> dict = ExtractMappingDictionary(rte);
                        if (dict != null)
                        {
                            AtomicSoftwareComponentValue value;
                            if (dict.TryGetValue(runnable, out value))
                            {
                                if (value.AtomicSoftwareComponentEntityPart.IsAlive)
                                {
                                    element.swcValue = value;
                                }
                            }
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the owner chain to the nearest ARSystem. It invokes that system's non-public
        /// instance method UpdateRunnablesForEcuConfigurations through reflection before reading
        /// MappedRunnables. Without an ARSystem ancestor, the dictionary is read without that call.
        /// </summary>
        private static DictBase<Runnable, AtomicSoftwareComponentValue> ExtractMappingDictionary(dRTC.RteConfiguration rte)
        {
            HierarchicallyEntity target = rte.Owner;
            while (target != null && !(target is ARSystem))
            {
                target = target.Owner;
            }
            if (target != null)
            {
                // InvokeMember throws MissingMethodException if no such non-public instance method
                // exists on ARSystem.
                typeof(ARSystem).InvokeMember("UpdateRunnablesForEcuConfigurations", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null, target, null);
            }


            torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration ecuConfig = rte.EcuConfiguration;
            return ecuConfig.MappedRunnables;
        }

        /// <summary>
        /// Collects, in mapping order, the RTE events of all event mappings whose resolved runnable
        /// is entity. Each CheckGet guard skips mappings with an unresolved link.
        /// </summary>
        private List<RteEvent> ExtractEventsForRunnable(Runnable entity, dRTC.RteConfiguration rte)
        {
            List<RteEvent> result = new List<RteEvent>();
            RteEvent rteEvent;
            foreach (dRTC.EventMapping item in rte.EventMappings)
            {
                if (item.CheckGetRteEvent() && item.RteEvent.CheckGetTarget() &&
                    item.RteEventTarget.CheckGetRunnable() && item.RteEventTarget.Runnable.CheckGetTarget())
                {
                    if (item.RteEventTarget.Runnable.Target == entity)
                    {
                        // Mapping is for "our" runnable.
                        rteEvent = item.RteEventTarget;
                        result.Add(rteEvent);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Exports the DataMappings container, then each DataSRMapping under it with a 1-based
        /// index that makes their short names distinct.
        /// </summary>
        private void ExportDataMappings(dRTC.DataMappings entity, XmlElement parentNode, string parentDef)
        {
            string parentDefNew = parentDef + "/DataMappings";

            XmlElement container = parent.ExportContainer(entity, parentNode, parentDefNew, true);

            int counter = 1;
            foreach (dRTC.DataSRMapping item in entity.DataSRMappings)
            {
                ExportDataSrMapping(item, container, parentDefNew, counter);
                counter++;
            }
        }

        /// <summary>
        /// The index is appended to the exported short name, e.g. "Map" with i = 3 becomes "Map3".
        /// </summary>
        private void ExportDataSrMapping(dRTC.DataSRMapping entity, XmlElement parentNode, string parentDef, int i)
        {
            string parentDefNew = parentDef + "/DataSRMapping";
            XmlElement node = parent.ExportContainer(entity, parentNode, parentDefNew);
            
            XmlNode shortName = Common.CreateOrGetElement(node, "SHORT-NAME");
            shortName.InnerText = shortName.InnerText + i;
 
            // The instance reference is written only when the data element value is alive and its
            // interface element entity part resolves with an entity type. The kind mapping below
            // is exported either way.
            if (entity.DataInterfaceElementValue.IsAlive && entity.DataInterfaceElementValueTarget.CheckGetInterfaceElementEntityPart() &&
                entity.DataInterfaceElementValueTarget.EntityPart.IsAlive &&
                entity.DataInterfaceElementValueTarget.EntityPartTarget.CheckGetEntityType())
            {
                XmlElement referencesNode = Common.CreateOrGetElement(node, "REFERENCE-VALUES");
                XmlElement instNode = Common.CreateXmlElement(referencesNode, "INSTANCE-REFERENCE-VALUE");
                EcuSystemExport.WriteDefinitionRef(instNode, parentDefNew + "/DataElementPrototypeInstanceRef", DefinitionReferenceType.InstanceReferenceTarget);

                // From here on we use the std namespaces because "Context/ContextRef" has the same ref name than the one in SwhwappingContextEntity from AUTOSAR.Net library.
                instNode = Common.CreateXmlElement(instNode, "VALUE-IREF");
                XmlElement instRefsNode = Common.CreateXmlElement(instNode, "CONTEXT-REFS");
                // The context is the entity part of the software-system value two owners above the
                // data element value.
                Common.CreateXmlElement(instRefsNode, "CONTEXT-REF", parent.Parent.CreateReference(((entity.DataInterfaceElementValue.Target as HierarchicallyEntity).Owner.Owner as SoftwareSystemEntityValue).EntityPartTarget, true));
                Common.CreateXmlElement(instNode, "TARGET-REF", parent.Parent.CreateValueReference(entity.DataInterfaceElementValue.Target as SoftwareSystemEntityValue));
                // The component instance is taken as the software-system value three owners above
                // the data element value.
                parent.ExportPartInSwSystemReference(node, parentDefNew + "/SoftwareComponentInstanceRef", (entity.DataInterfaceElementValue.Target as HierarchicallyEntity).Owner.Owner.Owner as SoftwareSystemEntityValue);
            }

            ExportDataSRKindMapping(entity.DataSRKindMapping, node, parentDefNew);

        }

        /// <summary>
        /// A null kind writes nothing. Only DataSRPrimitive is handled, so any other kind also adds
        /// no XML.
        /// </summary>
        private void ExportDataSRKindMapping(dRTC.DataSRKindMapping entity, XmlElement parentNode, string parentDef)
        {
            if (entity == null)
            {
                return;
            }
            if (entity is dRTC.DataSRPrimitive)
            {
                ExportDataSRPrimitive(entity as dRTC.DataSRPrimitive, parentNode, parentDef + "/DataSRKindMapping");
            }

        }

        /// <summary>
        /// Writes a DataSRPrimitive container holding a SignalRef foreign reference to the entity's
        /// ComSignal.
        /// </summary>
        private void ExportDataSRPrimitive(dRTC.DataSRPrimitive entity, XmlElement parentNode, string parentDef)
        {
            string parentDefNew = parentDef + "/DataSRPrimitive";

            XmlElement chmHandlerNode = parent.ExportContainer(entity, parentNode, parentDefNew);

            parent.WriteReference(chmHandlerNode, parentDefNew + "/SignalRef", entity.ComSignal, DefinitionReferenceType.ForeignReferenceTarget);

        }

        /// <summary>
        /// A flat record for one runnable entity mapping. mapping, osTask and posInTask are filled
        /// only for task mappings, while osEvent is filled only for event mappings. swcValue stays
        /// null until a component is found.
        /// </summary>
        class RunnableMappingStruct
        {
            internal dRTC.RunnableMapping mapping;
            internal AtomicSoftwareComponentValue swcValue;
            internal RteEvent rteEvent;
            internal dOSC.OSTask osTask;
            internal dOSC.OSEvent osEvent;
            internal Runnable runnable;
            internal int posInTask;
        }

        /// <summary>
        /// One group per component, holding its records in insertion order. The list is created up
        /// front so GroupBySwc can add to it immediately.
        /// </summary>
        class SwcToRunnableMapping
        {
            internal AtomicSoftwareComponentValue swcValue;
            internal List<RunnableMappingStruct> runnableMappings = new List<RunnableMappingStruct>();
        }
    }
}
