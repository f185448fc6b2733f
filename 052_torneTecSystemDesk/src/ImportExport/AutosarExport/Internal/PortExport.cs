/*
 * Writes the ports of a software component into AUTOSAR-style XML, as P-PORT-PROTOTYPE and
 * R-PORT-PROTOTYPE elements under a PORTS element. ExportPorts passes each assembly port to
 * ExportPortPart. ExportPortPart counts the interfaces on the port type: with more than one it
 * takes the multiport path, and otherwise the single-port path. A single port gets its name data,
 * com specs built from the parent exporter's MapType2Value lookup, and an interface reference. A
 * multiport gets one prototype per interface with an interface reference but no com specs. The
 * shared BasicsExport parent does the name, reference, init-value and interface export for all of
 * these steps.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Entities = torneTec.SystemDesk.Entities;
using Interface = torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using Port = torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Export the Port of SWCs
    /// </summary>
    public class PortExport
    {
        /// <summary>
        /// The shared exporter behind most methods here: it supplies name, reference and init-value
        /// export, the type-to-value map and the nested interface exporter, so most export steps
        /// dereference it.
        /// </summary>
        BasicsExport parent = null;

        internal PortExport(BasicsExport parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Export PortPart, including provide port and require port
        /// </summary>
        /// <param name="portPart"></param>
        /// <param name="parentNode">XmlNode which is "PORTS"</param>
        internal void ExportPortPart(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortPart portPart, XmlElement parentNode)
        {
            // When the port type cannot be resolved or is null, the port still goes down the
            // single-port path, which then writes a bare R-PORT-PROTOTYPE with only its name data.
            if (!portPart.CheckGetPortEntityType(null) || portPart.EntityType == null)
            {
                ExportSinglePort(portPart, parentNode);
                return;
            }

            PortType porttype = portPart.EntityType as PortType;
            // Example: a port type with two interfaces yields two prototype elements through
            // ExportMultiport, while a type with one or zero interfaces yields exactly one
            // prototype.
            if (porttype.Interfaces.Count > 1)
            {
                ExportMultiport(portPart, parentNode);
            }
            else
            {
                ExportSinglePort(portPart, parentNode);
            }
        }

        /// <summary>
        /// Export only one interface
        /// </summary>
        /// <param name="portPart"></param>
        /// <param name="node">"PORTS"</param>
        void ExportSinglePort(PortPart portPart, XmlElement node)
        {
            // These defaults make an unresolved port, or one whose type has zero or several
            // interfaces, come out as a required port with no interface part, so no com specs or
            // interface reference follow.
            bool isProvidePort = false;
            Interface.InterfacePart interfacePart = null;
            {
                if (portPart.CheckGetPortEntityType(null) && portPart.EntityType != null)
                {
                    PortType porttype = portPart.PortEntityType;

                    // Only a single interface is taken, and the provide/require choice comes from
                    // that interface's mode rather than from the port part.
                    if (porttype.Interfaces.Count == 1)
                    {
                        interfacePart = porttype.Interfaces[0];
                        isProvidePort = interfacePart.InterfaceMode == torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided;
                    }
                }
            }

            System.Xml.XmlElement portPrototypeNode = ExportPortPrototypeNode(isProvidePort, node);

            // The name data is written first so that the prototype element already holds its
            // SHORT-NAME and related children before the ANNOTATIONS move and the com specs.
            parent.ExportNamedEntity(portPart, portPrototypeNode);

            {
                // Removing and re-appending ANNOTATIONS moves it behind every sibling that
                // ExportNamedEntity wrote; com specs and the interface reference appended
                // afterwards still follow it.
                System.Xml.XmlNode tempNode = portPrototypeNode.SelectSingleNode("ANNOTATIONS");
                if (tempNode != null)
                {
                    portPrototypeNode.RemoveChild(tempNode);
                    portPrototypeNode.AppendChild(tempNode);
                }
            }

            // Com specs are written before the interface reference, so the TREF element ends up
            // after all PROVIDED- and REQUIRED-COM-SPECS containers.
            if (interfacePart != null)
            {
                ExportComSpecs(interfacePart, portPrototypeNode);

                AddInterfaceRef(interfacePart, portPrototypeNode);
            }
        }

        /// <summary>
        /// Export only one data elementvalue
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parentNode">"PORT"</param>
        void ExportDataComSpec(DataElementValue value, XmlElement parentNode, IPackageElement owner)
        {
            // Picks an unqueued sender or receiver com spec from IsProvided; CreateOrGetElement
            // reuses an existing container, so several data elements of one port share one
            // PROVIDED-COM-SPECS or REQUIRED-COM-SPECS element.
            System.Xml.XmlElement node = null;

            if (value.IsProvided)
            {
                XmlElement node1 = Common.CreateOrGetElement(parentNode, "PROVIDED-COM-SPECS");
                node = Common.CreateXmlElement(node1, "UNQUEUED-SENDER-COM-SPEC", System.String.Empty);
                ExportDataSenderComSpec(value, node, owner);

                // The com spec always receives its DATA-ELEMENT-IREF first, so one child means no
                // acknowledgement, CAN-INVALIDATE or INIT-VALUE-REF was added, and the spec is
                // dropped as carrying nothing beyond the reference.
                if (node.ChildNodes.Count == 1)
                {
                    node1.RemoveChild(node);
                }

                // The container is removed only when it has become empty; if earlier elements
                // already left specs in it, it stays.
                if (node1.ChildNodes.Count == 0)
                {
                    parentNode.RemoveChild(node1);
                    return;
                }
            }
            else
            {
                // Required side: same pattern with an unqueued receiver com spec inside
                // REQUIRED-COM-SPECS.
                XmlElement node1 = Common.CreateOrGetElement(parentNode, "REQUIRED-COM-SPECS");
                node = Common.CreateXmlElement(node1, "UNQUEUED-RECEIVER-COM-SPEC", System.String.Empty);
                ExportDataReceiverComSpec(value, node, owner);

                if (node.ChildNodes.Count == 1)
                {
                    node1.RemoveChild(node);
                }

                if (node1.ChildNodes.Count == 0)
                {
                    parentNode.RemoveChild(node1);
                }
            }
        }

        /// <summary>
        /// Export only one message elementvalue
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parentNode">"PORT"</param>
        void ExportMessageComSpec(EventMessageValue value, XmlElement parentNode)
        {
            // Queued counterpart of ExportDataComSpec for event messages, using
            // QUEUED-SENDER-COM-SPEC or QUEUED-RECEIVER-COM-SPEC.
            System.Xml.XmlElement node = null;

            if (value.IsProvided)
            {
                XmlElement node1 = Common.CreateOrGetElement(parentNode, "PROVIDED-COM-SPECS");
                node = Common.CreateXmlElement(node1, "QUEUED-SENDER-COM-SPEC", System.String.Empty);
                ExportEventSenderComSpec(value, node);

                // A queued sender spec holds the IREF plus an optional TRANSMISSION-ACKNOWLEDGE;
                // with an empty acknowledgement list the count is 1 and the spec is removed.
                if (node.ChildNodes.Count == 1)
                {
                    node1.RemoveChild(node);
                }

                if (node1.ChildNodes.Count == 0)
                {
                    parentNode.RemoveChild(node1);
                    return;
                }
            }
            else
            {
                // Required side: the queued receiver spec gets the IREF and a QUEUE-LENGTH
                // element.
                XmlElement node1 = Common.CreateOrGetElement(parentNode, "REQUIRED-COM-SPECS");
                node = Common.CreateXmlElement(node1, "QUEUED-RECEIVER-COM-SPEC", System.String.Empty);
                ExportEventReceiverComSpec(value, node);

                if (node.ChildNodes.Count == 1)
                {
                    node1.RemoveChild(node);
                }

                if (node1.ChildNodes.Count == 0)
                {
                    parentNode.RemoveChild(node1);
                }
            }
        }

        /// <summary>
        /// Export only one operation elementvalue
        /// </summary>
        /// <param name="value"></param>
        /// <param name="parentNode">"PORT"</param>
        void ExportOperationComSpec(OperationValue value, XmlElement parentNode)
        {
            // Only provided operation values produce output here, as a SERVER-COM-SPEC; a value
            // that is not provided writes nothing.
            System.Xml.XmlElement node = null;

            if (value.IsProvided)
            {
                XmlElement node1 = Common.CreateOrGetElement(parentNode, "PROVIDED-COM-SPECS");
                node = Common.CreateXmlElement(node1, "SERVER-COM-SPEC", System.String.Empty);
                ExportServerComSpec(value, node);

                // The server spec keeps the same single-child removal rule as the data and message
                // specs.
                if (node.ChildNodes.Count == 1)
                {
                    node1.RemoveChild(node);
                }

                if (node1.ChildNodes.Count == 0)
                {
                    parentNode.RemoveChild(node1);
                }
            }
        }

        void ExportFilter(DataFilter dataFilter, XmlElement parentNode)
        {
            // Example: a filter of kind NewIsWithin produces a FILTER element holding an empty
            // NEW-IS-WITHIN child.
            string filterKind = ConvertFilterKind(dataFilter.FilterKind);

            XmlElement filterNode = Common.CreateXmlElement(parentNode, "FILTER", System.String.Empty);
            Common.CreateXmlElement(filterNode, filterKind, System.String.Empty);
        }

        /// <summary>
        /// Writes a data filter under the element name given (e.g. DATA-FILTER of a transmission
        /// mode condition) with its kind as an empty child element.
        /// </summary>
        internal static void ExportFilter(DataFilter dataFilter, XmlElement parentNode, string elementName)
        {
            // Same shape as the instance overload, but the wrapper element name is chosen by the
            // caller, and being static it needs no PortExport instance.
            XmlElement filterNode = Common.CreateXmlElement(parentNode, elementName, System.String.Empty);
            Common.CreateXmlElement(filterNode, ConvertFilterKind(dataFilter.FilterKind), System.String.Empty);
        }

        static string ConvertFilterKind(DataFilterKind dataFilterKind)
        {
            // Maps each filter kind to its uppercase hyphenated element name, used as an element
            // name by both ExportFilter overloads.
            switch (dataFilterKind)
            {
                case DataFilterKind.Always:
                    return "ALWAYS";
                case DataFilterKind.MaskedNewDiffersMaskedOld:
                    return "MASKED-NEW-DIFFERS-MASKED-OLD";
                case DataFilterKind.MaskedNewDiffersX:
                    return "MASKED-NEW-DIFFERS-X";
                case DataFilterKind.MaskedNewEqualsMaskedOld:
                    return "MASKED-NEW-EQUALS-MASKED-OLD";
                case DataFilterKind.MaskedNewEqualsX:
                    return "MASKED-NEW-EQUALS-X";
                case DataFilterKind.Never:
                    return "NEVER";
                case DataFilterKind.NewIsDifferent:
                    return "NEW-IS-DIFFERENT";
                case DataFilterKind.NewIsEqual:
                    return "NEW-IS-EQUAL";
                case DataFilterKind.NewIsGreater:
                    return "NEW-IS-GREATER";
                case DataFilterKind.NewIsGreaterOrEqual:
                    return "NEW-IS-GREATER-OR-EQUAL";
                case DataFilterKind.NewIsLess:
                    return "NEW-IS-LESS";
                case DataFilterKind.NewIsLessOrEqual:
                    return "NEW-IS-LESS-OR-EQUAL";
                case DataFilterKind.NewIsOutside:
                    return "NEW-IS-OUTSIDE";
                case DataFilterKind.NewIsWithin:
                    return "NEW-IS-WITHIN";
                case DataFilterKind.OneEveryN:
                    return "ONE-EVERY-N";
                // Any kind not listed above is written as ALWAYS rather than raising an error.
                default:
                    return "ALWAYS";
            }
        }

        void ExportInterfaceElemenReference(XmlElement targetNode, InterfaceElementValue value
            , string elementName, bool provided)
        {
            // Builds an instance reference: the element named by the caller holds a port prototype
            // reference followed by the element reference.
            XmlElement thisNode = Common.CreateXmlElement(targetNode, elementName, System.String.Empty);

            // The port reference points at the value's parent port value, and its tag follows the
            // provided flag: P-PORT-PROTOTYPE-REF when true, R-PORT-PROTOTYPE-REF otherwise.
            parent.ExportValueReference(thisNode, value.PortParentValue
                        , provided ? "P-PORT-PROTOTYPE-REF" : "R-PORT-PROTOTYPE-REF");

            // An OperationValue gets OPERATION-PROTOTYPE-REF; every other value type gets
            // DATA-ELEMENT-PROTOTYPE-REF.
            parent.ExportValueReference(thisNode, value
                                                , value is OperationValue ? "OPERATION-PROTOTYPE-REF" : "DATA-ELEMENT-PROTOTYPE-REF");
        }

        /// <summary>
        /// Export com spec for provided port with data element value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="thisNode">"UNQUEUED-SENDER-COM-SPEC"</param>
        void ExportDataSenderComSpec(DataElementValue value, XmlElement thisNode, IPackageElement owner)
        {
            // This IREF is the one child that ExportDataComSpec counts when deciding whether the
            // sender spec carries anything else.
            ExportInterfaceElemenReference(thisNode, value, "DATA-ELEMENT-IREF", true);

            ExportSenderAcknowledgements(value, thisNode);

            // CAN-INVALIDATE is written only when the flag is set, and the boolean is lowercased
            // so it reads "true" or "false" instead of "True" or "False".
            if (value.CheckGetSenderCanInvalidete())
            {
                Common.CreateXmlElement(thisNode, "CAN-INVALIDATE", value.SenderCanInvalidete.ToString().ToLowerInvariant());
            }

            Entities.SoftwareSystems.Datatype.DataType dataType = null;

            {
                // Resolves the data type through entity part, target, data entity type and data
                // type; if any link is unresolved, dataType stays null.
                if (value.CheckGetDataInterfaceElementEntityPart())
                {
                    var dataInterfaceElementEntityPart = value.DataInterfaceElementEntityPart;

                    {
                        if (dataInterfaceElementEntityPart.CheckGetTarget())
                        {
                            DataInterfaceElementPart dataPart = value.DataInterfaceElementEntityPartTarget;
                            {
                                if (dataPart.CheckGetDataEntityType())
                                {
                                    if (dataPart.DataEntityType.DataType != null && dataPart.DataEntityType.DataType.CheckGetEntityType())
                                    {
                                        dataType = dataPart.DataEntityType.DataType.DataTypeEntityType;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // On the sender side the init value reference is written only when both an init value
            // and a resolved data type exist; ExportInitValue returns the element text and reports
            // DEST through its out parameter.
            if ((value.InitValue != null) && (dataType != null))
            {
                string dest;

                XmlElement node = Common.CreateXmlElement(thisNode,
                                                        "INIT-VALUE-REF",
                                                         parent.ExportInitValue(owner, value.InitValue, dataType, out dest));

                Common.CreateAttribute(node, "DEST", dest);
            }
        }

        /// <summary>
        /// Export com spec for receive port with data element value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="thisNode">"UNQUEUED-RECEIVER-COM-SPEC"</param>
        void ExportDataReceiverComSpec(DataElementValue value, XmlElement thisNode, IPackageElement owner)
        {
            ExportInterfaceElemenReference(thisNode, value, "DATA-ELEMENT-IREF", false);

            // The FILTER element is optional and appears only when the receiver has a filter set.
            if (value.ReceiverFilter != null)
            {
                ExportFilter(value.ReceiverFilter, thisNode);
            }

            // Note: ALIVE-TIMEOUT's datatype is float, while in SD ALIVE-TIMEOUT's datatype is integer
            Common.CreateXmlElement(thisNode, "ALIVE-TIMEOUT", value.ReceiverAliveTimeout.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));

            Entities.SoftwareSystems.Datatype.DataType dataType = null;

            {
                if (value.CheckGetDataInterfaceElementEntityPart())
                {
                    var dataInterfaceElementEntityPart = value.DataInterfaceElementEntityPart;

                    {
                        if (dataInterfaceElementEntityPart.CheckGetTarget())
                        {
                            DataInterfaceElementPart dataPart = value.DataInterfaceElementEntityPartTarget;
                            {
                                if (dataPart.CheckGetDataEntityType())
                                {
                                    if (dataPart.DataEntityType.DataType != null && dataPart.DataEntityType.DataType.CheckGetEntityType())
                                    {
                                        dataType = dataPart.DataEntityType.DataType.DataTypeEntityType;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Unlike the sender side, the receiver writes INIT-VALUE-REF whenever an init value
            // exists, passing dataType to ExportInitValue even when it stayed null.
            if (value.InitValue != null)
            {
                string dest;

                XmlElement node = Common.CreateXmlElement(thisNode,
                                                        "INIT-VALUE-REF",
                                                         parent.ExportInitValue(owner, value.InitValue, dataType, out dest));

                Common.CreateAttribute(node, "DEST", dest);
            }
            // Note: RESYNC-TIME's datatype is float, while in SD RESYNC-TIME's datatype is integer
            Common.CreateXmlElement(thisNode, "RESYNC-TIME", value.ReceiverResyncTime.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
        }

        void ExportSenderAcknowledgements(DataInterfaceElementValue value, XmlElement thisNode)
        {
            // TRANSMISSION-ACKNOWLEDGE appears only when at least one acknowledgement exists, and
            // its TIMEOUT is taken from the first entry alone, written in invariant culture.
            if (value.SenderAcknowledgement.Count > 0)
            {
                XmlElement acknowledgementNode = Common.CreateXmlElement(thisNode, "TRANSMISSION-ACKNOWLEDGE", System.String.Empty);

                foreach (var senderAcknowledgement in value.SenderAcknowledgement)
                {
                    // export new definition of acknowledgement request
                    Common.CreateXmlElement(acknowledgementNode, "TIMEOUT", senderAcknowledgement.Timeout.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                    // currently only one transmission acknowledge can be exported
                    break;
                }
            }
        }

        /// <summary>
        /// Export com spec for provided port with message element value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="thisNode">"QUEUED-SENDER-COM-SPEC"</param>
        void ExportEventSenderComSpec(EventMessageValue value, XmlElement thisNode)
        {
            // Provided flag true selects the P-PORT-PROTOTYPE-REF inside the IREF.
            ExportInterfaceElemenReference(thisNode, value, "DATA-ELEMENT-IREF", true);

            ExportSenderAcknowledgements(value, thisNode);
        }

        /// <summary>
        /// Export com spec for require port with message element value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="thisNode">"QUEUED-RECEIVER-COM-SPEC"</param>
        void ExportEventReceiverComSpec(EventMessageValue value, XmlElement thisNode)
        {
            // Provided flag false selects the R-PORT-PROTOTYPE-REF inside the IREF.
            ExportInterfaceElemenReference(thisNode, value, "DATA-ELEMENT-IREF", false);

            // A queue length of 0 is treated as unset and exported as 1; any nonzero value, for
            // example 5, is written unchanged in invariant culture.
            string queueLength = "1";
            if (value.ReceiverQueueLength != 0)
            {
                queueLength = value.ReceiverQueueLength.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
            }

            Common.CreateXmlElement(thisNode, "QUEUE-LENGTH", queueLength);
        }

        /// <summary>
        /// Export com spec for require port with operation element
        /// </summary>
        /// <param name="value"></param>
        /// <param name="thisNode">"SERVER-COM-SPEC"</param>
        void ExportServerComSpec(OperationValue value, XmlElement thisNode)
        {
            // Server specs use OPERATION-IREF with the provided flag set, so the port reference is
            // P-PORT-PROTOTYPE-REF.
            ExportInterfaceElemenReference(thisNode, value, "OPERATION-IREF", true);

            // Queue length
            string queueLength = "1";
            // Same zero-means-1 rule as the receiver queue length: ServerQueueLength 0 gives "1",
            // 8 gives "8".
            if (value.ServerQueueLength != 0)
            {
                queueLength = value.ServerQueueLength.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
            }

            Common.CreateXmlElement(thisNode, "QUEUE-LENGTH", queueLength);
        }

        void ExportComSpecs(Interface.InterfacePart interfacePart, XmlElement portNode)
        {
            // The owner three levels up is passed on to ExportInitValue; the as-cast yields null
            // when that object is not an IPackageElement.
            IPackageElement owner = interfacePart.Owner.Owner.Owner as IPackageElement;

            System.Collections.Generic.List<InterfaceElementValue> thisInterfaceElementValues = GatherElementsForPart(interfacePart);

            // With no gathered values the port node is left exactly as it was, and the reordering
            // pass below is skipped.
            if (thisInterfaceElementValues.Count == 0)
            {
                return;
            }

            // Data element values become unqueued specs and event message values queued specs;
            // mode declaration group values are skipped, and every remaining value is handled as
            // an operation.
            foreach (InterfaceElementValue interfaceElementValue in thisInterfaceElementValues)
            {
                if (interfaceElementValue is DataElementValue)
                {
                    ExportDataComSpec(interfaceElementValue as DataElementValue, portNode, owner);
                }
                else if (interfaceElementValue is EventMessageValue)
                {
                    ExportMessageComSpec(interfaceElementValue as EventMessageValue, portNode);
                }
                else if (!(interfaceElementValue is ModeDeclarationGroupValue))
                {
                    ExportOperationComSpec(interfaceElementValue as OperationValue, portNode);
                }
            }

            int index;

            // Each time a REQUIRED-COM-SPECS element directly precedes a PROVIDED-COM-SPECS
            // element, the provided one is moved in front of it; for example [SHORT-NAME,
            // REQUIRED, PROVIDED] becomes [SHORT-NAME, PROVIDED, REQUIRED].
            for (index = 0; index < portNode.ChildNodes.Count; index++)
            {
                if (portNode.ChildNodes.Count > 1 && index < portNode.ChildNodes.Count - 1)
                {
                    if (portNode.ChildNodes.Item(index).LocalName == "REQUIRED-COM-SPECS"
                        && portNode.ChildNodes.Item(index + 1).LocalName == "PROVIDED-COM-SPECS")
                    {
                        XmlNode tempNode = portNode.ChildNodes.Item(index + 1);
                        portNode.RemoveChild(tempNode);
                        portNode.InsertBefore(tempNode, portNode.ChildNodes.Item(index));
                    }
                }
            }
        }

        System.Collections.Generic.List<InterfaceElementValue> GatherElementsForPart(Interface.InterfacePart part)
        {
            System.Collections.Generic.List<InterfaceElementValue> thisInterfaceElementValues
                                    = new System.Collections.Generic.List<InterfaceElementValue>();

            BasicsExport.ValueStruct thisValueStruct = null;
            // A part missing from the parent's type-to-value map yields an empty list, so no com
            // specs are written for it.
            if (!parent.MapType2Value.TryGetValue(part, out thisValueStruct))
            {
                return thisInterfaceElementValues;
            }

            // Because of the break below, only the first entry of valueList is examined; later
            // entries never contribute values.
            foreach (var interfaceValue in thisValueStruct.valueList)
            {
                foreach (var interfaceElementValue in interfaceValue.InterfaceElementValues)
                {
                    // Keeps only element values whose parent value resolves to this exact
                    // interface part, compared by reference.
                    if (interfaceElementValue.ParentValue.EntityPart.CheckGetTarget()
                        && interfaceElementValue.ParentValue.EntityPartTarget == part)
                    {
                        thisInterfaceElementValues.Add(interfaceElementValue);
                    }
                }

                break;
            }

            return thisInterfaceElementValues;
        }

        System.Xml.XmlElement ExportPortPrototypeNode(bool providedPort, XmlElement node)
        {
            // P_PORT_PROTYPE or R_PORT_PROTYPE
            if (providedPort)
            {
                // The new prototype is appended under the given node, which is PORTS in both
                // callers.
                return Common.CreateXmlElement(node, "P-PORT-PROTOTYPE", System.String.Empty);
            }
            else
            {
                return Common.CreateXmlElement(node, "R-PORT-PROTOTYPE", System.String.Empty);
            }
        }

        void ExportMultiport(PortPart portPart, XmlElement parentNode)
        {
            // Each interface of the port part becomes its own prototype, with its direction taken
            // from that interface's mode.
            foreach (var interfacePart in portPart.Interfaces)
            {
                // P_PORT_PROTYPE or R_PORT_PROTYPE
                XmlElement portPrototypeNode = ExportPortPrototypeNode(interfacePart.InterfaceMode == torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided
                                                            , parentNode);

                string port_name = interfacePart.ARPortName;

                // Every element starts from the same portPart, and its SHORT-NAME is then set to
                // the per-interface port name.
                parent.ExportNamedEntity(portPart, portPrototypeNode);

                // SHORT-NAME is replaced only when the element exists and ARPortName is non-empty;
                // otherwise the prototype keeps the name of the port part.
                XmlNode shortNameNode = portPrototypeNode.SelectSingleNode("SHORT-NAME");
                if (shortNameNode != null && !string.IsNullOrEmpty(port_name))
                {
                    shortNameNode.InnerText = port_name;
                }

                // Multiport prototypes get only the interface reference, with no com specs.
                AddInterfaceRef(interfacePart, portPrototypeNode);
            }
        }

        /// <summary>
        /// Create unique port name
        /// </summary>
        /// <param name="entity">PortPrototype</param>
        /// <param name="index">"1" </param>
        /// <returns></returns>
        string CreateUniquePortName(PortPart entity, ref int index)
        {
            string portName;
            while (true)
            {
                // Appends the counter to the entity name and raises it until the name is free; for
                // example, with name "Port", index 1 and "Port1" already used, the result is
                // "Port2" and the caller's index ends at 2.
                portName = entity.Name + Convert.ToString(index);

                if (CheckPortNameIsUnique(entity, portName))
                {
                    break;
                }

                index += 1;
            }

            return portName;
        }

        void AddProprietaryPortHint(XmlElement portNode, Port.PortPart portPart)
        {
            // DESC is created or reused, and any text already in it is kept, with the
            // marker-wrapped port part name appended after it.
            XmlElement node = Common.CreateOrGetElement(portNode, "DESC");

            node.InnerText = node.InnerText + "[TORNETEC][MP]" + portPart.Name + "[/MP][/TORNETEC]";
        }

        bool CheckPortNameIsUnique(PortPart portPart, string portName)
        {
            // When the owner is not a SoftwareComponentType, there is nothing to compare against
            // and every name counts as unique.
            SoftwareComponentType swc = portPart.Owner as SoftwareComponentType;

            if (swc == null)
            {
                return true;
            }
            else
            {
                // Names are compared with ordinal, case-sensitive string equality against every
                // assembly port of the component.
                foreach (AssemblyPortPart port in swc.AssemblyPorts)
                {
                    if (port.Name == portName)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        void AddInterfaceRef(Interface.InterfacePart interfacePart, XmlElement node)
        {
            {
                // Without a resolved interface type, nothing is written: no TREF and no interface
                // export.
                if (!interfacePart.CheckGetInterfaceEntityType() || interfacePart.InterfaceEntityType == null)
                {
                    return;
                }
            }

            Interface.InterfaceType interfaceType = interfacePart.EntityType as Interface.InterfaceType;

            // R-PORT-PROTOTYPE or P-PORT-PROTOTYPE
            string tagName = (interfacePart.InterfaceMode
                                == torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided)
                                    ? "PROVIDED-INTERFACE-TREF" : "REQUIRED-INTERFACE-TREF";

            // The reference tag follows the interface mode: PROVIDED-INTERFACE-TREF for provided
            // interfaces and REQUIRED-INTERFACE-TREF otherwise.
            parent.ExportReference(node, interfaceType, tagName);

            //export the interface
            if (parent.CheckChildExport(interfacePart))
            {
                // The referenced interface itself is exported through the nested interface
                // exporter only when the parent's CheckChildExport allows it for this part.
                parent.SwSystemExport.InterfaceExport.ExportInterface(interfaceType);
            }
        }

        internal void ExportPorts(IAssemblyPortList ports, XmlElement node)
        {
            // A PORTS element is always created, so a component with no ports still gets an empty
            // one.
            XmlElement portsNode = Common.CreateXmlElement(node, "PORTS", System.String.Empty);

            foreach (torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart port in ports)
            {
                ExportPortPart(port, portsNode);
            }
        }
    }
}
