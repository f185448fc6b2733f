/*
 * Reads AUTOSAR communication XML with a forward-only XmlReader and builds FlexRay and LIN frame
 * triggerings, I-PDU triggerings and their timing parts as entity objects under a physical
 * channel. Each Parse method acts only when PassElement or PassIdentifiableElement accepts the
 * current element. It then creates its entity through context.CommunicationContext or the owner,
 * reads optional children with IsElement checks in a fixed order, and ends with ReadEndElement.
 * Because the reader cannot go back, those checks must follow the document's element order.
 * References are not resolved here: ReadReference results are appended to lists on this class,
 * such as FrameTriggeringframeRef, each built from its owning entity and result node. Container
 * methods loop over children until an end tag and let several single-element parsers try each
 * child in turn.
 */
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.Entities.Communication;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
        /// <summary>
        /// Parses one FLEXRAY-FRAME-TRIGGERING under a physical channel. When
        /// PassIdentifiableElement returns false, nothing is read or created, which lets
        /// ParsePhysicalChannelframeTriggeringss offer each child to this method along with the CAN
        /// and LIN parsers.
        /// </summary>
        internal void ParseflexrayFrameTriggering(XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData _data = null;
            // The identifiable data received through the out parameter is used twice: to create
            // the triggering and to fill its named-entity fields through ExtractNamedEntity.
            if (parent.PassIdentifiableElement(reader, "FLEXRAY-FRAME-TRIGGERING", out _data))
            {
                torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue _FlexrayFrameTriggeringValue;
                ArBasicsImport.IdentifiableData idata = _data;
                // The triggering is created with the channel and result node as owners before any
                // child is read, so the child parsers below can attach their objects to it.
                _FlexrayFrameTriggeringValue = context.CommunicationContext.AddNewFlexrayFrameTriggering(idata, ownerElement, ownerNode);
                parent.ExtractNamedEntity(_FlexrayFrameTriggeringValue, _data);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                // Overload resolution picks the FlexrayFrameTriggeringValue version of
                // ParseFrameTriggeringframePortRefs from the argument's static type;
                // ParselinFrameTriggering gets the LIN version the same way.
                ParseFrameTriggeringframePortRefs(reader, _FlexrayFrameTriggeringValue, _node);
                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    // At most one FRAME-REF is read, and the reference is queued in
                    // FrameTriggeringframeRef rather than assigned to a property of the
                    // triggering.
                    FrameTriggeringframeRef.Add(parent.ReadReference(reader, _FlexrayFrameTriggeringValue, _node));
                }
                // The I-PDU-TRIGGERING-REFS block is passed over by parent.Skip and its content is
                // not imported here, but it must still be consumed so the reader reaches
                // ABSOLUTELY-SCHEDULED-TIMINGS.
                parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
                // The order of reads is port refs, frame ref, skipped I-PDU refs, timings, then
                // preamble indicator. Each check looks only at the current node, so moving any of
                // these lines changes which elements are picked up.
                ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(reader, _FlexrayFrameTriggeringValue, _node);
                if (ArBasicsImport.IsElement(reader, "PAYLOAD-PREAMBLE-INDICATOR"))
                {
                    // XmlReader.ReadElementContentAsBoolean accepts the xs:boolean forms true,
                    // false, 1 and 0, throws a FormatException on other text, and moves past the
                    // end tag.
                    _FlexrayFrameTriggeringValue.PayloadPreambleIndicator = reader.ReadElementContentAsBoolean();
                }
                // Consumes the closing FLEXRAY-FRAME-TRIGGERING tag. XmlReader throws an
                // XmlException if the reader is not on an end tag, which happens when a child
                // remains that none of the checks above consumed.
                reader.ReadEndElement();
            }
        }


        /// <summary>
        /// Reads the FRAME-PORT-REFS list of a FlexRay triggering and queues each FRAME-PORT-REF
        /// into FrameTriggeringframePortRef, with that triggering and node passed to ReadReference.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                // The conditional cast leaves the value unchanged, so a null owner stays null and
                // the same owner object reaches ReadReference.
                torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                // Runs until the end tag of FRAME-PORT-REFS. Each pass consumes one
                // FRAME-PORT-REF or skips any other child, so the reader always advances.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        FrameTriggeringframePortRef.Add(parent.ReadReference(reader, _ownerElement, _ownerNode));


                    }
                    else
                    {
                        reader.Skip();
                    }
                }
                // Consumes the closing FRAME-PORT-REFS tag on which the loop stopped.
                reader.ReadEndElement();
            }


        }

        /// <summary>
        /// Reads one ABSOLUTELY-SCHEDULED-TIMING. COMMUNICATION-CYCLE is checked once before
        /// SLOT-ID, so a COMMUNICATION-CYCLE placed after SLOT-ID is not read by this method.
        /// </summary>
        internal void ParseabsolutelyScheduledTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
            {
                torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming _AbsolutelyScheduledTimingValue;
                // The timing is created by the triggering itself rather than through the
                // communication context. It is created even when no child follows, in which case
                // SlotId keeps the value the new object starts with.
                _AbsolutelyScheduledTimingValue = ownerElement.AddNewAbsolutelyScheduledTiming();
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                ParseAbsolutelyScheduledTimingcommunicationCycle(reader, _AbsolutelyScheduledTimingValue, _node);
                if (ArBasicsImport.IsElement(reader, "SLOT-ID"))
                {
                    // SLOT-ID is read as an integer by ArBasicsImport.ReadInt and stored on the
                    // timing just created.
                    _AbsolutelyScheduledTimingValue.SlotId = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// The name CYCLE-COUNTER is matched twice: the outer element is the wrapper accepted by
        /// PassElement, and an inner element of the same name holds the value. For example, a
        /// CYCLE-COUNTER nested inside CYCLE-COUNTER with content 3 sets CycleCounter to 3.
        /// </summary>
        internal void ParsecycleCounter(XmlReader reader, torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLE-COUNTER"))
            {
                torneTec.SystemDesk.Entities.Communication.CommunicationCycleCounter _CommunicationCycleCounterValue;
                // The counter entity is added to the timing before its content is read, so an
                // outer element without the inner value still yields a counter whose CycleCounter
                // is never assigned here.
                _CommunicationCycleCounterValue = context.CommunicationContext.AddNewCommunicationCycleCounter(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "CYCLE-COUNTER"))
                {
                    _CommunicationCycleCounterValue.CycleCounter = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads a CYCLE-REPETITION. BASE-CYCLE, if present, becomes BaseCycle;
        /// parent.ConvertCycleRepetitionType then handles what follows, using the same entity and
        /// node.
        /// </summary>
        internal void ParsecycleRepetition(XmlReader reader, torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLE-REPETITION"))
            {
                torneTec.SystemDesk.Entities.Communication.CommunicationCycleRepetition _CommunicationCycleRepetitionValue;
                _CommunicationCycleRepetitionValue = context.CommunicationContext.AddNewCommunicationCycleRepetition(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "BASE-CYCLE"))
                {
                    _CommunicationCycleRepetitionValue.BaseCycle = ArBasicsImport.ReadInt(reader);
                }
                // This call runs whether or not BASE-CYCLE was present, so the reader may already
                // be on the closing CYCLE-REPETITION tag when it is called.
                parent.ConvertCycleRepetitionType(reader, _CommunicationCycleRepetitionValue, _node);
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Unwraps COMMUNICATION-CYCLE by calling the counter parser and then the repetition
        /// parser. Each acts only on its own element, so if a repetition comes first, the counter
        /// parser does nothing and the repetition is still read.
        /// </summary>
        internal void ParseAbsolutelyScheduledTimingcommunicationCycle(XmlReader reader, torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "COMMUNICATION-CYCLE"))
            {
                torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                ParsecycleCounter(reader, _ownerElement, _ownerNode);
                ParsecycleRepetition(reader, _ownerElement, _ownerNode);
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads the ABSOLUTELY-SCHEDULED-TIMINGS list of a FlexRay triggering; every listed timing
        /// is added to that same triggering.
        /// </summary>
        internal void ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(XmlReader reader, torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMINGS"))
            {
                torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                // Each pass adds one AbsolutelyScheduledTiming to the triggering. For example,
                // three children give three timings. Any other child is skipped.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
                    {
                        ParseabsolutelyScheduledTiming(reader, _ownerElement, _ownerNode);
                    }
                    else
                    {
                        reader.Skip();
                    }


                }
                // Consumes the closing ABSOLUTELY-SCHEDULED-TIMINGS tag.
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Parses one LIN-FRAME-TRIGGERING in this order: port refs, FRAME-REF, skipped
        /// I-PDU-TRIGGERING-REFS, checksum, IDENTIFIER, then relatively scheduled timings. The
        /// first three steps match the FlexRay version and fill the same reference lists, with LIN
        /// triggerings as owners.
        /// </summary>
        internal void ParselinFrameTriggering(XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData _data = null;
            if (parent.PassIdentifiableElement(reader, "LIN-FRAME-TRIGGERING", out _data))
            {
                torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue _LinFrameTriggeringValue;
                ArBasicsImport.IdentifiableData idata = _data;
                _LinFrameTriggeringValue = context.CommunicationContext.AddNewLinFrameTriggering(idata, ownerElement, ownerNode);
                parent.ExtractNamedEntity(_LinFrameTriggeringValue, _data);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                ParseFrameTriggeringframePortRefs(reader, _LinFrameTriggeringValue, _node);
                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    FrameTriggeringframeRef.Add(parent.ReadReference(reader, _LinFrameTriggeringValue, _node));
                }
                parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
                // parent.ConvertLinChecksumType receives the triggering and node and runs
                // unconditionally, so its own code decides what happens when no checksum element
                // is at the reader.
                parent.ConvertLinChecksumType(reader, _LinFrameTriggeringValue, _node);
                if (ArBasicsImport.IsElement(reader, "IDENTIFIER"))
                {
                    // IDENTIFIER is read as an integer by ReadInt and stored on the triggering.
                    _LinFrameTriggeringValue.Identifier = ArBasicsImport.ReadInt(reader);
                }
                ParseLinFrameTriggeringrelativelyScheduledTimings(reader, _LinFrameTriggeringValue, _node);
                // Consumes the closing LIN-FRAME-TRIGGERING tag after the timings list.
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// LIN counterpart of the FlexRay overload above. Both overloads add to the same
        /// FrameTriggeringframePortRef list and differ only in the owner type passed to
        /// ReadReference.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        FrameTriggeringframePortRef.Add(parent.ReadReference(reader, _ownerElement, _ownerNode));


                    }
                    else
                    {
                        reader.Skip();
                    }
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads an ASSIGN-FRAME-ID-TIMING entry of a LIN schedule. DELAY, POSITION-IN-TABLE,
        /// SCHEDULE-TABLE-REF, ASSIGNED-CONTROLLER-REF and ASSIGNED-FRAME-TRIGGERING-REF are each
        /// optional, and each is recognized only in that order.
        /// </summary>
        internal void ParseassignFrameIdTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ASSIGN-FRAME-ID-TIMING"))
            {
                torneTec.SystemDesk.Entities.Communication.AssignFrameId _AssignFrameIdValue;
                // The entry is created with the triggering and node as owners before its fields
                // are read, so it exists even when every child is absent.
                _AssignFrameIdValue = context.CommunicationContext.CreateNewAssignFrameId(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    // DELAY is read as text and converted by parent.ConvertToDouble, whereas
                    // POSITION-IN-TABLE is read directly as an integer by ReadInt.
                    _AssignFrameIdValue.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    _AssignFrameIdValue.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    // The schedule-table and controller references of all entry kinds go into the
                    // shared lists RelativelyScheduledTimingscheduleTableRef and
                    // AssignmentTimingTypeassignedControllerRef, each built with the entry that
                    // holds it.
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, _AssignFrameIdValue, _node));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, _AssignFrameIdValue, _node));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-FRAME-TRIGGERING-REF"))
                {
                    // Of the entry kinds in this file, only this one fills
                    // AssignFrameIdTimingassignedFrameTriggeringRef.
                    AssignFrameIdTimingassignedFrameTriggeringRef.Add(parent.ReadReference(reader, _AssignFrameIdValue, _node));
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads an ASSIGN-NAD-TIMING entry. It has the same first four children as
        /// ASSIGN-FRAME-ID-TIMING, then NEW-NAD as an integer in place of a frame-triggering
        /// reference.
        /// </summary>
        internal void ParseassignNadTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ASSIGN-NAD-TIMING"))
            {
                torneTec.SystemDesk.Entities.Communication.AssignNad _AssignNadValue;
                _AssignNadValue = context.CommunicationContext.CreateNewAssignNad(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    _AssignNadValue.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    _AssignNadValue.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, _AssignNadValue, _node));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, _AssignNadValue, _node));
                }
                if (ArBasicsImport.IsElement(reader, "NEW-NAD"))
                {
                    _AssignNadValue.NewNad = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads a DATA-TIMING entry into a FreeFormat entity: DELAY, POSITION-IN-TABLE and
        /// SCHEDULE-TABLE-REF, then the FREE-FORMAT block. This kind reads no controller reference.
        /// </summary>
        internal void ParsedataTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-TIMING"))
            {
                torneTec.SystemDesk.Entities.Communication.FreeFormat _FreeFormatValue;
                _FreeFormatValue = context.CommunicationContext.CreateNewFreeFormat(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    _FreeFormatValue.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    _FreeFormatValue.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, _FreeFormatValue, _node));
                }
                // The FREE-FORMAT block fills the FreeFormat entity created above; no further
                // object is created for it.
                ParseDataTimingfreeFormat(reader, _FreeFormatValue, _node);
                reader.ReadEndElement();
            }


        }
        /// <summary>
        /// Reads the BYTE-VALUES list of a free-format entry. Each child is handed to
        /// CommunicationContext.CreateByteValues, with no name check in this loop.
        /// </summary>
        internal void ParseFreeFormatbyteValues(XmlReader reader, torneTec.SystemDesk.Entities.Communication.FreeFormat ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "BYTE-VALUES"))
            {
                torneTec.SystemDesk.Entities.Communication.FreeFormat _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.FreeFormat)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                // The loop ends only at an end tag or at end of input, so it relies on each
                // CreateByteValues call moving the reader forward.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    parent.ConversionContext.CommunicationContext.CreateByteValues(reader, _ownerElement, _ownerNode);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Unwraps FREE-FORMAT, whose only child read here is BYTE-VALUES, then consumes the
        /// FREE-FORMAT end tag.
        /// </summary>
        internal void ParseDataTimingfreeFormat(XmlReader reader, torneTec.SystemDesk.Entities.Communication.FreeFormat ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FREE-FORMAT"))
            {
                torneTec.SystemDesk.Entities.Communication.FreeFormat _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.FreeFormat)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                ParseFreeFormatbyteValues(reader, _ownerElement, _ownerNode);
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads a plain RELATIVELY-SCHEDULED-TIMING entry as an ApplicationEntry with only DELAY,
        /// POSITION-IN-TABLE and SCHEDULE-TABLE-REF.
        /// </summary>
        internal void ParserelativelyScheduledTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RELATIVELY-SCHEDULED-TIMING"))
            {
                torneTec.SystemDesk.Entities.Communication.ApplicationEntry _ApplicationEntryValue;
                _ApplicationEntryValue = context.CommunicationContext.CreateNewApplicationEntry(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    _ApplicationEntryValue.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    _ApplicationEntryValue.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, _ApplicationEntryValue, _node));
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads an UNASSIGN-FRAME-ID-TIMING entry. It has the same children as
        /// ASSIGN-FRAME-ID-TIMING except the last, UNASSIGNED-FRAME-TRIGGERING-REF, which goes to
        /// its own list, UnassignFrameIdTimingunassignedFrameTriggeringRef.
        /// </summary>
        internal void ParseunassignFrameIdTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "UNASSIGN-FRAME-ID-TIMING"))
            {
                torneTec.SystemDesk.Entities.Communication.UnassignFrameId _UnassignFrameIdValue;
                _UnassignFrameIdValue = context.CommunicationContext.CreateNewUnassignFrameId(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    _UnassignFrameIdValue.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    _UnassignFrameIdValue.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, _UnassignFrameIdValue, _node));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, _UnassignFrameIdValue, _node));
                }
                if (ArBasicsImport.IsElement(reader, "UNASSIGNED-FRAME-TRIGGERING-REF"))
                {
                    UnassignFrameIdTimingunassignedFrameTriggeringRef.Add(parent.ReadReference(reader, _UnassignFrameIdValue, _node));
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads the RELATIVELY-SCHEDULED-TIMINGS list of a LIN triggering, in which entries of the
        /// five kinds may be mixed.
        /// </summary>
        internal void ParseLinFrameTriggeringrelativelyScheduledTimings(XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RELATIVELY-SCHEDULED-TIMINGS"))
            {
                torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                // Each pass offers the current child to all five parsers in a fixed order, and
                // each parser acts only on its own element, so one pass can consume several
                // children. Example: for ASSIGN-NAD-TIMING followed by DATA-TIMING, the frame-id
                // parser does nothing, the NAD parser reads the first child and the data parser
                // reads the second, all in one pass.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseassignFrameIdTiming(reader, _ownerElement, _ownerNode);
                    ParseassignNadTiming(reader, _ownerElement, _ownerNode);
                    ParsedataTiming(reader, _ownerElement, _ownerNode);
                    ParserelativelyScheduledTiming(reader, _ownerElement, _ownerNode);
                    ParseunassignFrameIdTiming(reader, _ownerElement, _ownerNode);


                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads the FRAME-TRIGGERINGSS list of a physical channel, in which CAN, FlexRay and LIN
        /// triggerings may be mixed.
        /// </summary>
        internal void ParsePhysicalChannelframeTriggeringss(XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-TRIGGERINGSS"))
            {
                torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                // As in the LIN timing list, each pass tries the CAN, FlexRay and LIN parsers in
                // turn. Consecutive children in that order are read in a single pass; any other
                // order takes more passes.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsecanFrameTriggering(reader, _ownerElement, _ownerNode);
                    ParseflexrayFrameTriggering(reader, _ownerElement, _ownerNode);
                    ParselinFrameTriggering(reader, _ownerElement, _ownerNode);


                }
                reader.ReadEndElement();
            }


        }
        /// <summary>
        /// Parses one I-PDU-TRIGGERING under a physical channel in this order: I-PDU-PORT-REFS,
        /// I-PDU-REF, skipped I-SIGNAL-TRIGGERING-REFS, then TIMING-REQUIREMENT.
        /// </summary>
        internal void ParseiPduTriggering(XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData _data = null;
            if (parent.PassIdentifiableElement(reader, "I-PDU-TRIGGERING", out _data))
            {
                torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue _IPduTriggeringValue;
                ArBasicsImport.IdentifiableData idata = _data;
                // The triggering is created before its children are read, so the port refs, the
                // I-PDU reference and the timing can all name it as owner.
                _IPduTriggeringValue = context.CommunicationContext.AddNewIPduTriggering(idata, ownerElement, ownerNode);
                parent.ExtractNamedEntity(_IPduTriggeringValue, _data);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                ParseIPduTriggeringiPduPortRefs(reader, _IPduTriggeringValue, _node);
                if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
                {
                    // The I-PDU reference is queued in IPduTriggeringiPduRef, built with the
                    // triggering as owner.
                    IPduTriggeringiPduRef.Add(parent.ReadReference(reader, _IPduTriggeringValue, _node));
                }
                // The I-SIGNAL-TRIGGERING-REFS block is consumed by parent.Skip without being
                // imported, so the reader reaches TIMING-REQUIREMENT.
                parent.Skip(reader, "I-SIGNAL-TRIGGERING-REFS");
                ParsetimingRequirement(reader, _IPduTriggeringValue, _node);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads the I-PDU-PORT-REFS list of an I-PDU triggering and queues each I-PDU-PORT-REF
        /// into IPduTriggeringiPduPortRef.
        /// </summary>
        internal void ParseIPduTriggeringiPduPortRefs(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-PDU-PORT-REFS"))
            {
                torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue _ownerElement = ownerElement != null ? (torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue)(ownerElement) : null;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _ownerNode = ownerNode != null ? (torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode)(ownerNode) : null;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "I-PDU-PORT-REF"))
                    {
                        IPduTriggeringiPduPortRef.Add(parent.ReadReference(reader, _ownerElement, _ownerNode));


                    }
                }
                reader.ReadEndElement();
            }


        }
        /// <summary>
        /// Reads the TIMING-REQUIREMENT of an I-PDU triggering. Cyclic timing, event-controlled
        /// timing, MINIMUM-DELAY, request-controlled timing and transmission mode declaration are
        /// checked in that order.
        /// </summary>
        internal void ParsetimingRequirement(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TIMING-REQUIREMENT"))
            {
                torneTec.SystemDesk.Entities.Communication.IPduTiming _IPduTimingValue;
                // One IPduTiming is created per TIMING-REQUIREMENT, and each timing part read
                // below receives it as owner.
                _IPduTimingValue = context.CommunicationContext.AddNewIPduTiming(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                ParsecyclicTiming(reader, _IPduTimingValue, _node);
                ParseeventControlledTiming(reader, _IPduTimingValue, _node);
                if (ArBasicsImport.IsElement(reader, "MINIMUM-DELAY"))
                {
                    // MinimumDelay is nullable and is assigned only when MINIMUM-DELAY is present;
                    // otherwise it keeps whatever the new IPduTiming holds.
                    _IPduTimingValue.MinimumDelay = new double?(parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader)));
                }
                // This check compares reader.LocalName directly instead of calling IsElement. The
                // element is not mapped to an entity but handed to StoreUnsupportedData together
                // with the timing.
                if (reader.LocalName == "REQUEST-CONTROLLED-TIMING")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, _IPduTimingValue);
                }
                ParseIPduTimingtransmissionModeDeclaration(reader, _IPduTimingValue, _node);
                reader.ReadEndElement();
            }


        }
        /// <summary>
        /// Reads a CYCLIC-TIMING into a CyclicTiming owned by the IPduTiming: FINAL-REPETITIONS as
        /// a nullable int, then REPEATING-TIME and STARTING-TIME.
        /// </summary>
        internal void ParsecyclicTiming(XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING"))
            {
                torneTec.SystemDesk.Entities.Communication.CyclicTiming _CyclicTimingValue;
                // The cyclic timing is created through AddNewTrueCyclicTiming before its children
                // are read, so it exists even when CYCLIC-TIMING has no children.
                _CyclicTimingValue = context.CommunicationContext.AddNewTrueCyclicTiming(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
                {
                    _CyclicTimingValue.FinalRepetitions = new int?(ArBasicsImport.ReadInt(reader));
                }
                ParserepeatingTime(reader, _CyclicTimingValue, _node);
                ParsestartingTime(reader, _CyclicTimingValue, _node);
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads a REPEATING-TIME into a TimeRangeType. The tolerance is checked first, then VALUE,
        /// which parent.ConvertToDouble converts from text.
        /// </summary>
        internal void ParserepeatingTime(XmlReader reader, torneTec.SystemDesk.Entities.Communication.CyclicTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "REPEATING-TIME"))
            {
                torneTec.SystemDesk.Entities.Communication.TimeRangeType _TimeRangeTypeValue;
                // The time range is created with the cyclic timing as owner, and the tolerance
                // parser called next receives it as its owner.
                _TimeRangeTypeValue = context.CommunicationContext.AddNewRepeatingTime(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode _node = ownerNode;
                ParseTimeRangeTypetolerance(reader, _TimeRangeTypeValue, _node);
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    _TimeRangeTypeValue.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads an ABSOLUTE-TOLERANCE. Its ABSOLUTE child is converted to a double, so a
        /// fractional tolerance such as 0.5 is kept.
        /// </summary>
        internal void ParseabsoluteTolerance(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTE-TOLERANCE"))
            {
                torneTec.SystemDesk.Entities.Communication.AbsoluteTolerance _AbsoluteToleranceValue;
                // The tolerance entity is added to the time range before ABSOLUTE is read, so it
                // exists even without that child.
                _AbsoluteToleranceValue = context.CommunicationContext.AddNewAbsoluteTolerance(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "ABSOLUTE"))
                {
                    _AbsoluteToleranceValue.Absolute = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }


        }


        /// <summary>
        /// Reads a RELATIVE-TOLERANCE. Unlike ABSOLUTE, its RELATIVE child is read with ReadInt, so
        /// the value is stored as an integer.
        /// </summary>
        internal void ParserelativeTolerance(XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.CommunicationClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RELATIVE-TOLERANCE"))
            {
                torneTec.SystemDesk.Entities.Communication.RelativeTolerance _RelativeToleranceValue;
                _RelativeToleranceValue = context.CommunicationContext.AddNewRelativeTolerance(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "RELATIVE"))
                {
                    _RelativeToleranceValue.Relative = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }


        }
    }
}
