/*
 * Reads a FLEXRAY-CLUSTER XML element from a forward-only XmlReader into a FlexrayClusterValue
 * entity and a result node attached to the owning package. It then descends into the cluster's
 * physical channels, frame triggerings, absolutely scheduled timings and LIN frame-ID assignments.
 * Each method consumes its wrapper start tag through PassIdentifiableElement or PassElement, tests
 * its optional children in one fixed sequence, and closes with ReadEndElement. Entities are
 * created through the topology and communication contexts, and the cluster's result node is passed
 * down unchanged to every nested parser. References are not set on entities here: ReadReference
 * reads them and the results are appended to parser-level collections.
 */
using System;
using System.Xml;
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
	internal partial class Parser
	{
		#region Methods
		#region FLEXRAY-CLUSTER
		/// <summary>
		/// Creates the cluster entity and its result node, then reads every known child in schema
		/// order. Any exception thrown while parsing the element, including one from the nested
		/// channel parsers, is caught here and passed to HandleElementException with the owner's
		/// path.
		/// </summary>
		internal void ParseFlexrayCluster(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode ownerElement)
		{
			// Starts as null so the catch block can still pass it along when the failure happens
			// before PassIdentifiableElement fills it.
			ArBasicsImport.IdentifiableData identifiableData = null;
			try {
				if (parent.PassIdentifiableElement(reader, "FLEXRAY-CLUSTER", out identifiableData))
				{
					parent.Parent.DoProgressImport();
					// When the node already exists or is prohibited, PassEndElement takes the
					// reader past the rest of the element and nothing is created or attached.
					if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode), identifiableData.name))
					{
						parent.PassEndElement(reader, identifiableData, "FLEXRAY-CLUSTER");
						return;
					}
					// The cluster is built from the element's short name only. Its topology
					// argument is null at this point.
					torneTec.SystemDesk.Entities.Topology.FlexrayClusterValue entity = new torneTec.SystemDesk.Entities.Topology.FlexrayClusterValue(identifiableData.name, (torneTec.SystemDesk.Entities.Topology.TopologyValue)null);
					// The result node records which imported file the cluster came from.
					torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = new torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode(entity, parent.ConversionContext.CurrentFileName);
					parent.ExtractNamedEntity(entity, identifiableData);
					// The node is attached to the owning package before the package partner is
					// searched for it.
					ownerElement.TryAddChild(result);					
					result.PackagePartner = context.SearchPackagePartner(result);
					// From here the children are tested one after another on a forward-only
					// reader, so a child is recognised only at its own position in this sequence.
					// An absent optional child leaves the matching entity property unchanged.
					if (ArBasicsImport.IsElement(reader, "MAX-FRAME-LENGTH"))
           		    	entity.MaxFrameLength = ArBasicsImport.ReadInt(reader);
					// Skip is called with element names that this parser does not map onto any
					// entity property.
					parent.Skip(reader, "NM-COORDINATOR-SYNC-PRIO");
					parent.Skip(reader, "NM-GLOBAL-COORDINATOR-TIME");
					//Not supported enitity
					if (reader.LocalName == "NM-NODE-DETECTION-ENABLED")
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					if (reader.LocalName == "NM-NODE-ID-ENABLED")
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					if (reader.LocalName == "NM-REPEAT-MESSAGE-SUPPORT")
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					// Physical channels sit between the NM flags and PROTOCOL-NAME, so they must
					// be parsed at exactly this point in the sequence.
					ParseCommunicationClusterphysicalChannels(reader, entity, result);
					if (ArBasicsImport.IsElement(reader, "PROTOCOL-NAME"))
						entity.ProtocolName = ArBasicsImport.ReadElementContentAsString(reader);
					if (ArBasicsImport.IsElement(reader, "PROTOCOL-VERSION"))
						entity.ProtocolVersion = ArBasicsImport.ReadElementContentAsString(reader);
					if (ArBasicsImport.IsElement(reader, "SPEED"))
						entity.Speed = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "ACTION-POINT-OFFSET"))
						entity.ActionPointOffset = ArBasicsImport.ReadInt(reader);
					// BIT and the other duration-like values are read as text and converted with
					// ConvertToDouble. Counts and slot values are read with ReadInt.
					if (ArBasicsImport.IsElement(reader, "BIT"))
						entity.Bit = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					if (ArBasicsImport.IsElement(reader, "BUS-GUARDIAN-ENABLE-PART"))
						entity.BusGuardianEnablePart = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "CAS-RX-LOW-MAX"))
						entity.CasRxLowMax = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "CAS-RX-LOW-MIN"))
						entity.CasRxLowMin = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "COLD-START-ATTEMPTS"))
						entity.ColdStartAttempts = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "CYCLE"))
						entity.Cycle = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					parent.Skip(reader, "CYCLE-COUNT-MAX");
					if (ArBasicsImport.IsElement(reader, "DYNAMIC-SLOT-IDLE-PHASE"))
						entity.DynamicSlotIdlePhase = ArBasicsImport.ReadInt(reader);
					parent.Skip(reader, "IGNORE-AFTER-TX");
					if (ArBasicsImport.IsElement(reader, "LISTEN-NOISE"))
						entity.ListenNoise = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "MACRO-INITIAL-OFFSET"))
						entity.MacroInitialOffset = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "MACRO-PER-CYCLE"))
						entity.MacroPerCycle = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "MACROTICK-DURATION"))
						entity.MacroTickDuration = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					if (ArBasicsImport.IsElement(reader, "MAX-INITIALISATION-ERROR"))
						entity.MaxInitialisationError = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					if (ArBasicsImport.IsElement(reader, "MAX-PROPAGATION-DELAY"))
						entity.MaxPropagationDelay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					if (ArBasicsImport.IsElement(reader, "MAX-WITHOUT-CLOCK-CORRECTION-FATAL"))
						entity.MaxWithoutClockCorrectionFatal = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE"))
						entity.MaxWithoutClockCorrectionPassive = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "MIN-PROPAGATION-DELAY"))
						entity.MinPropagationDelay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					if (ArBasicsImport.IsElement(reader, "MINISLOT-ACTION-POINT-OFFSET"))
						entity.MinislotActionPointOffset = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "MINISLOT-DURATION"))
						entity.MinislotDuration = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "NETWORK-IDLE-TIME"))
						entity.NetworkIdleTime = ArBasicsImport.ReadInt(reader);
					// Like the NM flags above, this element is tested by LocalName and kept as
					// unsupported data instead of being mapped to a property.
					if (reader.LocalName == "NETWORK-MANAGEMENT-VECTOR-LENGTH")
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					parent.Skip(reader, "NM-DATA-CYCLE");
					parent.Skip(reader, "NM-READY-SLEEP-COUNT");
					parent.Skip(reader, "NM-REMOTE-SLEEP-INDICATION-TIME");
					parent.Skip(reader, "NM-REPEAT-MESSAGE-TIME");
					parent.Skip(reader, "NM-REPETITION-CYCLE");
					parent.Skip(reader, "NM-VOTING-CYCLE");
					if (ArBasicsImport.IsElement(reader, "NUMBER-OF-CYCLES"))
						entity.NumberOfCycles = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "NUMBER-OF-MINISLOTS"))
						entity.NumberOfMinislots = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "NUMBER-OF-STATIC-SLOTS"))
						entity.NumberOfStaticSlots = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "OFFSET-CORRECTION-MAX"))
						entity.OffsetCorrectionMax = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					if (ArBasicsImport.IsElement(reader, "OFFSET-CORRECTION-START"))
						entity.OffsetCorrectionStart = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "PAYLOAD-LENGTH-STATIC"))
						entity.PayloadLengthStatic = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "SAMPLE-CLOCK-PERIOD"))
						entity.SampleClockPeriod = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					if (ArBasicsImport.IsElement(reader, "STATIC-SLOT-DURATION"))
						entity.StaticSlotDuration = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "SYMBOL-WINDOW"))
						entity.SymbolWindow = ArBasicsImport.ReadInt(reader);
					parent.Skip(reader, "SYMBOL-WINDOW-ACTION-POINT-OFFSET");
					parent.Skip(reader, "SYNC-FRAME-ID-COUNT-MAX");
					if (ArBasicsImport.IsElement(reader, "SYNC-NODE-MAX"))
						entity.SyncNodeMax = ArBasicsImport.ReadInt(reader);
					parent.Skip(reader, "TRANCEIVER-STANDBY-DELAY");
					if (ArBasicsImport.IsElement(reader, "TRANSMISSION-START-SEQUENCE-DURATION"))
						entity.TransmissionStartSequenceDuration = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "WAKE-UP-SYMBOL-RX-IDLE"))
						entity.WakeUpSymbolRxIdle = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "WAKE-UP-SYMBOL-RX-LOW"))
						entity.WakeUpSymbolRxLow = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "WAKE-UP-SYMBOL-RX-WINDOW"))
						entity.WakeUpSymbolRxWindow = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "WAKE-UP-SYMBOL-TX-IDLE"))
						entity.WakeUpSymbolTxIdle = ArBasicsImport.ReadInt(reader);
					if (ArBasicsImport.IsElement(reader, "WAKE-UP-SYMBOL-TX-LOW"))
						entity.WakeUpSymbolTxLow = ArBasicsImport.ReadInt(reader);
					parent.Skip(reader, "WAKEUP-RX-IDLE");
					parent.Skip(reader, "WAKEUP-RX-LOW");
					parent.Skip(reader, "WAKEUP-RX-WINDOW");
					parent.Skip(reader, "WAKEUP-TX-ACTIVE");
					parent.Skip(reader, "WAKEUP-TX-IDLE");
					// ReadEndElement requires the reader to be on the cluster's closing tag. A
					// child left unconsumed, for example one out of order, makes XmlReader throw
					// an XmlException, which is handled by the catch below.
					reader.ReadEndElement();
				}
			}
			catch (Exception ex)
			{
				// ownerElement.FullPath identifies where in the package tree the failing cluster
				// would have been placed.
				parent.HandleElementException(reader, ex, identifiableData, "FLEXRAY-CLUSTER", ownerElement.FullPath);
			}
		}
		#region FLEXRAY-PHYSICAL-CHANNEL
		/// <summary>
		/// Creates one physical channel under the cluster through the topology context. It then
		/// reads the frame, I-PDU and I-Signal triggering lists in that order, followed by the TP
		/// and pool elements kept as unsupported data. It has no exception handling of its own, so
		/// errors propagate to the caller.
		/// </summary>
		internal void ParseflexrayPhysicalChannel(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.FlexrayClusterValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			ArBasicsImport.IdentifiableData identifiableData = null;
			if (parent.PassIdentifiableElement(reader, "FLEXRAY-PHYSICAL-CHANNEL", out identifiableData))
			{
				torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue entity = context.TopologyContext.AddNewPhysicalChannel(identifiableData, ownerElement, ownerNode);
				parent.ExtractNamedEntity(entity, identifiableData);
				// Nested entities are registered against the cluster's result node, not a node of
				// their own.
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				ParsePhysicalChannelframeTriggeringss(reader, entity, result);
				ParsePhysicalChanneliPduTriggerings(reader, entity, result);
				ParsePhysicalChanneliSignalTriggerings(reader, entity, result);
				//Not supported entities
				if (reader.LocalName == "TP-ADDRESSS")
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				if (reader.LocalName == "TP-CHANNELS")
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				if (reader.LocalName == "TP-NODES")
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				if (reader.LocalName == "CHANNEL-NAME")
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				if (reader.LocalName == "PDU-POOLS")
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				if (reader.LocalName == "TP-CONNECTION-CONTROLS")
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				if (reader.LocalName == "TP-ECUSS")
					ArBasicsImport.StoreUnsupportedData(reader, entity);
				// Consumes the FLEXRAY-PHYSICAL-CHANNEL end tag. It throws if any child was left
				// unread.
				reader.ReadEndElement();
			}
		}
		#region CAN-FRAME-TRIGGERING
		/// <summary>
		/// Reads a CAN-FRAME-TRIGGERING element under a physical channel. It reads the port refs,
		/// the frame reference, the CAN addressing mode and the identifier, and skips the I-PDU
		/// refs and the RX identifier range.
		/// </summary>
		internal void ParsecanFrameTriggering(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			ArBasicsImport.IdentifiableData identifiableData = null;
			if (parent.PassIdentifiableElement(reader, "CAN-FRAME-TRIGGERING", out identifiableData))
			{
				torneTec.SystemDesk.Entities.Communication.CanFrameTriggeringValue entity = context.CommunicationContext.AddNewCanFrameTriggering(identifiableData, ownerElement, ownerNode);
				parent.ExtractNamedEntity(entity, identifiableData);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				ParseFrameTriggeringframePortRefs(reader, entity, result);
				// The frame reference is not assigned to the entity here. What ReadReference
				// returns goes into FrameTriggeringframeRef, which the FlexRay and LIN triggering
				// parsers also append to.
				if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                    FrameTriggeringframeRef.Add(parent.ReadReference(reader, entity, result));

				parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
				// Called at this position so that it meets the addressing-mode child between the
				// I-PDU refs and IDENTIFIER.
				parent.ConvertCanAddressingMode(reader, entity, result);
				if (ArBasicsImport.IsElement(reader, "IDENTIFIER"))
					entity.Identifier = ArBasicsImport.ReadInt(reader);
				parent.Skip(reader, "RX-IDENTIFIER-RANGE");
				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// One of three overloads that differ only in the triggering type (CAN, FlexRay, LIN). Each
		/// one walks the FRAME-PORT-REFS wrapper and collects every FRAME-PORT-REF into
		/// FrameTriggeringframePortRef.
		/// </summary>
		internal void ParseFrameTriggeringframePortRefs(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.CanFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
			{
				torneTec.SystemDesk.Entities.Communication.CanFrameTriggeringValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				// Runs until the wrapper's end tag or the end of input. Unknown children are
				// skipped, and each iteration has to advance the reader for the loop to end.
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
						FrameTriggeringframePortRef.Add(parent.ReadReference(reader, entity, result));
					else
						reader.Skip();
				}
				// Consumes the FRAME-PORT-REFS end tag that stopped the loop.
				reader.ReadEndElement();
			}
		}
		#endregion CAN-FRAME-TRIGGERING
		#region FLEXRAY-FRAME-TRIGGERING
		/// <summary>
		/// Reads a FLEXRAY-FRAME-TRIGGERING element. It reads port refs, the frame reference, the
		/// absolutely scheduled timings and the payload preamble flag, and skips the I-PDU refs.
		/// </summary>
		internal void ParseflexrayFrameTriggering(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			ArBasicsImport.IdentifiableData identifiableData = null;
			if (parent.PassIdentifiableElement(reader, "FLEXRAY-FRAME-TRIGGERING", out identifiableData))
			{
				torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue entity = context.CommunicationContext.AddNewFlexrayFrameTriggering(identifiableData, ownerElement, ownerNode);
				parent.ExtractNamedEntity(entity, identifiableData);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				ParseFrameTriggeringframePortRefs(reader, entity, result);
				if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                    FrameTriggeringframeRef.Add(parent.ReadReference(reader, entity, result));

				parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
				ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(reader, entity, result);
				// Parsed as an xs:boolean, so "true" or "1" give true and "false" or "0" give
				// false. Any other text makes the read throw.
				if (ArBasicsImport.IsElement(reader, "PAYLOAD-PREAMBLE-INDICATOR"))
					entity.PayloadPreambleIndicator = reader.ReadElementContentAsBoolean();

				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// FlexRay overload of the port-ref walk above. The collected references go into the same
		/// FrameTriggeringframePortRef collection.
		/// </summary>
		internal void ParseFrameTriggeringframePortRefs(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
			{
				torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
						FrameTriggeringframePortRef.Add(parent.ReadReference(reader, entity, result));
					else
						reader.Skip();
				}
				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// Each ABSOLUTELY-SCHEDULED-TIMING creates a new timing object on the triggering, so three
		/// such elements yield three timings. Each timing gets its communication cycle and SLOT-ID.
		/// </summary>
		internal void ParseabsolutelyScheduledTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
			{
				// The timing is added to the triggering before any of its children are read. An
				// element with no children still leaves an empty timing behind.
				torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming entity = ownerElement.AddNewAbsolutelyScheduledTiming();
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				ParseAbsolutelyScheduledTimingcommunicationCycle(reader, entity, result);
				if (ArBasicsImport.IsElement(reader, "SLOT-ID"))
					entity.SlotId = ArBasicsImport.ReadInt(reader);
				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// The CYCLE-COUNTER wrapper holds a nested element of the same name that carries the
		/// integer value.
		/// </summary>
		internal void ParsecycleCounter(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "CYCLE-COUNTER"))
			{
				// The counter object is created as soon as the wrapper is entered. If the inner
				// CYCLE-COUNTER is missing, the counter keeps its default value.
				torneTec.SystemDesk.Entities.Communication.CommunicationCycleCounter entity = context.CommunicationContext.AddNewCommunicationCycleCounter(ownerElement, ownerNode);
				if (ArBasicsImport.IsElement(reader, "CYCLE-COUNTER"))
					entity.CycleCounter = ArBasicsImport.ReadInt(reader);
				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// Reads BASE-CYCLE and then lets ConvertCycleRepetitionType handle the repetition child
		/// that follows it.
		/// </summary>
		internal void ParsecycleRepetition(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "CYCLE-REPETITION"))
			{
				torneTec.SystemDesk.Entities.Communication.CommunicationCycleRepetition entity = context.CommunicationContext.AddNewCommunicationCycleRepetition(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				if (ArBasicsImport.IsElement(reader, "BASE-CYCLE"))
					entity.BaseCycle = ArBasicsImport.ReadInt(reader);
				// Must follow BASE-CYCLE because the reader only moves forward.
				parent.ConvertCycleRepetitionType(reader, entity, result);
				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// COMMUNICATION-CYCLE is a wrapper. Both a counter and a repetition are tried in that
		/// order, and each is created only if its element is present at that point.
		/// </summary>
		internal void ParseAbsolutelyScheduledTimingcommunicationCycle(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "COMMUNICATION-CYCLE"))
			{
				torneTec.SystemDesk.Entities.Communication.AbsolutelyScheduledTiming entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				ParsecycleCounter(reader, entity, result);
				ParsecycleRepetition(reader, entity, result);
				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// Walks the ABSOLUTELY-SCHEDULED-TIMINGS list and parses each timing child. Any other
		/// child is skipped.
		/// </summary>
		internal void ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMINGS"))
			{
				torneTec.SystemDesk.Entities.Communication.FlexrayFrameTriggeringValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				// The same end-tag-or-EOF loop as the port-ref walkers. The end tag of the list
				// stops it.
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					if (ArBasicsImport.IsElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
						ParseabsolutelyScheduledTiming(reader, entity, result);
					else
						reader.Skip();
				}
				reader.ReadEndElement();
			}
		}
		#endregion FLEXRAY-FRAME-TRIGGERING
		#region LIN-FRAME-TRIGGERING
		/// <summary>
		/// Reads a LIN-FRAME-TRIGGERING element: port refs, frame reference, checksum type,
		/// identifier and relatively scheduled timings. The I-PDU refs are skipped.
		/// </summary>
		internal void ParselinFrameTriggering(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			ArBasicsImport.IdentifiableData identifiableData = null;
			if (parent.PassIdentifiableElement(reader, "LIN-FRAME-TRIGGERING", out identifiableData))
			{
				torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue entity = context.CommunicationContext.AddNewLinFrameTriggering(identifiableData, ownerElement, ownerNode);
				parent.ExtractNamedEntity(entity, identifiableData);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				ParseFrameTriggeringframePortRefs(reader, entity, result);
				if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
					FrameTriggeringframeRef.Add(parent.ReadReference(reader, entity, result));
				parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
				// Handles the checksum-type child that sits between the I-PDU refs and IDENTIFIER.
				parent.ConvertLinChecksumType(reader, entity, result);
				if (ArBasicsImport.IsElement(reader, "IDENTIFIER"))
					entity.Identifier = ArBasicsImport.ReadInt(reader);
				// The timing list comes after IDENTIFIER, so it has to be parsed here, just before
				// the end tag.
				ParseLinFrameTriggeringrelativelyScheduledTimings(reader, entity, result);

				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// LIN overload of the port-ref walk. It adds to the same collection as the CAN and FlexRay
		/// overloads.
		/// </summary>
		internal void ParseFrameTriggeringframePortRefs(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
			{
				torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
						FrameTriggeringframePortRef.Add(parent.ReadReference(reader, entity, result));
					else
						reader.Skip();
				}
				reader.ReadEndElement();
			}
		}
		/// <summary>
		/// Reads an ASSIGN-FRAME-ID-TIMING into a new AssignFrameId created through the
		/// communication context. The delay is read as a double and the table position as an int.
		/// Its three references are collected into separate lists.
		/// </summary>
		internal void ParseassignFrameIdTiming(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode ownerNode)
		{
			if (ArBasicsImport.PassElement(reader, "ASSIGN-FRAME-ID-TIMING"))
			{
				// The object is created before any child is read, so an empty element still
				// produces one.
				torneTec.SystemDesk.Entities.Communication.AssignFrameId entity = context.CommunicationContext.CreateNewAssignFrameId(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology.FlexrayClusterValueResultNode result = ownerNode;
				if (ArBasicsImport.IsElement(reader, "DELAY"))
					entity.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
				if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
					entity.PositionInTable = ArBasicsImport.ReadInt(reader);
				// The schedule table, assigned controller and assigned frame triggering references
				// each go into their own collection. They are recognised only in this order.
				if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                    RelativelyScheduledTimingscheduleTableRef.Add(parent.ReadReference(reader, entity, result));

				if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                    AssignmentTimingTypeassignedControllerRef.Add(parent.ReadReference(reader, entity, result));

				if (ArBasicsImport.IsElement(reader, "ASSIGNED-FRAME-TRIGGERING-REF"))
                    AssignFrameIdTimingassignedFrameTriggeringRef.Add(parent.ReadReference(reader, entity, result));

				reader.ReadEndElement();
			}
		}
		#endregion LIN-FRAME-TRIGGERING
		#endregion FLEXRAY-PHYSICAL-CHANNEL
		#endregion FLEXRAY-CLUSTER
		#endregion Methods
	}
}
