/*
 * Reads the LIN-cluster part of an AUTOSAR XML import with a forward-only XmlReader. It turns
 * tolerance, timing, transmission-mode, data-filter, physical-channel, signal-triggering and
 * schedule-table elements into entities through context.CommunicationContext and
 * context.TopologyContext, each one tied to the LinClusterValueResultNode passed down the call
 * chain. Every method first checks whether the reader is on its own element and does nothing
 * otherwise, so callers can call child parsers unconditionally in schema order. Each check runs
 * once per pass, so the XML children must arrive in that order, and collection wrappers loop until
 * their closing tag. References are not resolved here; they are appended to lists on the parser,
 * and mode declaration groups instead hang off a PackageNode with their own error handling.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    using System;
    using System.Xml;
    using torneTec;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

    internal partial class Parser
    {
        /// <summary>
        /// Acts only when the reader is on RELATIVE-TOLERANCE; any other element is left untouched
        /// for the next parser in the caller's sequence. The tolerance entity is added to the time
        /// range before its child is read, so it exists even when RELATIVE is absent, in which case
        /// Relative is simply not assigned.
        /// </summary>
        internal void ParserelativeTolerance(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RELATIVE-TOLERANCE")) {
                torneTec.SystemDesk.Entities.Communication.RelativeTolerance relativeTolerance = context.CommunicationContext.AddNewRelativeTolerance(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "RELATIVE")) {
                    // RELATIVE is read as an integer with ArBasicsImport.ReadInt, which also
                    // consumes the element, so the reader ends up on the closing
                    // RELATIVE-TOLERANCE tag.
                    relativeTolerance.Relative = ArBasicsImport.ReadInt(reader);
                }
                // XmlReader.ReadEndElement requires the reader to be on an end tag, so any unread
                // child left inside RELATIVE-TOLERANCE makes it throw an XmlException.
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// TOLERANCE is only a wrapper and gets no entity of its own; its absolute and relative
        /// children are attached directly to the owning TimeRangeType. The absolute form is checked
        /// before the relative one, matching the order the children are expected in.
        /// </summary>
        internal void ParseTimeRangeTypetolerance(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TimeRangeType ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TOLERANCE")) {
                // These locals are plain aliases of the parameters; nothing new is created for the
                // wrapper.
                torneTec.SystemDesk.Entities.Communication.TimeRangeType immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParseabsoluteTolerance(reader, immediateOwnerNode, value);
                this.ParserelativeTolerance(reader, immediateOwnerNode, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates the starting time of a cyclic timing and fills it from TOLERANCE and VALUE.
        /// Tolerance is parsed first because each child check runs once, in order, and a VALUE
        /// element placed before TOLERANCE would be left unconsumed.
        /// </summary>
        internal void ParsestartingTime(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.CyclicTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "STARTING-TIME")) {
                // The time range is created before its children are read, so a STARTING-TIME
                // element with no children still yields an empty time range on the cyclic timing.
                torneTec.SystemDesk.Entities.Communication.TimeRangeType timeRangeType = context.CommunicationContext.AddNewStartingTime(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParseTimeRangeTypetolerance(reader, timeRangeType, value);
                if (ArBasicsImport.IsElement(reader, "VALUE")) {
                    torneTec.SystemDesk.Entities.Communication.TimeRangeType timeRange = timeRangeType;
                    // The element text is handed to parent.ConvertToDouble as a string, so number
                    // format and error handling for the time value follow that method.
                    timeRange.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Event-controlled timing for an IPduTiming outside the false-timing branch, created with
        /// the True variant of the context call; ParseeventControlledTiming9 is the matching parser
        /// under TRANSMISSION-MODE-FALSE-TIMING. Children are expected in the order DEBOUNCE-TIME,
        /// NUMBER-OF-REPEATS, REPETITION-PERIOD, each optional.
        /// </summary>
        internal void ParseeventControlledTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING")) {
                torneTec.SystemDesk.Entities.Communication.EventControlledTiming timing = context.CommunicationContext.AddNewTrueEventControlledTiming(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParsedebounceTime(reader, timing, value);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS")) {
                    // NUMBER-OF-REPEATS is stored as NumberOfRepetitions; if the element is
                    // missing the property is not assigned.
                    timing.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
                }
                this.ParserepetitionPeriod(reader, timing, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Adds the debounce time to an event-controlled timing; the layout matches the starting
        /// time: optional TOLERANCE, then optional VALUE converted to a double.
        /// </summary>
        internal void ParsedebounceTime(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.EventControlledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DEBOUNCE-TIME")) {
                torneTec.SystemDesk.Entities.Communication.TimeRangeType timeRangeType = context.CommunicationContext.AddNewDebounceTime(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParseTimeRangeTypetolerance(reader, timeRangeType, value);
                if (ArBasicsImport.IsElement(reader, "VALUE")) {
                    torneTec.SystemDesk.Entities.Communication.TimeRangeType timeRange = timeRangeType;
                    timeRange.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Handles REPETITION-PERIOD with the same layout as the debounce time: optional TOLERANCE
        /// followed by an optional VALUE converted to a double and stored on the created time
        /// range.
        /// </summary>
        internal void ParserepetitionPeriod(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.EventControlledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "REPETITION-PERIOD")) {
                torneTec.SystemDesk.Entities.Communication.TimeRangeType timeRangeType = context.CommunicationContext.AddNewDebounceTime(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParseTimeRangeTypetolerance(reader, timeRangeType, value);
                if (ArBasicsImport.IsElement(reader, "VALUE")) {
                    torneTec.SystemDesk.Entities.Communication.TimeRangeType timeRange = timeRangeType;
                    timeRange.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Each TRANSMISSION-MODE-CONDITION creates one condition on the IPduTiming, then reads its
        /// DATA-FILTER followed by the optional SIGNAL-IN-I-PDU-REF.
        /// </summary>
        internal void ParsetransmissionModeCondition(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-CONDITION")) {
                torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition transmissionModeCondition = context.CommunicationContext.CreateNewTransmissionModeCondition(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParseTransmissionModeConditiondataFilter(reader, transmissionModeCondition, value);
                if (ArBasicsImport.IsElement(reader, "SIGNAL-IN-I-PDU-REF")) {
                    // The reference read here is not applied to the condition; the result of
                    // parent.ReadReference, tied to the condition and result node, is kept in
                    // TransmissionModeConditionsignalInIPduRef.
                    this.TransmissionModeConditionsignalInIPduRef.Add(parent.ReadReference(reader, transmissionModeCondition, value));
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Uses IsElement plus XmlReader.Skip rather than PassElement plus ReadEndElement because
        /// ALWAYS carries no content; Skip moves past the whole element whether it is written empty
        /// or with an explicit closing tag.
        /// </summary>
        internal void Parsealways(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.IsElement(reader, "ALWAYS")) {
                // The ALWAYS filter is created from the element's presence alone; nothing is read
                // from inside it.
                context.CommunicationContext.CreateFilterAlways(ownerElement, ownerNode);
                reader.Skip();
            }
        }
        /// <summary>
        /// MASKED-NEW-DIFFERS-MASKED-OLD takes only a MASK; the filter is created before MASK is
        /// read, so a missing MASK leaves Mask unassigned.
        /// </summary>
        internal void ParsemaskedNewDiffersMaskedOld(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD")) {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter dataFilter = context.CommunicationContext.CreateFilterMaskedNewDiffersMaskedOld(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "MASK")) {
                    // Filter numbers go through parent.ReadLong and are stored as long values.
                    dataFilter.Mask = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// MASK is expected before X; both are optional and each is assigned only when its element
        /// is present.
        /// </summary>
        internal void ParsemaskedNewDiffersX(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X")) {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter dataFilter = context.CommunicationContext.CreateFilterMaskedNewDifferrsX(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "MASK")) {
                    dataFilter.Mask = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "X")) {
                    dataFilter.X = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Same layout as MASKED-NEW-DIFFERS-X: a filter created from the condition, then optional
        /// MASK and X in that order.
        /// </summary>
        internal void ParsemaskedNewEqualsX(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X")) {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter dataFilter = context.CommunicationContext.CreateFilterMaskedNewEqualsX(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "MASK")) {
                    dataFilter.Mask = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "X")) {
                    dataFilter.X = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Like ALWAYS, NEVER has no content: the filter is created on presence and the element is
        /// skipped whole.
        /// </summary>
        internal void Parsenever(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.IsElement(reader, "NEVER")) {
                context.CommunicationContext.CreateFilterNever(ownerElement, ownerNode);
                reader.Skip();
            }
        }
        /// <summary>
        /// Range filter whose children are expected MAX first, then MIN, because each is checked
        /// once in that order; a MIN written before MAX would not be read here.
        /// </summary>
        internal void ParsenewIsOutside(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE")) {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter dataFilter = context.CommunicationContext.CreateFilterNewIsOutside(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "MAX")) {
                    dataFilter.Max = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "MIN")) {
                    dataFilter.Min = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Same MAX-then-MIN layout as NEW-IS-OUTSIDE but creates the within-range filter.
        /// </summary>
        internal void ParsenewIsWithin(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN")) {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter dataFilter = context.CommunicationContext.CreateFilterNewIsWithin(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "MAX")) {
                    dataFilter.Max = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "MIN")) {
                    dataFilter.Min = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// OFFSET is expected before PERIOD; both are read as long values and are optional.
        /// </summary>
        internal void ParseoneEveryN(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ONE-EVERY-N")) {
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter dataFilter = context.CommunicationContext.CreateFilterOneEveryN(ownerElement, ownerNode);
                if (ArBasicsImport.IsElement(reader, "OFFSET")) {
                    dataFilter.Offset = parent.ReadLong(reader);
                }
                if (ArBasicsImport.IsElement(reader, "PERIOD")) {
                    dataFilter.Period = parent.ReadLong(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// DATA-FILTER contains one filter kind, and this method offers the reader to every kind
        /// once in schema order; the step whose element name matches consumes it and the others do
        /// nothing. The order of these calls must match the schema order, otherwise a filter
        /// element could arrive after its handler has already been passed.
        /// </summary>
        internal void ParseTransmissionModeConditiondataFilter(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-FILTER")) {
                torneTec.SystemDesk.Entities.Communication.TransmissionModeCondition immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.Parsealways(reader, immediateOwnerNode, value);
                this.ParsemaskedNewDiffersMaskedOld(reader, immediateOwnerNode, value);
                this.ParsemaskedNewDiffersX(reader, immediateOwnerNode, value);
                // Filter kinds passed to parent.Skip produce no filter entity, so a condition
                // whose DATA-FILTER holds one of them gets no filter from this method.
                parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
                this.ParsemaskedNewEqualsX(reader, immediateOwnerNode, value);
                this.Parsenever(reader, immediateOwnerNode, value);
                // The six NEW-IS comparison filters are skipped the same way and create nothing.
                parent.Skip(reader, "NEW-IS-DIFFERENT");
                parent.Skip(reader, "NEW-IS-EQUAL");
                parent.Skip(reader, "NEW-IS-GREATER");
                parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
                parent.Skip(reader, "NEW-IS-LESS");
                parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
                this.ParsenewIsOutside(reader, immediateOwnerNode, value);
                this.ParsenewIsWithin(reader, immediateOwnerNode, value);
                this.ParseoneEveryN(reader, immediateOwnerNode, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Walks the TRANSMISSION-MODE-CONDITIONS list, one condition per iteration, until the
        /// list's closing tag; an empty list creates no conditions.
        /// </summary>
        internal void ParseTransmissionModeDeclarationtransmissionModeConditions(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-CONDITIONS")) {
                torneTec.SystemDesk.Entities.Communication.IPduTiming immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                // The EOF check ends the loop if the document stops before the closing tag, so the
                // loop cannot run past the end of input.
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement)) {
                    this.ParsetransmissionModeCondition(reader, immediateOwnerNode, value);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Cyclic timing inside TRANSMISSION-MODE-FALSE-TIMING, created with the False variant of
        /// the context call. Children are read as FINAL-REPETITIONS, then the repeating time, then
        /// the starting time.
        /// </summary>
        internal void ParsecyclicTiming8(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING")) {
                torneTec.SystemDesk.Entities.Communication.CyclicTiming cyclicTiming = context.CommunicationContext.AddNewFalseCyclicTiming(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS")) {
                    // FINAL-REPETITIONS is read with ArBasicsImport.ReadInt and is only assigned
                    // when present.
                    cyclicTiming.FinalRepetitions = ArBasicsImport.ReadInt(reader) ;
                }
                this.ParserepeatingTime(reader, cyclicTiming, value);
                this.ParsestartingTime(reader, cyclicTiming, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Counterpart of ParseeventControlledTiming for the false-timing branch; it differs only
        /// in creating the timing with AddNewFalseEventControlledTiming, and it reads the same
        /// three optional children in the same order.
        /// </summary>
        internal void ParseeventControlledTiming9(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING")) {
                torneTec.SystemDesk.Entities.Communication.EventControlledTiming timing = context.CommunicationContext.AddNewFalseEventControlledTiming(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParsedebounceTime(reader, timing, value);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS")) {
                    timing.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
                }
                this.ParserepetitionPeriod(reader, timing, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// The false-timing wrapper gets no entity; the cyclic timing is tried before the
        /// event-controlled one, and both may be present in the same pass.
        /// </summary>
        internal void ParseTransmissionModeDeclarationtransmissionModeFalseTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-FALSE-TIMING")) {
                torneTec.SystemDesk.Entities.Communication.IPduTiming immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParsecyclicTiming8(reader, immediateOwnerNode, value);
                this.ParseeventControlledTiming9(reader, immediateOwnerNode, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// A declaration is read as the condition list followed by the false timing, both attached
        /// directly to the IPduTiming passed in, since the declaration wrapper itself has no
        /// entity.
        /// </summary>
        internal void ParseIPduTimingtransmissionModeDeclaration(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.IPduTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TRANSMISSION-MODE-DECLARATION")) {
                torneTec.SystemDesk.Entities.Communication.IPduTiming immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParseTransmissionModeDeclarationtransmissionModeConditions(reader, immediateOwnerNode, value);
                this.ParseTransmissionModeDeclarationtransmissionModeFalseTiming(reader, immediateOwnerNode, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Loops over the I-PDU-TRIGGERINGS of a physical channel until the closing tag, giving
        /// each child to ParseiPduTriggering with the channel as owner.
        /// </summary>
        internal void ParsePhysicalChanneliPduTriggerings(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-PDU-TRIGGERINGS")) {
                torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement)) {
                    this.ParseiPduTriggering(reader, immediateOwnerNode, value);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Unlike the plain timing parsers, an I-SIGNAL-TRIGGERING is identifiable:
        /// PassIdentifiableElement fills identifiableData, which is used both to create the
        /// triggering and to copy its naming data. Children are read as cyclic timing,
        /// event-controlled timing, port references, then SIGNAL-REF.
        /// </summary>
        internal void ParseiSignalTriggering(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            // Initialized to default so the variable is definitely assigned even when the element
            // does not match.
            ArBasicsImport.IdentifiableData identifiableData = default(ArBasicsImport.IdentifiableData);
            if (parent.PassIdentifiableElement(reader, "I-SIGNAL-TRIGGERING", out identifiableData)) {
                torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue signalTriggering = context.CommunicationContext.AddNewISignalTriggering(identifiableData, ownerElement, ownerNode);
                // Copies the name and related data from identifiableData onto the new triggering
                // right after creation, before any child is parsed.
                parent.ExtractNamedEntity(signalTriggering, identifiableData);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                // These calls resolve by owner type to the ISignalTriggeringValue overloads below,
                // not the IPduTiming ones, so the timings are created with the signal-triggering
                // context calls.
                this.ParsecyclicTiming(reader, signalTriggering, value);
                this.ParseeventControlledTiming(reader, signalTriggering, value);
                this.ParseISignalTriggeringiSignalPortRefs(reader, signalTriggering, value);
                if (ArBasicsImport.IsElement(reader, "SIGNAL-REF")) {
                    // As with other references, SIGNAL-REF is not resolved here; the result of
                    // parent.ReadReference is kept in ISignalTriggeringsignalRef.
                    this.ISignalTriggeringsignalRef.Add(parent.ReadReference(reader, signalTriggering, value));
                } 
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Signal-triggering variant of the cyclic timing parser; same child order as
        /// ParsecyclicTiming8 but the timing is created with AddNewSignalTriggeringCyclicTiming.
        /// </summary>
        internal void ParsecyclicTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING")) {
                torneTec.SystemDesk.Entities.Communication.CyclicTiming cyclicTiming = context.CommunicationContext.AddNewSignalTriggeringCyclicTiming(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS")) {
                    cyclicTiming.FinalRepetitions = ArBasicsImport.ReadInt(reader) ;
                }
                this.ParserepeatingTime(reader, cyclicTiming, value);
                this.ParsestartingTime(reader, cyclicTiming, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Signal-triggering variant of the event-controlled timing parser; the debounce time and
        /// repetition period parsers are shared with the IPDU timings because they only need the
        /// EventControlledTiming.
        /// </summary>
        internal void ParseeventControlledTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING")) {
                torneTec.SystemDesk.Entities.Communication.EventControlledTiming timing = context.CommunicationContext.AddNewSignalTriggeringEventControlledTiming(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParsedebounceTime(reader, timing, value);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS")) {
                    timing.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
                }
                this.ParserepetitionPeriod(reader, timing, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Collects every I-SIGNAL-PORT-REF inside I-SIGNAL-PORT-REFS, each one tied to the
        /// triggering, into ISignalTriggeringiSignalPortRef until the list's closing tag.
        /// </summary>
        internal void ParseISignalTriggeringiSignalPortRefs(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-SIGNAL-PORT-REFS")) {
                torneTec.SystemDesk.Entities.Communication.ISignalTriggeringValue immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement)) {
                    if (ArBasicsImport.IsElement(reader, "I-SIGNAL-PORT-REF")) {
                        this.ISignalTriggeringiSignalPortRef.Add(parent.ReadReference(reader, immediateOwnerNode, value));
                    }
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Loops over I-SIGNAL-TRIGGERINGS until the closing tag, creating one triggering per child
        /// on the physical channel.
        /// </summary>
        internal void ParsePhysicalChanneliSignalTriggerings(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-SIGNAL-TRIGGERINGS")) {
                torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement)) {
                    this.ParseiSignalTriggering(reader, immediateOwnerNode, value);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Creates an identifiable PHYSICAL-CHANNEL on the LIN cluster through the topology
        /// context, then reads frame triggerings, IPDU triggerings and signal triggerings in that
        /// order, followed by the transport-protocol lists.
        /// </summary>
        internal void ParsephysicalChannel(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.LinClusterValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = default(ArBasicsImport.IdentifiableData);
            if (parent.PassIdentifiableElement(reader, "PHYSICAL-CHANNEL", out identifiableData)) {
                torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue physicalChannel = context.TopologyContext.AddNewPhysicalChannel(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(physicalChannel, identifiableData);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                this.ParsePhysicalChannelframeTriggeringss(reader, physicalChannel, value);
                this.ParsePhysicalChanneliPduTriggerings(reader, physicalChannel, value);
                this.ParsePhysicalChanneliSignalTriggerings(reader, physicalChannel, value);
                // The transport-protocol elements are not converted;
                // ArBasicsImport.StoreUnsupportedData keeps them on the channel entity. Each name
                // is checked once, so these lists must appear in the order tested here.
                if (reader.LocalName == "TP-ADDRESSS") {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }
                if (reader.LocalName == "TP-CHANNELS") {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }
                if (reader.LocalName == "TP-NODES") {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Each iteration first offers the current child to the FlexRay channel parser and then to
        /// the generic one, so a list mixing both kinds is handled in any order across iterations.
        /// </summary>
        internal void ParseCommunicationClusterphysicalChannels(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.LinClusterValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "PHYSICAL-CHANNELS")) {
                torneTec.SystemDesk.Entities.Topology.LinClusterValue immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement)) {
                    this.ParseflexrayPhysicalChannel(reader, immediateOwnerNode, value);
                    this.ParsephysicalChannel(reader, immediateOwnerNode, value);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// A LIN-SCHEDULE-TABLE is identifiable and added through the communication context;
        /// PRIORITY is read as an integer if present, then parent.ConvertScheduleTableRunMode reads
        /// the remaining content before the closing tag is consumed.
        /// </summary>
        internal void ParselinScheduleTable(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.LinClusterValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = default(ArBasicsImport.IdentifiableData);
            if (parent.PassIdentifiableElement(reader, "LIN-SCHEDULE-TABLE", out identifiableData)) {
                torneTec.SystemDesk.Entities.Communication.LinScheduleTableValue linscheduletable = context.CommunicationContext.AddNewLinScheduleTable(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(linscheduletable, identifiableData);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                if (ArBasicsImport.IsElement(reader, "PRIORITY")) {
                    linscheduletable.Priority = ArBasicsImport.ReadInt(reader) ;
                }
                parent.ConvertScheduleTableRunMode(reader, linscheduletable, value);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Loops over SCHEDULE-TABLES until the closing tag, each child becoming one schedule table
        /// on the cluster.
        /// </summary>
        internal void ParseLinClusterscheduleTables(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.LinClusterValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "SCHEDULE-TABLES")) {
                torneTec.SystemDesk.Entities.Topology.LinClusterValue immediateOwnerNode = ownerElement;
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode value = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement)) {
                    this.ParselinScheduleTable(reader, immediateOwnerNode, value);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Top-level import of a MODE-DECLARATION-GROUP into a package: it creates the entity and
        /// its result node, adds the node to the package, looks up its package partner, then reads
        /// the initial mode reference and the mode declarations.
        /// </summary>
        internal void ParseModeDeclarationGroup(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData identifiableData = default(ArBasicsImport.IdentifiableData);
            try {
                if (parent.PassIdentifiableElement(reader, "MODE-DECLARATION-GROUP", out identifiableData)) {
                    // Progress is reported once per matched group, before the duplicate check, so
                    // skipped groups are counted too.
                    parent.Parent.DoProgressImport();
                    // When a node of this type and name already exists in the package or is
                    // prohibited, the rest of the element is passed over and nothing is created.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ModeDeclarationGroupNode), identifiableData.name)) {
                        parent.PassEndElement(reader, identifiableData, "MODE-DECLARATION-GROUP");
                        return;
                    }
                    torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType modedeclarationgroup = new torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType(identifiableData.name, null);
                    // The result node records the current file name together with the entity.
                    ModeDeclarationGroupNode modeDeclarationGroupNode = new ModeDeclarationGroupNode(modedeclarationgroup, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(modedeclarationgroup, identifiableData);
                    ownerElement.TryAddChild(modeDeclarationGroupNode);
                    // The partner lookup runs after the node has been added to the package, so the
                    // node already has its owner when it is searched for.
                    modeDeclarationGroupNode.PackagePartner = context.SearchPackagePartner(modeDeclarationGroupNode);
                    if (ArBasicsImport.IsElement(reader, "INITIAL-MODE-REF")) {
                        // The initial mode reference is only collected in
                        // ModeDeclarationGroupinitialModeRef, not applied to the group here.
                        this.ModeDeclarationGroupinitialModeRef.Add(parent.ReadReference(reader, modedeclarationgroup, modeDeclarationGroupNode));
                    }
                    this.ParseModeDeclarationGroupmodeDeclarations(reader, modedeclarationgroup, modeDeclarationGroupNode);
                    reader.ReadEndElement();
                }
            } catch (Exception ex) {
                // Any exception raised while reading the group or its children is handed to
                // parent.HandleElementException with the element name and package path;
                // identifiableData is still default if the failure happened before the
                // identifiable element was matched.
                parent.HandleElementException(reader, ex, identifiableData, "MODE-DECLARATION-GROUP", ownerElement.FullPath);
            }
        }
    }
}
