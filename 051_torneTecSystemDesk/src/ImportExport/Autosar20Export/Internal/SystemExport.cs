/*
 * Writes an ARSystem and the entities it reaches into an XML tree of AUTOSAR-style elements, with
 * the BasicsExport parent supplying package containers, named-entity content and reference paths.
 * ExportSystem is the entry point: it creates a SYSTEM element and, depending on what the entity
 * holds and on the plugin's export settings, fills it with mappings, a software composition, a
 * topology reference and ECU configurations. Hardware export goes from the system topology down to
 * buses, split by bus type, and to ECU instances with their communication ports. The currentSystem
 * field holds the system for the duration of ExportSystem and is read when a communication matrix
 * looks up its mapped bus. Every helper appends to the XML element it is handed, so the order of
 * calls fixes the order of child elements in the output.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk;
using torneTec.SystemDesk.Entities.Systems;


namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Creates no XML document of its own; every element goes under a container returned by the
    /// parent's package lookup or under one of its descendants.
    /// </summary>
    class SystemExport
    {
        /// <summary>
        /// Source of package placement, named-entity output, reference paths, the plugin settings
        /// reached through parent.Parent, and the sibling exporters SwSystemExport and
        /// EcuSystemExport.
        /// </summary>
        private BasicsExport parent;
        /// <summary>
        /// Set at the start of ExportSystem and reset at its end; CreateRefToBus reads its
        /// BusMappingPerBus without a null check, so matrix export needs a system to be set.
        /// </summary>
        private ARSystem currentSystem;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="parent"></param>
        internal SystemExport(BasicsExport parent)
        {
            // Stored as given; every export method dereferences it.
            this.parent = parent;
        }

        /// <summary>
        /// Exports the <see cref="ARSystem"/> entity.
        /// </summary>
        /// <remarks>Although this method is internal use Write(Is)WriteableElement for any call outside this class.</remarks>
        /// <param name="entity"><see cref="ARSystem"/></param>
        internal void ExportSystem(ARSystem entity)
        {
            // MD557 inlegal
            this.currentSystem = entity;

            // The package container decides where SYSTEM lands; ExportNamedEntity then writes the
            // common named content before any other child, so that content comes first.
            System.Xml.XmlElement exportConatiner = parent.CreateOrGetPackageStructure(entity);
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(exportConatiner, "SYSTEM", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);

            // MD05 inlegal
            if (entity.CheckGetCommunicationSystem())
            {
                // MD09
                entity.CommunicationSystem.CheckGetTarget();
            }

            // MD05 inlegal
            if ((entity.CheckGetDataElementMappings() && entity.DataElementMappings.Count > 0)
                || (entity.CheckGetSwMappings() && entity.SwMappings.Count > 0))
            {
                // MAPPING is created only when at least one of the two mapping lists is non-empty,
                // so no empty MAPPING is written; each list is checked again to decide its own
                // sub-element. Example: two data mappings and no software mappings give MAPPING
                // with DATA-MAPPINGS only.
                System.Xml.XmlElement newElement = Common.CreateXmlElement(thisNode, "MAPPING", string.Empty);

                // Hard Coded only to adhere to R3
                Common.CreateXmlElement(newElement, "SHORT-NAME", "MAPPING");

                // MD05 inlegal
                if (entity.CheckGetDataElementMappings() && entity.DataElementMappings.Count > 0)
                {
                    // Each DataElementMapping becomes one SENDER-RECEIVER-TO-SIGNAL-MAPPING under
                    // this element.
                    System.Xml.XmlElement data_maps = Common.CreateXmlElement(newElement, "DATA-MAPPINGS", string.Empty);

                    foreach (DataElementMapping mapping in entity.DataElementMappings)
                    {
                        ExportDataElementMapping(mapping, data_maps);
                    }
                }

                // MD05 inlegal
                if (entity.CheckGetSwMappings() && entity.SwMappings.Count > 0)
                {
                    // Each SwCompToEcuMapping becomes one SW-COMP-TO-ECU-MAPPING under this
                    // element.
                    System.Xml.XmlElement sw_comp_ecu_mappings = Common.CreateXmlElement(newElement, "SW-MAPPINGS", string.Empty);

                    foreach (SwCompToEcuMapping mapping in entity.SwMappings)
                    {
                        ExportSwCompToEcuMapping(mapping, sw_comp_ecu_mappings);
                    }
                }
            }

            // Written only when the software system reference resolves; the named content comes
            // from the resolved target, while the TREF below is built from the reference itself.
            if (entity.SoftwareSystem.CheckGetTarget())
            {
                System.Xml.XmlElement newElement = Common.CreateXmlElement(thisNode, "SOFTWARE-COMPOSITION", string.Empty);
                parent.ExportNamedEntity(entity.SoftwareSystemTarget, newElement);

                Common.CreateXmlElement(newElement, "SOFTWARE-COMPOSITION-TREF", parent.CreateReference(entity.SoftwareSystem, true));

                // Without the referenced-entities setting only the reference is written; with it,
                // the top-level composition value is also exported in full through the software
                // system exporter.
                if (parent.Parent.ExportReferecedEntities)
                {
                    parent.SwSystemExport.SoftwareComponentExport.ExportSoftwareComponentValue((entity.SoftwareSystem.Target as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem).TopLevelCompositionValue);
                }
            }

            // Both the presence of the hardware reference and the resolution of its target are
            // checked; the cast to ObjectReference selects which CheckGetTarget is called.
            if (entity.CheckGetHardwareSystem() && ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)entity.HardwareSystem).CheckGetTarget())
            {
                // The TOPOLOGY reference is written whenever the target resolves; the full
                // SYSTEM-TOPOLOGY-TYPE follows only when referenced entities are requested.
                ExportTopologyRef(entity.HardwareSystemTarget, thisNode);

                if (parent.Parent.ExportReferecedEntities)
                {
                    ExportHardwareSystem(entity.HardwareSystemTarget);
                }
            }

            // MD07 
            if (parent.Parent.ExportDepth >= AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
            {
                // ECU configurations are skipped below the ReferencedElements depth. At that depth and
                // above, only the ones the RTE did not generate are exported.
                foreach (torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration config in entity.EcuConfigurations)
                {
                    if (!config.IsGeneratedByRte)
                    {
                        parent.EcuSystemExport.ExportEcuSystem(config);
                    }
                }
            }

            // Cleared so later calls made outside an export do not see the finished system.
            currentSystem = null;
        }

        /// <summary>
        /// Each mapping gets its own element; the named content is written first and the SHORT-NAME
        /// is then looked up again.
        /// </summary>
        private void ExportSwCompToEcuMapping(SwCompToEcuMapping entity, System.Xml.XmlElement parentNode)
        {
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "SW-COMP-TO-ECU-MAPPING", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);
            // Reuses the SHORT-NAME element if one exists and replaces its text with the name from
            // VariablesExport.CreateUniqueName, so the mapping's name comes from that helper
            // rather than from the entity name.
            System.Xml.XmlElement shortName = Common.CreateOrGetElement(thisNode, "SHORT-NAME");
            shortName.InnerText = VariablesExport.CreateUniqueName(entity);

            // Mapping is only supported for SWCs
            if (entity.SoftwareComponentValues.AliveTargets.Count > 0)
            {
                // Component references and the ECU reference are written only when at least one
                // alive target exists; with none, the mapping carries only its name.
                System.Xml.XmlElement mapping_refs = Common.CreateXmlElement(thisNode, "COMPONENT-IREFS", string.Empty);

                foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable obj in entity.SoftwareComponentValues.AliveTargets)
                {
                    // Every alive target must be a SoftwareComponentValue, or this cast throws
                    // InvalidCastException.
                    torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue value = (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue)obj;

                    if (value.SoftwareComponentEntityPart.CheckGetTarget())
                    {
                        // A value whose owner sits directly in the software system is delegated to
                        // ExportContextReference; deeper nesting builds the context chain by hand
                        // below.
                        if (value.Owner.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)
                        {
                            parent.ExportContextReference(mapping_refs, value.SoftwareComponentEntityPartTarget, "COMPONENT-IREF");
                        }
                        else
                        {
                            System.Xml.XmlElement newElement = Common.CreateXmlElement(mapping_refs, "COMPONENT-IREF", string.Empty);

                            // The loop climbs from value.Owner, collecting each
                            // SoftwareSystemEntityValue until it reaches one owned by the software
                            // system or one with no owner, and Insert(0) keeps the list outermost
                            // first. Example: value owned by D, D by C, C by B, B by the software
                            // system gives [C, D]; B itself is not added.
                            List<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue> valueList
                                = new List<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue>();

                            // MD583 COMP OBSOLETE
                            for (torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity intern = value.Owner; intern.Owner != null && (intern is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue) && !(intern.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem); intern = intern.Owner)
                            {
                                valueList.Insert(0, intern as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue);
                            }

                            // One CONTEXT-REF per collected value in list order, followed by a
                            // TARGET-REF to the component entity part.
                            System.Xml.XmlElement instruct = Common.CreateOrGetElement(newElement, "CONTEXT-REFS");

                            foreach (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue intern in valueList)
                            {
                                Common.CreateXmlElement(instruct, "CONTEXT-REF", parent.CreateValueReference(intern));
                            }

                            Common.CreateXmlElement(newElement, "TARGET-REF", parent.CreateReference(value.SoftwareComponentEntityPartTarget, true));
                        }
                    }
                }

                // This lies inside the alive-targets block, so a mapping without component targets
                // gets no ECU reference even when its Ecu resolves.
                if (entity.Ecu.CheckGetTarget())
                {
                    System.Xml.XmlElement ecuRef = Common.CreateXmlElement(thisNode, "ECU-INSTANCE-IREF", string.Empty);
                    Common.CreateXmlElement(ecuRef, "TARGET-REF", parent.CreateReference(entity.EcuTarget, true));
                }
            }
        }

        /// <summary>
        /// The mapping element is created first and stays empty when there are no signal mappings.
        /// </summary>
        private void ExportDataElementMapping(DataElementMapping entity, System.Xml.XmlElement parentNode)
        {
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "SENDER-RECEIVER-TO-SIGNAL-MAPPING", string.Empty);
            if (entity.CheckGetSignalMappings() && entity.SignalMappings.Count > 0)
            {
                // The data element reference is written only when both the value reference and its
                // entity part resolve.
                if (entity.CheckGetDataInterfaceElementValue()
                    && entity.DataInterfaceElementValue.CheckGetTarget())
                {
                    torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue valueType = entity.DataInterfaceElementValueTarget;
                    if (valueType.CheckGetDataInterfaceElementEntityPart() && valueType.DataInterfaceElementEntityPart.CheckGetTarget())
                    {
                        parent.ExportContextReferenceValue(thisNode, valueType, "DATA-ELEM-IREF");
                    }
                }

                // SIGNAL-REFS is created whenever at least one signal mapping exists, even if no
                // path below turns out non-empty.
                System.Xml.XmlElement signal_refs = Common.CreateXmlElement(thisNode, "SIGNAL-REFS", string.Empty);

                // One SIGNAL-REF per connection info whose cluster signal gives a non-empty path.
                // Example: two signal mappings with three connection infos, one of which yields an
                // empty path, produce two SIGNAL-REF elements.
                foreach (FirstPortSignalMapping endEntity in entity.SignalMappings)
                {
                    foreach (ConnectionInfo connectionInfo in endEntity.ConnectionInfos)
                    {
                        // MD502
                        string path = parent.CreateReference(connectionInfo.ClusterSignal, true);

                        // MD503
                        if (!string.IsNullOrEmpty(path))
                        {
                            Common.CreateXmlElement(signal_refs, "SIGNAL-REF", path);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The hardware system gets its own package container; buses are written before ECUs, so
        /// COMMUNICATION-CLUSTERS precedes ECU-INSTANCES.
        /// </summary>
        private void ExportHardwareSystem(torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem entity)
        {
            System.Xml.XmlElement exportConatiner = parent.CreateOrGetPackageStructure(entity);
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(exportConatiner, "SYSTEM-TOPOLOGY-TYPE", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);

            // MD01
            if (entity.CheckGetBuses() && entity.Buses.Count > 0)
            {
                ExportBusses(entity.Buses, thisNode);
            }


            // MD02
            if (entity.CheckGetEcus() && entity.Ecus.Count > 0)
            {
                ExportEcus(entity.Ecus, thisNode);
            }
        }

        /// <summary>
        /// Wraps all ECUs of the list in a single ECU-INSTANCES element, in list order.
        /// </summary>
        private void ExportEcus(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.HardwareSystems.Ecu> list, System.Xml.XmlElement parentNode)
        {
            System.Xml.XmlElement ecus = Common.CreateXmlElement(parentNode, "ECU-INSTANCES", string.Empty);

            foreach (torneTec.SystemDesk.Entities.HardwareSystems.Ecu obj in list)
            {
                ExportEcu(obj, ecus);
            }
        }

        private void ExportEcu(torneTec.SystemDesk.Entities.HardwareSystems.Ecu entity, System.Xml.XmlElement parentNode)
        {
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "ECU-INSTANCE", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);

            // MD32
            if (entity.CheckGetEcuComPorts() && entity.EcuComPorts.Count > 0)
            {
                // PORT-INSTANCES is written only when the ECU has at least one communication port.
                System.Xml.XmlElement mapping_refs = Common.CreateXmlElement(thisNode, "PORT-INSTANCES", string.Empty);

                foreach (torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort port in entity.EcuComPorts)
                {
                    ExportComPort(port, mapping_refs);
                }
            }
        }

        private void ExportComPort(torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort entity, System.Xml.XmlElement parentNode)
        {
            // Port id and speed use ToString with the current culture; the wake-up flag is
            // lower-cased so the boolean is written as true or false rather than True or False.
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "CAN-COMMUNICATION-PORT-INSTANCE", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);

            // MD302
            Common.CreateXmlElement(thisNode, "COMM-PORT-ID", entity.CommPortId.ToString());

            // MD303
            Common.CreateXmlElement(thisNode, "COMMUNICATION-SPEED-PORT", entity.CommunicationSpeedPort.ToString());

            // MD304
            Common.CreateXmlElement(thisNode, "WAKE-UP-ON-COMM-PORT-SUPPORTED", entity.WakeUpOnCommPortSupported.ToString().ToLowerInvariant());
        }

        private void ExportBusses(torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.HardwareSystems.Bus> list, System.Xml.XmlElement parentNode)
        {
            // All buses of the list share one COMMUNICATION-CLUSTERS element, in list order.
            System.Xml.XmlElement buses = Common.CreateXmlElement(parentNode, "COMMUNICATION-CLUSTERS", string.Empty);

            foreach (torneTec.SystemDesk.Entities.HardwareSystems.Bus obj in list)
            {
                ExportBus(obj, buses);
            }
        }

        private void ExportBus(torneTec.SystemDesk.Entities.HardwareSystems.Bus entity, System.Xml.XmlElement parentNode)
        {
            // The match is exact and case-sensitive; any other value, including a null BusType or
            // "can", goes to the default branch.
            switch (entity.BusType)
            {
                case "CAN":
                    ExportCanBus(entity, parentNode);
                    break;
                default:
                    ExportUnspecifiedBus(entity, parentNode);
                    break;
            }
        }

        /// <summary>
        /// Non-CAN buses get only the shared base content inside UNSPECIFIED-CONNECTION.
        /// </summary>
        private void ExportUnspecifiedBus(torneTec.SystemDesk.Entities.HardwareSystems.Bus entity, System.Xml.XmlElement parentNode)
        {
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "UNSPECIFIED-CONNECTION", string.Empty);
            ExportBusBase(entity, thisNode);
        }

        /// <summary>
        /// Shared body for both bus kinds, written inside the kind-specific element; it produces
        /// one physical channel named after the bus, holding one medium segment.
        /// </summary>
        private void ExportBusBase(torneTec.SystemDesk.Entities.HardwareSystems.Bus entity, System.Xml.XmlElement parentNode)
        {
            parent.ExportNamedEntity(entity, parentNode);

            // MD15
            Common.CreateXmlElement(parentNode, "COMMUNICATION-SPEED-BUS", entity.BusSpeed.ToString());

            System.Xml.XmlElement physical_channels = Common.CreateXmlElement(parentNode, "PHYSICAL-CHANNELS", string.Empty);
            System.Xml.XmlElement physical_channel = Common.CreateXmlElement(physical_channels, "PHYSICAL-CHANNEL", string.Empty);

            // MD16 R3 requires a name here
            Common.CreateXmlElement(physical_channel, "SHORT-NAME", entity.Name);
            System.Xml.XmlElement physical_segments = Common.CreateXmlElement(physical_channel, "PHYSICAL-SEGMENTS", string.Empty);
            System.Xml.XmlElement segment = Common.CreateXmlElement(physical_segments, "PHYSICAL-MEDIUM-SEGMENT", string.Empty);

            // MD17
            if (entity.CheckGetEcuComPorts() && entity.EcuComPorts.Count > 0)
            {
                // Each port reference becomes at most one CONNECTED-ECU-REF; ExportEcuRef skips
                // references that do not resolve or ports without an ECU.
                System.Xml.XmlElement ecu_refs = Common.CreateXmlElement(segment, "CONNECTED-ECU-REFS", string.Empty);

                foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference port in entity.EcuComPorts)
                {
                    ExportEcuRef(port, ecu_refs);
                }
            }

            // MD18
            Common.CreateXmlElement(segment, "PHYSICAL-MEDIUM-DATA-LINES", "1");
        }

        /// <summary>
        /// Two early returns leave nothing in the output: a null or unresolved reference, and a
        /// port whose ECU is not set.
        /// </summary>
        private void ExportEcuRef(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference entity, System.Xml.XmlElement parentNode)
        {
            if (entity == null || !entity.CheckGetTarget())
            {
                return;
            }

            torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort port = entity.Target as torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort;
            if (!port.CheckGetEcu())
            {
                return;
            }

            // The ECU is written by a reference path built through CreateReference.
            Common.CreateXmlElement(parentNode, "CONNECTED-ECU-REF", parent.CreateReference(port.Ecu, true));
        }

        /// <summary>
        /// The sampling values are appended after the base content, so they follow
        /// PHYSICAL-CHANNELS inside CAN-BUS.
        /// </summary>
        private void ExportCanBus(torneTec.SystemDesk.Entities.HardwareSystems.Bus entity, System.Xml.XmlElement parentNode)
        {
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "CAN-BUS", string.Empty);
            ExportBusBase(entity, thisNode);

            Common.CreateXmlElement(thisNode, "SAMPLING-INSTANT-MAX", entity.SamplingInstantMax.ToString());
            Common.CreateXmlElement(thisNode, "SAMPLING-INSTANT-MIN", entity.SamplingInstantMin.ToString());
        }

        /// <summary>
        /// Writes the named content of the hardware system and then a TREF path to it.
        /// </summary>
        private void ExportTopologyRef(torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem entity, System.Xml.XmlElement parentNode)
        {
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "TOPOLOGY", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);

            Common.CreateXmlElement(thisNode, "TOPOLOGY-TREF", parent.CreateReference(entity, true));
        }

        private void ExportCommunicationSystem(torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem entity, System.Xml.XmlElement parentNode)
        {
            // COMMUNICATION is created even when there are no matrices; COMMUNICATION-MATRICES is
            // added only when at least one exists.
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "COMMUNICATION", string.Empty);

            if (entity.CheckGetCommunicationMatrices() && entity.CommunicationMatrices.Count > 0)
            {
                System.Xml.XmlElement matrices = Common.CreateXmlElement(thisNode, "COMMUNICATION-MATRICES", string.Empty);

                foreach (torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix matrix in entity.CommunicationMatrices)
                {
                    ExportCommunicationMatrixRef(matrix, matrices);
                }
            }
        }

        private void ExportCommunicationMatrixRef(torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix entity, System.Xml.XmlElement parentNode)
        {
            // The instance always carries a TREF path; the full matrix type is exported only when
            // the depth equals ReferencedElements exactly, whereas ExportSystem uses a
            // greater-or-equal test.
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "COMMUNICATION-MATRIX-INSTANCE", string.Empty);
            Common.CreateXmlElement(thisNode, "COMMUNICATION-MATRIX-TYPE-TREF", parent.CreateReference(entity, true));

            if (parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
            {
                ExportCommunicationMatrix(entity);
            }
        }

        private void ExportCommunicationMatrix(torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix entity)
        {
            System.Xml.XmlElement declaration = parent.CreateOrGetPackageStructure(null);

            System.Xml.XmlElement thisNode = Common.CreateXmlElement(declaration, "COMMUNICATION-MATRIX-TYPE", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);

            // The cluster reference is written before FRAME-INSTANCES, so it comes first among the
            // matrix's own children.
            CreateRefToBus(entity, thisNode);

            if (entity.CheckGetFrameParts() && entity.FrameParts.Count > 0)
            {
                System.Xml.XmlElement fparts = Common.CreateXmlElement(thisNode, "FRAME-INSTANCES", string.Empty);
                foreach (torneTec.SystemDesk.Entities.CommunicationSystems.FramePart fpart in entity.FrameParts)
                {
                    ExportFramePart(fpart, fparts);
                }
            }
        }

        private void CreateRefToBus(torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix entity, System.Xml.XmlElement parentNode)
        {
            // MD43
            torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference bus = LookupMappedBus(currentSystem.BusMappingPerBus, entity);

            if (bus != null)
            {
                Common.CreateXmlElement(parentNode, "COMMUNICATION-CLUSTER-REF", parent.CreateReference(bus, true));
            }
        }

        /// <summary>
        /// Scans the mapping values linearly and returns the Bus of the first mapping whose matrix
        /// reference resolves to a target equal to entity by ==; the dictionary keys are not used.
        /// A null dictionary or no match gives null, and with several matches the one met first
        /// during enumeration wins.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference LookupMappedBus(Dictionary<torneTec.SystemDesk.Entities.HardwareSystems.Bus, BusMapping> dictionary,
            torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationMatrix entity)
        {
            if (dictionary == null)
            {
                return null;
            }

            foreach (BusMapping mapping in dictionary.Values)
            {
                if (mapping.CommunicationMatrix.CheckGetTarget() && (mapping.CommunicationMatrixTarget == entity))
                {
                    return mapping.Bus;
                }
            }

            return null;
        }

        private void ExportFramePart(torneTec.SystemDesk.Entities.CommunicationSystems.FramePart entity, System.Xml.XmlElement parentNode)
        {
            // Frame id and timings go inside CAN-FRAME-INSTANCE; FRAME-TIMINGS is added only when
            // at least one timing exists.
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "CAN-FRAME-INSTANCE", string.Empty);
            parent.ExportNamedEntity(entity, thisNode);
            Common.CreateXmlElement(thisNode, "FRAME-INSTANCE-ID", entity.FrameInstanceId.ToString());

            if (entity.CheckGetFrameTimings() && entity.FrameTimings.Count > 0)
            {
                System.Xml.XmlElement timings = Common.CreateXmlElement(thisNode, "FRAME-TIMINGS", string.Empty);

                foreach (torneTec.SystemDesk.Entities.CommunicationSystems.Timing timing in entity.FrameTimings)
                {
                    ExportFrameTiming(timing, timings);
                }
            }

            // Invariant formatting keeps the decimal separator a dot, so 0.5 is written as 0.5 and
            // not 0,5 under other cultures.
            Common.CreateXmlElement(parentNode, "MINIMUM-DELAY-TIME", entity.MinimumDelayTime.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            ExportFrameRefs(entity, thisNode);
        }

        private void ExportFrameRefs(torneTec.SystemDesk.Entities.CommunicationSystems.FramePart entity, System.Xml.XmlElement thisNode)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private void ExportFrameTiming(torneTec.SystemDesk.Entities.CommunicationSystems.Timing entity, System.Xml.XmlElement parentNode)
        {
            // Dispatch is by runtime type, with CyclicTiming tested first; a timing of any other
            // type writes nothing.
            if (entity is torneTec.SystemDesk.Entities.CommunicationSystems.CyclicTiming)
            {
                ExportCyclicTiming(entity as torneTec.SystemDesk.Entities.CommunicationSystems.CyclicTiming, parentNode);
            }
            else if (entity is torneTec.SystemDesk.Entities.CommunicationSystems.EventControlledTiming)
            {
                ExportEventControlledTiming(entity as torneTec.SystemDesk.Entities.CommunicationSystems.EventControlledTiming, parentNode);
            }
        }

        private void ExportEventControlledTiming(torneTec.SystemDesk.Entities.CommunicationSystems.EventControlledTiming entity, System.Xml.XmlElement parentNode)
        {
            // All three values use invariant formatting, independent of the machine's culture.
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "EVENT-CONTROLLED-TIMING", string.Empty);
            Common.CreateXmlElement(thisNode, "DEBOUNCE-TIME", entity.DebounceTime.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            Common.CreateXmlElement(thisNode, "NUMBER-OF-REPEATS", entity.NumberOfRepeats.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            Common.CreateXmlElement(thisNode, "REPEAT-CYCLE-TIME", entity.RepeatCycleTime.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
        }

        private void ExportCyclicTiming(torneTec.SystemDesk.Entities.CommunicationSystems.CyclicTiming entity, System.Xml.XmlElement parentNode)
        {
            // The cycle time comes from CyclicTime and the starting time from StartingTime, both
            // formatted invariantly.
            System.Xml.XmlElement thisNode = Common.CreateXmlElement(parentNode, "CYCLIC-TIMING", string.Empty);
            Common.CreateXmlElement(thisNode, "CYCLE-TIME", entity.CyclicTime.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            Common.CreateXmlElement(thisNode, "STARTING-TIME", entity.StartingTime.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
        }

        /// <summary>
        /// Resets only the current system; the parent link is kept for later exports.
        /// </summary>
        internal void Clear()
        {
            currentSystem = null;
        }
    }
}
