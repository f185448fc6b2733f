/*
 * Converts AUTOSAR XML subtrees for atomic, service and sensor-actuator software component types,
 * and for composition types, into result nodes and package entries, reading from a forward-only
 * XmlReader. Each public entry point checks the current element name and returns false when it
 * does not match, so a caller can offer the same element to other handlers. When it matches, the
 * entry point parses identifiable data through the parent importer and skips names already present
 * under the parent node. It then builds the node through the context's element helper, delegates
 * ports to the port importer and walks the remaining children. Because the reader only moves
 * forward, the private parsers must run in the order the child elements appear; any optional
 * element they do not handle is left for the next step. Exceptions while reading are reported
 * through the parent importer, and the reader is moved past the element's end tag so sibling
 * elements can still be read.
 */
using System;
using System.Windows;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
    /// <summary>
    /// Shares the conversion context, port importer and parent importer with the other import
    /// classes, and routes each recognized element to the matching element-helper factory.
    /// </summary>
    public class ArElementImport {
        /// <summary>
        /// Supplies the element helper and the recognized AUTOSAR version, which selects the child
        /// layout in several parsers.
        /// </summary>
        private ArConversionContext conversionContext;
        /// <summary>
        /// Reads the port list that comes first inside component and composition types.
        /// </summary>
        private ArPortImport portImport;
        /// <summary>
        /// Supplies identifiable, reference and context-reference parsing, and exception reporting.
        /// </summary>
        private ArBasicsImport parent;

        /// <summary>
        /// public constructor
        /// </summary>
        public ArElementImport(ArConversionContext conversionContext, ArPortImport portImport, ArBasicsImport parent) {
            // If any argument is null, all three fields stay null, so processing calls are only
            // usable on an instance built with non-null arguments.
            if (conversionContext == null || portImport == null || parent == null) {
                return;
            }
            this.conversionContext = conversionContext;
            this.portImport = portImport;
            this.parent = parent;
        }

        /// <summary>
        /// Processes ATOMIC-SOFTWARE-COMPONENT-TYPE element node
        /// </summary>
        /// <returns>true if component element was encountered</returns>
        public bool ProcessAtomicSoftwareComponentType(XmlReader reader, ArPackage ownerPackage, ArResultNode parentNode) {
            // Any element name other than SERVICE-COMPONENT-TYPE maps to
            // ATOMIC-SOFTWARE-COMPONENT-TYPE, and PassElement then decides whether it matches; on
            // COMPOSITION-TYPE, for example, PassElement fails and the method returns false.
            string elemTypeName;
            if (reader.LocalName == "SERVICE-COMPONENT-TYPE") {
                elemTypeName = "SERVICE-COMPONENT-TYPE";
            } else {
                elemTypeName = "ATOMIC-SOFTWARE-COMPONENT-TYPE";
            }
            if (ArBasicsImport.PassElement(reader, elemTypeName)) {
                bool serviceComponent = (elemTypeName == "SERVICE-COMPONENT-TYPE");
                AtomicSoftwareComponentNode currentResult = null;
                ArBasicsImport.IdentifiableData data = null;
                try {
                    data = parent.ParseIdentifiable(reader);
                    // A component with the same name already under parentNode is skipped up to its
                    // end tag; the method still returns true because the element was consumed.
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(AtomicSoftwareComponentNode), data.name)) {
                        ArBasicsImport.PassEndElement(reader, elemTypeName);
                        return true;
                    }
                    currentResult = conversionContext.ElementHelper.CreateAtomicSoftwareComponent(data, ownerPackage, parentNode, serviceComponent);
                    this.ProcessAswcContents(reader, currentResult);
                    // Consumes the closing component tag, so ProcessAswcContents must already have
                    // read or skipped every child the reader reaches before it.
                    reader.ReadEndElement();
                } catch (Exception e) {
                    parent.ReportException(e, parentNode.ArPath.ToString(), data == null ? null : data.name);
                    ArBasicsImport.PassEndElement(reader, elemTypeName);
                    return true;
                }
                
                //Add the component to the package
                if (currentResult.ThisComponent is AdapterSoftwareComponentType) {
                    if (!ownerPackage.AdapterSoftwareComponentTypes.TryAdd(currentResult.ThisComponent as AdapterSoftwareComponentType)) {
                        throw new NameCollisionException(currentResult.ThisComponent.Name);
                    }
                } else {
                    if (!ownerPackage.AtomicSoftwareComponentTypes.TryAdd(currentResult.ThisComponent)) {
                        throw new NameCollisionException(currentResult.ThisComponent.Name);
                    }
                }
                // The node is attached and enabled only after the package accepted the component.
                parentNode.AddChild(currentResult);
                parent.ConversionContext.EnableResultNode(currentResult);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ports come first, then the version-specific trailing element: CHARACTERISTICS for
        /// AUTOSAR 2, MEASURABLES for 2.1. For any other recognized version only the ports are
        /// read.
        /// </summary>
        private void ProcessAswcContents(XmlReader reader, AtomicSoftwareComponentNode result) {
            portImport.ProcessPorts(reader, result.Entity as AtomicSoftwareComponentType, result);
            switch (conversionContext.RecognizedVersion) {
                case AutosarVersion.Autosar2:
                    this.ParseCharacteristics(reader, result);
                    break;
                case AutosarVersion.Autosar2_1:
                    this.ParseMeasurables(reader, result);
                    break;
            }
        }

        /// <summary>
        /// Skips an optional MEASURABLES subtree in full and leaves the reader untouched when the
        /// element is absent. Connector parsers call it too.
        /// </summary>
        public void ParseMeasurables(XmlReader reader, ArResultNode result) {
            if (ArBasicsImport.IsElement(reader, "MEASURABLES")) {
                //Nothing to do
                reader.Skip();
            }
        }

        /// <summary>
        /// Skips an optional CHARACTERISTICS subtree in full. When the element is absent, the
        /// reader is left on the same node.
        /// </summary>
        private void ParseCharacteristics(XmlReader reader, AtomicSoftwareComponentNode result) {
            if (ArBasicsImport.IsElement(reader, "CHARACTERISTICS")) {
                //Nothing to do
                reader.Skip();
            }
        }

        /// <summary>
        /// Handles COMPOSITION-TYPE and ECU-SW-COMPOSITION. The second sets ecuComposition, which
        /// switches the component prototype element names used in ProcessComponents.
        /// </summary>
        public bool ProcessCompositionType(XmlReader reader, ArPackage parentPackage, ArResultNode parentNode) {
            string typeName;
            if (reader.LocalName == "ECU-SW-COMPOSITION") {
                typeName = "ECU-SW-COMPOSITION";
            } else {
                typeName = "COMPOSITION-TYPE";
            }
            if (ArBasicsImport.PassElement(reader, typeName)) {
                bool ecuComposition = (typeName == "ECU-SW-COMPOSITION");
                CompositionNode newComposition;
                ArBasicsImport.IdentifiableData data = null;
                try {
                    data = parent.ParseIdentifiable(reader);
                    // Same duplicate rule as atomic components: an existing composition name under
                    // parentNode causes the whole element to be passed.
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(CompositionNode), data.name)) {
                        ArBasicsImport.PassEndElement(reader, typeName);
                        return true;
                    }
                    newComposition = conversionContext.ElementHelper.CreateCompositionType(data, parentNode, ecuComposition);

                    //Parse
                    portImport.ProcessPorts(reader, newComposition.Entity as CompositionType, newComposition);
                    ProcessComponents(reader, newComposition.Entity as CompositionType, newComposition, ecuComposition);
                    ProcessConnectors(reader, newComposition);
                    if (ArBasicsImport.IsElement(reader, "ECU-EXTRACT-REF")) {
                        //not processed
                        reader.Skip();
                    }
                } catch (Exception e) {
                    parent.ReportException(e, parentNode.ArPath.ToString(), data == null ? null : data.name);
                    ArBasicsImport.PassEndElement(reader, typeName);
                    return true;
                }
                // Unlike the atomic path, the node is attached before package registration; on a
                // name collision the exception leaves the node attached but not enabled, with the
                // end tag still unread.
                parentNode.AddChild(newComposition);
                
                if (!parentPackage.CompositionTypes.TryAdd(newComposition.Entity as CompositionType)) {
                    throw new NameCollisionException(((CompositionType)(newComposition.Entity as CompositionType)).Name);
                }
                parent.ConversionContext.EnableResultNode(newComposition);
                // The closing composition tag is read only after registration and enabling
                // succeeded.
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        
        
        /// <summary>
        /// Each connector element is offered to the assembly, delegation and service parsers in
        /// turn. A parser returns false without consuming anything when the name differs, so the
        /// next one sees the same element.
        /// </summary>
        private void ProcessConnectors(XmlReader reader, ArResultNode resultNode) {
            if (reader == null || resultNode == null) {
                return;
            }
            if (ArBasicsImport.PassElement(reader, "CONNECTORS")) {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) {
                    if (!ParseAssemblyConnector(reader, resultNode)) {    
                        if (!ProcessDelegationConnector(reader, resultNode)) {
                            ProcessServiceConnector(reader, resultNode);
                        }                        
                    }                   
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// A service connector reuses the delegation connector structure: the application port
        /// reference fills firstReference and the service port reference fills secondReference.
        /// </summary>
        private bool ProcessServiceConnector(XmlReader reader, ArResultNode parentNode) {
            if (ArBasicsImport.PassElement(reader, "SERVICE-CONNECTOR-PROTOTYPE")) {
                ArElementConversionHelper.DelegationConnectorStruct element = conversionContext.ElementHelper.CreateServiceConnector(parentNode);
                element.identifiable = parent.ParseIdentifiable(reader);
                this.ParseMeasurables(reader, parentNode);
                element.firstReference = parent.ParseContextReference(reader, parentNode, "APPLICATION-PORT-IREF");
                //Reference will be ASW component -> remove reference
                element.firstReference.contextRefs.Clear();
                // Read after MEASURABLES and APPLICATION-PORT-IREF because the reader only moves
                // forward.
                element.secondReference = parent.ParseContextReference(reader, parentNode, "SERVICE-PORT-IREF");
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The children of an assembly connector come in this order: identifiable data, optional
        /// MEASURABLES, CONNECTOR-COM-SPECS, then the provider and requester port references.
        /// </summary>
        private bool ParseAssemblyConnector(XmlReader reader, ArResultNode node) {
            if (ArBasicsImport.PassElement(reader, "ASSEMBLY-CONNECTOR-PROTOTYPE")) {
                ArElementConversionHelper.AssemblyConnectorStruct element = conversionContext.ElementHelper.CreateAssemblyConnector(node);
                element.identifiable = parent.ParseIdentifiable(reader);

                this.ParseMeasurables(reader, node);

                this.ParseConnectorComSpecs(reader, element);
                // AUTOSAR 2 stores each side as a generic context reference. AUTOSAR 2.1 uses
                // ParseConnectorReference, which splits each side into a component prototype
                // reference and a port prototype reference.
                switch (conversionContext.RecognizedVersion) {
                    case AutosarVersion.Autosar2:
                        element.providerRef = parent.ParseContextReference(reader, node, "PROVIDER-IREF");
                        element.requesterRef = parent.ParseContextReference(reader, node, "REQUESTER-IREF");
                        break;
                    case AutosarVersion.Autosar2_1:
                        element.providerRef = this.ParseConnectorReference(reader, node, true);
                        element.requesterRef = this.ParseConnectorReference(reader, node, false);
                        break;
                }
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Always returns a non-null DelayedContextReference, which stays empty when the IREF
        /// element is absent. For provider=true it reads PROVIDER-IREF containing
        /// COMPONENT-PROTOTYPE-REF and P-PORT-PROTOTYPE-REF. The component reference is added to
        /// contextRefs and the port reference becomes typeRef. A reference that comes back empty is
        /// not stored.
        /// </summary>
        private DelayedContextReference ParseConnectorReference(XmlReader reader, ArResultNode node, bool provider) {
            DelayedContextReference result = new DelayedContextReference();
            string compType, portType;
            if (provider) {
                compType = "PROVIDER-IREF";
                portType = "P-PORT-PROTOTYPE-REF";
            } else {
                compType = "REQUESTER-IREF";
                portType = "R-PORT-PROTOTYPE-REF";
            }
            if (ArBasicsImport.PassElement(reader, compType)) {
                DelayedReference curRef = parent.ReadReference(reader, node, "COMPONENT-PROTOTYPE-REF");
                if (!curRef.IsEmpty()) {
                    result.contextRefs.Add(curRef);
                }
                curRef = parent.ReadReference(reader, node, portType);
                if (!curRef.IsEmpty()) {
                    result.typeRef = curRef;
                }
                reader.ReadEndElement();
            }
            return result;
        }

        /// <summary>
        /// Sender-receiver com specs are parsed into the connector structure, while client-server
        /// com specs are skipped.
        /// </summary>
        private void ParseConnectorComSpecs(XmlReader reader, ArElementConversionHelper.AssemblyConnectorStruct element) {
            if (ArBasicsImport.PassElement(reader, "CONNECTOR-COM-SPECS")) {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) {
                    if (!this.ParseReceiverComSpec(reader, element)) {
                        this.ParseClientServerComSpec(reader);
                    }
                }
                reader.ReadEndElement();
            }
        }

        private bool ParseClientServerComSpec(XmlReader reader) {
            if (ArBasicsImport.IsElement(reader, "CLIENT-SERVER-CONNECTOR-COM-SPEC")) {                   
                reader.Skip(); //Not evaluated
                return true;
            }
            return false;
        }

        /// <summary>
        /// The data element reference is read first, then the timing values.
        /// ReadElementContentAsFloat consumes each timing element and throws when its content is
        /// not a number.
        /// </summary>
        private bool ParseReceiverComSpec(XmlReader reader, ArElementConversionHelper.AssemblyConnectorStruct element) {
            if (ArBasicsImport.PassElement(reader, "SENDER-RECEIVER-CONNECTOR-COM-SPEC")) {
                ArElementConversionHelper.ConnectorComSpec comSpec = new ArElementConversionHelper.ConnectorComSpec();
                comSpec.elementReference = parent.ParseContextReference(reader, element.resultNode, "DATA-ELEMENT-IREF");
                // AUTOSAR 2 fills maxJitter and maxTransferTime. In AUTOSAR 2.1, MAX-RESPONSE-TIME
                // is stored in maxTransferTime, maxJitter is left unset and MIN-RESPONSE-TIME is
                // skipped.
                switch (conversionContext.RecognizedVersion) {
                    case AutosarVersion.Autosar2:
                        if (ArBasicsImport.IsElement(reader, "MAX-JITTER")) {
                            comSpec.maxJitter = reader.ReadElementContentAsFloat();
                        }
                        if (ArBasicsImport.IsElement(reader, "MAX-TRANSFER-TIME")) {
                            comSpec.maxTransferTime = reader.ReadElementContentAsFloat();
                        }
                        break;
                    case AutosarVersion.Autosar2_1:
                        if (ArBasicsImport.IsElement(reader, "MAX-RESPONSE-TIME")) {
                            comSpec.maxTransferTime = reader.ReadElementContentAsFloat();
                        }
                        if (ArBasicsImport.IsElement(reader, "MIN-RESPONSE-TIME")) {
                            //Not supported
                            reader.Skip();
                        }
                        break;
                }
                // The com spec is added even when no timing element was present, so it may carry
                // only the data element reference.
                element.comSpecs.Add(comSpec);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The element helper receives the reader and builds the connector structure; the
        /// version-specific port references are then read from the current reader position.
        /// </summary>
        private bool ProcessDelegationConnector(XmlReader reader, ArResultNode node) {
            if (ArBasicsImport.PassElement(reader, "DELEGATION-CONNECTOR-PROTOTYPE")) {
                ArElementConversionHelper.DelegationConnectorStruct element = conversionContext.ElementHelper.CreateDelegationConnector(reader, node);
                switch (conversionContext.RecognizedVersion) {
                    // In AUTOSAR 2 the two PORT-IREF entries are taken in document order: the
                    // first becomes secondReference and the second becomes firstReference.
                    case AutosarVersion.Autosar2:
                        if (ArBasicsImport.PassElement(reader, "PORT-IREFS")) {
                            element.secondReference = parent.ParseContextReference(reader, node, "PORT-IREF");
                            element.firstReference = parent.ParseContextReference(reader, node, "PORT-IREF");
                            reader.ReadEndElement();
                        }
                        break;
                    // In AUTOSAR 2.1 the inner port is a context reference in secondReference. The
                    // outer port is a plain reference, stored as the typeRef of a new
                    // firstReference that has no context references.
                    case AutosarVersion.Autosar2_1:
                        this.ParseMeasurables(reader, element.resultNode);
                        element.secondReference = parent.ParseContextReference(reader, node, "INNER-PORT-IREF");
                        element.firstReference = new DelayedContextReference();
                        element.firstReference.typeRef = parent.ReadReference(reader, node, "OUTER-PORT-REF");
                        break;
                }
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads every component prototype inside COMPONENTS and then consumes the COMPONENTS end
        /// tag.
        /// </summary>
        private void ProcessComponents(XmlReader reader, CompositionType compositionType, CompositionNode resultNode, bool ecuComposition) {
            if (ArBasicsImport.PassElement(reader, "COMPONENTS")) {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) {
                    ProcessComponentPrototype(reader, resultNode, ecuComposition);
                }
                reader.ReadEndElement(); //COMPONENTS
            }
        }

        /// <summary>
        /// ECU compositions contain SERVICE-COMPONENT-PROTOTYPE elements with
        /// SERVICE-COMPONENT-TREF. Other compositions contain COMPONENT-PROTOTYPE elements with
        /// TYPE-TREF.
        /// </summary>
        private void ProcessComponentPrototype(XmlReader reader, CompositionNode resultNode, bool ecuComposition) {
            string elementString = ecuComposition ? "SERVICE-COMPONENT-PROTOTYPE" : "COMPONENT-PROTOTYPE";
            if (ArBasicsImport.PassElement(reader, elementString)) {
                // Provided com specs must be read before required com specs, because the reader
                // cannot go back.
                ArElementConversionHelper.ComponentStruct elementStruct = conversionContext.ElementHelper.CreateComponentPrototype(parent.ParseIdentifiable(reader), resultNode);
                this.ParseProvidedComSpecs(reader, resultNode);
                this.ParseRequiredComSpecs(reader, resultNode);

                if (ArBasicsImport.IsElement(reader, ecuComposition ? "SERVICE-COMPONENT-TREF" : "TYPE-TREF")) {
                    // The type reference is kept as the raw element text in the component
                    // structure.
                    elementStruct.typeRef = reader.ReadElementContentAsString();                   
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each required com spec is offered first as a data receiver, then as an event receiver,
        /// and finally as a client com spec, which is skipped.
        /// </summary>
        private void ParseRequiredComSpecs(XmlReader reader, CompositionNode resultNode) {
            if (ArBasicsImport.PassElement(reader, "REQUIRED-COM-SPECS")) {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) {
                    if (!this.ParseDataReceiverComSpec(reader, resultNode)) {
                        if (!this.ProcessEventReceiverComSpec(reader, resultNode)) {
                            this.ParseClientComSpec(reader, resultNode);
                        }
                    }
                }
                ArBasicsImport.PassEndElement(reader, "REQUIRED-COM-SPECS");
            }
        }

        /// <summary>
        /// The CLIENT-COM-SPEC subtree is skipped whole and reported as handled.
        /// </summary>
        private bool ParseClientComSpec(XmlReader reader, CompositionNode resultNode) {
            if (ArBasicsImport.IsElement(reader, "CLIENT-COM-SPEC")) {
                reader.Skip(); //Not supported
                return true;
            }
            return false;
        }

        /// <summary>
        /// The element helper reads the event receiver's children from the reader, so on return the
        /// reader must sit on the end tag consumed here.
        /// </summary>
        private bool ProcessEventReceiverComSpec(XmlReader reader, CompositionNode resultNode) {
            if (ArBasicsImport.PassElement(reader, "EVENT-RECEIVER-COM-SPEC")) {
                //For the event receiver element and the event sender, all settings are directly processed
                conversionContext.ElementHelper.CreateEventReceiverComSpec(reader, resultNode);
                reader.ReadEndElement(); //EVENT-RECEIVER-COM-SPEC
                return true;
            }
            return false;
        }

        /// <summary>
        /// The element helper reads the data receiver's children itself, leaving the end tag for
        /// the ReadEndElement below.
        /// </summary>
        private bool ParseDataReceiverComSpec(XmlReader reader, CompositionNode resultNode) {
            if (ArBasicsImport.PassElement(reader, "DATA-RECEIVER-COM-SPEC")) {
                //For the data receiver element, all settings are directly processed
                conversionContext.ElementHelper.CreateDataReceiverComSpec(reader, resultNode);
                reader.ReadEndElement(); //DATA-RECEIVER-COM-SPEC
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each provided com spec is offered first as a data sender, then as an event sender, and
        /// finally as a server com spec.
        /// </summary>
        private void ParseProvidedComSpecs(XmlReader reader, CompositionNode resultNode) {
            if (ArBasicsImport.PassElement(reader, "PROVIDED-COM-SPECS")) {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) {
                    if (!ProcessDataSenderComSpec(reader, resultNode)) {
                        if (!this.ParseEventSenderComSpec(reader, resultNode)) {
                            this.ParseServerComSpec(reader, resultNode);
                        }
                    }
                }
                reader.ReadEndElement(); //PROVIDED-COM-SPECS

            }
        }

        /// <summary>
        /// The element helper consumes the server com spec's children, and this method reads only
        /// the end tag.
        /// </summary>
        private bool ParseServerComSpec(XmlReader reader, CompositionNode resultNode) {
            if (ArBasicsImport.PassElement(reader, "SERVER-COM-SPEC")) {
                conversionContext.ElementHelper.CreateServerComSpec(reader, resultNode);

                reader.ReadEndElement(); //SERVER-COM-SPEC
                return true;
            }
            return false;
        }

        /// <summary>
        /// The element helper consumes the event sender's children before the end tag is read.
        /// </summary>
        private bool ParseEventSenderComSpec(XmlReader reader, CompositionNode resultNode) {
            if (ArBasicsImport.PassElement(reader, "EVENT-SENDER-COM-SPEC")) {
                //For the event receiver element and the event sender, all settings are directly processed
                conversionContext.ElementHelper.CreateEventSenderComSpec(reader, resultNode);

                reader.ReadEndElement(); //EVENT-SENDER-COM-SPEC
                return true;
            }
            return false;
        }


        /// <summary>
        /// The element helper reads the data sender's children; PassEndElement then moves the
        /// reader past the closing tag.
        /// </summary>
        private bool ProcessDataSenderComSpec(XmlReader reader, CompositionNode compositionNode) {
            if (ArBasicsImport.PassElement(reader, "DATA-SENDER-COM-SPEC")) {
                SoftwareComponentNode.SpecStruct result = conversionContext.ElementHelper.CreateDataSenderComSpec(reader, compositionNode);
                ArBasicsImport.PassEndElement(reader, "DATA-SENDER-COM-SPEC");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Follows the atomic component path without the service flag or the adapter branch. After
        /// the ports and the version element, an optional SENSOR-ACTUATOR-REF is skipped. The end
        /// tag is read only after registration and enabling.
        /// </summary>
        internal bool ProcessSensorActuatorComponentType(XmlReader reader, ArPackage ownerPackage, ArResultNode parentNode) {
            if (ArBasicsImport.PassElement(reader, "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE")) {
                AtomicSoftwareComponentNode currentResult = null;
                ArBasicsImport.IdentifiableData data = null;
                try {
                    data = parent.ParseIdentifiable(reader);
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(AtomicSoftwareComponentNode), data.name)) {
                        ArBasicsImport.PassEndElement(reader, "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE");
                        return true;
                    }
                    currentResult = conversionContext.ElementHelper.CreateSensorActuator(data, parentNode);
                    this.ProcessAswcContents(reader, currentResult);
                    if (ArBasicsImport.IsElement(reader, "SENSOR-ACTUATOR-REF")) {
                        //Not supported
                        reader.Skip();
                    }
                } catch (Exception e) {
                    parent.ReportException(e, parentNode.ArPath.ToString(), data == null ? null : data.name);
                    ArBasicsImport.PassEndElement(reader, "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE");
                    return true;
                }
                // Sensor-actuator components always go into AtomicSoftwareComponentTypes. A
                // duplicate name there throws NameCollisionException to the caller.
                if (!ownerPackage.AtomicSoftwareComponentTypes.TryAdd(currentResult.ThisComponent)) {
                    throw new NameCollisionException(currentResult.ThisComponent.Name);
                }
                parentNode.AddChild(currentResult);
                parent.ConversionContext.EnableResultNode(currentResult);
                reader.ReadEndElement();
                return true;
            }               
            return false;
            
        }
    }
}
