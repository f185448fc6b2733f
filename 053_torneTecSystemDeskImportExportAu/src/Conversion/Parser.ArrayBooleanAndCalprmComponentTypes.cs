/*
 * Reads AUTOSAR-style XML with a forward-only XmlReader and fills the import model with receiver
 * filters, port com specs, port prototypes, and array, boolean and calibration component types.
 * Each parse method acts only when its element is current, creates the entity through the context
 * factories, reads child elements in a fixed order and closes with ReadEndElement, so children
 * must appear in that order. Cross-references are not resolved while reading: ReadReference
 * results go into shared lists. Link methods walk those lists afterwards and report each failure
 * without stopping. Top-level type parsers skip existing or prohibited nodes and route exceptions
 * to HandleElementException.
 */
using System;
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    partial class Parser
    {
        #region ParseNever

        /// <summary>
        /// Only acts when NEVER is the current element. The filter is created from the element's
        /// presence alone, and XmlReader.Skip then moves past the whole element, including any
        /// content, to the next sibling.
        /// </summary>
        internal void Parsenever(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            //never
            if (reader.IsElement("NEVER"))
            {
                context.ComponentContext.CreateFilterNever(ownerElement, ownerNode);

                reader.Skip();
            }
        }

        #endregion ParseNever

        #region ParseNewIsOutside

        /// <summary>
        /// Handles NEW-IS-OUTSIDE: creates the filter on the receiver com spec, then fills Max and
        /// Min with 64-bit values read by parent.ReadLong. Because the reader is forward-only, MAX
        /// must come before MIN; a MIN followed by MAX leaves MAX unread, and ReadEndElement then
        /// throws because the current node is not an end tag. Either bound may be absent, and the
        /// property then keeps whatever the factory set.
        /// </summary>
        internal void ParsenewIsOutside(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            //new-is-outside
            if (reader.PassElement("NEW-IS-OUTSIDE"))
            {
                var filter = context.ComponentContext.CreateFilterNewIsOutside(ownerElement, ownerNode);

                //max
                if (reader.IsElement("MAX"))
                {
                    filter.Max = parent.ReadLong(reader);
                }

                //min
                if (reader.IsElement("MIN"))
                {
                    filter.Min = parent.ReadLong(reader);
                }

                // Closes NEW-IS-OUTSIDE, which is why the opening tag was passed rather than
                // skipped whole.
                reader.ReadEndElement();
            }
        }

        #endregion ParseNewIsOutside

        #region ParseNewIsWithin

        /// <summary>
        /// Same shape as ParsenewIsOutside, for NEW-IS-WITHIN, with the same MAX-then-MIN order
        /// rule.
        /// </summary>
        internal void ParsenewIsWithin(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            //new-is-within
            if (reader.PassElement("NEW-IS-WITHIN"))
            {
                var filter = context.ComponentContext.CreateFilterNewIsWithin(ownerElement, ownerNode);

                //max
                if (reader.IsElement("MAX"))
                {
                    filter.Max = parent.ReadLong(reader);
                }

                //min
                if (reader.IsElement("MIN"))
                {
                    filter.Min = parent.ReadLong(reader);
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseNewIsWithin

        #region ParseOneEveryN

        /// <summary>
        /// ONE-EVERY-N gets Offset and then Period, with the same forward-only order rule as the
        /// bound filters.
        /// </summary>
        internal void ParseoneEveryN(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            //one-every-n
            if (reader.PassElement("ONE-EVERY-N"))
            {
                var filter = context.ComponentContext.CreateFilterOneEveryN(ownerElement, ownerNode);

                //offset
                if (reader.IsElement("OFFSET"))
                {
                    filter.Offset = parent.ReadLong(reader);
                }

                //period
                if (reader.IsElement("PERIOD"))
                {
                    filter.Period = parent.ReadLong(reader);
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseOneEveryN

        #region ParseReceiverComSpec

        /// <summary>
        /// Every parser in this chain acts only when its own element is current, so the fixed
        /// sequence lets whichever filter kind is present be handled. The kinds handed to
        /// parent.Skip produce no filter entity here. Example: for a FILTER holding only
        /// ONE-EVERY-N, every call before ParseoneEveryN finds nothing, that call consumes the
        /// child, and ReadEndElement closes FILTER.
        /// </summary>
        internal void ParseReceiverComSpecfilter(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            //filter
            if (reader.PassElement("FILTER"))
            {
                Parsealways(reader, ownerElement, ownerNode);
                ParsemaskedNewDiffersMaskedOld(reader, ownerElement, ownerNode);
                ParsemaskedNewDiffersX(reader, ownerElement, ownerNode);
                parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
                ParsemaskedNewEqualsX(reader, ownerElement, ownerNode);
                Parsenever(reader, ownerElement, ownerNode);
                parent.Skip(reader, "NEW-IS-DIFFERENT");
                parent.Skip(reader, "NEW-IS-EQUAL");
                parent.Skip(reader, "NEW-IS-GREATER");
                parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
                parent.Skip(reader, "NEW-IS-LESS");
                parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
                ParsenewIsOutside(reader, ownerElement, ownerNode);
                ParsenewIsWithin(reader, ownerElement, ownerNode);
                ParseoneEveryN(reader, ownerElement, ownerNode);

                // The reader must now be on the closing FILTER tag; a child that none of the calls
                // consumed makes ReadEndElement throw.
                reader.ReadEndElement();
            }
        }

        #endregion ParseReceiverComSpec

        /// <summary>
        /// Resolves each reference in UnqueuedReceiverComSpecinitValueRef through
        /// HandleReceiverInitValueReference. An empty list does nothing.
        /// </summary>
        internal void LinkUnqueuedReceiverComSpecinitValueRef()
        {
            foreach (var reference in UnqueuedReceiverComSpecinitValueRef)
            {
                // Progress advances once per reference, before the attempt, so failed references
                // are counted too.
                parent.Parent.DoProgressImport();

                try
                {
                    context.ComponentContext.HandleReceiverInitValueReference(reference);
                }
                catch (Exception ex)
                {
                    // A failure is reported with the reference's file position, file, the owning
                    // node's AR path, entity type name and node name. The loop then goes on, so
                    // one bad reference does not stop the rest.
                    parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }

        internal void ParseRPortPrototyperequiredComSpecs(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            if (reader.PassElement("REQUIRED-COM-SPECS"))
            {
                // Loops until the closing REQUIRED-COM-SPECS tag. Each pass tries every known
                // com-spec kind in schema order, and each parser only consumes its own element. A
                // child element that no parser recognises is passed over whole.
                IXmlLineInfo lineInfo = reader as IXmlLineInfo;
                while( !reader.EOF && reader.NodeType != XmlNodeType.EndElement )
                {
                    int startLine = lineInfo != null ? lineInfo.LineNumber : 0;
                    int startPosition = lineInfo != null ? lineInfo.LinePosition : 0;
                    // CLIENT-COM-SPEC is passed over whole and creates nothing.
                    if (reader.IsElement("CLIENT-COM-SPEC"))
                    {
                        reader.Skip();
                    }
                    parent.Skip(reader, "NV-REQUIRE-COM-SPEC");
                    ParseparameterRequireComSpec(reader, ownerElement, ownerNode);
                    ParsequeuedReceiverComSpec(reader, ownerElement, ownerNode);
                    ParseunqueuedReceiverComSpec(reader, ownerElement, ownerNode);
                    // The no-progress check applies only to element nodes and only when the reader
                    // supplies line info.
                    if (lineInfo != null && lineInfo.HasLineInfo() && reader.NodeType == XmlNodeType.Element
                      && lineInfo.LineNumber == startLine && lineInfo.LinePosition == startPosition)
                    {
                        reader.Skip();
                    }
                }

                // Closes REQUIRED-COM-SPECS once the loop has stopped at its end tag.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves each required interface reference through LinkRInterface. As in
        /// LinkUnqueuedReceiverComSpecinitValueRef, progress ticks once per reference and each
        /// failure is reported on its own.
        /// </summary>
        internal void LinkRPortPrototyperequiredInterfaceTref()
        {
            foreach (var reference in RPortPrototyperequiredInterfaceTref)
            {
                parent.Parent.DoProgressImport();

                try
                {
                    context.ComponentContext.LinkRInterface(reference);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }

        #region ParseComponentTypePorts

        /// <summary>
        /// Loops over the PORTS children and offers each pass to the P-port parser and then the
        /// R-port parser, so P and R ports may come in any mix.
        /// </summary>
        internal void ParseComponentTypeports(XmlReader reader, AtomicSoftwareComponentType ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            //ports
            if (reader.PassElement("PORTS"))
            {
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsepPortPrototype(reader, ownerElement, ownerNode);
                    ParserPortPrototype(reader, ownerElement, ownerNode);
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseComponentTypePorts

        #region ParseArrayType

        /// <summary>
        /// Imports one ARRAY-TYPE as a data type node under the package.
        /// </summary>
        internal void ParseArrayType(XmlReader reader, PackageNode ownerElement)
        {
            // Declared outside the try so the catch can pass it on. It stays null if the failure
            // happens before PassIdentifiableElement sets it.
            ArBasicsImport.IdentifiableData data = null;

            try
            {
                if (parent.PassIdentifiableElement(reader, "ARRAY-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    // When a data type node with this name already exists or is prohibited under
                    // the package, the element is passed to its end, and nothing is created or
                    // added.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(DataTypeNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "ARRAY-TYPE");
                        return;
                    }

                    // The node is attached to the package and its package partner looked up before
                    // any of the element's content is parsed into the entity.
                    var node = context.DataTypeContext.CreateArray(data, ownerElement);
                    var entity = node.Entity as DataType;
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);

                    // Array content goes to DataTypeParser.ParseArrayElement, which must leave the
                    // reader on the closing ARRAY-TYPE tag for the ReadEndElement below.
                    parent.DataTypeParser.ParseArrayElement(reader, entity, node);

                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from ReadEndElement, goes to HandleElementException
                // with the reader, the possibly null data, the element name and the package path.
                parent.HandleElementException(reader, ex, data, "ARRAY-TYPE", ownerElement.FullPath);
            }
        }

        #endregion ParseArrayType

        #region ParseBooleanType

        /// <summary>
        /// Same flow as ParseArrayType for BOOLEAN-TYPE, except that its content is read by
        /// ParseDataDefProps.
        /// </summary>
        internal void ParseBooleanType(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;

            try
            {
                if (parent.PassIdentifiableElement(reader, "BOOLEAN-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(DataTypeNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "BOOLEAN-TYPE");
                        return;
                    }

                    var node = context.DataTypeContext.CreateBooleanType(data, ownerElement);
                    var entity = node.Entity as DataType;
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);

                    parent.DataTypeParser.ParseDataDefProps(reader, entity, node);

                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "BOOLEAN-TYPE", ownerElement.FullPath);
            }
        }

        #endregion ParseBooleanType

        #region ParseCalprmComponentType

        /// <summary>
        /// Imports a CALPRM-COMPONENT-TYPE as a calibration component node. The existence check
        /// looks for a CalibrationComponentNode of that name rather than a data type node.
        /// </summary>
        internal void ParseCalprmComponentType(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;

            try
            {
                if (parent.PassIdentifiableElement(reader, "CALPRM-COMPONENT-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(CalibrationComponentNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "CALPRM-COMPONENT-TYPE");
                        return;
                    }

                    var node = context.ComponentContext.CreateCalibrationComponent(data, ownerElement);
                    var entity = node.Entity as CalibrationComponentType;
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);

                    // Ports are read first. The port parsers create port entities under this
                    // component and tie their references to its node.
                    ParseComponentTypeports(reader, entity, node);

                    // PORT-GROUPS, when it follows PORTS, is not modelled and is kept as
                    // unsupported data on the entity.
                    if (reader.LocalName == "PORT-GROUPS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, entity);
                    }

                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "CALPRM-COMPONENT-TYPE", ownerElement.FullPath);
            }
        }

        #endregion ParseCalprmComponentType

        #region ParsePPortPrototype

        /// <summary>
        /// Reads one P-PORT-PROTOTYPE inside a calibration component.
        /// </summary>
        internal void ParsepPortPrototype(XmlReader reader, CalibrationComponentType ownerElement, CalibrationComponentNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data = null;

            if (parent.PassIdentifiableElement(reader, "P-PORT-PROTOTYPE", out data))
            {
                var entity = context.ComponentContext.CreatePort(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(entity, data);
                // The port gets no node of its own; com specs and references created for it are
                // tied to the component node.
                var node = ownerNode;

                // These checks test the current local name in sequence, so each annotation kind is
                // taken at most once and only in this order. Each one is kept raw through
                // StoreUnsupportedData.
                if (reader.LocalName == "CALIBRATION-PORT-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                if (reader.LocalName == "DELEGATED-PORT-ANNOTATION")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                if (reader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                // NV-DATA-PORT-ANNOTATIONS is handed to parent.Skip and is not stored, unlike the
                // other annotation kinds.
                parent.Skip(reader, "NV-DATA-PORT-ANNOTATIONS");

                if (reader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                ParsePPortPrototypeprovidedComSpecs(reader, entity, node);

                if (reader.IsElement("PROVIDED-INTERFACE-TREF"))
                {
                    // The interface reference is not resolved here; it is only appended to
                    // PPortPrototypeprovidedInterfaceTref.
                    PPortPrototypeprovidedInterfaceTref.Add(parent.ReadReference(reader, entity, node));
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParsePPortPrototype

        #region ParseModeSwitchComSpec

        /// <summary>
        /// Reads MODE-SWITCH-COM-SPEC into a new mode switch sender com spec on the port. The
        /// children must come as mode group reference, then acknowledgement, then queue length.
        /// </summary>
        internal void ParsemodeSwitchComSpec(XmlReader reader, PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            //mode-switch-com-spec
            if (reader.PassElement("MODE-SWITCH-COM-SPEC"))
            {
                var comSpec = context.ComponentContext.CreateModeSwitchSenderComSpec(ownerElement, ownerNode);
                var node = ownerNode;

                //mode-group-ref
                if (reader.IsElement("MODE-GROUP-REF"))
                {
                    // Stored unresolved in ModeSwitchComSpecmodeGroupRef.
                    ModeSwitchComSpecmodeGroupRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                ParsemodeSwitchedAck(reader, comSpec, node);

                //queue-length
                if (reader.IsElement("QUEUE-LENGTH"))
                {
                    comSpec.ModeSwitchQueueLength = ArBasicsImport.ReadInt(reader);
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseModeSwitchComSpec

        #region ParseModeSwitchedAck

        /// <summary>
        /// The acknowledgement object is created on the com spec as soon as MODE-SWITCHED-ACK is
        /// present, even when TIMEOUT is missing.
        /// </summary>
        internal void ParsemodeSwitchedAck(XmlReader reader, ModeSwitchSenderComSpec ownerElement, CalibrationComponentNode ownerNode)
        {
            //mode-switched-ack
            if (reader.PassElement("MODE-SWITCHED-ACK"))
            {
                var ack = ownerElement.SetNewModeSwitchAcknowledgement();

                //timeout
                if (reader.IsElement("TIMEOUT"))
                {
                    // The timeout text is read as a string and converted by ConvertToFloat.
                    ack.Timeout = parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseModeSwitchedAck

        #region ParseParameterProvideComSpec

        /// <summary>
        /// Reads PARAMETER-PROVIDE-COM-SPEC. INIT-VALUE-REF must come before PARAMETER-REF, and
        /// both go into the InitValueAssignment lists that ParseparameterRequireComSpec also fills.
        /// </summary>
        internal void ParseparameterProvideComSpec(XmlReader reader, PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            //parameter-provide-com-spec
            if (reader.PassElement("PARAMETER-PROVIDE-COM-SPEC"))
            {
                var comSpec = context.ComponentContext.CreateCalibrationProviderComSpec(ownerElement, ownerNode);
                var node = ownerNode;

                //init-value-ref
                if (reader.IsElement("INIT-VALUE-REF"))
                {
                    InitValueAssignmentinitValueRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                //parameter-ref
                if (reader.IsElement("PARAMETER-REF"))
                {
                    InitValueAssignmentparameterRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseParameterProvideComSpec

        #region ParseQueuedSenderComSpec

        /// <summary>
        /// Reads QUEUED-SENDER-COM-SPEC into an event message sender com spec. Its data element
        /// reference shares SenderComSpecdataElementRef with the unqueued sender.
        /// </summary>
        internal void ParsequeuedSenderComSpec(XmlReader reader, PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            //queued-sender-com-spec
            if (reader.PassElement("QUEUED-SENDER-COM-SPEC"))
            {
                var comSpec = context.ComponentContext.CreateEventMessageSenderComSpec(ownerElement, ownerNode);
                var node = ownerNode;

                //data-element-ref
                if (reader.IsElement("DATA-ELEMENT-REF"))
                {
                    SenderComSpecdataElementRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                // The static type EventMessageSenderComSpec of comSpec selects the first
                // ParsetransmissionAcknowledge overload.
                ParsetransmissionAcknowledge(reader, comSpec, node);
                // USES-END-TO-END-PROTECTION must follow the acknowledgement. It is handed to
                // parent.Skip, so no value is kept for it.
                parent.Skip(reader, "USES-END-TO-END-PROTECTION");

                reader.ReadEndElement();
            }
        }

        #endregion ParseQueuedSenderComSpec

        #region ParseTransmissionAcknowledge

        /// <summary>
        /// The two overloads differ only in the com spec type. Each creates a fresh sender
        /// acknowledgement when the element is present, even without TIMEOUT.
        /// </summary>
        internal void ParsetransmissionAcknowledge(XmlReader reader, EventMessageSenderComSpec ownerElement, CalibrationComponentNode ownerNode)
        {
            //transmission-acknowledge
            if (reader.PassElement("TRANSMISSION-ACKNOWLEDGE"))
            {
                var senderAck = ownerElement.SetNewSenderAcknowledgement();

                //timeout
                if (reader.IsElement("TIMEOUT"))
                {
                    senderAck.Timeout = parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
                }

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Overload for data element sender com specs, selected by ParseunqueuedSenderComSpec.
        /// </summary>
        internal void ParsetransmissionAcknowledge(XmlReader reader, DataElementSenderComSpec ownerElement, CalibrationComponentNode ownerNode)
        {
            //transmission-acknowledge
            if (reader.PassElement("TRANSMISSION-ACKNOWLEDGE"))
            {
                var senderAck = ownerElement.SetNewSenderAcknowledgement();

                //timeout
                if (reader.IsElement("TIMEOUT"))
                {
                    senderAck.Timeout = parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseTransmissionAcknowledge

        #region ParseServerComSpec

        /// <summary>
        /// SERVER-COM-SPEC: the operation reference is recorded first, then the queue length is
        /// read as an int.
        /// </summary>
        internal void ParseserverComSpec(XmlReader reader, PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            //server-com-spec
            if (reader.PassElement("SERVER-COM-SPEC"))
            {
                var comSpec = context.ComponentContext.CreateServerComSpec(ownerElement, ownerNode);
                var node = ownerNode;

                //operation-ref
                if (reader.IsElement("OPERATION-REF"))
                {
                    ServerComSpecoperationRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                //queue-length
                if (reader.IsElement("QUEUE-LENGTH"))
                {
                    comSpec.ServerQueueLength = ArBasicsImport.ReadInt(reader);
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseServerComSpec

        #region ParseUnqueuedSenderComSpec

        /// <summary>
        /// Reads UNQUEUED-SENDER-COM-SPEC. The children must come in the order DATA-ELEMENT-REF,
        /// TRANSMISSION-ACKNOWLEDGE, USES-END-TO-END-PROTECTION, CAN-INVALIDATE, INIT-VALUE-REF.
        /// </summary>
        internal void ParseunqueuedSenderComSpec(XmlReader reader, PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            //unqueued-sender-com-spec
            if (reader.PassElement("UNQUEUED-SENDER-COM-SPEC"))
            {
                var comSpec = context.ComponentContext.CreateDataElementSenderComSpec(ownerElement, ownerNode);
                var node = ownerNode;

                //data-element-ref
                if (reader.IsElement("DATA-ELEMENT-REF"))
                {
                    SenderComSpecdataElementRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                ParsetransmissionAcknowledge(reader, comSpec, node);
                parent.Skip(reader, "USES-END-TO-END-PROTECTION");

                //can-invalidate
                if (reader.IsElement("CAN-INVALIDATE"))
                {
                    // ReadElementContentAsBoolean accepts xsd:boolean text (true, false, 1 or 0)
                    // and moves past the end tag. Other text throws an XmlException.
                    comSpec.SenderCanInvalidate = reader.ReadElementContentAsBoolean();
                }

                //init-value-ref
                if (reader.IsElement("INIT-VALUE-REF"))
                {
                    // Kept in UnqueuedSenderComSpecinitValueRef, apart from the receiver init
                    // value list.
                    UnqueuedSenderComSpecinitValueRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseUnqueuedSenderComSpec

        #region ParsePPortPrototypeProvidedComSpecs

        /// <summary>
        /// Reads PROVIDED-COM-SPECS. Each pass offers the current element to all provided com spec
        /// parsers in this fixed order, and the loop ends at the closing tag.
        /// </summary>
        internal void ParsePPortPrototypeprovidedComSpecs(XmlReader reader, PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            if (reader.PassElement("PROVIDED-COM-SPECS"))
            {
                while( !reader.EOF && reader.NodeType != XmlNodeType.EndElement )
                {
                    // A child element that is no provided com spec is passed over.
                    if (reader.NodeType == XmlNodeType.Element && !IsProvidedComSpecName(reader.LocalName))
                    {
                        reader.Skip();
                        continue;
                    }
                    // Within one pass, later parsers can also take the following sibling. For
                    // example, a MODE-SWITCH-COM-SPEC followed by a SERVER-COM-SPEC are both
                    // consumed in a single pass.
                    ParsemodeSwitchComSpec(reader, ownerElement, ownerNode);
                    parent.Skip(reader, "NV-PROVIDE-COM-SPEC");
                    ParseparameterProvideComSpec(reader, ownerElement, ownerNode);
                    ParsequeuedSenderComSpec(reader, ownerElement, ownerNode);
                    ParseserverComSpec(reader, ownerElement, ownerNode);
                    ParseunqueuedSenderComSpec(reader, ownerElement, ownerNode);
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParsePPortPrototypeProvidedComSpecs

        #region ParseRPortPrototype

        /// <summary>
        /// R-PORT-PROTOTYPE counterpart of ParsepPortPrototype, reading required com specs and
        /// REQUIRED-INTERFACE-TREF instead.
        /// </summary>
        internal void ParserPortPrototype(XmlReader reader, CalibrationComponentType ownerElement , CalibrationComponentNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data = null;

            if (parent.PassIdentifiableElement(reader, "R-PORT-PROTOTYPE", out data))
            {
                var entity = context.ComponentContext.CreatePort(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(entity, data);
                var node = ownerNode;

                if (reader.LocalName == "CALIBRATION-PORT-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                if (reader.LocalName == "DELEGATED-PORT-ANNOTATION")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                if (reader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                parent.Skip(reader, "NV-DATA-PORT-ANNOTATIONS");

                if (reader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, entity);
                }

                ParseRPortPrototyperequiredComSpecs(reader, entity, node);

                if (reader.IsElement("REQUIRED-INTERFACE-TREF"))
                {
                    // This is the list that LinkRPortPrototyperequiredInterfaceTref walks.
                    RPortPrototyperequiredInterfaceTref.Add(parent.ReadReference(reader, entity, node));
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseRPortPrototype

        #region ParseParameterRequireComSpec

        /// <summary>
        /// Reads PARAMETER-REQUIRE-COM-SPEC with the same shape as ParseparameterProvideComSpec: it
        /// uses the same factory call, the same child order and the same two reference lists.
        /// </summary>
        internal void ParseparameterRequireComSpec(XmlReader reader, PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            //parameter-require-com-spec
            if (reader.PassElement("PARAMETER-REQUIRE-COM-SPEC"))
            {
                var comSpec = context.ComponentContext.CreateCalibrationProviderComSpec(ownerElement, ownerNode);
                var node = ownerNode;

                //init-value-ref
                if (reader.IsElement("INIT-VALUE-REF"))
                {
                    InitValueAssignmentinitValueRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                //parameter-ref
                if (reader.IsElement("PARAMETER-REF"))
                {
                    InitValueAssignmentparameterRef.Add(parent.ReadReference(reader, comSpec, node));
                }

                reader.ReadEndElement();
            }
        }

        #endregion ParseParameterRequireComSpec
    }
}
