/*
 * Reads the timing-related parts of AUTOSAR 4.0 communication XML from a forward-only XmlReader
 * into entities created through context.CommunicationContext. This covers LIN schedule timings,
 * frame and I-PDU triggerings, I-PDU timing requirements with cyclic and event-controlled timing,
 * tolerances and data filters. Each Parse method checks for its element at the reader's current
 * position, creates or reuses the owning entity, reads child elements in a fixed schema order and
 * then consumes the end tag, so a caller can try several parsers in a row and only the matching
 * one moves the reader. Simple values go straight onto the entity, while references are collected
 * as DelayedReference items in lists on this parser. The Link methods later walk those lists and
 * resolve each reference through the communication context. No method here creates a new result
 * node; each passes its owner's CanClusterValueResultNode down unchanged.
 */
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Generated Partial Parser class which contains the
    /// element and type parsers.
    /// </summary>
	internal partial class Parser
	{
		#region ParserElements
		/* ARPath: http://autosar.org/schema/r4.0#DATA-TIMING-FREE-FORMAT */
        internal void ParseDataTimingfreeFormat(XmlReader reader, FreeFormat ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// FREE-FORMAT creates no entity of its own: the owner FreeFormat receives whatever
        	// ParseFreeFormatbyteValues reads inside this element.
        	if (ArBasicsImport.PassElement(reader,"FREE-FORMAT"))
        	{
				FreeFormat instance = ownerElement;
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..* Choice List
				this.ParseFreeFormatbyteValues(reader,instance,instanceNode);

        		// XmlReader.ReadEndElement throws an XmlException unless the reader sits on an end
        		// tag, so every child parser called above must have consumed its whole element
        		// before this point.
        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#LIN-FRAME-TRIGGERING_TIMING/RELATIVELY-SCHEDULED-TIMING */
        internal void ParserelativelyScheduledTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// Does nothing when the current element is not RELATIVELY-SCHEDULED-TIMING, which lets
        	// the choice loop in ParseLinFrameTriggeringrelativelyScheduledTimings offer each
        	// element to several parsers in turn.
        	if (ArBasicsImport.PassElement(reader,"RELATIVELY-SCHEDULED-TIMING"))
        	{
				// Each RELATIVELY-SCHEDULED-TIMING yields a new ScheduleTableEntry attached to the
				// LIN frame triggering by the context. That entry, not the triggering, is the
				// source of the schedule-table reference collected below.
				ScheduleTableEntry instance = context.CommunicationContext.CreateNewApplicationEntry(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "DELAY")) {
                	// DELAY, POSITION-IN-TABLE and SCHEDULE-TABLE-REF are each tested once, in
                	// this order, so they are read only when they appear in that sequence. A
                	// missing one leaves the matching property of the entry as the context created
                	// it.
                	instance.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				}
				if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE")) {
                	instance.PositionInTable = ArBasicsImport.ReadInt(reader);
				}
				// 0..1 References
				if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF")) {
					// reference
					RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, instance, instanceNode));
				}

        		reader.ReadEndElement();
       		}
        }

		/* ARPath: http://autosar.org/schema/r4.0#LIN-FRAME-TRIGGERING_TIMING/UNASSIGN-FRAME-ID-TIMING */
        internal void ParseunassignFrameIdTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"UNASSIGN-FRAME-ID-TIMING"))
        	{
				// Builds an UnassignFrameId through the context and reads the same delay, position
				// and schedule-table fields as a relatively scheduled timing, plus two further
				// references.
				UnassignFrameId instance = context.CommunicationContext.CreateNewUnassignFrameId(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "DELAY")) {
                	instance.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				}
				if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE")) {
                	instance.PositionInTable = ArBasicsImport.ReadInt(reader);
				}
				// 0..1 References
				if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF")) {
					// reference
					RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, instance, instanceNode));
				}
				// Each reference read here becomes a DelayedReference with the UnassignFrameId as
				// its source. It is stored in its own list and resolved after parsing instead of
				// being looked up now.
				if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF")) {
					// reference
					AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, instance, instanceNode));
				}
				// Entries added to UnassignFrameIdTimingunassignedFrameTriggeringRef are resolved
				// later by LinkUnassignFrameIdTimingunassignedFrameTriggeringRef.
				if (ArBasicsImport.IsElement(reader, "UNASSIGNED-FRAME-TRIGGERING-REF")) {
					// reference
					UnassignFrameIdTimingunassignedFrameTriggeringRef.Add(parent.ReadReference(reader, instance, instanceNode));
				}

        		reader.ReadEndElement();
       		}
        }
        /// <summary>
        /// Resolves the deferred UNASSIGNED-FRAME-TRIGGERING-REF items. It only sees items already
        /// added to the list, so it has to run after the parsing that fills it.
        /// </summary>
        internal void LinkUnassignFrameIdTimingunassignedFrameTriggeringRef()
        {
            foreach (DelayedReference item in this.UnassignFrameIdTimingunassignedFrameTriggeringRef)
            {
                // Progress is reported once per reference and before the link attempt, so the
                // number of progress steps equals the list length whether or not linking succeeds.
                this.parent.Parent.DoProgressImport();
                try
                {
					// The CommunicationContext performs the actual lookup and connection, using
					// the DelayedReference as both the source entity and the target path.
					context.CommunicationContext.LinkUnassignFrameIdToFrameTriggering(item);
                }
                catch (Exception strEx)
                {
                    // A failure is reported with the item's file position, file, ArPath, entity
                    // type name and node name, and the loop continues. For example, with three
                    // references where the second throws, the first and third are still linked and
                    // one report is produced.
                    this.parent.ReportException(strEx, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name,item.Node.Name);
                }
            }
        }
		/* ARPath: http://autosar.org/schema/r4.0#LIN-FRAME-TRIGGERING/RELATIVELY-SCHEDULED-TIMINGS */
        internal void ParseLinFrameTriggeringrelativelyScheduledTimings(XmlReader reader, LinFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// The LinFrameTriggeringValue itself is the owner for every timing inside this wrapper
        	// element; only the child parsers create new entities.
        	if (ArBasicsImport.PassElement(reader,"RELATIVELY-SCHEDULED-TIMINGS"))
        	{
				LinFrameTriggeringValue instance = ownerElement;
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..* Choice List
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					// Each pass of the loop offers the current element to all five timing parsers
					// in this order. For children DATA-TIMING then ASSIGN-FRAME-ID-TIMING, pass
					// one skips the first two parsers, the data parser consumes DATA-TIMING, and
					// the last two do not match ASSIGN-FRAME-ID-TIMING. Pass two consumes it with
					// the first parser, and the loop stops at the end tag.
					this.ParseassignFrameIdTiming(reader,instance,instanceNode);
					this.ParseassignNadTiming(reader,instance,instanceNode);
					this.ParsedataTiming(reader,instance,instanceNode);
					this.ParserelativelyScheduledTiming(reader,instance,instanceNode);
					this.ParseunassignFrameIdTiming(reader,instance,instanceNode);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#PHYSICAL-CHANNEL/FRAME-TRIGGERINGSS */
        internal void ParsePhysicalChannelframeTriggeringss(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// The element name FRAME-TRIGGERINGSS is matched exactly as written here. Inside it,
        	// CAN, FlexRay and LIN frame triggerings may appear in any mix and number, handled by
        	// the same try-each-parser loop.
        	if (ArBasicsImport.PassElement(reader,"FRAME-TRIGGERINGSS"))
        	{
				PhysicalChannelValue instance = ownerElement;
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..* Choice List
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					this.ParsecanFrameTriggering(reader,instance,instanceNode);
					this.ParseflexrayFrameTriggering(reader,instance,instanceNode);
					this.ParselinFrameTriggering(reader,instance,instanceNode);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#PHYSICAL-CHANNEL/I-PDU-TRIGGERING */
        internal void ParseiPduTriggering(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
        {
			// identData stays null unless PassIdentifiableElement accepts the I-PDU-TRIGGERING
			// start tag. When it does, identData carries the identifiable data used below.
			ArBasicsImport.IdentifiableData identData = null;
        	if (parent.PassIdentifiableElement(reader,"I-PDU-TRIGGERING",out identData))
        	{
				// The triggering is created from identData first, because ExtractNamedEntity needs
				// an existing instance to apply identData to.
				IPduTriggeringValue instance = context.CommunicationContext.AddNewIPduTriggering(identData,ownerElement,ownerNode);
				parent.ExtractNamedEntity(instance, identData);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..* Sequence List
				this.ParseIPduTriggeringiPduPortRefs(reader,instance,instanceNode);
				if (ArBasicsImport.IsElement(reader, "I-PDU-REF")) {
					// reference
					IPduTriggeringiPduRef.Add(parent.ReadReference(reader, instance, instanceNode));
				}
				// I-SIGNAL-TRIGGERING-REFS is passed over by parent.Skip without storing anything,
				// so parsing can still reach TIMING-REQUIREMENT in sequence.
				parent.Skip(reader, "I-SIGNAL-TRIGGERING-REFS");
				this.ParsetimingRequirement(reader,instance,instanceNode);

        		reader.ReadEndElement();
       		}
        }
        /// <summary>
        /// Resolves every I-PDU-PORT-REF gathered by ParseIPduTriggeringiPduPortRefs. With two port
        /// references on one triggering, this calls DoProgressImport and
        /// LinkIPduTriggeringToIpduPort twice, and a failure on one still lets the other be linked.
        /// </summary>
        internal void LinkIPduTriggeringiPduPortRef()
        {
            foreach (DelayedReference item in this.IPduTriggeringiPduPortRef)
            {
                this.parent.Parent.DoProgressImport();
                try
                {
					context.CommunicationContext.LinkIPduTriggeringToIpduPort(item);
                }
                catch (Exception strEx)
                {
                    this.parent.ReportException(strEx, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name,item.Node.Name);
                }
            }
        }
        /* ARPath: http://autosar.org/schema/r4.0#I-PDU-TRIGGERING/I-PDU-PORT-REFS */
        internal void ParseIPduTriggeringiPduPortRefs(XmlReader reader, IPduTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// Wraps a list of I-PDU-PORT-REF elements that all belong to the given
        	// IPduTriggeringValue.
        	if (ArBasicsImport.PassElement(reader,"I-PDU-PORT-REFS"))
        	{
				IPduTriggeringValue instance = ownerElement;
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..* Sequence List
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					// Every I-PDU-PORT-REF in the list becomes one DelayedReference whose source
					// is the triggering. An empty list adds nothing.
					if (ArBasicsImport.IsElement(reader, "I-PDU-PORT-REF")) {
						// reference
						IPduTriggeringiPduPortRef.Add(parent.ReadReference(reader, instance, instanceNode));
					}
				}

        		reader.ReadEndElement();
       		}
        }
        /// <summary>
        /// Resolves the single I-PDU-REF per triggering collected in ParseiPduTriggering, with the
        /// same per-item progress and error reporting as the other Link methods.
        /// </summary>
        internal void LinkIPduTriggeringiPduRef()
        {
            foreach (DelayedReference item in this.IPduTriggeringiPduRef)
            {
                this.parent.Parent.DoProgressImport();
                try
                {
					context.CommunicationContext.LinkIPduTriggeringToIPdu(item);
                }
                catch (Exception strEx)
                {
                    this.parent.ReportException(strEx, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name,item.Node.Name);
                }
            }
        }
        /* ARPath: http://autosar.org/schema/r4.0#I-PDU-TRIGGERING/TIMING-REQUIREMENT */
        internal void ParsetimingRequirement(XmlReader reader, IPduTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// TIMING-REQUIREMENT creates a new IPduTiming under the triggering, and all following
        	// timing data hangs off that instance.
        	if (ArBasicsImport.PassElement(reader,"TIMING-REQUIREMENT"))
        	{
				IPduTiming instance = context.CommunicationContext.AddNewIPduTiming(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Choice
				this.ParsecyclicTiming(reader,instance,instanceNode);
				this.ParseeventControlledTiming(reader,instance,instanceNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "MINIMUM-DELAY")) {
                 	// MinimumDelay is nullable, so a missing MINIMUM-DELAY leaves it unset. A
                 	// value such as 0.01 in the text becomes 0.01 through ConvertToDouble.
                 	instance.MinimumDelay = new double?(parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader)));
				}
				// 0..1 Vendor Specific
				if (reader.LocalName == "REQUEST-CONTROLLED-TIMING") {
					ArBasicsImport.StoreUnsupportedData(reader,instance);
				}
				// The transmission mode declaration is read last, after every other child,
				// matching its place in the schema sequence.
				this.ParseIPduTimingtransmissionModeDeclaration(reader,instance,instanceNode);

        		reader.ReadEndElement();
       		}
        }

		/* ARPath: http://autosar.org/schema/r4.0#CYCLIC-TIMINGXXX/CYCLIC-TIMING */
        internal void ParsecyclicTiming(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"CYCLIC-TIMING"))
        	{
				// AddNewTrueCyclicTiming attaches the cyclic timing to the IPduTiming;
				// ParsecyclicTiming1 reads the same content through AddNewFalseCyclicTiming
				// instead.
				CyclicTiming instance = context.CommunicationContext.AddNewTrueCyclicTiming(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS")) {
                	// FinalRepetitions is a nullable int, so leaving out FINAL-REPETITIONS keeps
                	// it unset instead of storing 0.
                	instance.FinalRepetitions = new int?(ArBasicsImport.ReadInt(reader));
				}
				// REPEATING-TIME has to come before STARTING-TIME, since each is tested only once
				// in this order.
				this.ParserepeatingTime(reader,instance,instanceNode);
				this.ParsestartingTime(reader,instance,instanceNode);

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#CYCLIC_TIMING/REPEATING-TIME */
        internal void ParserepeatingTime(XmlReader reader, CyclicTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"REPEATING-TIME"))
        	{
				// The repeating time is a TimeRangeType created by the context for this cyclic
				// timing. Its optional TOLERANCE is read before its VALUE.
				TimeRangeType instance = context.CommunicationContext.AddNewRepeatingTime(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Aggregated Type:
				this.ParseTimeRangeTypetolerance(reader,instance,instanceNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "VALUE")) {
                	// VALUE is read as double text via ConvertToDouble. For example, TOLERANCE
                	// followed by VALUE 0.1 first creates the tolerance entity and then sets Value
                	// to 0.1.
                	instance.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				}

        		reader.ReadEndElement();
       		}
        }

		/* ARPath: http://autosar.org/schema/r4.0#ABSOLUTE-TOLERANCE/ABSOLUTE-TOLERANCE */
        internal void ParseabsoluteTolerance(XmlReader reader, TimeRangeType ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"ABSOLUTE-TOLERANCE"))
        	{
				// The absolute tolerance is created by the context and tied to the TimeRangeType.
				// ABSOLUTE is read as text and converted to a double.
				AbsoluteTolerance instance = context.CommunicationContext.AddNewAbsoluteTolerance(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "ABSOLUTE")) {
                	instance.Absolute = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#RELATIVE-TOLERANCE/RELATIVE-TOLERANCE */
        internal void ParserelativeTolerance(XmlReader reader, TimeRangeType ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"RELATIVE-TOLERANCE"))
        	{
				RelativeTolerance instance = context.CommunicationContext.AddNewRelativeTolerance(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "RELATIVE")) {
                	// RELATIVE is read through ReadInt as an integer, unlike ABSOLUTE, which goes
                	// through ConvertToDouble.
                	instance.Relative = ArBasicsImport.ReadInt(reader);
				}

        		reader.ReadEndElement();
       		}
        }

		/* ARPath: http://autosar.org/schema/r4.0#TimeRangeType/TOLERANCE */
        internal void ParseTimeRangeTypetolerance(XmlReader reader, TimeRangeType ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// TOLERANCE adds no entity itself; the owning TimeRangeType is passed to whichever
        	// tolerance kind is present.
        	if (ArBasicsImport.PassElement(reader,"TOLERANCE"))
        	{
				TimeRangeType instance = ownerElement;
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Choice
				this.ParseabsoluteTolerance(reader,instance,instanceNode);
				this.ParserelativeTolerance(reader,instance,instanceNode);

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#STARTING-TIME/STARTING-TIME */
        internal void ParsestartingTime(XmlReader reader, CyclicTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"STARTING-TIME"))
        	{
				// The starting time has the same TOLERANCE-then-VALUE shape as the repeating time,
				// but it is created through AddNewStartingTime.
				TimeRangeType instance = context.CommunicationContext.AddNewStartingTime(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Aggregated Type:
				this.ParseTimeRangeTypetolerance(reader,instance,instanceNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "VALUE")) {
                	instance.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#I-PDU-TIMING/EVENT-CONTROLLED-TIMING */
        internal void ParseeventControlledTiming(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"EVENT-CONTROLLED-TIMING"))
        	{
				// The event-controlled timing is created through the context, then DEBOUNCE-TIME,
				// NUMBER-OF-REPEATS and REPETITION-PERIOD are read in that order.
				EventControlledTiming instance = context.CommunicationContext.AddNewTrueEventControlledTiming(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Aggregated Type:
				this.ParsedebounceTime(reader,instance,instanceNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS")) {
                	// NUMBER-OF-REPEATS is stored in NumberOfRepetitions straight from ReadInt,
                	// without a nullable wrapper.
                	instance.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);
				}
				// 0..1 Aggregated Type:
				this.ParserepetitionPeriod(reader,instance,instanceNode);

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#EVENT-CONTROLLED-TIMING/DEBOUNCE-TIME */
        internal void ParsedebounceTime(XmlReader reader, EventControlledTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"DEBOUNCE-TIME"))
        	{
				// The debounce time is a TimeRangeType with an optional TOLERANCE and a VALUE,
				// read in that order.
				TimeRangeType instance = context.CommunicationContext.AddNewDebounceTime(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Aggregated Type:
				this.ParseTimeRangeTypetolerance(reader,instance,instanceNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "VALUE")) {
                	instance.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#EVENT-CONTROLLED_TIMING/REPETITION-PERIOD */
        internal void ParserepetitionPeriod(XmlReader reader, EventControlledTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// REPETITION-PERIOD has the same TOLERANCE-then-VALUE layout as the other time ranges
        	// in this file.
        	if (ArBasicsImport.PassElement(reader,"REPETITION-PERIOD"))
        	{
				TimeRangeType instance = context.CommunicationContext.AddNewDebounceTime(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Aggregated Type:
				this.ParseTimeRangeTypetolerance(reader,instance,instanceNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "VALUE")) {
                	instance.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				}

        		reader.ReadEndElement();
       		}
        }


		/* ARPath: http://autosar.org/schema/r4.0#I-PDU_TIMING/TRANSMISSION-MODE-CONDITION */
        internal void ParsetransmissionModeCondition(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"TRANSMISSION-MODE-CONDITION"))
        	{
				// Each TRANSMISSION-MODE-CONDITION creates a new condition under the IPduTiming.
				// Its filter and signal reference are attached to that condition, and ownerNode is
				// passed on as is.
				TransmissionModeCondition instance = context.CommunicationContext.CreateNewTransmissionModeCondition(ownerElement,ownerNode);
				// 0..1 Aggregated Type:
				this.ParseTransmissionModeConditiondataFilter(reader,instance,ownerNode);
				// 0..1 References
				if (ArBasicsImport.IsElement(reader, "SIGNAL-IN-I-PDU-REF")) {
					// reference
					TransmissionModeConditionsignalInIPduRef.Add(parent.ReadReference(reader, instance, ownerNode));
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#ALWAYS/ALWAYS */
        internal void Parsealways(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
			// ALWAYS carries no values, so it is checked with IsElement and, after the filter is
			// created, passed with XmlReader.Skip. Skip moves past the whole element, whether it
			// is written as an empty tag or has content.
			if (ArBasicsImport.IsElement(reader, "ALWAYS")) {
				context.CommunicationContext.CreateFilterAlways(ownerElement, ownerNode);
				reader.Skip();
			}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#MASKEDNEWDIFFERSMASKEDOLD/MASKED-NEW-DIFFERS-MASKED-OLD */
        internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"MASKED-NEW-DIFFERS-MASKED-OLD"))
        	{
				// The masked filter is created by the context on the condition. MASK, if present,
				// is read as a long.
				torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter instance = context.CommunicationContext.CreateFilterMaskedNewDiffersMaskedOld(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "MASK")) {
                	instance.Mask = parent.ReadLong(reader);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#MASKEDNEWDIFFERSX/MASKED-NEW-DIFFERS-X */
        internal void ParsemaskedNewDiffersX(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"MASKED-NEW-DIFFERS-X"))
        	{
				// MASK is read before X, as each is tested only once in that order.
				torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter instance = context.CommunicationContext.CreateFilterMaskedNewDifferrsX(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "MASK")) {
                	instance.Mask = parent.ReadLong(reader);
				}
				if (ArBasicsImport.IsElement(reader, "X")) {
                	instance.X = parent.ReadLong(reader);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#MASKEDNEWEQUALSX/MASKED-NEW-EQUALS-X */
        internal void ParsemaskedNewEqualsX(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"MASKED-NEW-EQUALS-X"))
        	{
				torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter instance = context.CommunicationContext.CreateFilterMaskedNewEqualsX(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "MASK")) {
                	instance.Mask = parent.ReadLong(reader);
				}
				if (ArBasicsImport.IsElement(reader, "X")) {
                	instance.X = parent.ReadLong(reader);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#NEVER/NEVER */
        internal void Parsenever(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
			// NEVER is handled like ALWAYS: the filter is created, then XmlReader.Skip moves past
			// the element.
			if (ArBasicsImport.IsElement(reader, "NEVER")) {
				context.CommunicationContext.CreateFilterNever(ownerElement, ownerNode);
				reader.Skip();
			}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#NEWIOUTSIDE/NEW-IS-OUTSIDE */
        internal void ParsenewIsOutside(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"NEW-IS-OUTSIDE"))
        	{
				// MAX is read before MIN, and both are stored as longs on the created filter.
				torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter instance = context.CommunicationContext.CreateFilterNewIsOutside(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "MAX")) {
                	instance.Max = parent.ReadLong(reader);
				}
				if (ArBasicsImport.IsElement(reader, "MIN")) {
                	instance.Min = parent.ReadLong(reader);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#NEWISWITHIN/NEW-IS-WITHIN */
        internal void ParsenewIsWithin(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"NEW-IS-WITHIN"))
        	{
				// NEW-IS-WITHIN reads the same MAX and MIN pair as NEW-IS-OUTSIDE, but creates its
				// filter through CreateFilterNewIsWithin.
				torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter instance = context.CommunicationContext.CreateFilterNewIsWithin(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "MAX")) {
                	instance.Max = parent.ReadLong(reader);
				}
				if (ArBasicsImport.IsElement(reader, "MIN")) {
                	instance.Min = parent.ReadLong(reader);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#ONEEVERYN/ONE-EVERY-N */
        internal void ParseoneEveryN(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
        	if (ArBasicsImport.PassElement(reader,"ONE-EVERY-N"))
        	{
				// OFFSET is read before PERIOD, and each is stored as a long.
				torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataFilter instance = context.CommunicationContext.CreateFilterOneEveryN(ownerElement,ownerNode);
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "OFFSET")) {
                	instance.Offset = parent.ReadLong(reader);
				}
				if (ArBasicsImport.IsElement(reader, "PERIOD")) {
                	instance.Period = parent.ReadLong(reader);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0/DataFilters#DATA-FILTER */
        internal void ParseTransmissionModeConditiondataFilter(XmlReader reader, TransmissionModeCondition ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// The data filter choice is tried in schema order, with each variant either parsed
        	// into a filter on the condition or passed over by parent.Skip.
        	if (ArBasicsImport.PassElement(reader,"DATA-FILTER"))
        	{
				TransmissionModeCondition instance = ownerElement;
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Choice
				this.Parsealways(reader,instance,instanceNode);
				this.ParsemaskedNewDiffersMaskedOld(reader,instance,instanceNode);
				this.ParsemaskedNewDiffersX(reader,instance,instanceNode);
				// Variants passed to parent.Skip create no filter in this method. For a
				// DATA-FILTER holding NEW-IS-GREATER, the earlier parsers do not match, its Skip
				// consumes it, the later calls find the end tag, and ReadEndElement closes
				// DATA-FILTER.
				parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
				this.ParsemaskedNewEqualsX(reader,instance,instanceNode);
				this.Parsenever(reader,instance,instanceNode);
				parent.Skip(reader, "NEW-IS-DIFFERENT");
				parent.Skip(reader, "NEW-IS-EQUAL");
				parent.Skip(reader, "NEW-IS-GREATER");
				parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
				parent.Skip(reader, "NEW-IS-LESS");
				parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
				this.ParsenewIsOutside(reader,instance,instanceNode);
				this.ParsenewIsWithin(reader,instance,instanceNode);
				this.ParseoneEveryN(reader,instance,instanceNode);

        		reader.ReadEndElement();
       		}
        }
        /// <summary>
        /// Resolves each SIGNAL-IN-I-PDU-REF collected from transmission mode conditions, reporting
        /// failures per item and continuing with the rest.
        /// </summary>
        internal void LinkTransmissionModeConditionsignalInIPduRef()
        {
            foreach (DelayedReference item in this.TransmissionModeConditionsignalInIPduRef)
            {
                this.parent.Parent.DoProgressImport();
                try
                {
					context.CommunicationContext.LinkSignalInIpduRef(item);
                }
                catch (Exception strEx)
                {
                    this.parent.ReportException(strEx, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name,item.Node.Name);
                }
            }
        }
        /* ARPath: http://autosar.org/schema/r4.0#TRANSMISSION-MODE-DECLARATION/TRANSMISSION-MODE-CONDITIONS */
        internal void ParseTransmissionModeDeclarationtransmissionModeConditions(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// The conditions under TRANSMISSION-MODE-CONDITIONS all attach to the same IPduTiming.
        	// An empty wrapper leaves the loop at once and only consumes the end tag.
        	if (ArBasicsImport.PassElement(reader,"TRANSMISSION-MODE-CONDITIONS"))
        	{
				IPduTiming instance = ownerElement;
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..* Sequence List
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					// Each pass hands the current element to ParsetransmissionModeCondition until
					// the wrapper's end tag or the end of input is reached.
					this.ParsetransmissionModeCondition(reader,instance,instanceNode);
				}

        		reader.ReadEndElement();
       		}
        }
		/* ARPath: http://autosar.org/schema/r4.0#CYCLIC-TIMING/CYCLIC-TIMING */
        internal void ParsecyclicTiming1(XmlReader reader, IPduTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
        	// Reads the same CYCLIC-TIMING content as ParsecyclicTiming, but creates the entity
        	// through AddNewFalseCyclicTiming.
        	if (ArBasicsImport.PassElement(reader,"CYCLIC-TIMING"))
        	{
				CyclicTiming instance = context.CommunicationContext.AddNewFalseCyclicTiming(ownerElement,ownerNode);
				CanClusterValueResultNode instanceNode = ownerNode;
				// 0..1 Simple Attributes
				if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS")) {
                 	instance.FinalRepetitions = new int?(ArBasicsImport.ReadInt(reader));
				}
				this.ParserepeatingTime(reader,instance,instanceNode);
				this.ParsestartingTime(reader,instance,instanceNode);

        		reader.ReadEndElement();
       		}
        }
		#endregion
	}
}
