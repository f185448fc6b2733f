/*
 * Reads the timing parts of an AUTOSAR XML communication description with a forward-only XmlReader
 * and turns them into SystemDesk entities: LIN schedule-table entries under a frame triggering,
 * I-PDU triggerings with their timing requirements, cyclic and event-controlled timings with
 * tolerances, and transmission-mode filters. Each Parse method checks for its own element name and
 * returns at once when the name does not match. When it does match, it creates or reuses an entity
 * through the communication context, reads the children in a fixed order and closes the element
 * with ReadEndElement. Because of this, callers can chain several Parse calls and let whichever
 * one matches consume the element. References are not assigned to entities here; ReadReference
 * results are collected in lists such as RelativelyScheduledTimingscheduleTableRef and
 * IPduTriggeringiPduRef. The topology node is passed down unchanged, so everything created beneath
 * a cluster uses the same FlexrayClusterValueResultNode.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    using System.Xml;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.ImportExport;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
    using torneTec.SystemDesk.Entities.Communication;
    internal partial class Parser
    {
        #region Methods

        /// <summary>
        /// Reads one ASSIGN-NAD-TIMING schedule entry into an entity created by CreateNewAssignNad
        /// under the LIN frame triggering. The children DELAY, POSITION-IN-TABLE,
        /// SCHEDULE-TABLE-REF, ASSIGNED-CONTROLLER-REF and NEW-NAD are each optional and are
        /// checked once, in that order.
        /// </summary>
        internal void ParseassignNadTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            // A false result here is what lets ParseLinFrameTriggeringrelativelyScheduledTimings
            // offer each node to all five entry parsers in turn.
            if (!ArBasicsImport.PassElement(reader, "ASSIGN-NAD-TIMING")) return;

            // The entity is created before any child is read, so an ASSIGN-NAD-TIMING with no
            // children still yields an entry whose fields are simply not assigned.
            var newElement = context.CommunicationContext.CreateNewAssignNad(ownerElement, ownerNode);
            // The owner node is reused; no separate result node is made for the entry.
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

            if (ArBasicsImport.IsElement(reader, "DELAY"))
            {
                // DELAY is read as element text and handed to ConvertToDouble, unlike
                // POSITION-IN-TABLE and NEW-NAD, which go through ReadInt.
                newElement.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
            }

            if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
            {
                newElement.PositionInTable = ArBasicsImport.ReadInt(reader);
            }

            if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
            {
                // The reference goes into the list shared with the other schedule entry kinds
                // rather than onto newElement; the entry and node are passed so the reference is
                // read with them as its owner.
                RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, newElement, newNode));
            }

            if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
            {
                // Controller references go to AssignmentTimingTypeassignedControllerRef, which
                // ParseunassignFrameIdTiming fills as well.
                AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, newElement, newNode));
            }

            if (ArBasicsImport.IsElement(reader, "NEW-NAD"))
            {
                    newElement.NewNad = ArBasicsImport.ReadInt(reader);
            }

            // Closes ASSIGN-NAD-TIMING; a child that was not consumed above leaves the reader off
            // the end tag, and XmlReader.ReadEndElement then throws an XmlException.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads a DATA-TIMING entry with the same DELAY, POSITION-IN-TABLE and SCHEDULE-TABLE-REF
        /// fields as the other schedule entries, then hands the entity from CreateNewFreeFormat to
        /// ParseDataTimingfreeFormat for its payload.
        /// </summary>
        internal void ParsedataTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "DATA-TIMING")) return;

            var newElement = context.CommunicationContext.CreateNewFreeFormat(ownerElement, ownerNode);
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

            if (ArBasicsImport.IsElement(reader, "DELAY"))
            {
                newElement.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
            }

            if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
            {
                newElement.PositionInTable = ArBasicsImport.ReadInt(reader);
            }

            if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
            {
                RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, newElement, newNode));
            }
          
            // FREE-FORMAT is looked for only after the optional fields; if it is absent the call
            // returns and the entry gets no byte values.
            ParseDataTimingfreeFormat(reader, newElement, newNode);
            reader.ReadEndElement();
        }

         /// <summary>
         /// Reads BYTE-VALUES into the FreeFormat it is given; no new entity is created at this
         /// level.
         /// </summary>
         internal void ParseFreeFormatbyteValues(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.FreeFormat ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
         {
             if (!ArBasicsImport.PassElement(reader, "BYTE-VALUES")) return;


             torneTec.SystemDesk.Entities.Communication.FreeFormat newElement = ownerElement;
             torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                 // Loops until the BYTE-VALUES end tag or end of input. CreateByteValues receives
                 // the reader itself and has to advance it on every pass, since the loop reads
                 // nothing of its own; an empty BYTE-VALUES ends the loop at once.
                 while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                 {
                     parent.ConversionContext.CommunicationContext.CreateByteValues(reader, newElement, newNode);
                 }
                 reader.ReadEndElement();
         }
        /// <summary>
        /// Unwraps the FREE-FORMAT container around BYTE-VALUES and passes the same FreeFormat
        /// through; it adds no entity of its own.
        /// </summary>
        internal void ParseDataTimingfreeFormat(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.FreeFormat ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "FREE-FORMAT")) return;


            torneTec.SystemDesk.Entities.Communication.FreeFormat newElement = ownerElement;
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

           ParseFreeFormatbyteValues(reader, newElement, newNode);
            // Closes FREE-FORMAT after ParseFreeFormatbyteValues has closed BYTE-VALUES.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads a RELATIVELY-SCHEDULED-TIMING entry: an entity from CreateNewApplicationEntry with
        /// only the three fields common to all schedule entries.
        /// </summary>
        internal void ParserelativelyScheduledTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "RELATIVELY-SCHEDULED-TIMING")) return;

            var newElement = context.CommunicationContext.CreateNewApplicationEntry(ownerElement, ownerNode);
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

            if (ArBasicsImport.IsElement(reader, "DELAY"))
            {
                newElement.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
            }

            if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
            {
                newElement.PositionInTable = ArBasicsImport.ReadInt(reader);
            }

            if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
            {
                // This is the same list the assign-NAD, data and unassign entries add to, so it
                // collects the schedule-table references of every entry kind.
                RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, newElement, newNode));
            }

            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads UNASSIGN-FRAME-ID-TIMING into an entity from CreateNewUnassignFrameId: the common
        /// schedule fields, the assigned controller and the frame triggering being unassigned, each
        /// optional and read at most once in this order.
        /// </summary>
        internal void ParseunassignFrameIdTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "UNASSIGN-FRAME-ID-TIMING")) return;

            var newElement = context.CommunicationContext.CreateNewUnassignFrameId(ownerElement, ownerNode);
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

            if (ArBasicsImport.IsElement(reader, "DELAY"))
            {
                newElement.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
            }

            if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
            {
                newElement.PositionInTable = ArBasicsImport.ReadInt(reader);
            }

            if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
            {
                RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, newElement, newNode));
            }

            if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
            {
                AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, newElement, newNode));
            }

            if (ArBasicsImport.IsElement(reader, "UNASSIGNED-FRAME-TRIGGERING-REF"))
            {
                // The unassigned frame triggering reference has its own list, separate from the
                // schedule-table and controller lists.
                UnassignFrameIdTimingunassignedFrameTriggeringRef.Add(parent.ReadReference(reader, newElement, newNode));
            }

            reader.ReadEndElement();
        }


        /// <summary>
        /// Reads the RELATIVELY-SCHEDULED-TIMINGS list of a LIN frame triggering; every entry kind
        /// is parsed by its own method and attached to the same triggering.
        /// </summary>
        internal void ParseLinFrameTriggeringrelativelyScheduledTimings(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "RELATIVELY-SCHEDULED-TIMINGS")) return;


            torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue newElement = ownerElement;
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                // Each pass tries all five entry parsers in turn, and only the one whose name
                // matches the current node reads anything. For example, an assign-NAD entry
                // followed by a data timing is handled in one pass. A data timing followed by an
                // assign-NAD entry needs a second pass for the assign-NAD. The loop stops on the
                // list's end tag or at end of input.
                while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    ParseassignFrameIdTiming(reader, newElement, newNode);
                    ParseassignNadTiming(reader, newElement, newNode);
                    ParsedataTiming(reader, newElement, newNode);
                    ParserelativelyScheduledTiming(reader, newElement, newNode);
                    ParseunassignFrameIdTiming(reader, newElement, newNode);
                }

            // Closes RELATIVELY-SCHEDULED-TIMINGS once the loop has reached its end tag.
            reader.ReadEndElement();
        }


        /// <summary>
        /// Reads the FRAME-TRIGGERINGSS container of a physical channel; each child is offered to
        /// the CAN, FlexRay and LIN frame-triggering parsers, which all attach to the same channel.
        /// </summary>
        internal void ParsePhysicalChannelframeTriggeringss(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "FRAME-TRIGGERINGSS")) return;


            torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue newElement = ownerElement;
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;


            // Repeats until the container's end tag, trying the three parsers in fixed order on
            // each pass so that triggerings of different kinds can be mixed.
            while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                ParsecanFrameTriggering(reader, newElement, newNode); 
                ParseflexrayFrameTriggering(reader, newElement, newNode); 
                ParselinFrameTriggering(reader, newElement, newNode);
            }

            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads one I-PDU-TRIGGERING of a physical channel. Unlike the plain elements in this file
        /// it is identifiable: PassIdentifiableElement yields its identifying data, which is used
        /// both to create the triggering and, through ExtractNamedEntity, to fill its name data.
        /// </summary>
        internal void ParseiPduTriggering(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = null;
            if (!parent.PassIdentifiableElement(reader, "I-PDU-TRIGGERING", out identifiableData)) return;

            // Creation needs identifiableData, so it comes after PassIdentifiableElement and
            // before the children, which all hang off newElement.
            var newElement = context.CommunicationContext.AddNewIPduTriggering(identifiableData, ownerElement, ownerNode);
            parent.ExtractNamedEntity(newElement, identifiableData);

            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

            // Children are read in the order I-PDU-PORT-REFS, I-PDU-REF, I-SIGNAL-TRIGGERING-REFS,
            // TIMING-REQUIREMENT.
            ParseIPduTriggeringiPduPortRefs(reader, newElement, newNode);

            if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
            {
                IPduTriggeringiPduRef.Add(parent.ReadReference(reader, newElement, newNode));
            }

            // parent.Skip is given I-SIGNAL-TRIGGERING-REFS at its place between I-PDU-REF and
            // TIMING-REQUIREMENT; no entity in this method reads those references.
            parent.Skip(reader, "I-SIGNAL-TRIGGERING-REFS");

            ParsetimingRequirement(reader, newElement, newNode);

            reader.ReadEndElement();
        }

        /// <summary>
        /// Collects each I-PDU-PORT-REF of the I-PDU-PORT-REFS container into
        /// IPduTriggeringiPduPortRef, read with the triggering as owner.
        /// </summary>
        internal void ParseIPduTriggeringiPduPortRefs(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "I-PDU-PORT-REFS")) return;

            torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue newElement = ownerElement;
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

            // Loops until the container's end tag; an empty container yields no references.
            while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
            {
                if (ArBasicsImport.IsElement(reader, "I-PDU-PORT-REF"))
                {
                    IPduTriggeringiPduPortRef.Add(parent.ReadReference(reader, newElement, newNode));
                }
            }

            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads TIMING-REQUIREMENT into a new IPduTiming attached to the triggering. Its children
        /// are read in the fixed order cyclic timing, event-controlled timing, MINIMUM-DELAY,
        /// request-controlled timing, transmission mode declaration.
        /// </summary>
        internal void ParsetimingRequirement(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "TIMING-REQUIREMENT")) return;


            // A new IPduTiming is added for every TIMING-REQUIREMENT met, before any of its
            // children are read.
            torneTec.SystemDesk.Entities.Communication.IPduTiming newElement = context.CommunicationContext.AddNewIPduTiming(ownerElement, ownerNode);

                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;
                
                ParsecyclicTiming(reader, newElement, newNode);
                ParseeventControlledTiming(reader, newElement, newNode);

                if (ArBasicsImport.IsElement(reader, "MINIMUM-DELAY"))
                {
                    // MINIMUM-DELAY goes through ConvertToDouble like the other delays and time
                    // values in this file.
                    newElement.MinimumDelay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                // REQUEST-CONTROLLED-TIMING is matched on reader.LocalName rather than through
                // IsElement, and it is handed to StoreUnsupportedData with the IPduTiming instead
                // of being parsed into fields.
                if (reader.LocalName == "REQUEST-CONTROLLED-TIMING")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, newElement);
                }

                // The transmission mode declaration is read last, after the request-controlled
                // check.
                ParseIPduTimingtransmissionModeDeclaration(reader, newElement, newNode);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads CYCLIC-TIMING into a timing from AddNewTrueCyclicTiming under the IPduTiming:
        /// FINAL-REPETITIONS as an integer, then REPEATING-TIME and STARTING-TIME in that order.
        /// </summary>
        internal void ParsecyclicTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "CYCLIC-TIMING")) return;
            
            var newElement = context.CommunicationContext.AddNewTrueCyclicTiming(ownerElement, ownerNode);
            
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
                {
                    newElement.FinalRepetitions = ArBasicsImport.ReadInt(reader);
                }

                // Both take the new cyclic timing as owner, and each creates its own time-range
                // entity.
                ParserepeatingTime(reader, newElement, newNode);
                ParsestartingTime(reader, newElement, newNode);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads REPEATING-TIME into an entity from AddNewRepeatingTime; TOLERANCE is read before
        /// VALUE, and both are optional.
        /// </summary>
        internal void ParserepeatingTime(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.CyclicTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "REPEATING-TIME")) return;


            var newElement = context.CommunicationContext.AddNewRepeatingTime(ownerElement, ownerNode);

                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                // Tolerance handling is shared with STARTING-TIME, DEBOUNCE-TIME and
                // REPETITION-PERIOD through ParseTimeRangeTypetolerance.
                ParseTimeRangeTypetolerance(reader, newElement, newNode);

                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    newElement.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads ABSOLUTE-TOLERANCE under a time range: AddNewAbsoluteTolerance creates the
        /// tolerance entity, and the optional ABSOLUTE child is converted with ConvertToDouble.
        /// </summary>
        internal void ParseabsoluteTolerance(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "ABSOLUTE-TOLERANCE")) return;


            var newElement = context.CommunicationContext.AddNewAbsoluteTolerance(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "ABSOLUTE"))
                {
                    newElement.Absolute = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads RELATIVE-TOLERANCE in the same way, but its RELATIVE child goes through ReadInt,
        /// so it is read as an integer, unlike ABSOLUTE.
        /// </summary>
        internal void ParserelativeTolerance(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "RELATIVE-TOLERANCE")) return;


            var newElement = context.CommunicationContext.AddNewRelativeTolerance(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "RELATIVE"))
                {
                    newElement.Relative = ArBasicsImport.ReadInt(reader);
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Unwraps TOLERANCE and tries ABSOLUTE-TOLERANCE, then RELATIVE-TOLERANCE, against the
        /// same time range. Each is optional, and when both appear in that order, both tolerance
        /// entities are created.
        /// </summary>
        internal void ParseTimeRangeTypetolerance(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "TOLERANCE")) return;


            torneTec.SystemDesk.Entities.Communication.TimeRangeType newElement = ownerElement;
            torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                ParseabsoluteTolerance(reader, newElement, newNode);
                ParserelativeTolerance(reader, newElement, newNode);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads STARTING-TIME the same way as REPEATING-TIME, with AddNewStartingTime supplying
        /// the entity.
        /// </summary>
        internal void ParsestartingTime(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.CyclicTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "STARTING-TIME")) return;


            var newElement = context.CommunicationContext.AddNewStartingTime(ownerElement, ownerNode);

                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                ParseTimeRangeTypetolerance(reader, newElement, newNode);

                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    newElement.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads EVENT-CONTROLLED-TIMING into an entity from AddNewTrueEventControlledTiming, with
        /// the children DEBOUNCE-TIME, NUMBER-OF-REPEATS and REPETITION-PERIOD in that order.
        /// </summary>
        internal void ParseeventControlledTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING")) return;


            var newElement = context.CommunicationContext.AddNewTrueEventControlledTiming(ownerElement, ownerNode);

                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                ParsedebounceTime(reader, newElement, newNode);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS"))
                {
                    // NUMBER-OF-REPEATS is read by ReadInt and stored in NumberOfRepetitions.
                    newElement.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
                }

                ParserepetitionPeriod(reader, newElement, newNode);
            reader.ReadEndElement();
        }


        /// <summary>
        /// Reads DEBOUNCE-TIME: a time range created by AddNewDebounceTime with optional TOLERANCE
        /// and VALUE.
        /// </summary>
        internal void ParsedebounceTime(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.EventControlledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "DEBOUNCE-TIME")) return;


            var newElement = context.CommunicationContext.AddNewDebounceTime(ownerElement, ownerNode);

                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                ParseTimeRangeTypetolerance(reader, newElement, newNode);

                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    newElement.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads REPETITION-PERIOD under the event-controlled timing. Its entity comes from
        /// AddNewDebounceTime, and TOLERANCE and VALUE are read as for the other time ranges.
        /// </summary>
        internal void ParserepetitionPeriod(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.EventControlledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "REPETITION-PERIOD")) return;


            var newElement = context.CommunicationContext.AddNewDebounceTime(ownerElement, ownerNode);

                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                ParseTimeRangeTypetolerance(reader, newElement, newNode);

                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    newElement.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads TRANSMISSION-MODE-CONDITION into a condition from
        /// CreateNewTransmissionModeCondition. The data filter is parsed first, then the optional
        /// SIGNAL-IN-I-PDU-REF, which goes to the TransmissionModeConditionsignalInIPduRef list.
        /// </summary>
        internal void ParsetransmissionModeCondition(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-CONDITION")) return;

            var newElement = context.CommunicationContext.CreateNewTransmissionModeCondition(ownerElement, ownerNode);

                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode newNode = ownerNode;

                ParseTransmissionModeConditiondataFilter(reader, newElement, newNode);

                if (ArBasicsImport.IsElement(reader, "SIGNAL-IN-I-PDU-REF"))
                {
                    TransmissionModeConditionsignalInIPduRef.Add(parent.ReadReference(reader, newElement, newNode));
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Handles ALWAYS, a filter with no fields. IsElement is used instead of PassElement
        /// because nothing inside is read. After CreateFilterAlways, XmlReader.Skip moves past the
        /// whole element, whether it is an empty tag or has content, so no ReadEndElement follows.
        /// </summary>
        internal void Parsealways(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.IsElement(reader, "ALWAYS")) return;
            context.CommunicationContext.CreateFilterAlways(ownerElement, ownerNode);
            reader.Skip();
        }

        /// <summary>
        /// Reads MASKED-NEW-DIFFERS-MASKED-OLD, whose only field, MASK, is read with ReadLong.
        /// </summary>
        internal void ParsemaskedNewDiffersMaskedOld(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD")) return;


           var newElement = context.CommunicationContext.CreateFilterMaskedNewDiffersMaskedOld(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MASK"))
                {
                    newElement.Mask = parent.ReadLong(reader);
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads MASKED-NEW-DIFFERS-X on the filter from CreateFilterMaskedNewDifferrsX: MASK and
        /// then X, both optional and both read with ReadLong, checked in that order.
        /// </summary>
        internal void ParsemaskedNewDiffersX(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X")) return;


            var newElement = context.CommunicationContext.CreateFilterMaskedNewDifferrsX(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MASK"))
                {
                    newElement.Mask = parent.ReadLong(reader);
                }

                if (ArBasicsImport.IsElement(reader, "X"))
                {
                    newElement.X = parent.ReadLong(reader);
                }
            reader.ReadEndElement();
        }


        /// <summary>
        /// Reads MASKED-NEW-EQUALS-X like MASKED-NEW-DIFFERS-X, with MASK then X, but on the filter
        /// from CreateFilterMaskedNewEqualsX.
        /// </summary>
        internal void ParsemaskedNewEqualsX(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X")) return;


            var newElement = context.CommunicationContext.CreateFilterMaskedNewEqualsX(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MASK"))
                {
                    newElement.Mask = parent.ReadLong(reader);
                }

                if (ArBasicsImport.IsElement(reader, "X"))
                {
                    newElement.X = parent.ReadLong(reader);
                }
            reader.ReadEndElement();
        }


        /// <summary>
        /// NEVER is handled like ALWAYS: the filter from CreateFilterNever has no fields, and
        /// XmlReader.Skip steps over the element in one call.
        /// </summary>
        internal void Parsenever(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.IsElement(reader, "NEVER")) return;


            context.CommunicationContext.CreateFilterNever(ownerElement, ownerNode);
            reader.Skip();
        }

        /// <summary>
        /// Reads NEW-IS-OUTSIDE with the bounds MAX then MIN, in that order, each read by ReadLong;
        /// a missing bound is not assigned.
        /// </summary>
        internal void ParsenewIsOutside(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE")) return;


            var newElement = context.CommunicationContext.CreateFilterNewIsOutside(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MAX"))
                {
                    newElement.Max = parent.ReadLong(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MIN"))
                {
                    newElement.Min = parent.ReadLong(reader);
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads NEW-IS-WITHIN with the same MAX-then-MIN order and ReadLong reads as
        /// NEW-IS-OUTSIDE, on the filter from CreateFilterNewIsWithin.
        /// </summary>
        internal void ParsenewIsWithin(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN")) return;


            var newElement = context.CommunicationContext.CreateFilterNewIsWithin(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "MAX"))
                {
                    newElement.Max = parent.ReadLong(reader);
                }

                if (ArBasicsImport.IsElement(reader, "MIN"))
                {
                    newElement.Min = parent.ReadLong(reader);
                }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Reads ONE-EVERY-N on the filter from CreateFilterOneEveryN: OFFSET, then PERIOD, both
        /// optional and both read with ReadLong.
        /// </summary>
        internal void ParseoneEveryN(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
        {
            if (!ArBasicsImport.PassElement(reader, "ONE-EVERY-N")) return;


            var newElement = context.CommunicationContext.CreateFilterOneEveryN(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "OFFSET"))
                {
                    newElement.Offset = parent.ReadLong(reader);
                }

                if (ArBasicsImport.IsElement(reader, "PERIOD"))
                {
                    newElement.Period = parent.ReadLong(reader);
                }
            reader.ReadEndElement();
        }




        #endregion
    }
}
