/*
 * Writes an RTE module configuration into AUTOSAR 2.0 ECU-configuration XML and leaves generic
 * container, parameter and reference output to the parent export. ExportRteConfiguation is the
 * entry point: it writes the module node, then the data mappings, then the runnable mappings.
 * Runnable and event mappings are first flattened into RunnableMappingStruct records. Each record
 * gets the owning component part, looked up in the ECU configuration's mapped-runnables
 * dictionary, and is then written as a RunnableEntityMapping container. Every definition path is
 * built by appending segments to the ECU root path plus "/Rte".
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Systems;
using System.Reflection;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Class <c>RteConfigurationExport</c> can be used to export torneTec SystemDesk 3.4.0 specific extension RteConfiguration entities.
    /// </summary>
    public class RteConfiguationExport : ModuleConfigurationExport
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <c>RteConfigurationExport</c> class.
        /// </summary>
        /// <param name="parent">Parent export instance.</param>
        internal RteConfiguationExport(EcuSystemExport parent)
            : base(parent)
        {
        }

        #endregion
        
        #region ExportModule

        /// <summary>
        /// Exports the given RTE component.
        /// </summary>
        /// <param name="entity">Entity that will be exported.</param>
        internal void ExportRteConfiguation(RteConfiguration entity)
        {
            // Every definition reference below is built from this prefix; for example, a root R
            // gives R/Rte/DataMappings for the data mappings container.
            string parentDef = parent.GetEcuRootPath(entity) + "/Rte";

            XmlElement node = ExportModuleConfiguration(entity, parentDef);

            if (entity.DataMappings != null)
            {
                ExportDataMappings(entity.DataMappings, node, parentDef);
            }
            // This call always runs, but ExportRunnableMappings returns early when there are no
            // runnable mappings. In that case event mappings and name shortening are skipped as
            // well.
            ExportRunnableMappings(entity, node, parentDef);
        }

        /// <summary>
        /// Reuses a container named RteGeneration from the entity when one exists. Otherwise it
        /// builds a transient container owned by the entity, fills it with three default parameters
        /// (trace 0, error detection false, CompatibilityMode) and exports that instead.
        /// </summary>
        private void ExportRteGeneration(RteConfiguration entity, XmlElement node, string parentDef)
        {
            EcuConfigurationContainer rteGenContainer = SearchRteGenerationContainer(entity);
            if (rteGenContainer != null)
            {
                parent.ExportContainer(rteGenContainer, node, parentDef + "/RteGeneration", true);
                return;
            }
            EcuConfigurationContainer container = new EcuConfigurationContainer(false);
            container.MakeTransient();
            container.TrySetOwner(entity, null);
            container.Name = "RteGeneration";

            ParameterValue paramValue1 = new ParameterValue();
            paramValue1.MakeTransient();
            paramValue1.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteVfbTrace");
            paramValue1.ValueString = "0";
            paramValue1.EmbeddedType = ParameterType.IntegerParameter;
            container.ParameterValues.Add(paramValue1);

            ParameterValue paramValue2 = new ParameterValue();
            paramValue2.MakeTransient();
            paramValue2.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteDevErrorDetect");
            paramValue2.ValueString = "false";
            paramValue2.EmbeddedType = ParameterType.BooleanParameter;
            container.ParameterValues.Add(paramValue2);

            ParameterValue paramValue3 = new ParameterValue();
            paramValue3.MakeTransient();
            paramValue3.DefinitionReference = new Pathname(parentDef + "/RteGeneration/RteGenerationMode");
            paramValue3.ValueString = "CompatibilityMode";
            paramValue3.EmbeddedType = ParameterType.EnumParameter;
            container.ParameterValues.Add(paramValue3);

            parent.ExportContainer(container, node, parentDef + "/RteGeneration", true);
        }

        /// <summary>
        /// Scans linearly with an exact, case-sensitive name comparison; the first match wins, and
        /// null means no container matched.
        /// </summary>
        private EcuConfigurationContainer SearchRteGenerationContainer(RteConfiguration entity)
        {
            foreach (EcuConfigurationContainer container in entity.Container)
            {
                if (container.Name == "RteGeneration")
                {
                    return container;
                }
            }
            return null;
        }

        /// <summary>
        /// Runnable mappings are written first and event mappings second, all as sibling
        /// containers. Shortening runs last so it sees every generated SHORT-NAME, including those
        /// rewritten by AdjustMappingName.
        /// </summary>
        private void ExportRunnableMappings(RteConfiguration rte, XmlElement parentNode, string parentDef)
        {
            if ((rte.RunnableMappings == null) || (rte.RunnableMappings.Count == 0))
            {
                return;
            }

            List<RunnableMappingStruct> runnableMappingList = GroupRunnableMappings(rte);
            foreach (RunnableMappingStruct mapping in runnableMappingList)
            {
                ExportRunnableMapping(mapping, parentNode, parentDef);
            }

            runnableMappingList = GroupEventMappings(rte);
            foreach (RunnableMappingStruct mapping in runnableMappingList)
            {
                ExportRunnableMapping(mapping, parentNode, parentDef);
            }
            // Shortening works on the module node's CONTAINERS element, so data mapping containers
            // written earlier are included too.
            ShortenMappingNames(Common.CreateOrGetElement(parentNode, "CONTAINERS"));
        }

        /// <summary>
        /// Works in two passes. The first pass only checks whether any SHORT-NAME is longer than 31
        /// characters. If one is, the second pass cuts every name longer than 28 characters to its
        /// first 28 plus a running counter. For example, two 35-character names become prefix+"0"
        /// and prefix+"1", and a 30-character name is also cut once shortening is triggered.
        /// </summary>
        private void ShortenMappingNames( XmlElement parentNode )
        {

            // The union selects both CONTAINER and SHORT-NAME children of parentNode; only nodes
            // that themselves have a SHORT-NAME child take part in the checks below.
            XmlNodeList mappingNodes = parentNode.SelectNodes("CONTAINER|SHORT-NAME");
        
            bool nameTooLongFound = false;

            foreach (XmlNode mappingNode in mappingNodes)
            {
                XmlNode shortNameNode = mappingNode.SelectSingleNode("SHORT-NAME");
                if ((shortNameNode != null) && (shortNameNode.InnerText.Length > 31))
                {
                    nameTooLongFound = true;
                    break;
                }
            }
            if (nameTooLongFound)
            {
                // One counter is shared across all cut names, so names with the same 28-character
                // prefix still get different suffixes.
                int count = 0;
                foreach (XmlNode mappingNode in mappingNodes)
                {
                    XmlNode shortNameNode = mappingNode.SelectSingleNode("SHORT-NAME");
                    if ((shortNameNode != null) && (shortNameNode.InnerText.Length > 28))
                    {
                        shortNameNode.InnerText = shortNameNode.InnerText.Substring(0, 28) + count.ToString();
                        count++;
                    }
                }
            }
        }

        /// <summary>
        /// Produces one record per event mapping whose RTE event, the event's runnable and the OS
        /// event are all alive. These records carry no RunnableMapping and no task, and posInTask
        /// stays 0.
        /// </summary>
        private List<RunnableMappingStruct> GroupEventMappings(RteConfiguration rte)
        {
            IEntityList<EventMapping> eventMappings = rte.EventMappings;
            List<RunnableMappingStruct> runnableMappingList = new List<RunnableMappingStruct>();
            
            if (( eventMappings == null ) || (eventMappings.Count == 0))
            {
                return runnableMappingList;
            }

            foreach (EventMapping eventMapping in eventMappings)
            {
                RunnableMappingStruct mapping = new RunnableMappingStruct();
                if((eventMapping.RteEvent.IsAlive)
                    && (eventMapping.RteEventTarget.Runnable.IsAlive)
                    && (eventMapping.OSEvent.IsAlive))
                {
                    mapping.rteEvent = eventMapping.RteEventTarget;
                    mapping.runnable = eventMapping.RteEventTarget.RunnableTarget;
                    mapping.osEvent = eventMapping.OSEventTarget;
                    // A part is found only if this runnable also appears in some runnable mapping;
                    // otherwise part and value stay null.
                    ExtracAswcPart(mapping.rteEvent.RunnableTarget, rte, mapping);
                    runnableMappingList.Add(mapping);
                }
            }            
            return runnableMappingList;
        }

        /// <summary>
        /// Expands each mapping whose task is alive into one record per alive runnable. posInTask
        /// restarts at 1 for each mapping and counts only AliveTargets. For example, if runnables
        /// A, B and C are mapped but B is not alive, A gets 1 and C gets 2.
        /// </summary>
        private List<RunnableMappingStruct> GroupRunnableMappings(RteConfiguration rte)
        {
            RteConfiguration.RunnableMappingList runnableMappings = rte.RunnableMappings;
            List<RunnableMappingStruct> runnableMappingList = new List<RunnableMappingStruct>();
            if( (runnableMappings == null) || (runnableMappings.Count == 0) )
            {
                return runnableMappingList;
            }
            foreach (RunnableMapping runnableMapping in runnableMappings)
            {
                if (runnableMapping.Task.IsAlive)
                {
                    int posInTask = 1;
                    foreach (Runnable runnable in runnableMapping.Runnables.AliveTargets)
                    {
                        RunnableMappingStruct mapping = new RunnableMappingStruct();
                        mapping.mapping = runnableMapping;
                        mapping.runnable = runnable;
                        ExtracAswcPart(runnable, rte, mapping);
                        mapping.posInTask = posInTask;
                        mapping.osTask = runnableMapping.TaskTarget;
                        runnableMappingList.Add(mapping);
                        posInTask++;
                    }
                }
            }
            return runnableMappingList;
        }

        /// <summary>
        /// Records from runnable mappings export their mapping's own container data, while
        /// event-derived records get a new empty container. The method then rewrites the name and
        /// adds PositionInTask, the component instance, the runnable and task references and, for
        /// events, the OS event reference.
        /// </summary>
        private void ExportRunnableMapping(RunnableMappingStruct mapping, XmlElement parentNode, string parentDef)
        {
            string definition = parentDef + "/RunnableEntityMapping";
            XmlElement newNode;

            if (mapping.mapping != null)
            {
                newNode = parent.ExportContainer((EcuConfigurationContainer)mapping.mapping, parentNode, definition, true);
            }
            else
            {
                EcuConfigurationContainer container = new EcuConfigurationContainer();
                newNode = parent.ExportContainer(container, parentNode, definition, true);
            }

            // The name is set to part name + runnable name; when ExtracAswcPart found no part,
            // only the runnable name is used.
            AdjustMappingName(newNode, mapping);
            // Event-derived records write 0 here, because their position is never set.
            ParameterVauleExport.ExportIntegerParam(mapping.posInTask, newNode, definition + "/PositionInTask");
            // mapping.value is null when ExtracAswcPart found no alive part for the runnable.
            parent.ExportPartInSwSystemReference(newNode, definition + "/SoftwareComponentInstanceRef", mapping.value);
            ReferenceValueExport.ExportReference(newNode, definition + "/RunnableEntityRef", parent.Parent.CreateReference(mapping.runnable, true));
            ReferenceValueExport.ExportReference(newNode, definition + "/MappedToTaskRef", parent.Parent.CreateReference(mapping.osTask, false));

            if (mapping.osEvent != null)
            {
                ReferenceValueExport.ExportReference(newNode, definition + "/UsedOsEventRef", parent.Parent.CreateReference(mapping.osEvent, false ));
            }
        }

        /// <summary>
        /// Overwrites SHORT-NAME with the part name followed by the runnable name; for example,
        /// part "Swc1" and runnable "Run" give "Swc1Run".
        /// </summary>
        private void AdjustMappingName(XmlElement domElement, RunnableMappingStruct mapping)
        {
            XmlElement shortName = Common.CreateOrGetElement(domElement, "SHORT-NAME");
            shortName.InnerText = (mapping.part != null ? mapping.part.Name : string.Empty) + mapping.runnable.Name;
        }

        /// <summary>
        /// Fills element in place, which works because RunnableMappingStruct is a class. It
        /// searches all runnable mappings for the runnable and stops at the first match. Part and
        /// value are set only when the dictionary holds an alive part for that runnable.
        /// </summary>
        private void ExtracAswcPart(Runnable runnable, RteConfiguration rte, RunnableMappingStruct element)
        {
            if ((rte.RunnableMappings == null) || (rte.RunnableMappings.Count == 0))
            {
                return;
            }
            foreach (RunnableMapping mapping in rte.RunnableMappings)
            {
                foreach (Runnable run in mapping.Runnables.AliveTargets)
                {
                    if (run == runnable)
                    {
                        // The dictionary is fetched again, and the system update invoked again,
                        // for every runnable looked up.
                        DictBase<Runnable, AtomicSoftwareComponentValue> atomicMapping = ExtractMappingDictionary(rte);
                        AtomicSoftwareComponentValue value;
                        if ((atomicMapping != null) && (atomicMapping.TryGetValue(runnable, out value)) && (value.AtomicSoftwareComponentEntityPart.IsAlive))
                        {
                            element.part = value.AtomicSoftwareComponentEntityPartTarget;
                            element.value = value;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the owner chain to the nearest ARSystem and calls its non-public instance
        /// method UpdateRunnablesForEcuConfigurations by reflection, before reading
        /// MappedRunnables, so the dictionary reflects that update. With no ARSystem ancestor, the
        /// dictionary is read as it is. InvokeMember throws if the named method does not exist.
        /// </summary>
        private static DictBase<Runnable, AtomicSoftwareComponentValue> ExtractMappingDictionary(RteConfiguration rte)
        {
            HierarchicallyEntity owner = rte.Owner;
            while (owner != null && !(owner is ARSystem))
            {
                owner =owner.Owner;
            }
            if (owner != null)
            {
                typeof(ARSystem).InvokeMember("UpdateRunnablesForEcuConfigurations", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod , null, owner, null);
            }
            return rte.EcuConfiguration.MappedRunnables;
        }

        /// <summary>
        /// Collects the RTE events of event mappings whose runnable is entity. Each CheckGet call
        /// in the chain must succeed, in order, before the next link is followed.
        /// </summary>
        private List<RteEvent> ExtractEventsForRunnable( Runnable entity, RteConfiguration rte)
        {
            List<RteEvent> eventList = new List<RteEvent>();
            foreach(EventMapping mapping in rte.EventMappings)
            {
                if (mapping.CheckGetRteEvent() 
                    && mapping.RteEvent.CheckGetTarget()
                    && mapping.RteEventTarget.CheckGetRunnable()
                    && mapping.RteEventTarget.Runnable.CheckGetTarget()
                    && (mapping.RteEventTarget.Runnable.Target == entity))
                {
                    eventList.Add(mapping.RteEventTarget);
                }
            }
            return eventList;
        }

        /// <summary>
        /// Exports the data mappings container first, then each DataSRMapping beneath it with a
        /// 1-based index that keeps their short names apart.
        /// </summary>
        private void ExportDataMappings(DataMappings entity, XmlElement parentNode, string parentDef)
        {
            string newParent = parentDef + "/DataMappings";
            XmlElement newNode = parent.ExportContainer(entity, parentNode, newParent, true);
            int i = 1;
            foreach (DataSRMapping mapping in entity.DataSRMappings)
            {
                ExportDataSrMapping(mapping, newNode, newParent, i);
                i++;
            }
        }

        private void ExportDataSrMapping(DataSRMapping entity, XmlElement parentNode, string parentDef, int i)
        {
            string newParent = parentDef + "/DataSRMapping";
            XmlElement newNode = parent.ExportContainer(entity, parentNode, newParent);
            XmlNode shortNode = Common.CreateOrGetElement(newNode, "SHORT-NAME");
            // Appends the index to the exported name; for example, two mappings named "Map" become
            // "Map1" and "Map2".
            shortNode.InnerText = shortNode.InnerText + i.ToString();
            // The whole chain must be alive and resolvable, from the element value through its
            // entity part to that part's type, before any instance reference is written. Otherwise
            // only the kind mapping follows.
            if (entity.DataInterfaceElementValue.IsAlive && entity.DataInterfaceElementValueTarget.CheckGetInterfaceElementEntityPart() && entity.DataInterfaceElementValueTarget.EntityPart.IsAlive && entity.DataInterfaceElementValueTarget.EntityPartTarget.CheckGetEntityType())
            {
                XmlElement rv = Common.CreateOrGetElement(newNode, "REFERENCE-VALUES");
                XmlElement iref = Common.CreateXmlElement(rv, "INSTANCE-REFERENCE-VALUE", string.Empty);
                Common.CreateXmlElement(iref, "DEFINITION-REF", newParent + "/" +"DataElementPrototypeInstanceRef");
                iref = Common.CreateXmlElement(iref, "VALUE-IREF", string.Empty);
                XmlElement context = Common.CreateXmlElement(iref, "CONTEXT-REFS", string.Empty);

                if (!entity.DataInterfaceElementValue.IsEmpty)
                {
                    // The context is the entity part of the value two owner levels above the
                    // element value, and TARGET-REF points at the element value itself.
                    Common.CreateXmlElement(context, "CONTEXT-REF", parent.Parent.CreateReference(((entity.DataInterfaceElementValue.Target as HierarchicallyEntity).Owner.Owner as SoftwareSystemEntityValue).EntityPartTarget, true ));
                }
                if (!entity.DataInterfaceElementValue.IsEmpty)
                {
                    Common.CreateXmlElement(iref, "TARGET-REF", parent.Parent.CreateValueReference(entity.DataInterfaceElementValue.Target as SoftwareSystemEntityValue));
                }
                // The component instance is taken one owner level higher, three levels above the
                // element value.
                parent.ExportPartInSwSystemReference(newNode, newParent + "/SoftwareComponentInstanceRef", (entity.DataInterfaceElementValue.Target as HierarchicallyEntity).Owner.Owner.Owner as SoftwareSystemEntityValue);
            }
            ExportDataSRKindMapping(entity.DataSRKindMapping, newNode, newParent);
        }

        /// <summary>
        /// Writes only DataSRPrimitive kinds; a null kind or any other kind adds nothing.
        /// </summary>
        private void ExportDataSRKindMapping(DataSRKindMapping entity, XmlElement parentNode, string parentDef)
        {
            if (entity == null)
            {
                return;
            }
            if (entity is DataSRPrimitive)
            {
                ExportDataSRPrimitive(entity as DataSRPrimitive, parentNode, parentDef + "/DataSRKindMapping");
            }
        }

        private void ExportDataSRPrimitive(DataSRPrimitive entity, XmlElement parentNode, string parentDef)
        {
            string newParent = parentDef + "/DataSRPrimitive";
            XmlElement newNode = parent.ExportContainer(entity, parentNode, newParent);
            // SignalRef is written only when a COM signal is set.
            if (!(entity.ComSignal.IsEmpty))
            {
                ReferenceValueExport.ExportReference(newNode, newParent + "/" + "SignalRef" , parent.Parent.CreateReference(entity.ComSignal, false));
            }
        }

        /// <summary>
        /// Mutable record shared by the grouping methods, the part lookup and the export; fields a
        /// grouping method does not set stay null or 0.
        /// </summary>
        private class RunnableMappingStruct
        {
            internal RunnableMapping mapping;
            internal AtomicSoftwareComponentPart part;
            internal EntityValue value;
            internal RteEvent rteEvent;
            internal OSTask osTask;
            internal OSEvent osEvent;
            internal Runnable runnable;
            internal int posInTask;
        }

        #endregion
    }
}
