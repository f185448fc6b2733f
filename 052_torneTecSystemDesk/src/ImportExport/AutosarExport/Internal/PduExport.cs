/*
 * Writes the XML element for one PDU and picks the element kind from the runtime type of the
 * PduValue: signal I-PDU, multiplexed I-PDU, DCM I-PDU, N-PDU or NM-PDU. ExportPdu is the entry
 * point. It applies the communication-exclusion and already-exported checks, gets the package node
 * from the shared BasicsExport parent and hands it to one type-specific writer. The writers share
 * helpers for LENGTH and the unused bit pattern, for signal-to-PDU mappings and for multiplexed
 * parts, and their output depends on the target AUTOSAR schema version read from parent.Parent.
 * When ExportReferecedEntities is set, referenced signals and PDUs are exported too, so
 * multiplexed parts re-enter ExportPdu through the exporter held by parent.SystemExport.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	using System.Xml;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.Communication;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Plugins.AutosarExport.Messages;
	using torneTec.SystemDesk.Plugins.ImportExport.BusImExportHelper;

	public class PduExport
	{
		/// <summary>
		/// Shared export context for settings, package structure, named-entity data, references and
		/// sibling exporters.
		/// </summary>
		private BasicsExport parent;
		/// <summary>
		/// Writes the timing specification of signal I-PDUs; it is built with the same parent as
		/// this exporter.
		/// </summary>
		private IPduTimingExport iPduTimingExport;
		
		internal PduExport(BasicsExport parent)
		{
			this.parent = parent;
			this.iPduTimingExport = new IPduTimingExport(parent);
		}
		
		/// <internalonly/>
		internal void ExportPdu(PduValue entityToExport)
		{			
			if (this.parent.Parent.ExcludeCommunication)
			{
				return;
			}
			
			if (this.parent.CheckAlreadyExported(entityToExport))
			{
				return;
			}
			
			// The package node is fetched before the type checks, so it is obtained even for a
			// PduValue that matches none of the branches below; such a value then gets nothing
			// else written.
			XmlElement packageNode = this.parent.CreateOrGetPackageStructure(entityToExport);
			
			// The type tests run in this order and the first match returns, so a type that passes
			// more than one test is exported as the earliest match.
			torneTec.SystemDesk.Entities.Communication.SignalIPduValue signalIPdu = entityToExport as torneTec.SystemDesk.Entities.Communication.SignalIPduValue;
			if (signalIPdu != null)
			{
				this.ExportSignalIPdu(signalIPdu, packageNode);
					return;
			}
			
			torneTec.SystemDesk.Entities.Communication.MultiplexedIPduValue multiplexedIPdu = entityToExport as torneTec.SystemDesk.Entities.Communication.MultiplexedIPduValue;
			if (multiplexedIPdu != null)
			{
				this.ExportMultiplexedIPdu(multiplexedIPdu, packageNode);
				return;
			}
			
			torneTec.SystemDesk.Entities.Communication.DcmIPduValue dcmIPdu = entityToExport as torneTec.SystemDesk.Entities.Communication.DcmIPduValue;
			if (dcmIPdu != null)
			{
				this.ExportDcmIPdu(dcmIPdu, packageNode);
				return;
			}

			torneTec.SystemDesk.Entities.Communication.NPduValue nPdu = entityToExport as torneTec.SystemDesk.Entities.Communication.NPduValue;
			if (nPdu != null)
			{
				this.ExportNPduValue(nPdu, packageNode);
				return;
			}

			torneTec.SystemDesk.Entities.Communication.NmPduValue nmPdu = entityToExport as torneTec.SystemDesk.Entities.Communication.NmPduValue;
            if (nmPdu != null)
			{
				this.ExportNmPduValue(nmPdu, packageNode);
			}
		}

		/// <summary>
		/// NM-PDUs write LENGTH directly instead of calling ExportIPduProperties, so they get no
		/// UNUSED-BIT-PATTERN; each of the three NM position and length fields is written only when
		/// it is not null.
		/// </summary>
		private void ExportNmPduValue(NmPduValue entityToExport, XmlElement parentNode)
        {
			XmlElement nmPduNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "NM-PDU", entityToExport.Name);
            this.parent.ExportNamedEntity(entityToExport, nmPduNode);

			// NM-PDU mappings go into an I-SIGNAL-TO-I-PDU-MAPPINGS container, while signal I-PDUs
			// use SIGNAL-TO-PDU-MAPPINGS; each entry in both cases is written by
			// ExportSignalToPduMapping.
			if (entityToExport.SignalToPduMappings.Count > 0)
			{
				XmlElement signalToPduMappingsNode = Common.CreateXmlElement(nmPduNode, "I-SIGNAL-TO-I-PDU-MAPPINGS", string.Empty);
				foreach (ISignalToIPduMappingValue signalToPduMapping in entityToExport.SignalToPduMappings)
				{
					this.ExportSignalToPduMapping(signalToPduMapping, signalToPduMappingsNode);
				}
			}

			Common.CreateXmlElement(nmPduNode, "LENGTH", entityToExport.Length.ToString());

			if (entityToExport.NmCbvPosition != null)
			{
				Common.CreateXmlElement(nmPduNode, "NM-CBV-POSITION", entityToExport.NmCbvPosition.ToString());
			}

			if (entityToExport.NmNidPosition != null)
			{
				Common.CreateXmlElement(nmPduNode, "NM-NID-POSITION", entityToExport.NmNidPosition.ToString());
			}

			if (entityToExport.NmUserDataLength != null)
			{
				Common.CreateXmlElement(nmPduNode, "NM-USER-DATA-LENGTH", entityToExport.NmUserDataLength.ToString());
			}
		}

		private void ExportNPduValue(NPduValue entityToExport, XmlElement parentNode)
        {
			XmlElement nPduNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "N-PDU", entityToExport.Name);
			this.parent.ExportNamedEntity(entityToExport, nPduNode);
			// Because && binds tighter than ||, this returns with only the named-entity data when
			// the version is at least Autosar314 and below Autosar3_2, or when it is below
			// Autosar2_0; all other versions also get LENGTH and the optional unused bit pattern.
			if (this.parent.Parent.SchemaVersion < AutosarExportPlugin.AutosarSchemaVersion.Autosar3_2 && this.parent.Parent.SchemaVersion >= AutosarExportPlugin.AutosarSchemaVersion.Autosar314 || this.parent.Parent.SchemaVersion < AutosarExportPlugin.AutosarSchemaVersion.Autosar2_0)
			{ 
				return;
			}
			ExportIPduProperties(entityToExport, nPduNode);
		}

		/// <summary>
		/// Shared by the signal, multiplexed, DCM and N-PDU exports; LENGTH is always written and
		/// UNUSED-BIT-PATTERN only when set.
		/// </summary>
		private void ExportIPduProperties(IPduValue entityToExport, XmlElement parentNode)
        {
            Common.CreateXmlElement(parentNode, "LENGTH", entityToExport.Length.ToString());
            if (entityToExport.UnusedBitPattern != null)
            {
                Common.CreateXmlElement(parentNode, "UNUSED-BIT-PATTERN", entityToExport.UnusedBitPattern.ToString());
            }
        }

        private void ExportSignalIPdu(SignalIPduValue entityToExport, XmlElement parentNode)
        {
			XmlElement signalIPduNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "SIGNAL-I-PDU", entityToExport.Name);
			this.parent.ExportNamedEntity(entityToExport, signalIPduNode);

			ExportIPduProperties(entityToExport, signalIPduNode);

			// Timing is delegated to the IPduTimingExport created in the constructor and is
			// skipped when no specification is set.
			if (entityToExport.IPduTimingSpecification != null)
			{
				this.iPduTimingExport.ExportIPduTiming(entityToExport.IPduTimingSpecification, signalIPduNode);
			}

			// The mappings container is created only when at least one mapping exists, so an I-PDU
			// without mappings gets no empty container.
			if (entityToExport.SignalToPduMappings.Count > 0)
			{
				XmlElement signalToIPduMappingElement = Common.CreateXmlElement(signalIPduNode, "SIGNAL-TO-PDU-MAPPINGS", string.Empty);
				foreach (ISignalToIPduMappingValue signalToPduMapping in entityToExport.SignalToPduMappings)
				{
					this.ExportSignalToPduMapping(signalToPduMapping, signalToIPduMappingElement);
				}
			}
		}

		private void ExportSignalToPduMapping(ISignalToIPduMappingValue entityToExport, XmlElement parentNode)
		{
			XmlElement signalToIPduMappingNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "I-SIGNAL-TO-I-PDU-MAPPING", entityToExport.Name);
			this.parent.ExportNamedEntity(entityToExport, signalToIPduMappingNode);

			// Only LittleEndian maps to MOST-SIGNIFICANT-BYTE-LAST, and every other value gives
			// MOST-SIGNIFICANT-BYTE-FIRST; the selector field, segment and data part byte orders
			// below use the same mapping.
			if (entityToExport.PackingByteOrder == ByteOrderEnum.LittleEndian)
			{
				Common.CreateXmlElement(signalToIPduMappingNode, "PACKING-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-LAST");
			}
			else
			{
				Common.CreateXmlElement(signalToIPduMappingNode, "PACKING-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-FIRST");
			}

			if (entityToExport.Signal != null)
			{
				this.parent.ExportReference(signalToIPduMappingNode, entityToExport.Signal, "SIGNAL-REF");
				// The signal is exported only after its reference has been written, and only when
				// the parent's ExportReferecedEntities flag is set.
				if (this.parent.Parent.ExportReferecedEntities)
				{
					this.parent.SystemExport.CommunicationExport.ISignalExport.ExportISignal(entityToExport.Signal);
				}
			}

			// START-POSITION is left out unless a start position, a signal and a system signal of
			// type SystemSignalValue are all present.
			if (entityToExport.StartPosition != null && entityToExport.Signal != null 
				&& entityToExport.Signal.SystemSignal is SystemSignalValue )
			{
				// For Motorola (MSBFirst) packing, the model's start position is converted by the
				// bus helper into the signal's most significant bit, and that bit is exported. The
				// mapping's owner is either an NmPduValue or a SignalIPduValue.
				if (entityToExport.PackingByteOrder == ByteOrderEnum.BigEndian)
				{
					// The inputs are the start position as int, the bit length from
					// GetSingalLength, the Motorola format, and the owner PDU's Length; the
					// NmPduValue length is cast to int and the SignalIPduValue length is used as
					// is.
					BusImportSignalAllocation signalAllocation =
						BusImportSignalHelper.GetSignalAllocation((int)entityToExport.StartPosition,
						GetSingalLength(entityToExport),
						BusImportSignalFormat.Motorola,
						entityToExport.Owner is NmPduValue ? (int)((NmPduValue)entityToExport.Owner).Length : ((SignalIPduValue)entityToExport.Owner).Length);

					Common.CreateXmlElement(signalToIPduMappingNode, "START-POSITION", signalAllocation.SignalMSBit.ToString());
				}
				else
				{
					// Little-endian packing exports the stored start position unchanged.
					Common.CreateXmlElement(signalToIPduMappingNode, "START-POSITION", entityToExport.StartPosition.ToString());
				}
			}

			// A null or empty result means no element is written; in that case
			// ConvertTransferProperty has either submitted a warning or met a value it does not
			// handle.
			string transferPropertyValue = this.ConvertTransferProperty(entityToExport);
			if (!string.IsNullOrEmpty(transferPropertyValue))
			{
				Common.CreateXmlElement(signalToIPduMappingNode, "TRANSFER-PROPERTY", transferPropertyValue);
			}

			if (entityToExport.UpdateIndicationBitPosition != null)
			{
				Common.CreateXmlElement(signalToIPduMappingNode, "UPDATE-INDICATION-BIT-POSITION", entityToExport.UpdateIndicationBitPosition.ToString());
			}
		}
        
        /// <summary>
        /// Returns the schema literal for the mapping's transfer property, or null. Below
        /// Autosar2_0 every value is rejected with a warning. The two without-repetition values
        /// need Autosar4_2 or later. TriggeredOnChange needs either a version from Autosar2_1 up to
        /// but not including Autosar314, or Autosar4_0R3 or later. A rejected value submits a
        /// warning that names the property and the version string, and values not listed in the
        /// switch return null with no warning.
        /// </summary>
        private string ConvertTransferProperty(ISignalToIPduMappingValue mapping)
		{
            if (this.parent.Parent.SchemaVersion < AutosarExportPlugin.AutosarSchemaVersion.Autosar2_0)
            {
                this.parent.Parent.SubmitMessage(new TransferPropertyValueNotSupportedWarningMessage(mapping, mapping.TransferProperty.ToString(), this.parent.Parent.AutosarVersionString));
                return null;
            }

            switch (mapping.TransferProperty)
			{
				// Triggered and Pending are accepted for every version from Autosar2_0 on.
				case TransferPropertyType.Triggered:
					return "TRIGGERED";
              case TransferPropertyType.Pending:
                  return "PENDING";

                case TransferPropertyType.TriggeredOnChange:
                    if ((this.parent.Parent.SchemaVersion >= AutosarExportPlugin.AutosarSchemaVersion.Autosar2_1) && (this.parent.Parent.SchemaVersion < AutosarExportPlugin.AutosarSchemaVersion.Autosar314) ||
                        (this.parent.Parent.SchemaVersion >= AutosarExportPlugin.AutosarSchemaVersion.Autosar4_0R3))
                    {
                        return "TRIGGERED-ON-CHANGE";
                    }
                    else
                    {
                        this.parent.Parent.SubmitMessage(new TransferPropertyValueNotSupportedWarningMessage(mapping, mapping.TransferProperty.ToString(), this.parent.Parent.AutosarVersionString));
                    }
                    // break leaves the switch, so the method returns null after the warning.
                    break;
                case TransferPropertyType.TriggeredOnChangeWithoutRepetition:
					if (this.parent.Parent.SchemaVersion >= AutosarExportPlugin.AutosarSchemaVersion.Autosar4_2)
					{
                    return "TRIGGERED-ON-CHANGE-WITHOUT-REPETITION";
					}
					else
					{
						this.parent.Parent.SubmitMessage(new TransferPropertyValueNotSupportedWarningMessage(mapping, mapping.TransferProperty.ToString(), this.parent.Parent.AutosarVersionString));
					}
					break;

				case TransferPropertyType.TriggeredWithoutRepetition:
					if (this.parent.Parent.SchemaVersion >= AutosarExportPlugin.AutosarSchemaVersion.Autosar4_2)
					{
						return "TRIGGERED-WITHOUT-REPETITION";
					}
					else
					{
						this.parent.Parent.SubmitMessage(new TransferPropertyValueNotSupportedWarningMessage(mapping, mapping.TransferProperty.ToString(), this.parent.Parent.AutosarVersionString));
					}
					break;
			}

			return null;
		}

		/// <summary>
		/// Supplies the bit length for the Motorola allocation and falls back to 1 when the signal
		/// or its system signal is missing, or when the system signal is not a SystemSignalValue.
		/// The only caller shown has already checked all three, so the fallback is not reached from
		/// there.
		/// </summary>
		private static int GetSingalLength(ISignalToIPduMappingValue entityToExport)
		{
			if (entityToExport.Signal != null && entityToExport.Signal.SystemSignal != null)
			{
				SystemSignalValue systemSignalValue = entityToExport.Signal.SystemSignal as SystemSignalValue;
				if (systemSignalValue != null)
				{
					return systemSignalValue.Length;
				}
			}
			return 1;
		}

		private void ExportMultiplexedIPdu(MultiplexedIPduValue entityToExport, XmlElement parentNode)
		{
			XmlElement multiplexedIPduNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "MULTIPLEXED-I-PDU", entityToExport.Name);
			this.parent.ExportNamedEntity(entityToExport, multiplexedIPduNode);

            this.ExportIPduProperties(entityToExport, multiplexedIPduNode);

            // Autosar306, Autosar314, Autosar314dai and Autosar3_2 or later use a single DYNAMIC-PART
            // with alternatives and a shared segment position. Other versions write one DYNAMIC-PART per part.
            if (entityToExport.DynamicParts.Count > 0)
            {
                if (this.parent.Parent.SchemaVersion == AutosarExportPlugin.AutosarSchemaVersion.Autosar306 || 
                    this.parent.Parent.SchemaVersion == AutosarExportPlugin.AutosarSchemaVersion.Autosar314 ||
                    this.parent.Parent.SchemaVersion == AutosarExportPlugin.AutosarSchemaVersion.Autosar314dai ||
                    this.parent.Parent.SchemaVersion >= AutosarExportPlugin.AutosarSchemaVersion.Autosar3_2)
                {
                    this.ExportDynamicPartsNew(entityToExport, multiplexedIPduNode);
                }
                else
                {
                    // Older layout: one DYNAMIC-PART per part, each with its own bit length, I-PDU
                    // reference, byte order, start position and selector code.
                    XmlElement dynamicPartElement = Common.CreateXmlElement(multiplexedIPduNode, "DYNAMIC-PARTS", string.Empty);
                    foreach (DynamicPartValue dynamicPart in entityToExport.DynamicParts)
                    {
                        this.ExportDynamicPart(dynamicPart, dynamicPartElement);
                    }
                }
            }

			if (entityToExport.SelectorFieldByteOrder == ByteOrderEnum.LittleEndian)
			{	
			  Common.CreateXmlElement(multiplexedIPduNode, "SELECTOR-FIELD-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-LAST");
			}
			else
			{
				Common.CreateXmlElement(multiplexedIPduNode, "SELECTOR-FIELD-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-FIRST");
			}
            
            // The selector field length and start position are always written, with no null check.
            Common.CreateXmlElement(multiplexedIPduNode, "SELECTOR-FIELD-LENGTH", entityToExport.SelectorFieldLength.ToString());
            Common.CreateXmlElement(multiplexedIPduNode, "SELECTOR-FIELD-START-POSITION", entityToExport.SelectorFieldStartPosition.ToString());

			if (entityToExport.StaticPart != null)
			{
				this.ExportStaticPart(entityToExport.StaticPart, multiplexedIPduNode);
			}            

			BasicsExport.ExportUnsupportedData(entityToExport, multiplexedIPduNode, "TRIGGER-MODE", "AR316");
			BasicsExport.ExportUnsupportedData(entityToExport, multiplexedIPduNode, "TRIGGER-MODE", "AR306");
		}

		/// <summary>
		/// Builds a DYNAMIC-PART with its SEGMENT-POSITIONS, then a DYNAMIC-PART-ALTERNATIVES
		/// child. node is reassigned at each step, so every later element nests inside the one
		/// created before it. The segment data comes only from the first part, and parts that
		/// differ from it are reported by CheckAndWarnInconsistensSegmentData.
		/// </summary>
		private void ExportDynamicPartsNew(MultiplexedIPduValue entityToExport, XmlElement node)
		{
			node = Common.CreateXmlElement(node, "DYNAMIC-PART", string.Empty);
			this.ExportSegmentPositions(entityToExport, node);
			node = Common.CreateXmlElement(node, "DYNAMIC-PART-ALTERNATIVES", string.Empty);
			foreach (DynamicPartValue dynamicPart in entityToExport.DynamicParts)
			{
				this.ExportDynamicPartNew(dynamicPart, node);
			}
		}

		/// <summary>
		/// Each alternative carries the I-PDU reference and the optional selector field code; bit
		/// length, byte order and start position are not repeated because the shared segment
		/// position holds them.
		/// </summary>
		private void ExportDynamicPartNew(DynamicPartValue entityToExport, XmlElement parentNode)
		{
			XmlElement dynamicPartNode = Common.CreateXmlElement(parentNode, "DYNAMIC-PART-ALTERNATIVE", string.Empty);
			
			if (entityToExport.IPdu != null)
			{
				this.parent.ExportReference(dynamicPartNode, entityToExport.IPdu, "I-PDU-REF");
				if (this.parent.Parent.ExportReferecedEntities)
				{
					this.parent.SystemExport.CommunicationExport.PduExport.ExportPdu(entityToExport.IPdu);
				}
			}

			BasicsExport.ExportUnsupportedData(entityToExport, dynamicPartNode, "INITIAL-DYNAMIC-PART", "AR306");
			BasicsExport.ExportUnsupportedData(entityToExport, dynamicPartNode, "INITIAL-DYNAMIC-PART", "AR314");

			if (entityToExport.SelectorFieldCode != null)
			{
				Common.CreateXmlElement(dynamicPartNode, "SELECTOR-FIELD-CODE", entityToExport.SelectorFieldCode.ToString());
			}
			
		}

		private void ExportSegmentPositions(MultiplexedIPduValue entityToExport, XmlElement node)
		{
			// Any warning is submitted before writing, and the export then continues with the
			// first part's values either way.
			this.CheckAndWarnInconsistensSegmentData(entityToExport);

			BasicsExport.ExportUnsupportedData(entityToExport, node, "SEGMENT-POSITIONS", "AR306");
			BasicsExport.ExportUnsupportedData(entityToExport, node, "SEGMENT-POSITIONS", "AR314");
			
			// If the ExportUnsupportedData calls above produced a SEGMENT-POSITIONS child, it is
			// reused; otherwise an empty one is created.
			XmlElement segmentPositionsNode = node.SelectSingleNode("SEGMENT-POSITIONS") as XmlElement;
			if (segmentPositionsNode == null)
			{
				segmentPositionsNode = Common.CreateXmlElement(node, "SEGMENT-POSITIONS", string.Empty);
			}
			
			XmlElement segmentPositionNode;
			if (segmentPositionsNode != null)
			{
				// The new SEGMENT-POSITION is prepended, so it comes before any entries already in
				// a reused container.
				segmentPositionNode = segmentPositionsNode.OwnerDocument.CreateElement("SEGMENT-POSITION");
				segmentPositionsNode.PrependChild(segmentPositionNode);
			}
			else
			{
				segmentPositionNode = Common.CreateXmlElement(segmentPositionsNode, "SEGMENT-POSITION", string.Empty);
			}

			// DynamicParts is not empty here, because ExportMultiplexedIPdu reaches this path only
			// when its Count is above zero.
			DynamicPartValue firstDynamicPart = entityToExport.DynamicParts[0];
			if (firstDynamicPart.PduMultiplexerDataPartByteOrder == ByteOrderEnum.LittleEndian)
			{
				Common.CreateXmlElement(segmentPositionNode, "SEGMENT-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-LAST");
			}
			else
			{
				Common.CreateXmlElement(segmentPositionNode, "SEGMENT-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-FIRST");
			}

			// SEGMENT-LENGTH is skipped when the first part has no bit length, while
			// SEGMENT-POSITION is always written.
			if (firstDynamicPart.BitLength != null)
			{
				Common.CreateXmlElement(segmentPositionNode, "SEGMENT-LENGTH", firstDynamicPart.BitLength.ToString());
			}

			Common.CreateXmlElement(segmentPositionNode, "SEGMENT-POSITION", firstDynamicPart.StartPosition.ToString());
		}

		private void CheckAndWarnInconsistensSegmentData(MultiplexedIPduValue entityToExport)
		{
			// With zero or one dynamic part there is nothing to compare.
			if (entityToExport.DynamicParts.Count <= 1)
			{
				return;
			}

			ByteOrderEnum byteOrder = entityToExport.DynamicParts[0].PduMultiplexerDataPartByteOrder;
			int? bitLength = entityToExport.DynamicParts[0].BitLength;
			int startPosition = entityToExport.DynamicParts[0].StartPosition;

			// Every part, the first one included, is compared with the first part's byte order,
			// bit length and start position. For example, start positions 8, 8 and 16 give a
			// warning at the third part. The loop stops at the first mismatch, so at most one
			// message is submitted per I-PDU.
			foreach (DynamicPartValue dynamicPart in entityToExport.DynamicParts)
			{
				if (dynamicPart.PduMultiplexerDataPartByteOrder == byteOrder &&
					dynamicPart.BitLength == bitLength &&
					dynamicPart.StartPosition == startPosition)
				{
					continue;
				}

				this.parent.Parent.SubmitMessage(new InconsistenMultiplexdIpduSegmentsMessage(entityToExport.VisibleQualifiedName, MessageForwarder.EncodeParameterLinkInfo("entity", entityToExport)));
				break;
			}
		}

		private void ExportStaticPart(StaticPartValue entityToExport, XmlElement parentNode)
		{
			XmlElement staticPartNode = Common.CreateXmlElement(parentNode, "STATIC-PART", string.Empty);

			// Autosar306, Autosar314 and Autosar314dai write the static part as a segment position
			// plus an I-PDU reference; every other version writes BIT-LENGTH, I-PDU-REF, the
			// data-part byte order and START-POSITION as direct children.
			if (this.parent.Parent.SchemaVersion != AutosarExportPlugin.AutosarSchemaVersion.Autosar306 &&
				this.parent.Parent.SchemaVersion != AutosarExportPlugin.AutosarSchemaVersion.Autosar314 && 
				this.parent.Parent.SchemaVersion != AutosarExportPlugin.AutosarSchemaVersion.Autosar314dai)
			{
				this.ExportMultiplexedPartProperties(entityToExport, staticPartNode);
			}
			else
			{
				this.ExportStaticSegmentPositions(entityToExport, staticPartNode);
				if (entityToExport.IPdu != null)
				{
					this.parent.ExportReference(staticPartNode, entityToExport.IPdu, "I-PDU-REF");
					if (this.parent.Parent.ExportReferecedEntities)
					{
						this.parent.SystemExport.CommunicationExport.PduExport.ExportPdu(entityToExport.IPdu);
					}
				}
			}
		}

		private void ExportDynamicPart(DynamicPartValue entityToExport, XmlElement parentNode)
		{
			XmlElement dynamicPartNode = Common.CreateXmlElement(parentNode, "DYNAMIC-PART", string.Empty);

			this.ExportMultiplexedPartProperties(entityToExport, dynamicPartNode);

			if (entityToExport.SelectorFieldCode != null)
			{
				Common.CreateXmlElement(dynamicPartNode, "SELECTOR-FIELD-CODE", entityToExport.SelectorFieldCode.ToString());
			}
		}

		/// <summary>
		/// Used for static parts in most versions and for dynamic parts in the older layout.
		/// BIT-LENGTH is written only when set, and the reference plus optional target export only
		/// when an I-PDU is set; the byte order and START-POSITION are always written.
		/// </summary>
		private void ExportMultiplexedPartProperties(MultiplexedPartValue entityToExport, XmlElement node)
        {
            if (entityToExport.BitLength != null)
            {
                Common.CreateXmlElement(node, "BIT-LENGTH", entityToExport.BitLength.ToString());
            }

            if (entityToExport.IPdu != null)
            {
                this.parent.ExportReference(node, entityToExport.IPdu, "I-PDU-REF");
                if (this.parent.Parent.ExportReferecedEntities)
                {
                    this.parent.SystemExport.CommunicationExport.PduExport.ExportPdu(entityToExport.IPdu);
                }
            } 
			
			if (entityToExport.PduMultiplexerDataPartByteOrder == ByteOrderEnum.LittleEndian)
            {
					Common.CreateXmlElement(node, "PDU-MULTIPLEXER-DATA-PART-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-LAST");
            }
            else
			{
					Common.CreateXmlElement(node, "PDU-MULTIPLEXER-DATA-PART-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-FIRST");
			}

            Common.CreateXmlElement(node, "START-POSITION", entityToExport.StartPosition.ToString());
		}

		/// <summary>
		/// Uses the same container reuse and prepend steps as ExportSegmentPositions but takes its
		/// values from the static part itself, and writes SEGMENT-LENGTH without a null check.
		/// </summary>
		private void ExportStaticSegmentPositions(MultiplexedPartValue entityToExport, XmlElement node)
		{
			BasicsExport.ExportUnsupportedData(entityToExport, node, "SEGMENT-POSITIONS", "AR306");
			BasicsExport.ExportUnsupportedData(entityToExport, node, "SEGMENT-POSITIONS", "AR314");

			XmlElement segmentPositionsNode = node.SelectSingleNode("SEGMENT-POSITIONS") as XmlElement;
			if (segmentPositionsNode == null)
			{
				segmentPositionsNode = Common.CreateXmlElement(node, "SEGMENT-POSITIONS", string.Empty);
			}
			
			XmlElement segmentPositionNode;
			if (segmentPositionsNode != null)
			{
				segmentPositionNode = segmentPositionsNode.OwnerDocument.CreateElement("SEGMENT-POSITION");
				segmentPositionsNode.PrependChild(segmentPositionNode);
			}
			else
			{
				segmentPositionNode = Common.CreateXmlElement(segmentPositionsNode, "SEGMENT-POSITION", string.Empty);
			}

            if (entityToExport.PduMultiplexerDataPartByteOrder == ByteOrderEnum.LittleEndian)
			{
                Common.CreateXmlElement(segmentPositionNode, "SEGMENT-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-LAST");
			}
			else
			{
                Common.CreateXmlElement(segmentPositionNode, "SEGMENT-BYTE-ORDER", "MOST-SIGNIFICANT-BYTE-FIRST");
			}

            Common.CreateXmlElement(segmentPositionNode, "SEGMENT-LENGTH", entityToExport.BitLength.ToString());
            Common.CreateXmlElement(segmentPositionNode, "SEGMENT-POSITION", entityToExport.StartPosition.ToString());
		}

		/// <summary>
		/// DCM I-PDUs carry only the named-entity data, LENGTH and the optional unused bit pattern.
		/// </summary>
		private void ExportDcmIPdu(DcmIPduValue entityToExport, XmlElement parentNode)
		{
            XmlElement dcmIPduNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "DCM-I-PDU", entityToExport.Name);
			this.parent.ExportNamedEntity(entityToExport, dcmIPduNode);

			this.ExportIPduProperties(entityToExport, dcmIPduNode);
		}		
	}
}
