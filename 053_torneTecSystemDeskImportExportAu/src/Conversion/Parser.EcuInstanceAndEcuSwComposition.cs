/*
 * Reads AUTOSAR XML through a forward-only XmlReader and turns an ECU instance's communication
 * controllers and connectors, and ECU software compositions, into entities created through the
 * topology, communication and component contexts. Each element parser first asks whether the
 * reader is on its own element. If not, it does nothing more, so a container method can offer the
 * current child to several parsers in turn inside a loop that runs until the container's closing
 * tag. Within an element, optional children are tested one by one in a fixed sequence, and since
 * the reader cannot move back, that sequence has to follow the order of the children in the file.
 * Nested parsers receive the owning ECU instance or composition and its result node, which the
 * contexts use when creating the new entities, and each element parser finishes with
 * ReadEndElement on its own closing tag.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using IdentifiableData = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ArBasicsImport.IdentifiableData;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{    
    internal partial class Parser
    {
        /// <summary>
        /// Creates a FlexRay controller under the given ECU instance and copies each optional
        /// setting that is present into it. A setting whose element is absent is simply not
        /// assigned, so the property keeps whatever the new value object holds.
        /// </summary>
        internal void ParseflexrayCommunicationController(XmlReader reader, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            // When this returns false the method does nothing more, so
            // ParseEcuInstancecommControllers can offer the same node to the next controller
            // parser in its pass.
            if (parent.PassIdentifiableElement(reader, "FLEXRAY-COMMUNICATION-CONTROLLER", out identifiableData))
            {
                // The controller is created through the topology context with the owning ECU
                // instance and result node before any child is read, so every assignment below
                // lands on that created object.
                FlexrayCommunicationControllerValue flexrayCommContr = context.TopologyContext.AddNewFlexrayCommController(identifiableData, ownerElement, ownerNode);
                // Applies the identifiable data read with the opening tag to the new controller.
                parent.ExtractNamedEntity(flexrayCommContr, identifiableData);

                if (ArBasicsImport.IsElement(reader, "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
                {
                    // ReadElementContentAsBoolean accepts xs:boolean text (true, false, 1, 0) and
                    // throws XmlException on anything else. It also moves past the end tag, so the
                    // next check sees the following sibling.
                    flexrayCommContr.WakeUpByControllerSupported = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "ACCEPTED-STARTUP-RANGE"))
                {
                    // Integer settings go through ArBasicsImport.ReadInt; each check runs only if
                    // the reader sits on that exact element, so a missing element costs nothing.
                    flexrayCommContr.AcceptedStartUpRange = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "ALLOW-HALT-DUE-TO-CLOCK"))
                {
                    flexrayCommContr.AllowHaltDueToClock = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "ALLOW-PASSIVE-TO-ACTIVE"))
                {
                    // ALLOW-PASSIVE-TO-ACTIVE is stored as an integer, unlike the boolean
                    // ALLOW-HALT-DUE-TO-CLOCK just before it.
                    flexrayCommContr.AllowPassiveToActive = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "CLUSTER-DRIFT-DAMPING"))
                {
                    flexrayCommContr.ClusterDriftDamping = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "DECODING-CORRECTION"))
                {
                    flexrayCommContr.DecodingCorrection = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "DELAY-COMPENSATION-A"))
                {
                    flexrayCommContr.DelayCompensationA = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "DELAY-COMPENSATION-B"))
                {
                    flexrayCommContr.DelayCompensationB = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "DYNAMIC-SEGMENT-ENABLE"))
                {
                    flexrayCommContr.DynamicSegmentEnable = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "EXTERN-OFFSET-CORRECTION"))
                {
                    flexrayCommContr.ExternOffsetCorrection = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "EXTERN-RATE-CORRECTION"))
                {
                    flexrayCommContr.ExternRateCorrection = ArBasicsImport.ReadInt(reader);
                }


                // These children are not mapped to properties. They are passed with Skip at their
                // place in the sequence so that the checks after them still line up with the file
                // order.
                parent.Skip(reader, "EXTERNAL-SYNC");
                parent.Skip(reader, "FALL-BACK-INTERNAL");
                parent.Skip(reader, "FLEXRAY-FIFOS");

                if (ArBasicsImport.IsElement(reader, "KEY-SLOT-ID"))
                {
                    flexrayCommContr.KeySlotID = ArBasicsImport.ReadInt(reader);
                }

                parent.Skip(reader, "KEY-SLOT-ONLY-ENABLED");

                if (ArBasicsImport.IsElement(reader, "KEY-SLOT-USED-FOR-START-UP"))
                {
                    flexrayCommContr.KeySlotUsedForStartUp = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "KEY-SLOT-USED-FOR-SYNC"))
                {
                    flexrayCommContr.KeySlotUsedForSync = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "LATEST-TX"))
                {
                    flexrayCommContr.LatestTX = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "LISTEN-TIMEOUT"))
                {
                    flexrayCommContr.ListenTimeout = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MACRO-INITIAL-OFFSET-A"))
                {
                    flexrayCommContr.MacroInitialOffsetA = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MACRO-INITIAL-OFFSET-B"))
                {
                    flexrayCommContr.MacroInitialOffsetB = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MAX-DRIFT"))
                {
                    flexrayCommContr.MaxDrift = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH"))
                {
                    flexrayCommContr.MaximumDynamicPayloadLength = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MICRO-INITIAL-OFFSET-A"))
                {
                    flexrayCommContr.MicroInitialOffsetA = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MICRO-INITIAL-OFFSET-B"))
                {
                    flexrayCommContr.MicroInitialOffsetB = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MICRO-PER-CYCLE"))
                {
                    flexrayCommContr.MicroPerCycle = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MICRO-PER-MACRO-NOM"))
                {
                    // MICRO-PER-MACRO-NOM and MICROTICK-DURATION hold decimal values, so they are
                    // read as text and converted with parent.ConvertToDouble rather than ReadInt.
                    flexrayCommContr.MicroPerMacroNom = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                if (ArBasicsImport.IsElement(reader, "MICROTICK-DURATION"))
                {
                    flexrayCommContr.MicrotickDuration = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }


                // The network-management flags are passed over and not carried into the
                // controller.
                parent.Skip(reader, "NM-CONTROL-BIT-VECTOR-ENABLED");
                parent.Skip(reader, "NM-NODE-DETECTION-ENABLED");
                parent.Skip(reader, "NM-SOURCE-NODE-IDENTIFIER-ENABLED");
                parent.Skip(reader, "NM-USER-DATA-ENABLED");
                parent.Skip(reader, "NM-VECTOR-EARLY-UPDATE");

                if (ArBasicsImport.IsElement(reader, "OFFSET-CORRECTION-OUT"))
                {
                    flexrayCommContr.OffsetCorrectionOut = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "RATE-CORRECTION-OUT"))
                {
                    flexrayCommContr.RateCorrectionOut = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "SAMPLES-PER-MICROTICK"))
                {
                    flexrayCommContr.SamplesPerMicrotick = ArBasicsImport.ReadInt(reader);
                }

                parent.Skip(reader, "SECOND-KEY-SLOT-ID");

                if (ArBasicsImport.IsElement(reader, "SINGLE-SLOT-ENABLED"))
                {
                    flexrayCommContr.SingleSlotEnabled = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "START-UP-NODE"))
                {
                    flexrayCommContr.StartUpNode = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "SYNC-SLOT"))
                {
                    flexrayCommContr.SyncSlot = ArBasicsImport.ReadInt(reader);
                }

                parent.Skip(reader, "TWO-KEY-SLOT-MODE");

                if (ArBasicsImport.IsElement(reader, "WAKE-UP-PATTERN"))
                {
                    flexrayCommContr.WakeUpPattern = ArBasicsImport.ReadInt(reader);
                }

                // ReadEndElement throws XmlException if the reader is not on the closing tag, for
                // example when a child appears that no check or Skip in this sequence consumed.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a LIN master controller under the ECU instance. It reads the wake-up flag,
        /// passes over LIN-SLAVES, and reads the time base and its jitter as doubles.
        /// </summary>
        internal void ParselinMaster(XmlReader reader, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "LIN-MASTER", out identifiableData))
            {
                LinMasterValue linMaster = context.TopologyContext.AddNewLinMasterController(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(linMaster, identifiableData);

                if (ArBasicsImport.IsElement(reader, "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
                {
                    linMaster.WakeUpByControllerSupported = reader.ReadElementContentAsBoolean();
                }

                // The slave list is passed over here, so only the scalar settings of the master
                // are imported.
                parent.Skip(reader, "LIN-SLAVES");

                if (ArBasicsImport.IsElement(reader, "TIME-BASE"))
                {
                    // TIME-BASE and TIME-BASE-JITTER are read as text and converted with
                    // parent.ConvertToDouble.
                    linMaster.TimeBase = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                if (ArBasicsImport.IsElement(reader, "TIME-BASE-JITTER"))
                {
                    linMaster.TimeBaseJitter = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a LIN slave controller under the ECU instance and reads its wake-up flag, NAD,
        /// error-response data and protocol version in that order.
        /// </summary>
        internal void ParselinSlave(XmlReader reader, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "LIN-SLAVE", out identifiableData))
            {
                LinSlaveValue linSlave = context.TopologyContext.AddNewLinSlaveController(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(linSlave, identifiableData);

                if (ArBasicsImport.IsElement(reader, "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
                {
                    linSlave.WakeUpByControllerSupported = reader.ReadElementContentAsBoolean();
                }

                if (ArBasicsImport.IsElement(reader, "CONFIGURED-NAD"))
                {
                    linSlave.ConfiguredNad = ArBasicsImport.ReadInt(reader);
                }

                // This check compares LocalName directly instead of calling IsElement. The element
                // is handed to StoreUnsupportedData with the slave as owner, between
                // CONFIGURED-NAD and PROTOCOL-VERSION.
                if (reader.LocalName == "LIN-ERROR-RESPONSE")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, linSlave);
                }

                if (ArBasicsImport.IsElement(reader, "PROTOCOL-VERSION"))
                {
                    // The protocol version is kept as the raw string content.
                    linSlave.ProtocolVersion = ArBasicsImport.ReadElementContentAsString(reader);
                }

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Walks COMM-CONTROLLERS and offers each child to all five controller parsers per pass.
        /// For the children CAN, LIN-MASTER, CAN, the first pass works like this: the CAN parser
        /// takes the first CAN, then the LIN master parser takes LIN-MASTER, while the parsers in
        /// between find another element name. The second pass takes the remaining CAN, after which
        /// the loop sees the end tag.
        /// </summary>
        internal void ParseEcuInstancecommControllers(XmlReader reader, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "COMM-CONTROLLERS"))
            {
                // These locals hold the same references as the parameters and are passed unchanged
                // to every child parser.
                EcuInstanceValue ownerElement_l2 = ownerElement;
                EcuInstanceValueResultNode ownerNode_l3 = ownerNode;

                // The loop stops at the container's closing tag or at end of input; the
                // ReadEndElement after it consumes the closing tag of COMM-CONTROLLERS.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsecanCommunicationController(reader, ownerElement_l2, ownerNode_l3);
                    ParsecommunicationController(reader, ownerElement_l2, ownerNode_l3);
                    ParseflexrayCommunicationController(reader, ownerElement_l2, ownerNode_l3);
                    ParselinMaster(reader, ownerElement_l2, ownerNode_l3);
                    ParselinSlave(reader, ownerElement_l2, ownerNode_l3);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a communication connector structure under the ECU instance. It then reads the
        /// channel and controller references, the port instances and the trailing optional address
        /// data.
        /// </summary>
        internal void ParsecommunicationConnector(XmlReader reader, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "COMMUNICATION-CONNECTOR", out identifiableData))
            {
                TopologyContext.CommunicationConnectorStruct structure = context.TopologyContext.AddNewCommConnector(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(structure, identifiableData);
                EcuInstanceValueResultNode ownerNode_l2 = ownerNode;
                // ReadReference is given the connector structure as owner and the ECU result node.
                // Its results are kept in channelRef and commControllerRef, channel first and
                // controller second, as the file order requires.
                structure.channelRef = parent.ReadReference(reader, structure, ownerNode_l2, "CHANNEL-REF");
                structure.commControllerRef = parent.ReadReference(reader, structure, ownerNode_l2, "COMM-CONTROLLER-REF");
                // The port instances follow the two references. The called method does nothing if
                // ECU-COMM-PORT-INSTANCES is absent.
                ParseCommunicationConnectorecuCommPortInstances(reader, structure, ownerNode_l2);
                // NM-ADDRESS and TP-ADDRESS are handed to StoreUnsupportedData with the connector
                // as owner. NM-ENABLED and PNC-GATEWAY-TYPE between them are passed with Skip.
                if (reader.LocalName == "NM-ADDRESS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, structure);
                }

                parent.Skip(reader, "NM-ENABLED");
                parent.Skip(reader, "PNC-GATEWAY-TYPE");
                if (reader.LocalName == "TP-ADDRESS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, structure);
                }

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a frame port through the communication context, owned by the connector
        /// structure, and lets parent.ConvertCommunicationDirection read its direction.
        /// </summary>
        internal void ParseframePort(XmlReader reader, TopologyContext.CommunicationConnectorStruct ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "FRAME-PORT", out identifiableData))
            {
                FramePortValue framePort = context.CommunicationContext.AddNewFramePort(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(framePort, identifiableData);
                EcuInstanceValueResultNode ownerNode_l2 = ownerNode;

                parent.ConvertCommunicationDirection(reader, framePort, ownerNode_l2);

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates an I-PDU port owned by the connector structure, following the same steps as
        /// ParseframePort.
        /// </summary>
        internal void ParseiPduPort(XmlReader reader, TopologyContext.CommunicationConnectorStruct ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "I-PDU-PORT", out identifiableData))
            {
                IPduPortValue iPduPort = context.CommunicationContext.AddNewIPduPort(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(iPduPort, identifiableData);
                EcuInstanceValueResultNode ownerNode_l2 = ownerNode;

                parent.ConvertCommunicationDirection(reader, iPduPort, ownerNode_l2);

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a signal port owned by the connector structure. After the direction it passes
        /// over DATA-FILTER and reads an optional TIMEOUT as a double.
        /// </summary>
        internal void ParsesignalPort(XmlReader reader, TopologyContext.CommunicationConnectorStruct ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "SIGNAL-PORT", out identifiableData))
            {
                SignalPortValue signalPort = context.CommunicationContext.AddNewSignalPort(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(signalPort, identifiableData);
                EcuInstanceValueResultNode ownerNode_l2 = ownerNode;

                parent.ConvertCommunicationDirection(reader, signalPort, ownerNode_l2);

                parent.Skip(reader, "DATA-FILTER");

                if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
                {
                    // The timeout text is converted with parent.ConvertToDouble; when the element
                    // is absent, Timeout is not assigned.
                    signalPort.Timeout = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Walks ECU-COMM-PORT-INSTANCES and offers each child to the frame, I-PDU and signal port
        /// parsers in turn, looping until the closing tag so the three kinds may appear in any
        /// order.
        /// </summary>
        internal void ParseCommunicationConnectorecuCommPortInstances(XmlReader reader, TopologyContext.CommunicationConnectorStruct ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ECU-COMM-PORT-INSTANCES"))
            {
                TopologyContext.CommunicationConnectorStruct ownerElement_l2 = ownerElement;
                EcuInstanceValueResultNode ownerNode_l3 = ownerNode;

                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseframePort(reader, ownerElement_l2, ownerNode_l3);
                    ParseiPduPort(reader, ownerElement_l2, ownerNode_l3);
                    ParsesignalPort(reader, ownerElement_l2, ownerNode_l3);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Handles FLEX-RAY-COMMUNICATION-CONNECTOR like ParsecommunicationConnector, but creates
        /// the structure through AddNewFlexrayCommConnector and reads two more trailing children.
        /// </summary>
        internal void ParseflexRayCommunicationConnector(XmlReader reader, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "FLEX-RAY-COMMUNICATION-CONNECTOR", out identifiableData))
            {
                TopologyContext.CommunicationConnectorStruct structure = context.TopologyContext.AddNewFlexrayCommConnector(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(structure, identifiableData);
                EcuInstanceValueResultNode ownerNode_l2 = ownerNode;
                structure.channelRef = parent.ReadReference(reader, structure, ownerNode_l2, "CHANNEL-REF");
                structure.commControllerRef = parent.ReadReference(reader, structure, ownerNode_l2, "COMM-CONTROLLER-REF");
                ParseCommunicationConnectorecuCommPortInstances(reader, structure, ownerNode_l2);
                if (reader.LocalName == "NM-ADDRESS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, structure);
                }

                parent.Skip(reader, "NM-ENABLED");
                parent.Skip(reader, "PNC-GATEWAY-TYPE");
                if (reader.LocalName == "TP-ADDRESS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, structure);
                }

                // These two children come after TP-ADDRESS: NM-READY-SLEEP-TIME is passed with
                // Skip, and parent.ConvertWakeUpChannel reads the wake-up channel data into the
                // structure.
                parent.Skip(reader, "NM-READY-SLEEP-TIME");
                parent.ConvertWakeUpChannel(reader, structure, ownerNode_l2);

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Walks CONNECTORS under the ECU instance. Per pass, a CAN connector is passed with Skip,
        /// and generic and FlexRay connectors are parsed into structures.
        /// </summary>
        internal void ParseEcuInstanceconnectors(XmlReader reader, EcuInstanceValue ownerElement, EcuInstanceValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CONNECTORS"))
            {
                EcuInstanceValue ownerElement_l2 = ownerElement;
                EcuInstanceValueResultNode ownerNode_l3 = ownerNode;

                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    parent.Skip(reader, "CAN-COMMUNICATION-CONNECTOR");
                    ParsecommunicationConnector(reader, ownerElement_l2, ownerNode_l3);
                    ParseflexRayCommunicationConnector(reader, ownerElement_l2, ownerNode_l3);
                }
                reader.ReadEndElement();
            }
        }

        #region ECU-SW-COMPOSITION-TYPE

        /// <summary>
        /// Imports an ECU-SW-COMPOSITION found under a package node. Any exception raised while
        /// reading it is caught and handed to parent.HandleElementException, so the error is
        /// handled there instead of leaving this method.
        /// </summary>
        internal void ParseEcuSwComposition(XmlReader reader, PackageNode ownerElement)
        {
            IdentifiableData identifiableData = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "ECU-SW-COMPOSITION", out identifiableData))
                {
                    // Progress is reported as soon as the element is recognised, including for a
                    // composition that is then passed over as existing or prohibited.
                    parent.Parent.DoProgressImport();

                    // If a node of this type and name already exists under the package or is
                    // prohibited, the whole element is passed with PassEndElement and the method
                    // returns without creating anything.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader,
                        ownerElement, typeof(EcuSwCompositionNode), identifiableData.name))
                    {
                        parent.PassEndElement(reader, identifiableData, "ECU-SW-COMPOSITION");
                        return;
                    }

                    // The node is created first. Its entity, taken as CompositionType, becomes the
                    // owner handed to the component and connector parsers.
                    EcuSwCompositionNode ownerNode = context.ComponentContext.CreateEcuSwComposition(identifiableData, ownerElement);
                    CompositionType ownerElement_l2 =
                        ownerNode.Entity as CompositionType;

                    // The node is added to the package, and its package partner is looked up,
                    // before any child is parsed.
                    ownerElement.TryAddChild(ownerNode);
                    ownerNode.PackagePartner = context.SearchPackagePartner(ownerNode);

                    // Components are read before connectors and ECU-EXTRACT-REF is passed last,
                    // following the order of children in the file.
                    ParseEcuSwCompositioncomponents(reader, ownerElement_l2, ownerNode);
                    ParseEcuSwCompositionconnectors(reader, ownerElement_l2, ownerNode);

                    parent.Skip(reader, "ECU-EXTRACT-REF");

                    reader.ReadEndElement();
                }
            }
            catch (Exception pException)
            {
                // The handler receives the identifiable data read so far, the element name and the
                // package's full path.
                parent.HandleElementException(reader, pException, identifiableData, "ECU-SW-COMPOSITION", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Creates a service component prototype in the composition and stores its
        /// SERVICE-COMPONENT-TREF reference in typeRef.
        /// </summary>
        internal void ParseserviceComponentPrototype(XmlReader reader, CompositionType ownerElement, EcuSwCompositionNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "SERVICE-COMPONENT-PROTOTYPE", out identifiableData))
            {
                ComponentContext.ServiceComponentStruct serviceComponentDesign = context.ComponentContext.CreateServiceComponentPrototype(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(serviceComponentDesign, identifiableData);
                EcuSwCompositionNode ownerNode_l2 = ownerNode;

                serviceComponentDesign.typeRef = parent.ReadReference(reader, serviceComponentDesign, ownerNode_l2, "SERVICE-COMPONENT-TREF");

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Walks COMPONENTS until its closing tag, offering each child to the service component
        /// prototype parser, which is the only kind handled here.
        /// </summary>
        internal void ParseEcuSwCompositioncomponents(XmlReader reader, CompositionType ownerElement, EcuSwCompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "COMPONENTS"))
            {
                CompositionType ownerElement_l2 = ownerElement;
                EcuSwCompositionNode ownerNode_l3 = ownerNode;

                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseserviceComponentPrototype(reader, ownerElement_l2, ownerNode_l3);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates a service connector in the composition. It reads the application port instance
        /// reference and then the service port instance reference through ReadContextReference.
        /// </summary>
        internal void ParseserviceConnectorPrototype(XmlReader reader, CompositionType ownerElement, EcuSwCompositionNode ownerNode)
        {
            IdentifiableData identifiableData = null;

            if (parent.PassIdentifiableElement(reader, "SERVICE-CONNECTOR-PROTOTYPE", out identifiableData))
            {
                ComponentContext.ServiceConnectorStruct serviceComponentDesign = context.ComponentContext.CreateServiceConnector(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(serviceComponentDesign, identifiableData);
                EcuSwCompositionNode ownerNode_l2 = ownerNode;

                serviceComponentDesign.applicationPortRef = parent.ReadContextReference(reader, serviceComponentDesign, ownerNode_l2, "APPLICATION-PORT-IREF");
                serviceComponentDesign.servicePortRef = parent.ReadContextReference(reader, serviceComponentDesign, ownerNode_l2, "SERVICE-PORT-IREF");

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Walks the composition's CONNECTORS until its closing tag, offering each child to the
        /// service connector parser.
        /// </summary>
        internal void ParseEcuSwCompositionconnectors(XmlReader reader, CompositionType ownerElement, EcuSwCompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CONNECTORS"))
            {
                CompositionType ownerElement_l2 = ownerElement;
                EcuSwCompositionNode ownerNode_l3 = ownerNode;

                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseserviceConnectorPrototype(reader, ownerElement_l2, ownerNode_l3);
                }
                reader.ReadEndElement();
            }
        }

        #endregion
    }

}
