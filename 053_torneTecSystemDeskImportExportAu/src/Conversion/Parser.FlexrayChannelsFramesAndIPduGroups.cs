/*
 * Reads part of an AUTOSAR XML description with a forward-only XmlReader and builds communication
 * and topology entities from it: transmission-mode timings of I-PDUs, physical channels with their
 * triggerings, and top-level frames, I-PDU groups and I-signals. Each method checks for its own
 * element, creates or reuses the owning entity, calls the child parsers in the element's fixed
 * child order, and then consumes the end tag. References to other elements are not resolved while
 * reading. They are stored as DelayedReference entries in lists on the Parser. The Link methods
 * later walk those lists and connect each reference through the communication context. Top-level
 * elements are wrapped in exception handling so that one failing element does not end the import.
 */
using System;

using System.Xml;
using System.Windows.Forms;

using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;

using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;






namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    #region ArParser
    internal partial class Parser
    {
        #region Methods for parsing elements


        #region TRANSMISSION-MODE-CONDITION64 ParsetransmissionModeCondition

        /// <summary>
        /// Parses the optional DATA-FILTER of a transmission mode condition. The filter kinds are
        /// tried in one fixed sequence. Kinds that have a handler are parsed onto the owning
        /// condition. The remaining kinds are passed over with parent.Skip and produce no model
        /// data.
        /// </summary>
        internal void ParseTransmissionModeConditiondataFilter(XmlReader reader, TransmissionModeCondition ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            // PassElement acts only when the reader is positioned on DATA-FILTER. When the element
            // is absent, nothing is read and the reader is left unchanged for the caller's next
            // child parser.
            if (ArBasicsImport.PassElement(reader, "DATA-FILTER"))
            {
                TransmissionModeCondition parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // The sequence here follows the child order expected in the file. A filter child
                // that appears out of this order is not reached by its handler, and the closing
                // ReadEndElement then meets an unexpected node.
                Parsealways(reader, parentElement, parentNode);
                ParsemaskedNewDiffersMaskedOld(reader, parentElement, parentNode);
                ParsemaskedNewDiffersX(reader, parentElement, parentNode);
                // Skipped filter kinds are consumed so that the reader still ends up on the
                // DATA-FILTER end tag.
                parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
                ParsemaskedNewEqualsX(reader, parentElement, parentNode);
                Parsenever(reader, parentElement, parentNode);
                parent.Skip(reader, "NEW-IS-DIFFERENT");
                parent.Skip(reader, "NEW-IS-EQUAL");
                parent.Skip(reader, "NEW-IS-GREATER");
                parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
                parent.Skip(reader, "NEW-IS-LESS");
                parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
                ParsenewIsOutside(reader, parentElement, parentNode);
                ParsenewIsWithin(reader, parentElement, parentNode);
                ParseoneEveryN(reader, parentElement, parentNode);
                // Consumes the closing DATA-FILTER tag. Every parser that uses PassElement pairs
                // it with ReadEndElement so that nesting stays balanced.
                reader.ReadEndElement();
            }
        }

        #endregion
        #region TRANSMISSION-MODE-DECLARATION63 ParsetransmissionModeDeclaration

        /// <summary>
        /// TRANSMISSION-MODE-DECLARATION63 ::= (TRANSMISSION-MODE-CONDITIONS TRANSMISSION-MODE-FALSE-TIMING)
        /// </summary>
        internal void ParseTransmissionModeDeclarationtransmissionModeConditions(XmlReader reader, IPduTiming ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            // When TRANSMISSION-MODE-CONDITIONS is missing, the I-PDU timing gets no conditions
            // and the reader is not moved.
            if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-CONDITIONS"))
            {
                IPduTiming parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // Reads condition children one after another until the container's end tag or the
                // end of the input is reached. Every condition is attached to the same I-PDU
                // timing.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsetransmissionModeCondition(reader, parentElement, parentNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// TRANSMISSION-MODE-DECLARATION63 ::= (TRANSMISSION-MODE-CONDITIONS TRANSMISSION-MODE-FALSE-TIMING)
        /// </summary>
        internal void ParsecyclicTiming5(XmlReader reader, IPduTiming ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            // Builds the cyclic timing that applies while the transmission mode evaluates to
            // false. Compared with ParsecyclicTiming, only the factory call differs: the timing is
            // attached to an IPduTiming instead of to a signal triggering.
            if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING"))
            {
                // The context creates the timing and attaches it to the owner before any child is
                // read, so the fields set below land on the entity that is already attached.
                CyclicTiming element = context.CommunicationContext.AddNewFalseCyclicTiming(ownerElement, ownerNode);
                FlexrayClusterValueResultNode currentNode = ownerNode;
                // FINAL-REPETITIONS is optional and has to come before the repeating and starting
                // times. For example, a value of 3 is stored directly as FinalRepetitions = 3.
                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
                {
                    element.FinalRepetitions = ArBasicsImport.ReadInt(reader);
                }
                // Repeating time and starting time are read in that order. Each one is optional
                // and is written onto the new cyclic timing.
                ParserepeatingTime(reader, element, currentNode);
                ParsestartingTime(reader, element, currentNode);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// TRANSMISSION-MODE-DECLARATION63 ::= (TRANSMISSION-MODE-CONDITIONS TRANSMISSION-MODE-FALSE-TIMING)
        /// </summary>
        internal void ParseeventControlledTiming6(XmlReader reader, IPduTiming ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            // Builds the event-controlled timing for the false branch of the transmission mode.
            // Its children are the debounce time, then NUMBER-OF-REPEATS, then the repetition
            // period.
            if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING"))
            {
                // As with the cyclic variant, the entity is created and attached through the
                // communication context before its fields are filled in.
                EventControlledTiming element = context.CommunicationContext.AddNewFalseEventControlledTiming(ownerElement, ownerNode);
                FlexrayClusterValueResultNode currentNode = ownerNode;
                // The debounce time has to come before NUMBER-OF-REPEATS. If the order is
                // different, the repeat count is not recognised at its turn.
                ParsedebounceTime(reader, element, currentNode);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS"))
                {
                    element.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
                }
                ParserepetitionPeriod(reader, element, currentNode);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// TRANSMISSION-MODE-DECLARATION63 ::= (TRANSMISSION-MODE-CONDITIONS TRANSMISSION-MODE-FALSE-TIMING)
        /// </summary>
        internal void ParseTransmissionModeDeclarationtransmissionModeFalseTiming(XmlReader reader, IPduTiming ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            // TRANSMISSION-MODE-FALSE-TIMING can hold a cyclic timing, an event-controlled timing,
            // both, or neither. Each parser adds its own entity to the same IPduTiming only if its
            // element is present.
            if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-FALSE-TIMING"))
            {
                IPduTiming parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // Cyclic timing is checked first and event-controlled timing second, which matches
                // the child order of the false-timing element.
                ParsecyclicTiming5(reader, parentElement, parentNode);
                ParseeventControlledTiming6(reader, parentElement, parentNode);
                reader.ReadEndElement();
            }
        }
        #endregion
        #region I-PDU-TIMING62 ParseIPduTiming
        /// <summary>
        /// I-PDU-TIMING62 ::= TRANSMISSION-MODE-DECLARATION
        /// </summary>
        internal void ParseIPduTimingtransmissionModeDeclaration(XmlReader reader, IPduTiming ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            // Entry point for the timing description of an I-PDU. It takes the conditions first
            // and then the false timing, and all of them are attached to the IPduTiming passed in.
            if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-DECLARATION"))
            {
                IPduTiming parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // Conditions have to be parsed before the false timing because the reader only
                // moves forward.
                ParseTransmissionModeDeclarationtransmissionModeConditions(reader, parentElement, parentNode);
                ParseTransmissionModeDeclarationtransmissionModeFalseTiming(reader, parentElement, parentNode);
                reader.ReadEndElement();
            }
        }
        #endregion

        #region PHYSICAL-CHANNEL61 ParsephysicalChannel

        /// <summary>
        /// Reads every I-PDU triggering of a physical channel. Each child is handed to
        /// ParseiPduTriggering with the same channel and result node.
        /// </summary>
        internal void ParsePhysicalChanneliPduTriggerings(XmlReader reader, PhysicalChannelValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-PDU-TRIGGERINGS"))
            {
                PhysicalChannelValue parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // The loop stops at the I-PDU-TRIGGERINGS end tag. An empty container therefore
                // runs no iteration and adds no triggerings.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseiPduTriggering(reader, parentElement, parentNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Builds one I-signal triggering on a physical channel. The children are read in this
        /// order: cyclic timing, event-controlled timing, port references, then the signal
        /// reference.
        /// </summary>
        internal void ParseiSignalTriggering(XmlReader reader, PhysicalChannelValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData id;
            // PassIdentifiableElement also returns the identifying data of the element. That data
            // is used to create the triggering and to copy its name information onto it.
            if (parent.PassIdentifiableElement(reader, "I-SIGNAL-TRIGGERING", out id))
            {
                // The triggering is created and attached to the channel by the communication
                // context. No check for an existing element is made at this nested level.
                ISignalTriggeringValue element = context.CommunicationContext.AddNewISignalTriggering(id, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, id);
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // These timings are attached to the triggering itself, not to an I-PDU timing,
                // which is why the signal-triggering factory methods are used here.
                ParsecyclicTiming(reader, element, parentNode);
                ParseeventControlledTiming(reader, element, parentNode);
                ParseISignalTriggeringiSignalPortRefs(reader, element, parentNode);
                // The signal reference is only recorded here. It is resolved later, outside this
                // file's parse pass, from the ISignalTriggeringsignalRef list.
                if (ArBasicsImport.IsElement(reader, "SIGNAL-REF"))
                {
                    ISignalTriggeringsignalRef.Add(parent.ReadReference(reader, element, parentNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Cyclic timing that belongs to an I-signal triggering. Its child order is the same as in
        /// ParsecyclicTiming5: FINAL-REPETITIONS, then repeating time, then starting time.
        /// </summary>
        internal void ParsecyclicTiming(XmlReader reader, ISignalTriggeringValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING"))
            {
                // The context creates the timing as part of the given triggering.
                CyclicTiming element = context.CommunicationContext.AddNewSignalTriggeringCyclicTiming(ownerElement, ownerNode);
                FlexrayClusterValueResultNode currentNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
                {
                    element.FinalRepetitions = ArBasicsImport.ReadInt(reader);
                }
                ParserepeatingTime(reader, element, currentNode);
                ParsestartingTime(reader, element, currentNode);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Event-controlled timing that belongs to an I-signal triggering, read in the order
        /// debounce time, repeat count, repetition period.
        /// </summary>
        internal void ParseeventControlledTiming(XmlReader reader, ISignalTriggeringValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING"))
            {
                // Attached to the triggering through the signal-triggering factory instead of the
                // false-timing factory used for I-PDU timings.
                EventControlledTiming element = context.CommunicationContext.AddNewSignalTriggeringEventControlledTiming(ownerElement, ownerNode);
                FlexrayClusterValueResultNode currentNode = ownerNode;
                ParsedebounceTime(reader, element, currentNode);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS"))
                {
                    element.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
                }
                ParserepetitionPeriod(reader, element, currentNode);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Collects every I-SIGNAL-PORT-REF of a triggering as a delayed reference. The referenced
        /// ports are not looked up while parsing.
        /// </summary>
        internal void ParseISignalTriggeringiSignalPortRefs(XmlReader reader, ISignalTriggeringValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-SIGNAL-PORT-REFS"))
            {
                ISignalTriggeringValue parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // Walks the reference children until the container's end tag.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "I-SIGNAL-PORT-REF"))
                    {
                        // Each port reference adds one entry to ISignalTriggeringiSignalPortRef.
                        // Three references give three entries, all linked to the same triggering.
                        ISignalTriggeringiSignalPortRef.Add(parent.ReadReference(reader, parentElement, parentNode));
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads every I-signal triggering of a physical channel and passes each one the same
        /// channel and result node.
        /// </summary>
        internal void ParsePhysicalChanneliSignalTriggerings(XmlReader reader, PhysicalChannelValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-SIGNAL-TRIGGERINGS"))
            {
                PhysicalChannelValue parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseiSignalTriggering(reader, parentElement, parentNode);
                }
                reader.ReadEndElement();
            }
        }
        #endregion

        #region PHYSICAL-CHANNEL61 ParsephysicalChannel

        /// <summary>
        /// Builds one generic physical channel of a FlexRay cluster. It reads frame triggerings,
        /// I-PDU triggerings and I-signal triggerings in that order, then keeps the TP sections as
        /// unsupported data.
        /// </summary>
        internal void ParsephysicalChannel(XmlReader reader, FlexrayClusterValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData id;
            if (parent.PassIdentifiableElement(reader, "PHYSICAL-CHANNEL", out id))
            {
                // Created through the topology context and attached to the cluster, rather than
                // through the communication context used for triggerings.
                PhysicalChannelValue element = context.TopologyContext.AddNewPhysicalChannel(id, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, id);
                FlexrayClusterValueResultNode parentNode = ownerNode;
                // The three triggering collections have to appear in this order. Each collection
                // is optional.
                ParsePhysicalChannelframeTriggeringss(reader, element, parentNode);
                ParsePhysicalChanneliPduTriggerings(reader, element, parentNode);
                ParsePhysicalChanneliSignalTriggerings(reader, element, parentNode);
                // The TP sections are matched by comparing LocalName directly. When one matches,
                // its content is stored on the channel as unsupported data instead of being
                // converted.
                if (reader.LocalName == "TP-ADDRESSS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, element);
                }

                if (reader.LocalName == "TP-CHANNELS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, element);
                }

                if (reader.LocalName == "TP-NODES")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, element);
                }
                // Consumes the PHYSICAL-CHANNEL end tag once all optional children have been
                // handled.
                reader.ReadEndElement();
            }
        }

        #endregion

        #region COMMUNICATION-CLUSTER59 ParseCommunicationClusterphysicalChannels

        /// <summary>
        /// Reads all channels of a cluster. Two kinds of channel element can appear mixed in any
        /// order.
        /// </summary>
        internal void ParseCommunicationClusterphysicalChannels(XmlReader reader, FlexrayClusterValue ownerElement, FlexrayClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "PHYSICAL-CHANNELS"))
            {
                FlexrayClusterValue parentElement = ownerElement;
                FlexrayClusterValueResultNode parentNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    // In each pass the FlexRay-specific channel parser runs first and the generic
                    // one second. Whichever parser matches the current element consumes it, so a
                    // FlexRay channel followed by a generic one can both be handled in a single
                    // pass.
                    ParseflexrayPhysicalChannel(reader, parentElement, parentNode);
                    ParsephysicalChannel(reader, parentElement, parentNode);
                }
                reader.ReadEndElement();
            }
        }
        #endregion
        #region FRAME33 ParseFrame
        /// <summary>
        /// Top-level parser for a FRAME inside a package. It creates the frame and its result node,
        /// hangs the node under the package, and reads the frame length and PDU mappings.
        /// </summary>
        internal void ParseFrame(XmlReader reader, PackageNode ownerElement)
        {
            // Set to null before the try so that the catch block can still report the element when
            // the failure happens before the identifying data is known.
            ArBasicsImport.IdentifiableData id = null;
            try
            {
                // Each frame that is found advances the import progress dialog by one step before
                // any other work is done.
                if (parent.PassIdentifiableElement(reader, "FRAME", out id))
                {
                    // update the progress on import progress dialog
                    parent.Parent.DoProgressImport();

                    // avoid overwriting existing elements
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader,
                                                                                 ownerElement,
                                                                                 typeof(FrameValueResultNode),
                                                                                 id.name))
                    {
                        // When a node of this type and name already exists under the package, or
                        // is not allowed there, the rest of the element is read past and nothing
                        // is created.
                        parent.PassEndElement(reader, id, "FRAME");
                        return;
                    }

                    // The frame is created without a folder. Its place in the package structure
                    // comes from the result node added below.
                    FrameValue element = new FrameValue(id.name, (CommunicationFolderValue)null);
                    FrameValueResultNode currentNode = new FrameValueResultNode(element, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(element, id);
                    // The node is added to the package before the partner search, so the search
                    // sees it in its final place.
                    ownerElement.TryAddChild(currentNode);
                    // Pairs the new node with a package partner found by the context.
                    currentNode.PackagePartner = context.SearchPackagePartner(currentNode);
                    // FRAME-LENGTH is optional. When it is missing, FrameLength keeps the value
                    // set by the FrameValue constructor.
                    if (ArBasicsImport.IsElement(reader, "FRAME-LENGTH"))
                    {
                        element.FrameLength = ArBasicsImport.ReadInt(reader);
                    }
                    // All mappings of the frame are read with both the frame and its result node,
                    // so each mapping is attached to this frame.
                    ParseFramepduToFrameMappings(reader, element, currentNode);
                    reader.ReadEndElement();

                }
            }
            catch (Exception ex)
            {
                // Any exception inside the frame is passed on together with the element's id and
                // the package path. Parsing then continues with the caller's next element.
                parent.HandleElementException(reader, ex, id, "FRAME", ownerElement.FullPath);
            }
        }
        #endregion

        #region PDU-TO-FRAME-MAPPING34 ParsepduToFrameMapping

        /// <summary>
        /// Builds one PDU-to-frame mapping. It reads the packing byte order, the PDU reference, the
        /// start position and the update-indication bit position, each of them optional and in that
        /// order.
        /// </summary>
        internal void ParsepduToFrameMapping(XmlReader reader, FrameValue ownerElement, FrameValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData id;
            if (parent.PassIdentifiableElement(reader, "PDU-TO-FRAME-MAPPING", out id))
            {
                // Unlike the other nested elements, the mapping is made through a Create call of
                // the communication context, which receives both the frame and its result node.
                PduToFrameMappingValue element = context.CommunicationContext.CreateNewPduToFrameMapping(id, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, id);
                FrameValueResultNode parentNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "PACKING-BYTE-ORDER"))
                {
                    // The byte order is read as text and converted by parent.ConvertByteOrder
                    // before it is stored.
                    element.PackingByteOrder = parent.ConvertByteOrder(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "PDU-REF"))
                {
                    // The PDU is recorded as a delayed reference. LinkPduToFrameMappingToPdu
                    // connects it later, in LinkPduToFrameMappingpduRef.
                    PduToFrameMappingpduRef.Add(parent.ReadReference(reader, element, parentNode));
                }
                if (ArBasicsImport.IsElement(reader, "START-POSITION"))
                {
                    element.StartPosition = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "UPDATE-INDICATION-BIT-POSITION"))
                {
                    element.UpdateIndicationBitPosition = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves every PDU reference recorded by the mapping parser. It has to run after
        /// parsing, because before that the list holds nothing to link.
        /// </summary>
        internal void LinkPduToFrameMappingpduRef()
        {
            // Each reference advances the progress dialog once. Five recorded references therefore
            // give five progress steps and five link attempts.
            foreach (DelayedReference dref in PduToFrameMappingpduRef)
            {
                // update the progress on import progress dialog
                parent.Parent.DoProgressImport();

                try
                {
                    // A failed link affects only this reference. The exception is reported and the
                    // loop goes on with the next entry.
                    context.CommunicationContext.LinkPduToFrameMappingToPdu(dref);
                }
                catch (Exception ex)
                {
                    // The report carries the reference's file position, file, the owner node's
                    // path, the owner entity's type name and the owner's name, so the user can
                    // locate the source element.
                    parent.ReportException(ex, dref.GetFilePosition(), dref.file, dref.Node.ArPath, dref.Node.Entity.GetType().Name, dref.Node.Name);
                }
            }
        }
        #endregion

        #region FRAME33 ParseFramepduToFrameMappings

        /// <summary>
        /// Reads all mappings of one frame until the PDU-TO-FRAME-MAPPINGS end tag. Each child adds
        /// one mapping to the frame.
        /// </summary>
        internal void ParseFramepduToFrameMappings(XmlReader reader, FrameValue ownerElement, FrameValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "PDU-TO-FRAME-MAPPINGS"))
            {
                FrameValue parentElement = ownerElement;
                FrameValueResultNode parentNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsepduToFrameMapping(reader, parentElement, parentNode);
                }
                reader.ReadEndElement();
            }
        }
        #endregion
        #region I-PDU-GROUP28 ParseIPduGroup
        /// <summary>
        /// Top-level parser for an I-PDU group. It uses the same create, add and partner sequence
        /// as ParseFrame, then reads direction, mode and the two reference lists.
        /// </summary>
        internal void ParseIPduGroup(XmlReader reader, PackageNode ownerElement)
        {
            // Null before the try so that the exception handler can run even when identification
            // fails.
            ArBasicsImport.IdentifiableData id = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "I-PDU-GROUP", out id))
                {
                    // update the progress on import progress dialog
                    parent.Parent.DoProgressImport();

                    // avoid overwriting existing elements
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader,
                                                                                 ownerElement,
                                                                                 typeof(IPduGroupValueResultNode),
                                                                                 id.name))
                    {
                        parent.PassEndElement(reader, id, "I-PDU-GROUP");
                        return;
                    }

                    // Created without a folder, like frames and I-signals. The result node gives
                    // it its position under the package.
                    IPduGroupValue element = new IPduGroupValue(id.name, (CommunicationFolderValue)null);
                    IPduGroupValueResultNode currentNode = new IPduGroupValueResultNode(element, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(element, id);
                    ownerElement.TryAddChild(currentNode);
                    currentNode.PackagePartner = context.SearchPackagePartner(currentNode);
                    if (ArBasicsImport.IsElement(reader, "COMMUNICATION-DIRECTION"))
                    {
                        // The communication direction is converted from its text form, while
                        // COMMUNICATION-MODE below is stored as the raw string.
                        element.CommunicationDirection = parent.ConvertCommunicationDirection(ArBasicsImport.ReadElementContentAsString(reader));
                    }
                    if (ArBasicsImport.IsElement(reader, "COMMUNICATION-MODE"))
                    {
                        element.CommunicationMode = ArBasicsImport.ReadElementContentAsString(reader);
                    }
                    // Nested group references are read before the I-PDU references, which is the
                    // child order this parser expects.
                    ParseIPduGroupcontainedIPduGroupsRefs(reader, element, currentNode);
                    ParseIPduGroupiPduRefs(reader, element, currentNode);
                    reader.ReadEndElement();

                }
            }
            catch (Exception ex)
            {
                // Errors in one I-PDU group are reported with the group's id and package path, and
                // the import goes on.
                parent.HandleElementException(reader, ex, id, "I-PDU-GROUP", ownerElement.FullPath);
            }
        }
        #endregion

        #region I-PDU-GROUP28 ParseIPduGroupcontainedIPduGroupsRefs

        /// <summary>
        /// Connects each I-PDU group to the groups it contains, using the references recorded
        /// during parsing. A failing reference is reported and skipped.
        /// </summary>
        internal void LinkIPduGroupcontainedIPduGroupsRef()
        {
            foreach (DelayedReference dref in IPduGroupcontainedIPduGroupsRef)
            {
                // update the progress on import progress dialog
                parent.Parent.DoProgressImport();

                try
                {
                    // LinkIPduGroupToIPduGroup resolves the reference against a group, whereas
                    // LinkIPduGroupiPduRef resolves against a PDU.
                    context.CommunicationContext.LinkIPduGroupToIPduGroup(dref);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, dref.GetFilePosition(), dref.file, dref.Node.ArPath, dref.Node.Entity.GetType().Name, dref.Node.Name);
                }
            }
        }

        /// <summary>
        /// Records every contained-group reference of an I-PDU group as a delayed reference.
        /// </summary>
        internal void ParseIPduGroupcontainedIPduGroupsRefs(XmlReader reader, IPduGroupValue ownerElement, IPduGroupValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CONTAINED-I-PDU-GROUPS-REFS"))
            {
                IPduGroupValue parentElement = ownerElement;
                IPduGroupValueResultNode parentNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    // Every CONTAINED-I-PDU-GROUPS-REF child adds one entry, so two nested groups
                    // give two entries for the same owner.
                    if (ArBasicsImport.IsElement(reader, "CONTAINED-I-PDU-GROUPS-REF"))
                    {
                        IPduGroupcontainedIPduGroupsRef.Add(parent.ReadReference(reader, parentElement, parentNode));
                    }
                }
                reader.ReadEndElement();
            }
        }
        #endregion

        #region I-PDU-GROUP28 ParseIPduGroupiPduRefs
        /// <summary>
        /// Connects I-PDU groups to their PDUs once parsing has filled IPduGroupiPduRef. There is
        /// one progress step and one link attempt per entry.
        /// </summary>
        internal void LinkIPduGroupiPduRef()
        {
            foreach (DelayedReference dref in IPduGroupiPduRef)
            {
                // update the progress on import progress dialog
                parent.Parent.DoProgressImport();

                try
                {
                    // Exceptions from resolving one PDU do not stop the other groups from being
                    // linked.
                    context.CommunicationContext.LinkIPduGroupToPdu(dref);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, dref.GetFilePosition(), dref.file, dref.Node.ArPath, dref.Node.Entity.GetType().Name, dref.Node.Name);
                }
            }
        }

        /// <summary>
        /// Gathers the I-PDU references of a group. For example, three I-PDU-REF children create
        /// three delayed references, and the link pass later turns them into three PDU links.
        /// </summary>
        internal void ParseIPduGroupiPduRefs(XmlReader reader, IPduGroupValue ownerElement, IPduGroupValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-PDU-REFS"))
            {
                IPduGroupValue parentElement = ownerElement;
                IPduGroupValueResultNode parentNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
                    {
                        // Only the reference is recorded here, so the referenced PDU may be
                        // declared anywhere in the imported data.
                        IPduGroupiPduRef.Add(parent.ReadReference(reader, parentElement, parentNode));
                    }
                }
                reader.ReadEndElement();
            }
        }
        #endregion
        #region I-SIGNAL32 ParseISignal
        /// <summary>
        /// Top-level parser for an I-SIGNAL. Apart from the create, add and partner steps shared
        /// with frames and groups, it reads only the optional system signal reference.
        /// </summary>
        internal void ParseISignal(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData id = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "I-SIGNAL", out id))
                {
                    // update the progress on import progress dialog
                    parent.Parent.DoProgressImport();

                    // avoid overwriting existing elements
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader,
                                                                                 ownerElement,
                                                                                 typeof(ISignalValueResultNode),
                                                                                 id.name))
                    {
                        parent.PassEndElement(reader, id, "I-SIGNAL");
                        return;
                    }

                    // The signal is created folder-less and placed through its result node, like
                    // the other top-level elements in this file.
                    ISignalValue element = new ISignalValue(id.name, (CommunicationFolderValue)null);
                    ISignalValueResultNode currentNode = new ISignalValueResultNode(element, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(element, id);
                    ownerElement.TryAddChild(currentNode);
                    currentNode.PackagePartner = context.SearchPackagePartner(currentNode);
                    if (ArBasicsImport.IsElement(reader, "SYSTEM-SIGNAL-REF"))
                    {
                        // The system signal is recorded with the new signal as owner and linked
                        // later by LinkISignalsystemSignalRef.
                        ISignalsystemSignalRef.Add(parent.ReadReference(reader, element, currentNode));
                    }
                    reader.ReadEndElement();

                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, id, "I-SIGNAL", ownerElement.FullPath);
            }
        }
        #endregion


        #region I-SIGNAL32 LinkISignalsystemSignalRef
        /// <summary>
        /// Connects each I-signal to its system signal through LinkISignalToAbstractSignal, one
        /// progress step per reference.
        /// </summary>
        internal void LinkISignalsystemSignalRef()
        {
            foreach (DelayedReference dref in ISignalsystemSignalRef)
            {
                // update the progress on import progress dialog
                parent.Parent.DoProgressImport();

                try
                {
                    // Each reference is linked separately, so one failed lookup leaves the
                    // remaining signals unaffected.
                    context.CommunicationContext.LinkISignalToAbstractSignal(dref);
                }
                catch (Exception ex)
                {
                    // The owner's path, type name and name identify which I-signal's reference
                    // could not be resolved.
                    parent.ReportException(ex, dref.GetFilePosition(), dref.file, dref.Node.ArPath, dref.Node.Entity.GetType().Name, dref.Node.Name);
                }
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
