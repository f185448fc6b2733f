/*
 * Reads a requester port element into a port entity, then its receiver-side communication
 * specifications, including any data filter a receiver carries. The methods share one forward-only
 * reader and follow a common pattern: each acts only when the reader is on its element, reads
 * optional children in a fixed order, and ends with ReadEndElement, so the next method starts at
 * the following sibling. References found along the way are appended to list fields on the parser
 * rather than set on the entities. Filter parsing builds one DataFilter through the component
 * context and copies its numeric bounds from the child elements.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
	internal partial class Parser
	{
        /// <summary>
        /// Follows the same sequence as the provider port: create and name the port, keep
        /// annotation blocks as unsupported data, read the required com specs, then the interface
        /// reference. Because each check fires only at its own element, children must arrive in
        /// this order, or ReadEndElement throws an XmlException on the leftover node.
        /// </summary>
        internal void ParserPortPrototype(XmlReader reader, CompositionType ownerElement, CompositionNode ownerNode)
        {
    		ArBasicsImport.IdentifiableData data;
    		if (this.parent.PassIdentifiableElement(reader, "R-PORT-PROTOTYPE", out data))
    		{
    			PortElement entity = this.context.ComponentContext.CreatePort(data, ownerElement, ownerNode);
    			this.parent.ExtractNamedEntity(entity, data);
    			CompositionNode parentNode = ownerNode;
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
    			// This annotation goes to the parent's Skip and is not kept on the entity.
    			this.parent.Skip(reader, "NV-DATA-PORT-ANNOTATIONS");
    			if (reader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
    			{
    				ArBasicsImport.StoreUnsupportedData(reader, entity);
    			}

    			this.ParseRPortPrototyperequiredComSpecs(reader, entity, parentNode);
    			if (ArBasicsImport.IsElement(reader, "REQUIRED-INTERFACE-TREF"))
    			{
    				// The required interface reference is gathered into a parser-wide list
    				// together with the port and owner node.
    				this.RPortPrototyperequiredInterfaceTref.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    
    			reader.ReadEndElement();
    		}
        }

        /// <summary>
        /// Builds the same CalibrationProviderComSpec type as the provide-side parser, with the
        /// same optional init value and parameter references in the same order.
        /// </summary>
        internal void ParseparameterRequireComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "PARAMETER-REQUIRE-COM-SPEC"))
    		{
    			CalibrationProviderComSpec entity = this.context.ComponentContext.CreateCalibrationProviderComSpec(ownerElement, ownerNode);
    			CompositionNode parentNode = ownerNode;
    			if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
    			{
    				this.InitValueAssignmentinitValueRef.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    			if (ArBasicsImport.IsElement(reader, "PARAMETER-REF"))
    			{
    				this.InitValueAssignmentparameterRef.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// Reads, in this order: a data element reference, an optional filter, four skipped
        /// children, then an integer queue length.
        /// </summary>
        internal void ParsequeuedReceiverComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "QUEUED-RECEIVER-COM-SPEC"))
    		{
    			EventMessageReceiverComSpec entity = this.context.ComponentContext.CreateEventMessageReceiverComSpec(ownerElement, ownerNode);
    			CompositionNode parentNode = ownerNode;
    			if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
    			{
    				this.ReceiverComSpecdataElementRef.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    			// entity converts to the EventMessageReceiverComSpec parameter, so the filter is
    			// created under this receiver spec.
    			this.ParseReceiverComSpecfilter(reader, entity, parentNode);
    			// These four children are stepped over, and their values are not kept.
    			this.parent.Skip(reader, "MAX-NO-NEW-OR-REPEATED-DATA");
    			this.parent.Skip(reader, "MAX-DELTA-COUNTER-INIT");
    			this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
    			this.parent.Skip(reader, "SYNC-COUNTER-INIT");
    			if (ArBasicsImport.IsElement(reader, "QUEUE-LENGTH"))
    			{
    				entity.ReceiverQueueLength = ArBasicsImport.ReadInt(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }

        /// <summary>
        /// ALWAYS carries no values, so it is detected with IsElement and passed with
        /// XmlReader.Skip. Skip consumes the whole element, empty or not, so no ReadEndElement is
        /// needed.
        /// </summary>
        internal void Parsealways(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.IsElement(reader, "ALWAYS"))
    		{
    			this.context.ComponentContext.CreateFilterAlways(ownerElement, ownerNode);
    			reader.Skip();
    		}
        }
        /// <summary>
        /// The filter is created before MASK is read, so an element without MASK still yields a
        /// filter with Mask left unset.
        /// </summary>
        internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD"))
    		{
    			DataFilter entity = this.context.ComponentContext.CreateFilterMaskedNewDiffersMaskedOffset(ownerElement, ownerNode);
    			if (ArBasicsImport.IsElement(reader, "MASK"))
    			{
    				entity.Mask = this.parent.ReadLong(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// MASK must precede X; both are read as longs through the parent's ReadLong.
        /// </summary>
        internal void ParsemaskedNewDiffersX(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-X"))
    		{
    			DataFilter entity = this.context.ComponentContext.CreateFilterMaskedNewDiffersX(ownerElement, ownerNode);
    			if (ArBasicsImport.IsElement(reader, "MASK"))
    			{
    				entity.Mask = this.parent.ReadLong(reader);
    			}
    			if (ArBasicsImport.IsElement(reader, "X"))
    			{
    				entity.X = this.parent.ReadLong(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// Has the same shape as the differs-X filter but builds the equals-X kind through the
        /// component context.
        /// </summary>
        internal void ParsemaskedNewEqualsX(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "MASKED-NEW-EQUALS-X"))
    		{
    			DataFilter entity = this.context.ComponentContext.CreateFilterMaskedNedwEqualsX(ownerElement, ownerNode);
    			if (ArBasicsImport.IsElement(reader, "MASK"))
    			{
    				entity.Mask = this.parent.ReadLong(reader);
    			}
    			if (ArBasicsImport.IsElement(reader, "X"))
    			{
    				entity.X = this.parent.ReadLong(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// Handled like ALWAYS: the element has no content and is consumed whole by Skip.
        /// </summary>
        internal void Parsenever(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.IsElement(reader, "NEVER"))
    		{
    			this.context.ComponentContext.CreateFilterNever(ownerElement, ownerNode);
    			reader.Skip();
    		}
        }
        /// <summary>
        /// The bounds are read MAX before MIN, and both are copied as read without being compared.
        /// </summary>
        internal void ParsenewIsOutside(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "NEW-IS-OUTSIDE"))
    		{
    			DataFilter entity = this.context.ComponentContext.CreateFilterNewIsOutside(ownerElement, ownerNode);
    			if (ArBasicsImport.IsElement(reader, "MAX"))
    			{
    				entity.Max = this.parent.ReadLong(reader);
    			}
    			if (ArBasicsImport.IsElement(reader, "MIN"))
    			{
    				entity.Min = this.parent.ReadLong(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// Uses the same reading order as the outside filter, MAX then MIN.
        /// </summary>
        internal void ParsenewIsWithin(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "NEW-IS-WITHIN"))
    		{
    			DataFilter entity = this.context.ComponentContext.CreateFilterNewIsWithin(ownerElement, ownerNode);
    			if (ArBasicsImport.IsElement(reader, "MAX"))
    			{
    				entity.Max = this.parent.ReadLong(reader);
    			}
    			if (ArBasicsImport.IsElement(reader, "MIN"))
    			{
    				entity.Min = this.parent.ReadLong(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// OFFSET must precede PERIOD; both are stored as read.
        /// </summary>
        internal void ParseoneEveryN(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
			if (ArBasicsImport.PassElement(reader, "ONE-EVERY-N"))
			{
				DataFilter entity = this.context.ComponentContext.CreateFilterOneEveryN(ownerElement, ownerNode);
				if (ArBasicsImport.IsElement(reader, "OFFSET"))
				{
					entity.Offset = this.parent.ReadLong(reader);
				}
				if (ArBasicsImport.IsElement(reader, "PERIOD"))
				{
					entity.Period = this.parent.ReadLong(reader);
				}

				reader.ReadEndElement();
			}
        }

        /// <summary>
        /// Unlike the provider com spec container, this runs a single pass in fixed order with no
        /// loop. Each candidate gets one look, so a second filter child is read only if its step
        /// comes later in this list. Any child left over reaches ReadEndElement, which throws an
        /// XmlException.
        /// </summary>
        internal void ParseReceiverComSpecfilter(XmlReader reader, EventMessageReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
			if (ArBasicsImport.PassElement(reader, "FILTER"))
			{
				EventMessageReceiverComSpec tempOwnerElement = ownerElement;
				CompositionNode tempOwnerNode = ownerNode;
				this.Parsealways(reader, tempOwnerElement, tempOwnerNode);
				this.ParsemaskedNewDiffersMaskedOld(reader, tempOwnerElement, tempOwnerNode);
				this.ParsemaskedNewDiffersX(reader, tempOwnerElement, tempOwnerNode);
				// Kinds handed to the parent's Skip create no DataFilter.
				this.parent.Skip(reader, "MASKED-NEW-EQUALS-MASKED-OLD");
				this.ParsemaskedNewEqualsX(reader, tempOwnerElement, tempOwnerNode);
				this.Parsenever(reader, tempOwnerElement, tempOwnerNode);
				this.parent.Skip(reader, "NEW-IS-DIFFERENT");
				this.parent.Skip(reader, "NEW-IS-EQUAL");
				this.parent.Skip(reader, "NEW-IS-GREATER");
				this.parent.Skip(reader, "NEW-IS-GREATER-OR-EQUAL");
				this.parent.Skip(reader, "NEW-IS-LESS");
				this.parent.Skip(reader, "NEW-IS-LESS-OR-EQUAL");
				this.ParsenewIsOutside(reader, tempOwnerElement, tempOwnerNode);
				this.ParsenewIsWithin(reader, tempOwnerElement, tempOwnerNode);
				this.ParseoneEveryN(reader, tempOwnerElement, tempOwnerNode);

				reader.ReadEndElement();
			}			
        }
        /// <summary>
        /// Shares the queued receiver's first steps, then reads the alive timeout, invalid-data
        /// handling, the never-received flag, an init value reference and the resync time, in that
        /// order.
        /// </summary>
        internal void ParseunqueuedReceiverComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "UNQUEUED-RECEIVER-COM-SPEC"))
    		{
    			DataElementReceiverComSpec entity = this.context.ComponentContext.CreateDataElementReceiverComSpec(ownerElement, ownerNode);
    			CompositionNode parentNode = ownerNode;
    			if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
    			{
    				this.ReceiverComSpecdataElementRef.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    			// The data element spec is passed where an EventMessageReceiverComSpec is
    			// expected, so the filter methods for that type are the ones called.
    			this.ParseReceiverComSpecfilter(reader, entity, parentNode);
    			this.parent.Skip(reader, "MAX-NO-NEW-OR-REPEATED-DATA");
    			this.parent.Skip(reader, "MAX-DELTA-COUNTER-INIT");
    			this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
    			this.parent.Skip(reader, "SYNC-COUNTER-INIT");
    			if (ArBasicsImport.IsElement(reader, "ALIVE-TIMEOUT"))
    			{
    				// ALIVE-TIMEOUT and RESYNC-TIME are taken as text and converted by the
    				// parent's ConvertToFloat.
    				entity.ReceiverAliveTimeout = this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
    			}
    			this.parent.Skip(reader, "ENABLE-UPDATE");
    			if (ArBasicsImport.IsElement(reader, "HANDLE-INVALID"))
    			{
    				// The text value is mapped to the entity's setting by the component parser's
    				// ReadHandleInvalid.
    				entity.ReceiverHandleInvalid = parent.ComponentParser. ReadHandleInvalid(ArBasicsImport.ReadElementContentAsString(reader));
    			}
    			if (ArBasicsImport.IsElement(reader, "HANDLE-NEVER-RECEIVED"))
    			{
    				// Read as an XML Schema boolean by XmlReader; any text other than true, false,
    				// 1 or 0 throws.
    				entity.HandleNeverReceived = reader.ReadElementContentAsBoolean();
    			}
    			if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
    			{
    				this.UnqueuedReceiverComSpecinitValueRef.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    			if (ArBasicsImport.IsElement(reader, "RESYNC-TIME"))
    			{
    				entity.ReceiverResyncTime = this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// Overload for data element receiver specs; it does the same work as the event message
        /// version.
        /// </summary>
        internal void Parsealways(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.IsElement(reader, "ALWAYS"))
    		{
    			this.context.ComponentContext.CreateFilterAlways(ownerElement, ownerNode);
    			reader.Skip();
    		}
        }
        /// <summary>
        /// Overload for data element receiver specs; it reads MASK the same way as the event
        /// message version.
        /// </summary>
        internal void ParsemaskedNewDiffersMaskedOld(XmlReader reader, DataElementReceiverComSpec ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "MASKED-NEW-DIFFERS-MASKED-OLD"))
    		{
    			DataFilter entity = this.context.ComponentContext.CreateFilterMaskedNewDiffersMaskedOffset(ownerElement, ownerNode);
    			if (ArBasicsImport.IsElement(reader, "MASK"))
    			{
    				entity.Mask = this.parent.ReadLong(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }




	}
}
