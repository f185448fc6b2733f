/*
 * Reads the frame-triggering and I-PDU-triggering parts of a physical channel from XML with a
 * forward-only XmlReader, creating entity objects through the communication context and filling
 * them in place. Each element method checks that the reader sits on its element, creates the
 * target object, reads optional children in a fixed sequence and finishes with ReadEndElement.
 * Container methods loop until their end element and hand each child to a per-kind method.
 * References are not turned into objects here but appended to list fields on the parser. Every
 * created object gets the same LinClusterValueResultNode handed down from the outermost call.
 */
using System.Linq;
using System.Xml;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.Communication;
using System.Windows.Forms;
using torneTec.SystemDesk.Libraries.Forms;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
        /// <summary>
        /// Collects the FRAME-PORT-REF children of a CAN frame triggering into
        /// FrameTriggeringframePortRef; when the container element is absent, nothing further is
        /// read.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, CanFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                CanFrameTriggeringValue e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                // The loop stops at the container's end tag or at end of stream, so ReadEndElement
                // below closes FRAME-PORT-REFS itself.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        // Each reference is recorded with its owning triggering and result node,
                        // so the owner travels with the reference in the shared list.
                        FrameTriggeringframePortRef.Add(parent.ReadReference(reader, e, i));
                    }
                    else
                    {
                        // Any other child is skipped whole, so unknown content cannot stall the
                        // loop.
                        reader.Skip();
                    }
                }
                // Consumes the FRAME-PORT-REFS end tag.
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Builds one FlexRay frame triggering and reads its children in sequence: port refs, frame
        /// ref, skipped PDU triggering refs, scheduled timings, preamble flag. Because the reader
        /// only moves forward, a child that appears out of this order is not picked up by these
        /// checks.
        /// </summary>
        internal void ParseflexrayFrameTriggering(XmlReader reader, PhysicalChannelValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData r = null;
            // r receives the identifiable data of the element and is needed to create and name the
            // triggering below.
            if (parent.PassIdentifiableElement(reader, "FLEXRAY-FRAME-TRIGGERING", out r))
            {
                // The new triggering is registered under the channel and result node before any
                // child is read, so nested methods can attach timings to it.
                FlexrayFrameTriggeringValue flexrayFrameTriggering = context.CommunicationContext.AddNewFlexrayFrameTriggering(r, ownerElement, ownerNode);
                // Passes the data read by PassIdentifiableElement to the new triggering.
                parent.ExtractNamedEntity(flexrayFrameTriggering, r);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                ParseFrameTriggeringframePortRefs(reader, flexrayFrameTriggering, ownerNode1);
                // The frame reference is optional and at most one is read here.
                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    FrameTriggeringframeRef.Add(parent.ReadReference(reader, flexrayFrameTriggering, ownerNode1));
                }
                // I-PDU-TRIGGERING-REFS is passed over without creating anything.
                parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
                ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(reader, flexrayFrameTriggering, ownerNode1);
                // Only read if it follows the timings block; its text is parsed as an XML boolean.
                if (ArBasicsImport.IsElement(reader, "PAYLOAD-PREAMBLE-INDICATOR"))
                {
                    flexrayFrameTriggering.PayloadPreambleIndicator = reader.ReadElementContentAsBoolean();
                }
                // Closes FLEXRAY-FRAME-TRIGGERING.
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Overload for FlexRay triggerings; it matches the CAN and LIN overloads and feeds the
        /// same FrameTriggeringframePortRef list.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, FlexrayFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                FlexrayFrameTriggeringValue e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        FrameTriggeringframePortRef.Add(parent.ReadReference(reader, e, i));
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
        /// Adds one absolutely scheduled timing to a FlexRay triggering; the communication cycle
        /// must come before SLOT-ID to be read.
        /// </summary>
        internal void ParseabsolutelyScheduledTiming(XmlReader reader, FlexrayFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
            {
                // The timing is created through the triggering, not through the communication
                // context.
                AbsolutelyScheduledTiming absolutelyScheduledTiming = ownerElement.AddNewAbsolutelyScheduledTiming();
                LinClusterValueResultNode ownerNode1 = ownerNode;
                ParseAbsolutelyScheduledTimingcommunicationCycle(reader, absolutelyScheduledTiming, ownerNode1);
                // SLOT-ID is optional; when absent, the timing keeps whatever SlotId it was
                // created with.
                if (ArBasicsImport.IsElement(reader, "SLOT-ID"))
                {
                    absolutelyScheduledTiming.SlotId = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads a CYCLE-COUNTER wrapper whose integer value sits in an inner element of the same
        /// name; the outer one is passed first, then the inner one is read as the value.
        /// </summary>
        internal void ParsecycleCounter(XmlReader reader, AbsolutelyScheduledTiming ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLE-COUNTER"))
            {
                CommunicationCycleCounter communicationCycleCounter = context.CommunicationContext.AddNewCommunicationCycleCounter(ownerElement, ownerNode);
                // Example: for CYCLE-COUNTER containing CYCLE-COUNTER with 3, PassElement enters
                // the outer element, this check sees the inner one, CycleCounter becomes 3, and
                // ReadEndElement closes the outer.
                if (ArBasicsImport.IsElement(reader, "CYCLE-COUNTER"))
                {
                    communicationCycleCounter.CycleCounter = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads a cycle repetition: an optional BASE-CYCLE integer followed by the repetition
        /// type, which the parent converter reads from the reader.
        /// </summary>
        internal void ParsecycleRepetition(XmlReader reader, AbsolutelyScheduledTiming ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLE-REPETITION"))
            {
                CommunicationCycleRepetition communicationCycleRepetition = context.CommunicationContext.AddNewCommunicationCycleRepetition(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                if (ArBasicsImport.IsElement(reader, "BASE-CYCLE"))
                {
                    communicationCycleRepetition.BaseCycle = ArBasicsImport.ReadInt(reader);
                }
                // Must come after BASE-CYCLE, since the forward-only reader has already moved past
                // it.
                parent.ConvertCycleRepetitionType(reader, communicationCycleRepetition, ownerNode1);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// COMMUNICATION-CYCLE holds a counter form, a repetition form, or neither; both parsers
        /// are tried in turn and each reads only when its element is current.
        /// </summary>
        internal void ParseAbsolutelyScheduledTimingcommunicationCycle(XmlReader reader, AbsolutelyScheduledTiming ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "COMMUNICATION-CYCLE"))
            {
                AbsolutelyScheduledTiming e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                // Counter is tried first, so in a cycle listing the repetition before the counter
                // the counter is not read.
                ParsecycleCounter(reader, e, i);
                ParsecycleRepetition(reader, e, i);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads every ABSOLUTELY-SCHEDULED-TIMING child of a FlexRay triggering, each becoming its
        /// own timing object.
        /// </summary>
        internal void ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(XmlReader reader, FlexrayFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMINGS"))
            {
                FlexrayFrameTriggeringValue e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                // Loops until the container's end tag; foreign children are skipped so the loop
                // always advances.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
                    {
                        ParseabsolutelyScheduledTiming(reader, e, i);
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
        /// Builds one LIN frame triggering and reads its children in sequence: port refs, frame
        /// ref, skipped PDU triggering refs, checksum type, identifier, relatively scheduled
        /// timings.
        /// </summary>
        internal void ParselinFrameTriggering(XmlReader reader, PhysicalChannelValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData r = null;
            if (parent.PassIdentifiableElement(reader, "LIN-FRAME-TRIGGERING", out r))
            {
                LinFrameTriggeringValue linFrameTriggering = context.CommunicationContext.AddNewLinFrameTriggering(r, ownerElement, ownerNode);
                parent.ExtractNamedEntity(linFrameTriggering, r);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                // The LIN overload of the port-ref reader is chosen by the static type of
                // linFrameTriggering.
                ParseFrameTriggeringframePortRefs(reader, linFrameTriggering, ownerNode1);
                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    FrameTriggeringframeRef.Add(parent.ReadReference(reader, linFrameTriggering, ownerNode1));
                }
                // I-PDU-TRIGGERING-REFS is passed over without creating anything.
                parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
                // The checksum type is read by the parent converter and must appear before
                // IDENTIFIER.
                parent.ConvertLinChecksumType(reader, linFrameTriggering, ownerNode1);
                if (ArBasicsImport.IsElement(reader, "IDENTIFIER"))
                {
                    linFrameTriggering.Identifier = ArBasicsImport.ReadInt(reader);
                }
                // Schedule entries come last and are attached to this triggering.
                ParseLinFrameTriggeringrelativelyScheduledTimings(reader, linFrameTriggering, ownerNode1);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Overload for LIN triggerings, feeding the same FrameTriggeringframePortRef list as the
        /// CAN and FlexRay overloads.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, LinFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                LinFrameTriggeringValue e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        FrameTriggeringframePortRef.Add(parent.ReadReference(reader, e, i));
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
        /// Creates an AssignFrameId schedule entry for the triggering. DELAY, POSITION-IN-TABLE and
        /// the three references are each optional but are read only in this order.
        /// </summary>
        internal void ParseassignFrameIdTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ASSIGN-FRAME-ID-TIMING"))
            {
                // The entry is created before its fields are read, so a timing with no children
                // still yields an entry.
                AssignFrameId assignFrameId = context.CommunicationContext.CreateNewAssignFrameId(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    // DELAY is read as text and converted by the parent, not read directly as a
                    // number.
                    assignFrameId.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    assignFrameId.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                // Schedule-table references from all entry kinds go to the same
                // RelativelyScheduledTimingscheduleTableRef list, each paired with its own entry
                // object.
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, assignFrameId, ownerNode1));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, assignFrameId, ownerNode1));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-FRAME-TRIGGERING-REF"))
                {
                    AssignFrameIdTimingassignedFrameTriggeringRef.Add(parent.ReadReference(reader, assignFrameId, ownerNode1));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates an AssignNad schedule entry with the common delay, position and reference fields
        /// plus a NEW-NAD integer at the end.
        /// </summary>
        internal void ParseassignNadTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ASSIGN-NAD-TIMING"))
            {
                AssignNad assignNad = context.CommunicationContext.CreateNewAssignNad(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    assignNad.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    assignNad.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, assignNad, ownerNode1));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, assignNad, ownerNode1));
                }
                // NEW-NAD is read only after the controller reference, matching the fixed sequence
                // of checks above.
                if (ArBasicsImport.IsElement(reader, "NEW-NAD"))
                {
                    assignNad.NewNad = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates a FreeFormat entry for DATA-TIMING; after the common fields, any FREE-FORMAT
        /// block supplies its byte values.
        /// </summary>
        internal void ParsedataTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-TIMING"))
            {
                // The FreeFormat object serves both as the schedule entry and as the owner of the
                // byte values read below.
                FreeFormat freeFormat = context.CommunicationContext.CreateNewFreeFormat(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    freeFormat.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    freeFormat.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, freeFormat, ownerNode1));
                }
                // Must run last, after the schedule-table reference has been read.
                ParseDataTimingfreeFormat(reader, freeFormat, ownerNode1);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads all BYTE-VALUES children into the FreeFormat through the communication context.
        /// </summary>
        internal void ParseFreeFormatbyteValues(XmlReader reader, FreeFormat ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "BYTE-VALUES"))
            {
                FreeFormat e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                // Stops only when the reader reaches the end tag or end of stream, so each
                // CreateByteValues call has to move the reader forward.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    parent.ConversionContext.CommunicationContext.CreateByteValues(reader, e, i);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// FREE-FORMAT only wraps BYTE-VALUES, so it is entered, its values are read, and it is
        /// closed.
        /// </summary>
        internal void ParseDataTimingfreeFormat(XmlReader reader, FreeFormat ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FREE-FORMAT"))
            {
                FreeFormat e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                ParseFreeFormatbyteValues(reader, e, i);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates a plain ApplicationEntry for RELATIVELY-SCHEDULED-TIMING with only delay,
        /// position and schedule-table reference.
        /// </summary>
        internal void ParserelativelyScheduledTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RELATIVELY-SCHEDULED-TIMING"))
            {
                ApplicationEntry applicationEntry = context.CommunicationContext.CreateNewApplicationEntry(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    applicationEntry.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    applicationEntry.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, applicationEntry, ownerNode1));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates an UnassignFrameId entry; its last optional reference goes to
        /// UnassignFrameIdTimingunassignedFrameTriggeringRef instead of the assigned-triggering
        /// list.
        /// </summary>
        internal void ParseunassignFrameIdTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "UNASSIGN-FRAME-ID-TIMING"))
            {
                UnassignFrameId unassignFrameId = context.CommunicationContext.CreateNewUnassignFrameId(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    unassignFrameId.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    unassignFrameId.PositionInTable = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, unassignFrameId, ownerNode1));
                }
                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, unassignFrameId, ownerNode1));
                }
                if (ArBasicsImport.IsElement(reader, "UNASSIGNED-FRAME-TRIGGERING-REF"))
                {
                    UnassignFrameIdTimingunassignedFrameTriggeringRef.Add(parent.ReadReference(reader, unassignFrameId, ownerNode1));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads the mixed list of LIN schedule entries; each pass tries all five entry kinds in a
        /// fixed order, and each parser consumes only its own element.
        /// </summary>
        internal void ParseLinFrameTriggeringrelativelyScheduledTimings(XmlReader reader, LinFrameTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RELATIVELY-SCHEDULED-TIMINGS"))
            {
                LinFrameTriggeringValue e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                // Example: for DATA-TIMING followed by ASSIGN-NAD-TIMING, the first pass skips the
                // first two parsers, reads DATA-TIMING, and the rest find nothing; the second pass
                // then reads ASSIGN-NAD-TIMING. Entries in call order can be read in a single
                // pass.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseassignFrameIdTiming(reader, e, i);
                    ParseassignNadTiming(reader, e, i);
                    ParsedataTiming(reader, e, i);
                    ParserelativelyScheduledTiming(reader, e, i);
                    ParseunassignFrameIdTiming(reader, e, i);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads the FRAME-TRIGGERINGSS container of a channel, dispatching each child to the CAN,
        /// FlexRay or LIN triggering parser.
        /// </summary>
        internal void ParsePhysicalChannelframeTriggeringss(XmlReader reader, PhysicalChannelValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-TRIGGERINGSS"))
            {
                PhysicalChannelValue e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                // Each parser checks its own element name, so only one of the three consumes a
                // given child, and kinds that follow in call order can be read in the same pass.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsecanFrameTriggering(reader, e, i);
                    ParseflexrayFrameTriggering(reader, e, i);
                    ParselinFrameTriggering(reader, e, i);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Builds one I-PDU triggering: port refs, optional PDU reference, skipped signal
        /// triggering refs, then an optional timing requirement.
        /// </summary>
        internal void ParseiPduTriggering(XmlReader reader, PhysicalChannelValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData r = null;
            if (parent.PassIdentifiableElement(reader, "I-PDU-TRIGGERING", out r))
            {
                IPduTriggeringValue iPduTriggering = context.CommunicationContext.AddNewIPduTriggering(r, ownerElement, ownerNode);
                parent.ExtractNamedEntity(iPduTriggering, r);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                ParseIPduTriggeringiPduPortRefs(reader, iPduTriggering, ownerNode1);
                if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
                {
                    IPduTriggeringiPduRef.Add(parent.ReadReference(reader, iPduTriggering, ownerNode1));
                }
                // I-SIGNAL-TRIGGERING-REFS is passed over without creating anything.
                parent.Skip(reader, "I-SIGNAL-TRIGGERING-REFS");
                // The timing requirement, when present, becomes an IPduTiming owned by this
                // triggering.
                ParsetimingRequirement(reader, iPduTriggering, ownerNode1);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Collects the I-PDU-PORT-REF children into IPduTriggeringiPduPortRef, each paired with
        /// its triggering.
        /// </summary>
        internal void ParseIPduTriggeringiPduPortRefs(XmlReader reader, IPduTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-PDU-PORT-REFS"))
			{
                IPduTriggeringValue e = ownerElement;
                LinClusterValueResultNode i = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "I-PDU-PORT-REF"))
                    {
                        IPduTriggeringiPduPortRef.Add(parent.ReadReference(reader, e, i));
                    }
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates an IPduTiming and reads in sequence: cyclic timing, event-controlled timing,
        /// minimum delay, request-controlled timing, transmission mode declaration.
        /// </summary>
        internal void ParsetimingRequirement(XmlReader reader, IPduTriggeringValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TIMING-REQUIREMENT"))
            {
                IPduTiming iPduTiming = context.CommunicationContext.AddNewIPduTiming(ownerElement,ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                ParsecyclicTiming(reader, iPduTiming, ownerNode1);
                ParseeventControlledTiming(reader, iPduTiming, ownerNode1);
                if (ArBasicsImport.IsElement(reader, "MINIMUM-DELAY"))
                {
                    iPduTiming.MinimumDelay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                // Matched by local name only, not through IsElement.
                if (reader.LocalName == "REQUEST-CONTROLLED-TIMING")
                {
                    // Request-controlled timing is not converted; the element is stored on the
                    // timing as unsupported data.
                    ArBasicsImport.StoreUnsupportedData(reader, iPduTiming);
                }
                ParseIPduTimingtransmissionModeDeclaration(reader, iPduTiming, ownerNode1);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates a cyclic timing under the IPduTiming; FINAL-REPETITIONS must precede the
        /// repeating and starting times to be read.
        /// </summary>
        internal void ParsecyclicTiming(XmlReader reader, IPduTiming ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING"))
            {
                // The object comes from AddNewTrueCyclicTiming, so the repeating and starting
                // times below are attached to this cyclic timing.
                CyclicTiming cyclicTiming = context.CommunicationContext.AddNewTrueCyclicTiming(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
                {
                    cyclicTiming.FinalRepetitions = ArBasicsImport.ReadInt(reader);
                }
                // Repeating time is tried before starting time, matching the sequence the reader
                // expects.
                ParserepeatingTime(reader, cyclicTiming, ownerNode1);
                ParsestartingTime(reader, cyclicTiming, ownerNode1);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates a repeating time range; the tolerance block is read before VALUE, so a VALUE
        /// placed before the tolerance is not read.
        /// </summary>
        internal void ParserepeatingTime(XmlReader reader, CyclicTiming ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "REPEATING-TIME"))
            {
                TimeRangeType repeatingTime = context.CommunicationContext.AddNewRepeatingTime(ownerElement, ownerNode);
                LinClusterValueResultNode ownerNode1 = ownerNode;
                // The tolerance, if present, is attached to repeatingTime before its value is set.
                ParseTimeRangeTypetolerance(reader, repeatingTime, ownerNode1);
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    repeatingTime.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates an absolute tolerance under a time range and reads its optional ABSOLUTE value
        /// as text converted by the parent.
        /// </summary>
        internal void ParseabsoluteTolerance(XmlReader reader, TimeRangeType ownerElement, LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTE-TOLERANCE"))
            {
                AbsoluteTolerance absoluteTolerance = context.CommunicationContext.AddNewAbsoluteTolerance(ownerElement, ownerNode);
                // If ABSOLUTE is missing, the tolerance object still exists with no value set
                // here.
                if (ArBasicsImport.IsElement(reader, "ABSOLUTE"))
                {
                    absoluteTolerance.Absolute = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }
        }
    }
}
