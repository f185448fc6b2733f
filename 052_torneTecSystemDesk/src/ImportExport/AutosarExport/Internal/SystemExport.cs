/*
 * Writes an ARSystem entity into an AUTOSAR XML document as a SYSTEM element placed in its
 * package. ExportSystem drives the work, and the order of its steps fixes the order of SYSTEM's
 * children: named-entity data first, then an optional MAPPING block with data, implementation and
 * software-to-ECU mappings, then the SOFTWARE-COMPOSITION and TOPOLOGY references. Depending on
 * the export settings held by the parent's own Parent, it also writes the referenced top-level
 * composition, the hardware system as a SYSTEM-TOPOLOGY-TYPE with clusters and ECU instances, and
 * the non-RTE ECU configurations. All package lookup, naming and reference paths come from the
 * shared BasicsExport parent, and the system being exported is kept in a field only while
 * ExportSystem runs.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    using torneTec.SystemDesk.Entities.CommunicationSystems;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.HardwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.Systems;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.XPath;

    /// <summary>
    /// Stateful helper that one BasicsExport owns; apart from currentSystem it adds nothing between
    /// calls, so it can be reused across systems.
    /// </summary>
    internal class SystemExport
    {
        #region Variables

        /// <summary>
        /// Supplies package creation, named-entity output and reference paths, and through its
        /// Parent the export settings ExportReferecedEntities and ExportDepth.
        /// </summary>
        private BasicsExport parent;
        /// <summary>
        /// Set when ExportSystem starts and reset to null when it returns normally; Clear also
        /// resets it.
        /// </summary>
        private ARSystem currentSystem;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// Both sub-exporters get the same BasicsExport, so anything they write goes into the same
        /// document and package tree as this class.
        /// </summary>
        internal SystemExport(BasicsExport parent)
        {
            this.parent = parent;
            this.communicationExport = new CommunicationExport(parent);
            this.topologyExport = new TopologyExport(parent);
        }

        private CommunicationExport communicationExport;
        private TopologyExport topologyExport;

        internal CommunicationExport CommunicationExport
        {
            get { return this.communicationExport; }
        }

        internal TopologyExport TopologyExport
        {
            get { return this.topologyExport; }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Builds one SYSTEM element and its children in a fixed order: MAPPING,
        /// SOFTWARE-COMPOSITION, TOPOLOGY. Referenced entities are written afterwards into their
        /// own packages.
        /// </summary>
        internal void ExportSystem(ARSystem entity)
        {
            this.currentSystem = entity;
            XmlElement parentNode = this.parent.CreateOrGetPackageStructure(entity);

            // From here on parentNode is the new SYSTEM element rather than the package, so every
            // later child is created under SYSTEM.
            parentNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "SYSTEM", entity.Name);

            this.parent.ExportNamedEntity(entity, parentNode);

            if (entity.CheckGetCommunicationSystem())
            {
                entity.CommunicationSystem.CheckGetTarget();
            }

            // create mapping entry for DEM and SWM
            if ((entity.CheckGetDataElementMappings() && entity.DataElementMappings.Count > 0) ||
                (entity.CheckGetSwMappings() && entity.SwMappings.Count > 0))
            {
                // create the node <MAPPING>
                XmlElement mapping = Common.CreateXmlElement(parentNode, "MAPPING", string.Empty);

                //create the node <SHORT-NAME>
                Common.CreateXmlElement(mapping, "SHORT-NAME", "MAPPING");

                // generate DATA-MAPPINGS
                if (entity.CheckGetDataElementMappings() && entity.DataElementMappings.Count > 0)
                {
                    // Each data element mapping can add zero or more
                    // SENDER-RECEIVER-TO-SIGNAL-MAPPING children here, one for each usable
                    // connection info.
                    XmlElement dataMappings = Common.CreateXmlElement(mapping, "DATA-MAPPINGS", string.Empty);
                    foreach (DataElementMapping demap in entity.DataElementMappings)
                    {
                        this.ExportDataElementMapping(demap, dataMappings);
                    }
                }

                //export impl mappings
                ExportImplMappings(mapping, entity);

                // create the node <SW-MAPPINGS>
                if (entity.CheckGetSwMappings() && entity.SwMappings.Count > 0)
                {
                    // Written after the SW-IMPL-MAPPINGS that ExportImplMappings may have added,
                    // so implementation mappings come before ECU mappings inside MAPPING.
                    XmlElement swMaps = Common.CreateXmlElement(mapping, "SW-MAPPINGS", string.Empty);
                    foreach (SwCompToEcuMapping swMap in entity.SwMappings)
                    {
                        ExportSwCompToEcuMapping(swMap, swMaps);
                    }
                }
            }

            // SOFTWARE
            if (entity.SoftwareSystem.CheckGetTarget())
            {
                // The composition element takes the name of the resolved software system. Its TREF
                // points at the system reference with DEST COMPOSITION-TYPE.
                XmlElement swSysNode = Common.CreateXmlElement(parentNode, "SOFTWARE-COMPOSITION", string.Empty);
                this.parent.ExportNamedEntity(entity.SoftwareSystemTarget, swSysNode);
                XmlElement swSysRefNode = Common.CreateXmlElement(swSysNode, "SOFTWARE-COMPOSITION-TREF", parent.CreateReference(entity.SoftwareSystem, true));
                Common.CreateAttribute(swSysRefNode, "DEST", "COMPOSITION-TYPE");
                // The reference is written in every case. The composition's contents are exported
                // only when referenced entities are included.
                if (this.parent.Parent.ExportReferecedEntities)
                {
                    // The cast throws InvalidCastException if the resolved target is not a
                    // SoftwareSystem.
                    this.parent.SwSystemExport.SoftwareComponentExport.ExportSoftwareComponentValue(((SoftwareSystem)entity.SoftwareSystem.Target).TopLevelCompositionValue);
                }
            }

            // TOPOLOGY
            if (entity.CheckGetHardwareSystem() && entity.HardwareSystem.CheckGetTarget())
            {
                // The TOPOLOGY reference is written whenever the hardware system resolves. The
                // full topology type is written only when referenced entities are included.
                this.ExportTopologyRef(entity.HardwareSystemTarget, parentNode);
                if (this.parent.Parent.ExportReferecedEntities)
                {
                    this.ExportHardwareSystem(entity.HardwareSystemTarget);
                }
            }
            // ECU configurations are written only at ReferencedElements depth or deeper.
            // Configurations flagged IsGeneratedByRte are always skipped.
            if (this.parent.Parent.ExportDepth >= AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
            {
                foreach (EcuConfiguration item in entity.EcuConfigurations)
                {
                    if (!item.IsGeneratedByRte)
                    {
                        this.parent.EcuSystemExport.ExportEcuSystem(item);
                    }
                }
            }
            // This reset is skipped if any export step above throws, so the field then keeps the
            // failed system until Clear is called.
            this.currentSystem = null;
        }

        /// <summary>
        /// Emits one SW-COMP-TO-IMPL-MAPPING for each selected implementation, listing every atomic
        /// component prototype that uses it. Nothing is written when no selection resolves.
        /// </summary>
        private void ExportImplMappings(XmlElement mappingsNode, ARSystem entity)
        {
            var item2SelItemMapping = GetGroupedImplementationSelections(entity);
            if (item2SelItemMapping.Count == 0)
            {
                return;
            }

            XmlElement implMappingsNode = Common.CreateXmlElement(mappingsNode, "SW-IMPL-MAPPINGS", string.Empty);
            string namePrefix = "ImplementationMapping";
            // Numbering follows the dictionary's enumeration order. With two implementations the
            // short names are ImplementationMapping1 and ImplementationMapping2.
            int implMappingNr = 1;
            foreach (var keyValuePair in item2SelItemMapping)
            {
                XmlElement implMappingNode = Common.CreateXmlElement(implMappingsNode, "SW-COMP-TO-IMPL-MAPPING", string.Empty);
                Common.CreateXmlElement(implMappingNode, "SHORT-NAME", namePrefix + implMappingNr);
                implMappingNr++;

                // COMPONENT-IMPLEMENTATION-REF goes before COMPONENT-IREFS within each mapping.
                this.parent.ExportReference(implMappingNode, keyValuePair.Key, "COMPONENT-IMPLEMENTATION-REF");
                XmlElement componentIRefsNode = Common.CreateXmlElement(implMappingNode, "COMPONENT-IREFS", string.Empty);
                foreach (AtomicSoftwareComponentValue atomic in keyValuePair.Value)
                {
                    ExportReferenceForValue(componentIRefsNode, atomic, "COMPONENT-IREF"
                                                                      , "TARGET-COMPONENT-PROTOTYPE-REF");
                }
            }
        }

        /// <summary>
        /// Writes an instance reference. The context path runs from the outermost context down to
        /// the parent value, followed by the target prototype. Nothing is written if entity is null
        /// or its EntityPart does not resolve.
        /// </summary>
        private void ExportReferenceForValue(XmlElement subNode, EntityValue entity, string name, string targetName)
        {
            if ((entity != null) && entity.EntityPart.CheckGetTarget())
            {
                XmlElement componentiRefNode = Common.CreateXmlElement(subNode, name, string.Empty);
                // The context chain is taken from the parent value, so the entity's own prototype
                // appears only once, in the final target element.
                List<EntityValue> list = BasicsExport.GetContextValueList(entity.ParentValue);

                // The foreach casts each list element to SoftwareSystemEntityValue and throws
                // InvalidCastException if any element is another kind of EntityValue.
                foreach (SoftwareSystemEntityValue value in list)
                {
                    string prefixName;
                    string prefixDest;

                    HierarchicallyEntity he = value as SoftwareSystemEntityValue;
                    // The type that picks the tag and DEST is the value itself, unless its Owner
                    // is not an EntityValue. In that case the owning hierarchical entity decides.
                    if (!(value.Owner is EntityValue))
                    {
                        he = value.Owner;
                    }

                    // GetReferenceNamesByType returns both the element tag and the DEST attribute
                    // value for the chosen type.
                    BasicsExport.GetReferenceNamesByType(he.GetType(), value, out prefixName, out prefixDest);

                    XmlElement swcRefNode = Common.CreateXmlElement(componentiRefNode, prefixName, this.parent.CreateValueReference(value));
                    Common.CreateAttribute(swcRefNode, "DEST", prefixDest);
                }
                string swcPrefixName;
                string swcPrefixDest;

                // The target element's tag is always the targetName argument. Only the DEST value
                // is derived from the entity's type.
                BasicsExport.GetReferenceNamesByType(entity.GetType(), entity, out swcPrefixName, out swcPrefixDest);
                XmlElement swcTargetRefNode = Common.CreateXmlElement(componentiRefNode, targetName,
                    parent.CreateReference(entity.EntityPartTarget, true));
                Common.CreateAttribute(swcTargetRefNode, "DEST", swcPrefixDest);
            }
        }

        /// <summary>
        /// Groups the system's implementation selections by selected implementation. Example:
        /// selections A and B choosing Impl1 and C choosing Impl2 give {Impl1: [a, b], Impl2: [c]},
        /// where a, b and c are the atomic values of the matching behaviour selections.
        /// </summary>
        private Dictionary<ImplementationEntity, List<AtomicSoftwareComponentValue>> GetGroupedImplementationSelections(ARSystem entity)
        {
            var dictionary = new Dictionary<ImplementationEntity, List<AtomicSoftwareComponentValue>>();

            foreach (var item in entity.ImplementationSelections)
            {
                // Selections without a chosen implementation do not contribute to any group.
                if (item.SelectedImplementation != null)
                {
                    List<AtomicSoftwareComponentValue> atomicList = null;
                    // A new list is stored in the dictionary only after something is added to it,
                    // so every key that is returned has at least one atomic value.
                    if (!dictionary.ContainsKey(item.SelectedImplementation))
                    {
                        atomicList = new List<AtomicSoftwareComponentValue>();
                    }
                    else
                    {
                        atomicList = dictionary[item.SelectedImplementation];
                    }

                    // The behaviour selection is found by the selection's InternalBehaviorTarget.
                    // If there is no entry, or its atomic value does not resolve, that selection
                    // is dropped.
                    if (entity.IBSelectionPerIBEntity.ContainsKey(item.InternalBehaviorTarget))
                    {
                        InternalBehaviourSelection selection = entity.IBSelectionPerIBEntity[item.InternalBehaviorTarget];
                        if (selection.AtomicSoftwareComponentValue.CheckGetTarget())
                        {
                            atomicList.Add(selection.AtomicSoftwareComponentValueTarget);
                            dictionary[item.SelectedImplementation] = atomicList;
                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Export SwCompMapping
        /// </summary>
        private void ExportSwCompToEcuMapping(SwCompToEcuMapping entity, XmlElement parentNode)
        {
            // <SW-COMP-TO-ECU-MAPPING ...>
            XmlElement mappingNode = Common.CreateXmlElement(parentNode, "SW-COMP-TO-ECU-MAPPING", string.Empty);

            // ExportNamedEntity fills SHORT-NAME first, and the next lines overwrite that same
            // node rather than adding a second one.
            this.parent.ExportNamedEntity(entity, mappingNode);
            // reset the automatically filled SHORT-NAME with VariablesExport.CreateUniqueName(entity) because autosar only allowes a 128 character long name
            XmlElement shortNameNode = Common.CreateOrGetElement(mappingNode, "SHORT-NAME");
            shortNameNode.InnerText = VariablesExport.CreateUniqueName(entity);

            // Components and the ECU are written only when at least one alive component target
            // exists. A mapping with none gets no ECU-INSTANCE-IREF even if its ECU resolves.
            if (entity.SoftwareComponentValues.AliveTargets.Count > 0)
            {
                // create SW-REFS ( software component prototype )
                XmlElement componentIRefsNode = Common.CreateXmlElement(mappingNode, "COMPONENT-IREFS", string.Empty);
                foreach (IIdentifiable swcval in entity.SoftwareComponentValues.AliveTargets)
                {
                    // The cast throws InvalidCastException if an alive target is not a
                    // SoftwareComponentValue.
                    SoftwareComponentValue value = (SoftwareComponentValue)swcval;
                    if (value.SoftwareComponentEntityPart.CheckGetTarget())
                    {
                        this.ExportReferenceForValue(componentIRefsNode, value, "COMPONENT-IREF", "TARGET-COMPONENT-PROTOTYPE-REF");
                    }
                }

                // create ECU-REFS ( ecu instance )
                if (entity.Ecu.CheckGetTarget())
                {
                    // ECU-INSTANCE-IREF wraps a single ECU-INSTANCE-REF to the resolved ECU.
                    XmlElement ecuIref = Common.CreateXmlElement(mappingNode, "ECU-INSTANCE-IREF", string.Empty);
                    this.parent.ExportReference(ecuIref, entity.EcuTarget, "ECU-INSTANCE-REF");
                }
            }
        }

        /// <summary>
        /// ExportDataElementMapping
        /// </summary>
        private void ExportDataElementMapping(DataElementMapping entity, XmlElement parentNode)
        {
            // Produces one SENDER-RECEIVER-TO-SIGNAL-MAPPING for each connection info of each
            // signal mapping. For example, two signal mappings with three non-empty cluster
            // signals in total produce three nodes.
            if (entity.CheckGetSignalMappings() && entity.SignalMappings.Count > 0)
            {
                foreach (FirstPortSignalMapping firstMap in entity.SignalMappings)
                {
                    foreach (ConnectionInfo connectionInfo in firstMap.ConnectionInfos)
                    {
                        if (entity.CheckGetDataInterfaceElementValue() && entity.DataInterfaceElementValue.CheckGetTarget())
                        {
                            // The same data element value is checked again for every connection
                            // info, because its checks sit inside both loops.
                            DataInterfaceElementValue value = entity.DataInterfaceElementValueTarget;
                            if (value.CheckGetDataInterfaceElementEntityPart() &&
                                value.DataInterfaceElementEntityPart.CheckGetTarget() &&
                                !connectionInfo.ClusterSignal.IsEmpty)
                            {
                                XmlElement senderReceiverToSignalMappingNode = Common.CreateXmlElement(parentNode, "SENDER-RECEIVER-TO-SIGNAL-MAPPING", string.Empty);
                                ExportReferenceForValue(senderReceiverToSignalMappingNode, value, "DATA-ELEMENT-IREF", "DATA-ELEMENT-REF");
                                // Must run after ExportReferenceForValue, because it rewrites the
                                // port reference elements that call has just created.
                                AdjustPortElementName(senderReceiverToSignalMappingNode);

                                string destRef = this.parent.CreateReference(connectionInfo.ClusterSignal, true);
                                // SIGNAL-REF follows DATA-ELEMENT-IREF, and its DEST is fixed to
                                // SYSTEM-SIGNAL.
                                XmlElement signalRefNode = Common.CreateXmlElement(senderReceiverToSignalMappingNode, "SIGNAL-REF", destRef);

                                // add dest attribute to signal-ref
                                Common.CreateAttribute(signalRefNode, "DEST", "SYSTEM-SIGNAL");
                            }
                        }
                    }
                }
            }
        }

        private void AdjustPortElementName(XmlElement thisNode)
        {
            // The XPath union is relative to thisNode and matches R- or P-PORT-PROTOTYPE-REF
            // elements directly under a DATA-ELEMENT-IREF child. The unprefixed names match only
            // elements in no namespace.
            XmlNodeList refs = thisNode.SelectNodes(
                "DATA-ELEMENT-IREF/R-PORT-PROTOTYPE-REF" +
                "|" +
                "DATA-ELEMENT-IREF/P-PORT-PROTOTYPE-REF");

            foreach (XmlNode node in refs)
            {
                // The replacement changes only the tag; its text, children and attributes carry
                // over.
                RenameElement(node as XmlElement, "PORT-PROTOTYPE-REF");
            }
        }

        /// <summary>
        /// DOM elements cannot be renamed, so a new element is built, takes over the old element's
        /// content and replaces it at the same position. The returned element has no namespace URI
        /// because CreateElement is called with a name only.
        /// </summary>
        static XmlElement RenameElement(XmlElement e, string newName)
        {
            XmlDocument doc = e.OwnerDocument;

            var newElement = doc.CreateElement(newName);

            // AppendChild detaches FirstChild from e, so each pass shrinks e and the loop ends
            // once all children have moved in order.
            while (e.HasChildNodes)
                newElement.AppendChild(e.FirstChild);

            var attrs = e.Attributes;
            // Appending an attribute owned by e moves it off e, so attrs shrinks by one each pass
            // until it is empty.
            while (attrs.Count > 0)
                newElement.Attributes.Append(attrs[0]);

            // This is the DOM parent of e. The method is static and cannot reach the parent field
            // of the same name.
            var parent = e.ParentNode;
            parent.ReplaceChild(newElement, e);
            return newElement;
        }

        #region <HARDWARE>

        /// <summary>
        /// Writes a SYSTEM-TOPOLOGY-TYPE in the hardware system's own package. Buses are written
        /// before ECUs, so COMMUNICATION-CLUSTERS comes before TOPOLOGY-ELEMENTS.
        /// </summary>
        private void ExportHardwareSystem(HardwareSystem entity)
        {
            XmlElement parentNode = this.parent.CreateOrGetPackageStructure(entity);

            parentNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "SYSTEM-TOPOLOGY-TYPE", entity.Name);
            this.parent.ExportNamedEntity(entity, parentNode);

            if (entity.CheckGetBuses() && entity.Buses.Count > 0)
            {
                this.ExportBusses(entity.Buses, parentNode);
            }
            if (entity.CheckGetEcus() && entity.Ecus.Count > 0)
            {
                this.ExportEcus(entity.Ecus, parentNode);
            }
        }

        private void ExportEcus(IEntityList<Ecu> list, XmlElement parentNode)
        {
            // One TOPOLOGY-ELEMENTS container holds an ECU-INSTANCE for each ECU in list order.
            XmlElement ecus = Common.CreateXmlElement(parentNode, "TOPOLOGY-ELEMENTS", string.Empty);
            foreach (Ecu subEntity in list)
            {
                this.ExportEcu(subEntity, ecus);
            }
        }

        private void ExportEcu(Ecu entity, XmlElement parentNode)
        {
            // COMM-PORTS is added only when the ECU has at least one port.
            XmlElement ecuNode = Common.CreateXmlElement(parentNode, "ECU-INSTANCE", string.Empty);
            this.parent.ExportNamedEntity(entity, ecuNode);
            if (entity.CheckGetEcuComPorts() && entity.EcuComPorts.Count > 0)
            {
                XmlElement ecuCommPorts = Common.CreateXmlElement(ecuNode, "COMM-PORTS", string.Empty);
                foreach (EcuCommunicationPort subEntity in entity.EcuComPorts)
                {
                    this.ExportComPort(subEntity, ecuCommPorts);
                }
            }
        }

        private void ExportComPort(EcuCommunicationPort entity, XmlElement parentNode)
        {
            // Every port is written as a CAN-COMMUNICATION-PORT-INSTANCE, whatever the type of bus
            // it connects to.
            XmlElement ecuCommPorts = Common.CreateXmlElement(parentNode, "CAN-COMMUNICATION-PORT-INSTANCE", string.Empty);

            this.parent.ExportNamedEntity(entity, ecuCommPorts);

            Common.CreateXmlElement(ecuCommPorts, "COMM-PORT-ID", entity.CommPortId.ToString());
            // Concatenating with an empty string turns the value into text, and a null value
            // becomes an empty element.
            Common.CreateXmlElement(ecuCommPorts, "COMMUNICATION-SPEED-PORT", "" + entity.CommunicationSpeedPort);
            Common.CreateXmlElement(ecuCommPorts, "WAKE-UP-ON-COMM-PORT-SUPPORTED",
                entity.WakeUpOnCommPortSupported.ToString().ToLowerInvariant());
        }

        private void ExportBusses(IEntityList<Bus> list, XmlElement parentNode)
        {
            XmlElement busesNode = Common.CreateXmlElement(parentNode, "COMMUNICATION-CLUSTERS", string.Empty);
            foreach (Bus subEntity in list)
            {
                this.ExportBus(subEntity, busesNode);
            }
        }

        private void ExportBus(Bus entity, XmlElement parentNode)
        {
            // The comparison is exact and case-sensitive, so values such as can, an empty string
            // or null all fall to the unspecified branch.
            switch (entity.BusType)
            {
                case "CAN":
                    {
                        this.ExportCanBus(entity, parentNode);
                    }
                    break;

                default:
                    {
                        this.ExportUnspecifiedBus(entity, parentNode);
                    }
                    break;
            }
        }

        private void ExportUnspecifiedBus(Bus entity, XmlElement parentNode)
        {
            XmlElement busNode = Common.CreateXmlElement(parentNode, "UNSPECIFIED-CONNECTION", string.Empty);

            this.ExportBusBase(entity, busNode);
        }

        /// <summary>
        /// Writes the parts shared by every bus kind: one PHYSICAL-CHANNEL named after the bus,
        /// holding one PHYSICAL-MEDIUM-SEGMENT with the connected ECUs.
        /// </summary>
        private void ExportBusBase(Bus entity, XmlElement parentNode)
        {
            //export common elements
            this.parent.ExportNamedEntity(entity, parentNode);
            Common.CreateXmlElement(parentNode, "COMMUNICATION-SPEED-BUS", "" + entity.BusSpeed);

            XmlElement physChsNode = Common.CreateXmlElement(parentNode, "PHYSICAL-CHANNELS", string.Empty);
            XmlElement physChNode = Common.CreateXmlElement(physChsNode, "PHYSICAL-CHANNEL", string.Empty);
            Common.CreateXmlElement(physChNode, "SHORT-NAME", entity.Name);

            XmlElement physSegs = Common.CreateXmlElement(physChNode, "PHYSICAL-SEGMENTS", string.Empty);
            XmlElement physSeg = Common.CreateXmlElement(physSegs, "PHYSICAL-MEDIUM-SEGMENT", string.Empty);

            if (entity.CheckGetEcuComPorts() && entity.EcuComPorts.Count > 0)
            {
                XmlElement connectedEcuRefs = Common.CreateXmlElement(physSeg, "CONNECTED-ECU-REFS", string.Empty);
                // Each port reference adds its own ECU reference, so two ports of the same ECU on
                // one bus produce two identical CONNECTED-ECU-REF entries.
                foreach (NamedObjectReference subEntity in entity.EcuComPorts)
                {
                    this.ExportEcuRef(subEntity, connectedEcuRefs);
                }
            }
            // The data-line count is fixed at 1 and is written even when no ECUs are connected,
            // after any CONNECTED-ECU-REFS.
            Common.CreateXmlElement(physSeg, "PHYSICAL-MEDIUM-DATA-LINES", "1");
        }

        private void ExportEcuRef(NamedObjectReference entity, XmlElement parentNode)
        {
            if (entity != null && entity.CheckGetTarget())
            {
                // If the resolved target is not an EcuCommunicationPort, comPort is null and the
                // next line throws NullReferenceException.
                EcuCommunicationPort comPort = entity.Target as EcuCommunicationPort;
                if (comPort.CheckGetEcu())
                {
                    // The ECU's name is appended straight to the owner's AUTOSAR path, with no
                    // separator inserted here.
                    string destRef = this.parent.CreateAutosarPath(comPort.Ecu.Owner as NamedEntity) +
                                     comPort.Ecu.Name;
                    XmlElement ecuRefNode = Common.CreateXmlElement(parentNode, "CONNECTED-ECU-REF", destRef);
                    Common.CreateAttribute(ecuRefNode, "DEST", "ECU-INSTANCE");
                }
            }
        }

        private void ExportCanBus(Bus entity, XmlElement parentNode)
        {
            // A CAN bus differs from an unspecified one only in its wrapper tag. Its content comes
            // from ExportBusBase.
            XmlElement busNode = Common.CreateXmlElement(parentNode, "CAN-BUS", string.Empty);

            this.ExportBusBase(entity, busNode);
        }

        #endregion </HARDWARE>

        /// <summary>
        /// The TOPOLOGY element takes the hardware system's name, and TOPOLOGY-TREF points at that
        /// same system.
        /// </summary>
        private void ExportTopologyRef(HardwareSystem entity, XmlElement parentNode)
        {
            XmlElement topologyNode = Common.CreateXmlElement(parentNode, "TOPOLOGY", string.Empty);
            this.parent.ExportNamedEntity(entity, topologyNode);
            this.parent.ExportReference(topologyNode, entity, "TOPOLOGY-TREF");
        }

        #endregion Methods

        /// <summary>
        /// Resets the per-run state so a stale system is not kept between exports.
        /// </summary>
        internal void Clear()
        {
            currentSystem = null;
        }
    }
}
