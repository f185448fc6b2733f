/*
 * Reads a provider port element from an XML stream into a port entity under a composition, then
 * reads the communication specifications it holds, building one specification entity for each
 * recognised child. Every parse method works on the same forward-only reader. Each method acts
 * only when the reader is on its own element, reads that element's children in a fixed order, and
 * closes it with ReadEndElement, which leaves the reader on the next sibling for the following
 * step. Values that point elsewhere are read as references and appended to list fields on the
 * parser, which all these methods share.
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
        /// The port is created and named from the identifiable data before any child is read, so
        /// later steps can attach data and references to it. Children are tested in a fixed order,
        /// and each test fires only when the reader is on that element. A child that appears
        /// earlier than its test position is left unread, and ReadEndElement then throws an
        /// XmlException on it.
        /// </summary>
        internal void ParsepPortPrototype(XmlReader reader, CompositionType ownerElement, CompositionNode ownerNode)
        {
    		ArBasicsImport.IdentifiableData data;
    		if (this.parent.PassIdentifiableElement(reader, "P-PORT-PROTOTYPE", out data))
    		{
    			PortElement entity = this.context.ComponentContext.CreatePort(data, ownerElement, ownerNode);
    			this.parent.ExtractNamedEntity(entity, data);
    			CompositionNode parentNode = ownerNode;
    			// Annotation blocks are not modelled; their content is kept on the port entity as
    			// unsupported data rather than dropped.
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
    			// Unlike the annotation blocks around it, this one goes to the parent's Skip and
    			// is not stored on the port.
    			this.parent.Skip(reader, "NV-DATA-PORT-ANNOTATIONS");
    			if (reader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
    			{
    				ArBasicsImport.StoreUnsupportedData(reader, entity);
    			}
    
    			// Com specs come before the interface reference; the container method loops over
    			// its children, so they may appear in any order inside it.
    			this.ParsePPortPrototypeprovidedComSpecs(reader, entity, parentNode);
    			if (ArBasicsImport.IsElement(reader, "PROVIDED-INTERFACE-TREF"))
    			{
    				// The interface reference is not set on the port; the result of reading it
    				// against the port and owner node is appended to a list shared across the
    				// parser.
    				this.PPortPrototypeprovidedInterfaceTref.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// Builds a mode switch sender spec under the port. The mode group reference, the
        /// acknowledgement block and the queue length are each optional but must appear in that
        /// order.
        /// </summary>
        internal void ParsemodeSwitchComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "MODE-SWITCH-COM-SPEC"))
    		{
    			ModeSwitchSenderComSpec entity = this.context.ComponentContext.CreateModeSwitchSenderComSpec(ownerElement, ownerNode);
    			CompositionNode parentNode = ownerNode;
    			if (ArBasicsImport.IsElement(reader, "MODE-GROUP-REF"))
    			{
    				this.ModeSwitchComSpecmodeGroupRef.Add(this.parent.ReadReference(reader, entity, parentNode));
    			}
    
    			this.ParsemodeSwitchedAck(reader, entity, parentNode);
    			if (ArBasicsImport.IsElement(reader, "QUEUE-LENGTH"))
    			{
    				// The queue length is read as an integer straight onto the entity, with no
    				// range check here.
    				entity.ModeSwitchQueueLength = ArBasicsImport.ReadInt(reader);
    			}
    
    			reader.ReadEndElement();
    		}
        }
        /// <summary>
        /// The acknowledgement object is created as soon as the element is present, so an empty
        /// MODE-SWITCHED-ACK still yields an acknowledgement with no timeout set.
        /// </summary>
        internal void ParsemodeSwitchedAck(XmlReader reader, ModeSwitchSenderComSpec ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-SWITCHED-ACK"))
			{
				AcknowledgementRequest acknowlegdement = ownerElement.SetNewModeSwitchAcknowledgement();
				if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
				{
					// The timeout arrives as element text and is converted by the parent's
					// ConvertToFloat rather than read as a typed value.
					acknowlegdement.Timeout = this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
				}
				reader.ReadEndElement();
                
			}
        }

        /// <summary>
        /// A parameter spec carries two optional references, init value then parameter, and both
        /// are queued into parser-wide lists instead of being set on the entity.
        /// </summary>
        internal void ParseparameterProvideComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
    		if (ArBasicsImport.PassElement(reader, "PARAMETER-PROVIDE-COM-SPEC"))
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
        /// A queued sender reads the data element reference, then the acknowledgement block; the
        /// end-to-end protection flag is passed over.
        /// </summary>
        internal void ParsequeuedSenderComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "QUEUED-SENDER-COM-SPEC"))
			{
				EventMessageSenderComSpec entity = this.context.ComponentContext.CreateEventMessageSenderComSpec(ownerElement, ownerNode);
				CompositionNode parentNode = ownerNode;
				if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
				{
					this.SenderComSpecdataElementRef.Add(this.parent.ReadReference(reader, entity, parentNode));
				}
				// Overload resolution picks the EventMessageSenderComSpec version here because of
				// the static type of entity.
				this.ParsetransmissionAcknowledge(reader, entity, parentNode);
				this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
				reader.ReadEndElement();
			}
        }
        /// <summary>
        /// Works like the mode switch acknowledgement, but stores the result as the sender
        /// acknowledgement of an event message spec.
        /// </summary>
        internal void ParsetransmissionAcknowledge(XmlReader reader, EventMessageSenderComSpec ownerElement, CompositionNode ownerNode)
        {
			if (ArBasicsImport.PassElement(reader, "TRANSMISSION-ACKNOWLEDGE"))
			{
				AcknowledgementRequest acknowlegdement = ownerElement.SetNewSenderAcknowledgement();
				if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
				{
					acknowlegdement.Timeout = this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
				}
				reader.ReadEndElement();
			}
        }
        /// <summary>
        /// A server spec holds an optional operation reference followed by an optional integer
        /// queue length.
        /// </summary>
        internal void ParseserverComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "SERVER-COM-SPEC"))
			{
				ServerComSpec entity = this.context.ComponentContext.CreateServerComSpec(ownerElement, ownerNode);
				CompositionNode parentNode = ownerNode;
				if (ArBasicsImport.IsElement(reader, "OPERATION-REF"))
				{
					this.ServerComSpecoperationRef.Add(this.parent.ReadReference(reader, entity, parentNode));
				}
				if (ArBasicsImport.IsElement(reader, "QUEUE-LENGTH"))
				{
					entity.ServerQueueLength = ArBasicsImport.ReadInt(reader);
				}

				reader.ReadEndElement();
			}
			

        }
        /// <summary>
        /// Reads, in this order: the data element reference, the acknowledgement, a skipped
        /// protection flag, the invalidation flag and an init value reference.
        /// </summary>
        internal void ParseunqueuedSenderComSpec(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "UNQUEUED-SENDER-COM-SPEC"))
			{
				DataElementSenderComSpec entity = this.context.ComponentContext.CreateDataElementSenderComSpec(ownerElement, ownerNode);
				CompositionNode parentNode = ownerNode;
				if (ArBasicsImport.IsElement(reader, "DATA-ELEMENT-REF"))
				{
					this.SenderComSpecdataElementRef.Add(this.parent.ReadReference(reader, entity, parentNode));
				}
				// entity is a DataElementSenderComSpec, so the overload further down is chosen.
				this.ParsetransmissionAcknowledge(reader, entity, parentNode);
				this.parent.Skip(reader, "USES-END-TO-END-PROTECTION");
				if (ArBasicsImport.IsElement(reader, "CAN-INVALIDATE"))
				{
					// XmlReader parses this as an XML Schema boolean, accepting true, false, 1 or
					// 0 and throwing on anything else.
					entity.SenderCanInvalidate = reader.ReadElementContentAsBoolean();
				}
				if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
				{
					this.UnqueuedSenderComSpecinitValueRef.Add(this.parent.ReadReference(reader, entity, parentNode));
				}

				reader.ReadEndElement();
			}
        }
        /// <summary>
        /// Twin of the event message overload; only the owner type differs.
        /// </summary>
        internal void ParsetransmissionAcknowledge(XmlReader reader, DataElementSenderComSpec ownerElement, CompositionNode ownerNode)
        {
			if (ArBasicsImport.PassElement(reader, "TRANSMISSION-ACKNOWLEDGE"))
			{
				AcknowledgementRequest acknowlegdement = ownerElement.SetNewSenderAcknowledgement();
				if (ArBasicsImport.IsElement(reader, "TIMEOUT"))
				{
					acknowlegdement.Timeout = this.parent.ConvertToFloat(ArBasicsImport.ReadElementContentAsString(reader));
				}	

				reader.ReadEndElement();
			}
        }

        /// <summary>
        /// Each loop pass runs the whole chain of spec parsers, and each parser acts only on its
        /// own element, so children may come in any order and may repeat. For example, with an
        /// UNQUEUED-SENDER-COM-SPEC followed by a MODE-SWITCH-COM-SPEC, the first pass finds
        /// nothing until its last parser reads the unqueued sender. The second pass then reads the
        /// mode switch at its first step.
        /// </summary>
        internal void ParsePPortPrototypeprovidedComSpecs(XmlReader reader, PortElement ownerElement, CompositionNode ownerNode)
        {
			if (ArBasicsImport.PassElement(reader, "PROVIDED-COM-SPECS"))
			{
				PortElement tempOwnerElement = ownerElement;
				CompositionNode tempOwnerNode = ownerNode;

				// The loop stops at the container's end tag or at end of input. A child element
				// that matches none of the parsers is passed over so the reader keeps moving.
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					// Only element nodes whose name is outside the known list are skipped;
					// XmlReader.Skip moves past the whole child, including its content.
					if (reader.NodeType == XmlNodeType.Element && !IsProvidedComSpecName(reader.LocalName))
					{
						reader.Skip();
						continue;
					}
					this.ParsemodeSwitchComSpec(reader, tempOwnerElement, tempOwnerNode);
					// NV-PROVIDE-COM-SPEC passes the name check but is handed to the parent's
					// Skip, so it creates no entity.
					this.parent.Skip(reader, "NV-PROVIDE-COM-SPEC");
					this.ParseparameterProvideComSpec(reader, tempOwnerElement, tempOwnerNode);
					this.ParsequeuedSenderComSpec(reader, tempOwnerElement, tempOwnerNode);
					this.ParseserverComSpec(reader, tempOwnerElement, tempOwnerNode);
					this.ParseunqueuedSenderComSpec(reader, tempOwnerElement, tempOwnerNode);
				}

				// Reached on the container's end tag, which this call consumes.
				reader.ReadEndElement();
			}
        }

        /// <summary>
        /// This list must name every element the chain in the loop handles. A name missing here
        /// would be skipped before its parser ran, and a name added without a parser would reach
        /// the chain with nothing to consume it.
        /// </summary>
        private static bool IsProvidedComSpecName(string name)
        {
			return name == "MODE-SWITCH-COM-SPEC"
				|| name == "NV-PROVIDE-COM-SPEC"
				|| name == "PARAMETER-PROVIDE-COM-SPEC"
				|| name == "QUEUED-SENDER-COM-SPEC"
				|| name == "SERVER-COM-SPEC"
				|| name == "UNQUEUED-SENDER-COM-SPEC";
        }

	}
}
