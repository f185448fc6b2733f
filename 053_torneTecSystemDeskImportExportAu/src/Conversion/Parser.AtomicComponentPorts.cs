/*
 * Reads the port and communication-specification parts of an atomic software component from an XML
 * stream and turns them into model entities. Each Parse method checks for its own element and
 * returns without reading if the reader is elsewhere; otherwise it creates the entity through the
 * component context and reads optional children in a fixed order. References found while parsing
 * are not resolved at once but queued in per-kind lists. The matching Link methods later walk
 * those lists, resolve each entry through the component context and report failures one item at a
 * time. Link methods must therefore run only after parsing has filled the lists.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
	internal partial class Parser
	{
		/// <summary>
		/// Resolves the PARAMETER-REF references queued by ParseparameterRequireComSpec. Each one
		/// is linked to its calibration element through the component context.
		/// </summary>
		internal void LinkInitValueAssignmentparameterRef()
		{
			foreach (var item in this.InitValueAssignmentparameterRef)
			{
				// Progress advances once per queued reference, before the attempt, so failed items
				// are counted too.
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.ComponentContext.LinkCalprmProviderToElement(item);
				}
				catch (Exception ex)
				{
					// Failures are reported per item with file position, file, path, entity type
					// and name, and the loop goes on, so one bad reference does not stop the
					// others.
					this.parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
				}
			}
		}
		/// <summary>
		/// Reads a QUEUED-SENDER-COM-SPEC into an event-message sender com spec. Children are
		/// matched only in the order checked here: DATA-ELEMENT-REF, TRANSMISSION-ACKNOWLEDGE,
		/// USES-END-TO-END-PROTECTION.
		/// </summary>
		internal void ParsequeuedSenderComSpec(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "QUEUED-SENDER-COM-SPEC"))
			{
				return;
			}
			// The com spec is created before any child is read, so it exists even if the element
			// is empty.
			EventMessageSenderComSpec elem = context.ComponentContext.CreateEventMessageSenderComSpec(ownerElement, ownerNode);
			AtomicSoftwareComponentNode node = ownerNode;
			// The reference is only queued here; LinkSenderComSpecdataElementRef resolves it
			// later.
			if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
			{
				SenderComSpecdataElementRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			ParsetransmissionAcknowledge(reader, elem, node);
			// End-to-end protection is passed over and not stored on the com spec.
			this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
			// The end tag must be the current node here; a child in an unexpected order is not
			// consumed by the checks above, so XmlReader.ReadEndElement throws on it.
			reader.ReadEndElement();
		}
		/// <summary>
		/// Resolves DATA-ELEMENT-REF entries from both queued and unqueued sender com specs, since
		/// both parsers add to the same list.
		/// </summary>
		internal void LinkSenderComSpecdataElementRef()
		{
			foreach (var item in this.SenderComSpecdataElementRef)
			{
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.ComponentContext.LinkEventMessageComSpec(item);
				}
				catch (Exception ex)
				{
					this.parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
				}
			}
		}
		/// <summary>
		/// Gives the event-message sender com spec a new acknowledgement request and fills its
		/// optional TIMEOUT.
		/// </summary>
		internal void ParsetransmissionAcknowledge(XmlReader reader, EventMessageSenderComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "TRANSMISSION-ACKNOWLEDGE"))
			{
				return;
			}
			// The request is created even when TIMEOUT is absent, so an empty
			// TRANSMISSION-ACKNOWLEDGE still marks acknowledgement as requested.
			AcknowledgementRequest req = ownerElement.SetNewSenderAcknowledgement();
			if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
			{
				// The timeout text goes through the parent's float conversion rather than the
				// reader's typed read.
				req.Timeout = this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Reads a SERVER-COM-SPEC. OPERATION-REF is queued for LinkServerComSpecoperationRef and
		/// QUEUE-LENGTH is read as an integer, in that order.
		/// </summary>
		internal void ParseserverComSpec(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "SERVER-COM-SPEC"))
			{
				return;
			}
			ServerComSpec elem = context.ComponentContext.CreateServerComSpec(ownerElement, ownerNode);
			AtomicSoftwareComponentNode node = ownerNode;
			if (ArBasicsImport.IsElement(reader, "OPERATION-REF"))
			{
				ServerComSpecoperationRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			if (ArBasicsImport.IsElement(reader, "QUEUE-LENGTH"))
			{
				// If QUEUE-LENGTH is absent, the queue length keeps whatever CreateServerComSpec
				// gave it.
				elem.ServerQueueLength = ArBasicsImport.ReadInt(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Resolves the OPERATION-REF entries queued by ParseserverComSpec into operation links on
		/// the server com specs.
		/// </summary>
		internal void LinkServerComSpecoperationRef()
		{
			foreach (var item in this.ServerComSpecoperationRef)
			{
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.ComponentContext.LinkOperationComSpec(item);
				}
				catch (Exception ex)
				{
					this.parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
				}
			}
		}
		/// <summary>
		/// Reads an UNQUEUED-SENDER-COM-SPEC into a data-element sender com spec. It shares the
		/// data-element reference list with the queued sender and adds CAN-INVALIDATE and
		/// INIT-VALUE-REF after the end-to-end element.
		/// </summary>
		internal void ParseunqueuedSenderComSpec(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "UNQUEUED-SENDER-COM-SPEC"))
			{
				return;
			}
			DataElementSenderComSpec elem = context.ComponentContext.CreateDataElementSenderComSpec(ownerElement, ownerNode);
			AtomicSoftwareComponentNode node = ownerNode;
			if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
			{
				SenderComSpecdataElementRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			// This resolves to the DataElementSenderComSpec overload below, because elem has that
			// static type.
			ParsetransmissionAcknowledge(reader, elem, node);
			this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
			if (ArBasicsImport.IsElement(reader, "CAN-INVALIDATE"))
			{
				// XmlReader.ReadElementContentAsBoolean accepts the xs:boolean forms, so "1" and
				// "true" both give true.
				elem.SenderCanInvalidate = reader.ReadElementContentAsBoolean();
			}
			if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
			{
				// The init value is queued separately and resolved by
				// LinkUnqueuedSenderComSpecinitValueRef.
				UnqueuedSenderComSpecinitValueRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Same steps as the event-message overload, applied to a data-element sender com spec.
		/// </summary>
		internal void ParsetransmissionAcknowledge(XmlReader reader, DataElementSenderComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "TRANSMISSION-ACKNOWLEDGE"))
			{
				return;
			}
			AcknowledgementRequest req = ownerElement.SetNewSenderAcknowledgement();
			if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
			{
				req.Timeout = this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Resolves the INIT-VALUE-REF entries queued by ParseunqueuedSenderComSpec and hands each
		/// one to the context as a sender init value.
		/// </summary>
		internal void LinkUnqueuedSenderComSpecinitValueRef()
		{
			foreach (var item in this.UnqueuedSenderComSpecinitValueRef)
			{
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.ComponentContext.HandleSenderInitValueReference(item);
				}
				catch (Exception ex)
				{
					this.parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
				}
			}
		}
		/// <summary>
		/// Reads the PROVIDED-COM-SPECS list of a provided port. The loop runs until the list's end
		/// tag. Each pass offers the current element to every provided-com-spec parser in turn, and
		/// each parser returns unless the element is its own.
		/// </summary>
		internal void ParsePPortPrototypeprovidedComSpecs(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "PROVIDED-COM-SPECS"))
			{
				return;
			}
			var elem = ownerElement;
			var node = ownerNode;
			// Because the parsers run in a fixed order, one pass can consume several consecutive
			// specs. For example, a server spec followed by an unqueued sender spec are both read
			// in the same pass.
			while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
			{
				// A child element that is no provided com spec is passed over.
				if (reader.NodeType == XmlNodeType.Element && !IsProvidedComSpecName(reader.LocalName))
				{
					// Skip moves past the whole unknown element, children included, so the loop
					// always advances on it.
					reader.Skip();
					continue;
				}
				this.ParsemodeSwitchComSpec(reader, elem, node);
				// NV-PROVIDE-COM-SPEC is discarded rather than stored.
				this.parent.Skip(reader, "NV-PROVIDE-COM-SPEC");
				ParseparameterProvideComSpec(reader, elem, node);
				this.ParsequeuedSenderComSpec(reader, elem, node);
				this.ParseserverComSpec(reader, elem, node);
				this.ParseunqueuedSenderComSpec(reader, elem, node);
			}
			// Consumes the PROVIDED-COM-SPECS end tag that stopped the loop.
			reader.ReadEndElement();
		}
		/// <summary>
		/// Resolves the provided-interface references in PPortPrototypeprovidedInterfaceTref,
		/// linking each port to its provided interface.
		/// </summary>
		internal void LinkPPortPrototypeprovidedInterfaceTref()
		{
			foreach (var item in this.PPortPrototypeprovidedInterfaceTref)
			{
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.ComponentContext.LinkPInterface(item);
				}
				catch (Exception ex)
				{
					this.parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
				}
			}
		}
		/// <summary>
		/// Reads an R-PORT-PROTOTYPE: identity, then annotations, then required com specs, then the
		/// interface reference. The order of the checks is the order the children are expected in.
		/// </summary>
		internal void ParserPortPrototype(XmlReader reader, AtomicSoftwareComponentType ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			ArBasicsImport.IdentifiableData id = null;
			// Returns without reading if the current element is not an identifiable
			// R-PORT-PROTOTYPE; id holds the identity data when it succeeds.
			if (!this.parent.PassIdentifiableElement(reader, "R-PORT-PROTOTYPE", out id))
			{
				return;
			}
			// The port is created and named before any child is read, so every later child can be
			// attached to it.
			PortElement elem = context.ComponentContext.CreatePort(id, ownerElement, ownerNode);
			this.parent.ExtractNamedEntity(elem, id);
			AtomicSoftwareComponentNode node = ownerNode;
			// These annotations are kept on the port as unsupported data instead of being
			// modelled. The NV-DATA-PORT-ANNOTATIONS below are dropped.
			if(reader.LocalName == "CALIBRATION-PORT-ANNOTATIONS")
			{
				ArBasicsImport.StoreUnsupportedData(reader, elem);
			}
			if(reader.LocalName == "DELEGATED-PORT-ANNOTATION")
			{
				ArBasicsImport.StoreUnsupportedData(reader, elem);
			}
			if(reader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
			{
				ArBasicsImport.StoreUnsupportedData(reader, elem);
			}
			parent.Skip(reader, "NV-DATA-PORT-ANNOTATIONS");
			if(reader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
			{
				ArBasicsImport.StoreUnsupportedData(reader, elem);
			}
			// Required com specs are parsed against the port before the interface reference is
			// queued.
			this.ParseRPortPrototyperequiredComSpecs(reader, elem, node);
			if (ArBasicsImport.IsElement(reader, "REQUIRED-INTERFACE-TREF"))
			{
				// Queued for later linking to the required interface.
				RPortPrototyperequiredInterfaceTref.Add(this.parent.ReadReference(reader, elem, node));
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Reads a PARAMETER-REQUIRE-COM-SPEC into a calibration provider com spec. INIT-VALUE-REF
		/// and PARAMETER-REF go to two separate lists, so they are resolved by different Link
		/// methods.
		/// </summary>
		internal void ParseparameterRequireComSpec(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "PARAMETER-REQUIRE-COM-SPEC"))
			{
				return;
			}
			CalibrationProviderComSpec elem = context.ComponentContext.CreateCalibrationProviderComSpec(ownerElement, ownerNode);
			AtomicSoftwareComponentNode node = ownerNode;
			if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
			{
				InitValueAssignmentinitValueRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			if (ArBasicsImport.IsElement(reader, "PARAMETER-REF"))
			{
				// Resolved later by LinkInitValueAssignmentparameterRef.
				InitValueAssignmentparameterRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Reads a QUEUED-RECEIVER-COM-SPEC into an event-message receiver com spec. Data-element
		/// reference, filter, four passed-over elements and QUEUE-LENGTH are matched in that order.
		/// </summary>
		internal void ParsequeuedReceiverComSpec(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "QUEUED-RECEIVER-COM-SPEC"))
			{
				return;
			}
			EventMessageReceiverComSpec elem = context.ComponentContext.CreateEventMessageReceiverComSpec(ownerElement, ownerNode);
			AtomicSoftwareComponentNode node = ownerNode;
			if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
			{
				// Shares ReceiverComSpecdataElementRef with the unqueued receiver, so one Link
				// method resolves both.
				ReceiverComSpecdataElementRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			// An absent FILTER leaves the com spec without a filter.
			ParseReceiverComSpecfilter(reader, elem, node);
			// These four elements are read past and not stored.
			this.parent.Skip(reader, "MAX-NO-NEW-OR-REPEATED-DATA");
			this.parent.Skip(reader, "MAX-DELTA-COUNTER-INIT");
			this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
			this.parent.Skip(reader, "SYNC-COUNTER-INIT");
			if (ArBasicsImport.IsElement(reader, "QUEUE-LENGTH"))
			{
				elem.ReceiverQueueLength = ArBasicsImport.ReadInt(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Resolves every receiver data-element reference, queued or unqueued, through the
		/// component context.
		/// </summary>
		internal void LinkReceiverComSpecdataElementRef()
		{
			foreach (var item in this.ReceiverComSpecdataElementRef)
			{
				this.parent.Parent.DoProgressImport();
				try
				{
					this.context.ComponentContext.LinkDataElementComSpec(item);
				}
				catch (Exception ex)
				{
					this.parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
				}
			}
		}
		/// <summary>
		/// ALWAYS carries no values, so only its presence matters. IsElement checks it, and Skip
		/// consumes the whole element after the filter is created.
		/// </summary>
		internal void Parsealways(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.IsElement(reader, "ALWAYS"))
			{
				return;
			}
			context.ComponentContext.CreateFilterAlways(ownerElement, ownerNode);
			reader.Skip();
		}
		/// <summary>
		/// Creates the filter for MASKED-NEW-DIFFERS-MASKED-OLD and reads its optional MASK as a
		/// long.
		/// </summary>
		internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterMaskedNewDiffersMaskedOffset(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MASK"))
			{
				elem.Mask = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Reads MASK and then X; the two must appear in that order to both be read.
		/// </summary>
		internal void ParsemaskedNewDiffersX(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterMaskedNewDiffersX(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MASK"))
			{
				elem.Mask = this.parent.ReadLong(reader);
			}
			if (ArBasicsImport.IsElement(reader, "X"))
			{
				elem.X = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		internal void ParsemaskedNewEqualsX(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X"))
			{
				return;
			}
			// Same MASK-then-X reading as the differs filter, for MASKED-NEW-EQUALS-X.
			DataFilter elem = context.ComponentContext.CreateFilterMaskedNedwEqualsX(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MASK"))
			{
				elem.Mask = this.parent.ReadLong(reader);
			}
			if (ArBasicsImport.IsElement(reader, "X"))
			{
				elem.X = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Like ALWAYS, NEVER has no content and is detected and skipped whole.
		/// </summary>
		internal void Parsenever(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.IsElement(reader, "NEVER"))
			{
				return;
			}
			context.ComponentContext.CreateFilterNever(ownerElement, ownerNode);
			reader.Skip();
		}
		/// <summary>
		/// MAX is expected before MIN. With MIN first, the MAX check fails, MIN is read, and a
		/// later MAX then makes ReadEndElement throw.
		/// </summary>
		internal void ParsenewIsOutside(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterNewIsOutside(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MAX"))
			{
				elem.Max = this.parent.ReadLong(reader);
			}
			if (ArBasicsImport.IsElement(reader, "MIN"))
			{
				elem.Min = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Same MAX-then-MIN reading as NEW-IS-OUTSIDE, creating the within-range filter.
		/// </summary>
		internal void ParsenewIsWithin(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterNewIsWithin(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MAX"))
			{
				elem.Max = this.parent.ReadLong(reader);
			}
			if (ArBasicsImport.IsElement(reader, "MIN"))
			{
				elem.Min = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// For example, OFFSET 2 then PERIOD 5 sets Offset to 2 and Period to 5. PERIOD before
		/// OFFSET would set only Period, and the trailing OFFSET would make ReadEndElement throw.
		/// </summary>
		internal void ParseoneEveryN(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "ONE-EVERY-N"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterOneEveryN(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "OFFSET"))
			{
				elem.Offset = this.parent.ReadLong(reader);
			}
			if (ArBasicsImport.IsElement(reader, "PERIOD"))
			{
				elem.Period = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Reads the FILTER of an event-message receiver. Each filter parser returns unless its
		/// element is current, so whichever single variant is present gets handled and the rest
		/// fall through.
		/// </summary>
		internal void ParseReceiverComSpecfilter(XmlReader reader, EventMessageReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "FILTER"))
			{
				return;
			}
			var elem = ownerElement;
			var node = ownerNode;
			this.Parsealways(reader, elem, node);
			this.ParsemaskedNewDiffersMaskedOld(reader, elem, node);
			this.ParsemaskedNewDiffersX(reader, elem, node);
			// These filter kinds are passed over and produce no filter on the com spec.
			this.parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
			this.ParsemaskedNewEqualsX(reader, elem, node);
			this.Parsenever(reader, elem, node);
			this.parent.Skip(reader, "NEW-IS-DIFFERENT");
			this.parent.Skip(reader, "NEW-IS-EQUAL");
			this.parent.Skip(reader, "NEW-IS-GREATER");
			this.parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
			this.parent.Skip(reader, "NEW-IS-LESS");
			this.parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
			this.ParsenewIsOutside(reader, elem, node);
			this.ParsenewIsWithin(reader, elem, node);
			this.ParseoneEveryN(reader, elem, node);
			reader.ReadEndElement();
		}
		/// <summary>
		/// Reads an UNQUEUED-RECEIVER-COM-SPEC into a data-element receiver com spec. It extends
		/// the queued receiver's sequence with timing, invalid-handling and init-value children.
		/// </summary>
		internal void ParseunqueuedReceiverComSpec(XmlReader reader, PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "UNQUEUED-RECEIVER-COM-SPEC"))
			{
				return;
			}
			DataElementReceiverComSpec elem = context.ComponentContext.CreateDataElementReceiverComSpec(ownerElement, ownerNode);
			AtomicSoftwareComponentNode node = ownerNode;
			if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
			{
				ReceiverComSpecdataElementRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			ParseReceiverComSpecfilter(reader, elem, node);
			this.parent.Skip(reader, "MAX-NO-NEW-OR-REPEATED-DATA");
			this.parent.Skip(reader, "MAX-DELTA-COUNTER-INIT");
			this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
			this.parent.Skip(reader, "SYNC-COUNTER-INIT");
			// Stored as a nullable float, so an absent ALIVE-TIMEOUT leaves the value unset rather
			// than zero.
			if (ArBasicsImport.IsElement(reader, "ALIVE-TIMEOUT"))
			{
				elem.ReceiverAliveTimeout = new float?(this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader)));
			}
			this.parent.Skip(reader, "ENABLE-UPDATE");
			if (ArBasicsImport.IsElement(reader, "HANDLE-INVALID"))
			{
				// The text is turned into a handle-invalid value by the component parser, not by
				// the reader.
				elem.ReceiverHandleInvalid = this.parent.ComponentParser.ReadHandleInvalid(ArBasicsImport.ReadElementContentAsString(reader));
			}
			if (ArBasicsImport.IsElement(reader, "HANDLE-NEVER-RECEIVED"))
			{
				elem.HandleNeverReceived = reader.ReadElementContentAsBoolean();
			}
			if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
			{
				// Queued in the unqueued-receiver init-value list, which is kept apart from the
				// sender init-value list.
				UnqueuedReceiverComSpecinitValueRef.Add(this.parent.ReadReference(reader, elem, node));
			}
			if (ArBasicsImport.IsElement(reader, "RESYNC-TIME"))
			{
				// Nullable like the alive timeout; RESYNC-TIME must be the last child read.
				elem.ReceiverResyncTime = new float?(this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader)));
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Data-element receiver overload of ALWAYS: created on presence, then the empty element is
		/// skipped.
		/// </summary>
		internal void Parsealways(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.IsElement(reader, "ALWAYS"))
			{
				return;
			}
			context.ComponentContext.CreateFilterAlways(ownerElement, ownerNode);
			reader.Skip();
		}
		/// <summary>
		/// Data-element receiver overload: creates the masked-old filter and reads an optional
		/// MASK.
		/// </summary>
		internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterMaskedNewDiffersMaskedOffset(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MASK"))
			{
				elem.Mask = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Data-element receiver overload: reads MASK, then X, into the new filter.
		/// </summary>
		internal void ParsemaskedNewDiffersX(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterMaskedNewDiffersX(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MASK"))
			{
				elem.Mask = this.parent.ReadLong(reader);
			}
			if (ArBasicsImport.IsElement(reader, "X"))
			{
				elem.X = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
		/// <summary>
		/// Data-element receiver overload of MASKED-NEW-EQUALS-X with the same MASK-then-X order.
		/// </summary>
		internal void ParsemaskedNewEqualsX(XmlReader reader, DataElementReceiverComSpec ownerElement, AtomicSoftwareComponentNode ownerNode)
		{
			if (!ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X"))
			{
				return;
			}
			DataFilter elem = context.ComponentContext.CreateFilterMaskedNedwEqualsX(ownerElement, ownerNode);
			if (ArBasicsImport.IsElement(reader, "MASK"))
			{
				elem.Mask = this.parent.ReadLong(reader);
			}
			if (ArBasicsImport.IsElement(reader, "X"))
			{
				elem.X = this.parent.ReadLong(reader);
			}
			reader.ReadEndElement();
		}
	}
}
