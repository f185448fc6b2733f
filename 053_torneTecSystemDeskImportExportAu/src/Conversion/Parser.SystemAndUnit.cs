/*
 * Reads SYSTEM and UNIT elements from a forward-only XmlReader into SystemDesk entities and result
 * nodes, and afterwards resolves the references those elements name. ParseSystem and ParseUnit
 * each create a named entity and node, attach the node to the owning package, then walk the child
 * elements in a fixed order. Each sub-parser acts only when the reader stands on its element and
 * closes that element with ReadEndElement. References found while reading are not resolved on the
 * spot: they become DelayedReference items, kept in lists on the parser or in fields of the
 * mapping entities. The Link methods later walk those lists and hand each item to a context to
 * resolve, reporting failures one item at a time, while a failure during parsing is caught and
 * reported for the one SYSTEM or UNIT being read.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
	
	
	/// <summary>
	///A class to parse Elements and store the information into the xml result nodes.
	///</summary>
	internal partial class Parser {

		/// <summary>
		///Function to parse a SYSTEM.
		///</summary>
		internal void ParseSystem(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode ownerElement) {
			// Starts as null so the catch block can still pass it to HandleElementException when
			// PassIdentifiableElement throws before filling it.
			ArBasicsImport.IdentifiableData data = null;
			try {
				// When this returns false the reader is not taken as being on a SYSTEM, and
				// nothing else in this method reads from it.
				if (this.parent.PassIdentifiableElement(reader, "SYSTEM", out data))
				{
					// One progress tick for each SYSTEM entered, counted before the duplicate
					// check, so systems that end up skipped are counted as well.
					this.parent.Parent.DoProgressImport();
					// If a SystemNode with this name already exists under the package, or the name
					// is prohibited, the element is passed over up to its end tag and no second
					// entity or node is built.
					if (this.parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode), data.name))
					{
						this.parent.PassEndElement(reader, data, "SYSTEM");
						return;
					}
					torneTec.SystemDesk.Entities.Systems.SystemValue entity = new torneTec.SystemDesk.Entities.Systems.SystemValue(data.name, null);
					torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = new torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode(entity, this.parent.ConversionContext.CurrentFileName);
					this.parent.ExtractNamedEntity(entity, data);
					// The node joins the package before any child is read, so the package partner
					// search just below and the sub-parsers all work on a node that is already
					// placed in the tree.
					ownerElement.TryAddChild(node);
					node.PackagePartner = context.SearchPackagePartner(node);
					// The children are checked in the order they may appear. With a forward-only
					// reader, a call made after its element has passed finds nothing, so
					// reordering these calls changes what gets read.
					if ((reader.LocalName == "ECU-EXTRACT-VERSION"))
					{
						// ECU-EXTRACT-VERSION has no matching property, so it is kept on the
						// entity as unsupported data.
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					}
					this.ParseSystemfibexElementRefs(reader, entity, node);
					this.ParseSystemmapping(reader, entity, node);
					// Both PNC vector fields are read past and dropped, so SOFTWARE-COMPOSITION
					// becomes the next element to check.
					this.parent.Skip(reader, "PNC-VECTOR-LENGTH");
					this.parent.Skip(reader, "PNC-VECTOR-OFFSET");
					this.ParseSystemsoftwareComposition(reader, entity, node);
					if ((reader.LocalName == "SYSTEM-VERSION"))
					{
						ArBasicsImport.StoreUnsupportedData(reader, entity);
					};
					// Closes SYSTEM, leaving the reader on whatever follows it in the package.
					reader.ReadEndElement();
				}
			}
			catch (System.Exception e) {
				// Covers exceptions from every sub-parser above as well. The report carries the
				// element name and the owning package path, and by this point the node may already
				// be in the package.
				this.parent.HandleElementException(reader, e, data, "SYSTEM", ownerElement.FullPath);
			}
		}
		
		/// <summary>
		///Link-function for attribute FIBEX-ELEMENT-REF.
		///</summary>
		internal void LinkSystemfibexElementRef() {
			// Walks the references collected by ParseSystemfibexElementRefs, so it only sees what
			// was parsed before it was called.
			foreach (DelayedReference SystemfibexElementRefItem in this.SystemfibexElementRef)
			{
				// One progress tick for each reference linked.
				this.parent.Parent.DoProgressImport();
				try {
					// Each item is linked on its own. An exception is reported and the loop goes
					// on to the next item, so one broken reference does not stop the others.
					this.context.SystemContext.LinkFibexElementReference(SystemfibexElementRefItem);
				}
				catch (System.Exception ex) {
					// The report uses the file and position where the reference was read, plus the
					// AUTOSAR path, entity type name and name of the node that held it.
					this.parent.ReportException(ex, SystemfibexElementRefItem.GetFilePosition(), SystemfibexElementRefItem.file,
							SystemfibexElementRefItem.Node.ArPath, SystemfibexElementRefItem.Node.Entity.GetType().Name,
							SystemfibexElementRefItem.Node.Name);
				}
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM.FIBEX-ELEMENT-REFS.
		///</summary>
		internal void ParseSystemfibexElementRefs(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "FIBEX-ELEMENT-REFS"))
			{
				torneTec.SystemDesk.Entities.Systems.SystemValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Runs until the end tag of FIBEX-ELEMENT-REFS or the end of input, and each
				// FIBEX-ELEMENT-REF adds one DelayedReference.
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					if (ArBasicsImport.IsElement(reader, "FIBEX-ELEMENT-REF"))
					{
						// Stored in SystemfibexElementRef and resolved later by
						// LinkSystemfibexElementRef rather than here.
						this.SystemfibexElementRef.Add(this.parent.ReadReference(reader, entity, node));
						continue;
					}
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM_MAP.SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGS.
		///</summary>
		internal void ParsesenderReceiverToSignalGroupMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			// The group mapping builds the same SenderReceiverToSignalMapping type as the plain
			// signal mapping. It differs only in reading SIGNAL-GROUP-REF and an optional
			// TYPE-MAPPING.
			if (ArBasicsImport.PassElement(reader, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SenderReceiverToSignalMapping entity = this.context.SystemContext.CreateNewSenderReceiverToSignalMapping(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// The data element reference, then the signal group reference, then the type
				// mapping are read in the order they appear inside the element.
				entity.dataElementIRef = this.parent.ReadContextReference(reader, entity, node, "DATA-ELEMENT-IREF");
				// Goes into systemSignalRef, the same field that
				// ParsesenderReceiverToSignalMapping fills from SIGNAL-REF.
				entity.systemSignalRef = this.parent.ReadReference(reader, entity, node, "SIGNAL-GROUP-REF");
				this.ParseSenderReceiverToSignalGroupMappingtypeMapping(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM_MAP.SENDER-REC-ARRAY-TYPE-MAPPINGS.
		///</summary>
		internal void ParsesenderRecArrayTypeMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SenderReceiverToSignalMapping ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			// This overload takes a SenderReceiverToSignalMapping owner and is reached from
			// TYPE-MAPPING. The overload below, with a RecordTypeMappingElement owner, is picked
			// at compile time from COMPLEX-TYPE-MAPPING.
			if (ArBasicsImport.PassElement(reader, "SENDER-REC-ARRAY-TYPE-MAPPING"))
			{
				// The context creates the array mapping with its owner and node, so the mapping
				// exists even though nothing below fills it.
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.ArrayTypeMapping entity = this.context.SystemContext.CreateNewArrayTypeMapping(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// ARRAY-ELEMENT-MAPPINGS is read past, so the array mapping keeps no element
				// detail from the file.
				this.parent.Skip(reader, "ARRAY-ELEMENT-MAPPINGS");
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM_MAP.SENDER-REC-RECORD-TYPE-MAPPINGS.
		///</summary>
		internal void ParsesenderRecRecordTypeMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SenderReceiverToSignalMapping ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "SENDER-REC-RECORD-TYPE-MAPPING"))
			{
				// This overload takes a signal mapping owner. Its record mapping then reads
				// RECORD-ELEMENT-MAPPINGS, which can lead back here through nested record
				// elements.
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMapping entity = this.context.SystemContext.CreateNewRecordTypeMapping(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				this.ParseSenderRecRecordTypeMappingrecordElementMappings(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM_MAP.SENDER-REC-RECORD-ELEMENT-MAPPINGS.
		///</summary>
		internal void ParsesenderRecRecordElementMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMapping ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			// Called once per pass of the RECORD-ELEMENT-MAPPINGS loop, so each
			// SENDER-REC-RECORD-ELEMENT-MAPPING yields one RecordTypeMappingElement under the
			// record mapping.
			if (ArBasicsImport.PassElement(reader, "SENDER-REC-RECORD-ELEMENT-MAPPING"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMappingElement entity = this.context.SystemContext.CreateNewRecordTypeMappingElement(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// The nested COMPLEX-TYPE-MAPPING is read before the two references, matching the
				// order of the children. A record inside a record recurses through here, adding
				// one stack level per nesting level.
				this.ParseSenderRecRecordElementMappingcomplexTypeMapping(reader, entity, node);
				// The record element reference and the signal reference are stored on the entity
				// as read and are resolved elsewhere.
				entity.recordElementRef = this.parent.ReadReference(reader, entity, node, "RECORD-ELEMENT-REF");
				entity.signalRef = this.parent.ReadReference(reader, entity, node, "SIGNAL-REF");
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SENDER-REC-RECORD-ELEMENT-MAPPING.SENDER-REC-ARRAY-TYPE-MAPPINGS.
		///</summary>
		internal void ParsesenderRecArrayTypeMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMappingElement ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			// The RecordTypeMappingElement owner type selects this overload. An array mapping
			// inside a record element is created under that element, and its element mappings are
			// skipped as above.
			if (ArBasicsImport.PassElement(reader, "SENDER-REC-ARRAY-TYPE-MAPPING"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.ArrayTypeMapping entity = this.context.SystemContext.CreateNewArrayTypeMapping(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				this.parent.Skip(reader, "ARRAY-ELEMENT-MAPPINGS");
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SENDER-REC-RECORD-ELEMENT-MAPPING.SENDER-REC-RECORD-TYPE-MAPPINGS.
		///</summary>
		internal void ParsesenderRecRecordTypeMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMappingElement ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			// Nested record type inside a record element, built with the element as owner.
			if (ArBasicsImport.PassElement(reader, "SENDER-REC-RECORD-TYPE-MAPPING"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMapping entity = this.context.SystemContext.CreateNewRecordTypeMapping(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Calls back into ParseSenderRecRecordTypeMappingrecordElementMappings. Example:
				// record A holding record B gives mapping A, element A.x, mapping B and element
				// B.y, each built under the one before.
				this.ParseSenderRecRecordTypeMappingrecordElementMappings(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SENDER-REC-RECORD-ELEMENT-MAPPING.COMPLEX-TYPE-MAPPINGS.
		///</summary>
		internal void ParseSenderRecRecordElementMappingcomplexTypeMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMappingElement ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "COMPLEX-TYPE-MAPPING"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMappingElement entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Both are tried in turn, so a COMPLEX-TYPE-MAPPING holding either an array or a
				// record mapping is handled. Each call does nothing when its element is absent.
				this.ParsesenderRecArrayTypeMapping(reader, entity, node);
				this.ParsesenderRecRecordTypeMapping(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all COMPLEX-TYPE-MAPPING.SENDER-REC-RECORD-ELEMENT-MAPPINGS.
		///</summary>
		internal void ParseSenderRecRecordTypeMappingrecordElementMappings(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMapping ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "RECORD-ELEMENT-MAPPINGS"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.RecordTypeMapping entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Each pass reads one record element mapping until the end tag of
				// RECORD-ELEMENT-MAPPINGS or the end of input.
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					this.ParsesenderRecRecordElementMapping(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING.TYPE-MAPPINGS.
		///</summary>
		internal void ParseSenderReceiverToSignalGroupMappingtypeMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SenderReceiverToSignalMapping ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "TYPE-MAPPING"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SenderReceiverToSignalMapping entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Same pattern as COMPLEX-TYPE-MAPPING, but with the signal mapping as owner,
				// which picks the first overloads of these two methods.
				this.ParsesenderRecArrayTypeMapping(reader, entity, node);
				this.ParsesenderRecRecordTypeMapping(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM_MAP.SENDER-RECEIVER-TO-SIGNAL-MAPPINGS.
		///</summary>
		internal void ParsesenderReceiverToSignalMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			// Plain signal mapping: a data element reference and a SIGNAL-REF, with no type
			// mapping.
			if (ArBasicsImport.PassElement(reader, "SENDER-RECEIVER-TO-SIGNAL-MAPPING"))
			{
				// The context creates the mapping for the system entity and node. The system
				// itself holds no list here.
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SenderReceiverToSignalMapping entity = this.context.SystemContext.CreateNewSenderReceiverToSignalMapping(ownerElement, ownerNode);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				entity.dataElementIRef = this.parent.ReadContextReference(reader, entity, node, "DATA-ELEMENT-IREF");
				entity.systemSignalRef = this.parent.ReadReference(reader, entity, node, "SIGNAL-REF");
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM-MAPPING.DATA-MAPPINGS.
		///</summary>
		internal void ParseSystemMappingdataMappings(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "DATA-MAPPINGS"))
			{
				torneTec.SystemDesk.Entities.Systems.SystemValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Each pass tries three kinds in a fixed order. Client-server group mappings are
				// read past, so only the two sender-receiver kinds produce entities. Lists that
				// mix kinds still work, because each call does nothing when the reader stands on a
				// different kind.
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					this.parent.Skip(reader, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING");
					this.ParsesenderReceiverToSignalGroupMapping(reader, entity, node);
					this.ParsesenderReceiverToSignalMapping(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM-MAPPING.SW-IMPL-MAPPINGS.
		///</summary>
		internal void ParseswcToImplMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			ArBasicsImport.IdentifiableData data = null;
			if (this.parent.PassIdentifiableElement(reader, "SWC-TO-IMPL-MAPPING", out data))
			{
				// The header data read by PassIdentifiableElement goes into creating the mapping
				// and is then applied to it by ExtractNamedEntity.
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SwcToImplMapping entity = this.context.SystemContext.CreateNewSwcToImplMapping(data, ownerElement, ownerNode);
				this.parent.ExtractNamedEntity(entity, data);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// In this mapping COMPONENT-IMPLEMENTATION-REF is read before COMPONENT-IREFS,
				// matching their order in the element.
				entity.componentImplementationRef = this.parent.ReadReference(reader, entity, node, "COMPONENT-IMPLEMENTATION-REF");
				this.ParseSwcToImplMappingcomponentIrefs(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SWC-TO-IMPL-MAPPING.COMPONENT-IREFS.
		///</summary>
		internal void ParseSwcToImplMappingcomponentIrefs(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SwcToImplMapping ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "COMPONENT-IREFS"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SwcToImplMapping entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					// Each pass reads one COMPONENT-IREF and assigns it to ComponentIRef, so after
					// the loop the property holds the reference read last.
					entity.ComponentIRef = this.parent.ReadContextReference(reader, entity, node, "COMPONENT-IREF");
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM-MAPPING.SW-IMPL-MAPPINGS.SWC-TO-IMPL-MAPPINGS.
		///</summary>
		internal void ParseSystemMappingswImplMappings(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "SW-IMPL-MAPPINGS"))
			{
				torneTec.SystemDesk.Entities.Systems.SystemValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Each pass reads one SWC-TO-IMPL-MAPPING for the system until the end tag of
				// SW-IMPL-MAPPINGS.
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					this.ParseswcToImplMapping(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM-MAPPING.SW-MAPPINGS.
		///</summary>
		internal void ParseswcToEcuMapping(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			ArBasicsImport.IdentifiableData data = null;
			if (this.parent.PassIdentifiableElement(reader, "SWC-TO-ECU-MAPPING", out data))
			{
				// Built the same way as the implementation mapping: created by the system context
				// from the header data, then named by ExtractNamedEntity.
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SwcToEcuMapping entity = this.context.SystemContext.CreateNewSwcToEcuMapping(data, ownerElement, ownerNode);
				this.parent.ExtractNamedEntity(entity, data);
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Here COMPONENT-IREFS comes before ECU-INSTANCE-REF, the reverse of the order
				// used in the implementation mapping.
				this.ParseSwcToEcuMappingcomponentIrefs(reader, entity, node);
				entity.ecuInstanceRef = this.parent.ReadReference(reader, entity, node, "ECU-INSTANCE-REF");
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SWC-TO-ECU-MAPPING.COMPONENT-IREFS.
		///</summary>
		internal void ParseSwcToEcuMappingcomponentIrefs(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SwcToEcuMapping ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "COMPONENT-IREFS"))
			{
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SwcToEcuMapping entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					// As with the implementation mapping, each COMPONENT-IREF read replaces
					// componentIRef, leaving the last one.
					entity.componentIRef = this.parent.ReadContextReference(reader, entity, node, "COMPONENT-IREF");
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM-MAPPING.SW-MAPPINGS.SWC-TO-ECU-MAPPINGS.
		///</summary>
		internal void ParseSystemMappingswMappings(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "SW-MAPPINGS"))
			{
				torneTec.SystemDesk.Entities.Systems.SystemValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Each pass reads one SWC-TO-ECU-MAPPING until the end tag of SW-MAPPINGS or the
				// end of input.
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					this.ParseswcToEcuMapping(reader, entity, node);
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse the SYSTEM.SYSTEM-MAPPING.
		///</summary>
		internal void ParseSystemmapping(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			ArBasicsImport.IdentifiableData data = null;
			// The MAPPING header is read as an identifiable element, but its data is not used
			// afterwards. All mappings are attached straight to the system entity and node.
			if (this.parent.PassIdentifiableElement(reader, "MAPPING", out data))
			{
				torneTec.SystemDesk.Entities.Systems.SystemValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// Data mappings come first, then five sections that are read past and dropped,
				// then the implementation mappings and the ECU mappings, in the order of the
				// children.
				this.ParseSystemMappingdataMappings(reader, entity, node);
				this.parent.Skip(reader, "ECU-RESOURCE-MAPPINGS");
				this.parent.Skip(reader, "MAPPING-CONSTRAINTS");
				this.parent.Skip(reader, "PNC-MAPPINGS");
				this.parent.Skip(reader, "RESOURCE-ESTIMATIONS");
				this.parent.Skip(reader, "SIGNAL-PATH-CONSTRAINTS");
				this.ParseSystemMappingswImplMappings(reader, entity, node);
				this.ParseSystemMappingswMappings(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse the SYSTEM.SOFTWARE-COMPOSITION.
		///</summary>
		internal void ParseSystemsoftwareComposition(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Systems.SystemValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode ownerNode) {
			ArBasicsImport.IdentifiableData data = null;
			// Like MAPPING, the header data is read and not used. Only the reference to the
			// composition is taken.
			if (this.parent.PassIdentifiableElement(reader, "SOFTWARE-COMPOSITION", out data))
			{
				torneTec.SystemDesk.Entities.Systems.SystemValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode node = ownerNode;
				// The composition reference is read by SystemParser into the system entity and
				// node.
				this.parent.SystemParser.ReadSwaReference(reader, entity, node);
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Link-function for attribute DATA-TYPE-REF.
		///</summary>
		internal void LinkSystemSignaldataTypeRef() {
			// Resolves the DATA-TYPE-REF items in SystemSignaldataTypeRef through the
			// communication context. Each failure is reported and skipped, as in the other Link
			// methods.
			foreach (DelayedReference SystemSignaldataTypeRefItem in this.SystemSignaldataTypeRef)
			{
				this.parent.Parent.DoProgressImport();
				try {
					this.context.CommunicationContext.LinkDataTypeReference(SystemSignaldataTypeRefItem);
				}
				catch (System.Exception ex) {
					this.parent.ReportException(ex, SystemSignaldataTypeRefItem.GetFilePosition(), SystemSignaldataTypeRefItem.file,
							SystemSignaldataTypeRefItem.Node.ArPath, SystemSignaldataTypeRefItem.Node.Entity.GetType().Name,
							SystemSignaldataTypeRefItem.Node.Name);
				}
			}
		}
		
		/// <summary>
		///Link-function for attribute INIT-VALUE-REF.
		///</summary>
		internal void LinkSystemSignalinitValueRef() {
			// Same pattern for INIT-VALUE-REF items, resolved through the communication context.
			foreach (DelayedReference SystemSignalinitValueRefItem in this.SystemSignalinitValueRef)
			{
				this.parent.Parent.DoProgressImport();
				try {
					this.context.CommunicationContext.LinkSystemSignalInitValueReference(SystemSignalinitValueRefItem);
				}
				catch (System.Exception ex) {
					this.parent.ReportException(ex, SystemSignalinitValueRefItem.GetFilePosition(), SystemSignalinitValueRefItem.file,
							SystemSignalinitValueRefItem.Node.ArPath, SystemSignalinitValueRefItem.Node.Entity.GetType().Name,
							SystemSignalinitValueRefItem.Node.Name);
				}
			}
		}
		
		/// <summary>
		///Link-function for attribute SYSTEM-SIGNAL-REF.
		///</summary>
		internal void LinkSystemSignalGroupsystemSignalRef() {
			// Resolves the references collected by ParseSystemSignalGroupsystemSignalRefs, linking
			// each signal group to one system signal at a time.
			foreach (DelayedReference SystemSignalGroupsystemSignalRefItem in this.SystemSignalGroupsystemSignalRef)
			{
				this.parent.Parent.DoProgressImport();
				try {
					this.context.CommunicationContext.LinkSystemSignalGroupToSystemSignal(SystemSignalGroupsystemSignalRefItem);
				}
				catch (System.Exception ex) {
					this.parent.ReportException(ex, SystemSignalGroupsystemSignalRefItem.GetFilePosition(), SystemSignalGroupsystemSignalRefItem.file,
							SystemSignalGroupsystemSignalRefItem.Node.ArPath, SystemSignalGroupsystemSignalRefItem.Node.Entity.GetType().Name,
							SystemSignalGroupsystemSignalRefItem.Node.Name);
				}
			}
		}
		
		/// <summary>
		///Function to parse all SYSTEM-SIGNAL-GROUP.SYSTEM-SIGNAL-REFS.
		///</summary>
		internal void ParseSystemSignalGroupsystemSignalRefs(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.Communication.SystemSignalGroupValue ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication.SystemSignalGroupValueResultNode ownerNode) {
			if (ArBasicsImport.PassElement(reader, "SYSTEM-SIGNAL-REFS"))
			{
				torneTec.SystemDesk.Entities.Communication.SystemSignalGroupValue entity = ownerElement;
				torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication.SystemSignalGroupValueResultNode node = ownerNode;
				// Runs until the end tag of SYSTEM-SIGNAL-REFS or the end of input, and each
				// SYSTEM-SIGNAL-REF adds one DelayedReference.
				while ((!reader.EOF && (reader.NodeType != System.Xml.XmlNodeType.EndElement)))
				{
					if (ArBasicsImport.IsElement(reader, "SYSTEM-SIGNAL-REF"))
					{
						// Kept for LinkSystemSignalGroupsystemSignalRef, with the signal group
						// entity and its result node as the holder.
						this.SystemSignalGroupsystemSignalRef.Add(this.parent.ReadReference(reader, entity, node));
						continue;
					}
				}
				reader.ReadEndElement();
			}
		}
		
		/// <summary>
		///Function to parse a UNIT.
		///</summary>
		internal void ParseUnit(System.Xml.XmlReader reader, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode ownerElement) {
			// Same layout as ParseSystem: the header, a duplicate check, creation, placement in
			// the package, the children, and per-element error handling.
			ArBasicsImport.IdentifiableData data = null;
			try {
				if (this.parent.PassIdentifiableElement(reader, "UNIT", out data))
				{
					this.parent.Parent.DoProgressImport();
					// An existing or prohibited UnitNode of the same name makes the whole UNIT be
					// read past without creating a second unit.
					if (this.parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.UnitNode), data.name))
					{
						this.parent.PassEndElement(reader, data, "UNIT");
						return;
					}
					torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit entity = new torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Unit(data.name, null);
					torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.UnitNode node = new torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.UnitNode(entity, this.parent.ConversionContext.CurrentFileName);
					this.parent.ExtractNamedEntity(entity, data);
					// The unit node is placed in the package before its children are read, and its
					// package partner is searched right after.
					ownerElement.TryAddChild(node);
					node.PackagePartner = context.SearchPackagePartner(node);
					// DISPLAY-NAME is optional and is stored as read, without conversion.
					if ((reader.LocalName == "DISPLAY-NAME"))
					{
						entity.DisplayName = ArBasicsImport.ReadElementContentAsString(reader);
					}
					if (ArBasicsImport.IsElement(reader, "FACTOR-SI-TO-UNIT"))
					{
						// FACTOR-SI-TO-UNIT becomes Gradient as a double through ConvertToDouble.
						// If the element is absent, Gradient is not set here.
						entity.Gradient = this.parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					}
					if (ArBasicsImport.IsElement(reader, "OFFSET-SI-TO-UNIT"))
					{
						// OFFSET-SI-TO-UNIT becomes Offset the same way, so a unit carries the
						// factor and offset of its conversion from the SI unit.
						entity.Offset = this.parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
					}
					if (ArBasicsImport.IsElement(reader, "PHYSICAL-DIMENSION-REF"))
					{
						// At most one reference is read here. It goes to UnitphysicalDimensionRef
						// and is resolved by LinkUnitphysicalDimensionRef.
						this.UnitphysicalDimensionRef.Add(this.parent.ReadReference(reader, entity, node));
					}
					reader.ReadEndElement();
				}
			}
			catch (System.Exception e) {
				// The exception is reported with the UNIT element name and the package path. The
				// unit node may already be in the package.
				this.parent.HandleElementException(reader, e, data, "UNIT", ownerElement.FullPath);
			}
		}
		
		/// <summary>
		///Link-function for attribute PHYSICAL-DIMENSION-REF.
		///</summary>
		internal void LinkUnitphysicalDimensionRef() {
			// Walks the dimension references from ParseUnit. Each is linked through the unit
			// context, and a failure is reported without stopping the loop.
			foreach (DelayedReference UnitphysicalDimensionRefItem in this.UnitphysicalDimensionRef)
			{
				this.parent.Parent.DoProgressImport();
				try {
					// Each unit is linked to its physical dimension one reference at a time, and
					// the progress tick above is counted once per item.
					this.context.UnitContext.LinkUnitToPhysicalDimensionRef(UnitphysicalDimensionRefItem);
				}
				catch (System.Exception ex) {
					this.parent.ReportException(ex, UnitphysicalDimensionRefItem.GetFilePosition(), UnitphysicalDimensionRefItem.file,
							UnitphysicalDimensionRefItem.Node.ArPath, UnitphysicalDimensionRefItem.Node.Entity.GetType().Name,
							UnitphysicalDimensionRefItem.Node.Name);
				}
			}
		}
	}
}

#pragma warning restore 1591
