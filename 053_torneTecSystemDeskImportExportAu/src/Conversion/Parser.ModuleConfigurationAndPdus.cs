/*
 * Reads XML elements for mode declarations, ECU module configurations with nested containers, and
 * multiplexed, N- and NM-PDUs from a forward-only XmlReader, building entities and result nodes as
 * it goes. Each Parse method consumes its own start tag only if the name matches, reads its
 * optional children in one fixed order, and closes with ReadEndElement, so each call leaves the
 * reader on the next sibling. References to other elements are not resolved while parsing: they
 * are queued as delayed references in lists shared across this partial class. The matching Link
 * method later drains each list through a context object. Top-level elements are created under a
 * PackageNode, and their parse errors are caught and reported per element.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
        /// <summary>
        /// Second phase for initial-mode references: walks the delayed references queued during
        /// parsing and lets the interface context resolve each one, so it sees only entries added
        /// before it is called.
        /// </summary>
        internal void LinkModeDeclarationGroupinitialModeRef()
        {
            foreach (DelayedReference dRef in ModeDeclarationGroupinitialModeRef)
            {
                // Progress is reported once per reference, so the progress count grows with the
                // number of queued links and not only with parsed elements.
                parent.Parent.DoProgressImport();
                try
                {
                    // The delayed reference carries its file and node, so the target can be looked
                    // up now that more of the model may exist than when the element was read.
                    this.context.InterfaceContext.HandleProcessInitialModeRef(dRef);
                }
                catch (Exception exc)
                {
                    // Errors are reported per reference with the source position and the referring
                    // node's path, type name and name, and the loop goes on, so one broken
                    // reference does not stop the rest from linking.
                    parent.ReportException(exc, dRef.GetFilePosition(), dRef.file, dRef.Node.ArPath, dRef.Node.Entity.GetType().Name, dRef.Node.Name);
                }
            }
        }
        /// <summary>
        /// Adds one mode declaration to the given group if the reader is on a MODE-DECLARATION
        /// start tag; otherwise the reader is left untouched. Only the identifiable data read by
        /// PassIdentifiableElement is taken over; no further children are read before the end tag.
        /// </summary>
        internal void ParsemodeDeclaration(XmlReader reader, ModeDeclarationGroupType ownerElement, ModeDeclarationGroupNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "MODE-DECLARATION", out data))
            {
                // The declaration is created on the group before its name is set, so it belongs to
                // the group even if name extraction throws.
                var ModeDeclaration = ownerElement.AddNewModeDeclaration();
                parent.ExtractNamedEntity(ModeDeclaration, data);
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Reads the MODE-DECLARATIONS wrapper and hands each child element to ParsemodeDeclaration
        /// until the wrapper's end tag or end of input is reached.
        /// </summary>
        internal void ParseModeDeclarationGroupmodeDeclarations(XmlReader reader, ModeDeclarationGroupType ownerElement, ModeDeclarationGroupNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-DECLARATIONS"))
            {
                var _ownerElement = ownerElement;
                var _ownerNode = ownerNode;
                // The loop stops on the first end tag, which here is the end of the
                // MODE-DECLARATIONS wrapper, since each inner call consumes its own end tag.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsemodeDeclaration(reader, _ownerElement, _ownerNode);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Top-level reader for MODULE-CONFIGURATION: creates the node and entity, registers it in
        /// the package, then reads DEFINITION-REF, skips IMPLEMENTATION-CONFIG-VARIANT, queues
        /// MODULE-DESCRIPTION-REF and descends into the containers.
        /// </summary>
        internal void ParseModuleConfiguration(XmlReader reader, PackageNode ownerElement)
        {
            // Set to null before the try block because the catch handler passes it on, and it
            // stays null if the exception comes from PassIdentifiableElement itself.
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "MODULE-CONFIGURATION", out data))
                {
                    parent.Parent.DoProgressImport();
                    // An element whose name already exists under this package, or that may not be
                    // imported, is skipped up to its end tag and no node is created.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ModuleConfigurationNode), data.name))
                    {
                        parent.PassEndElement(reader, data, @"MODULE-CONFIGURATION");
                        return;
                    }
                    var moduleConfigNode = context.CreateModuleConfiguration(data, ownerElement);
                    // The entity is taken with an "as" cast; if the created node held another
                    // entity type this would be null and the first property access below would
                    // throw into the catch.
                    var moduleConfig = moduleConfigNode.Entity as ModuleConfiguration;
                    // The node is added to the package and given its package partner before
                    // children are read, so containers and queued references hang off a node
                    // already placed in the tree.
                    ownerElement.TryAddChild(moduleConfigNode);
                    moduleConfigNode.PackagePartner = context.SearchPackagePartner(moduleConfigNode);
                    if (ArBasicsImport.IsElement(reader, "DEFINITION-REF"))
                    {
                        // The definition reference is kept as a path built from the element's raw
                        // text; it is not looked up here.
                        moduleConfig.DefinitionReference = new torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname(ArBasicsImport.ReadElementContentAsString(reader));
                    }
                    // This child is passed over without being stored, but it must still be
                    // consumed so that the following IsElement checks see the next sibling.
                    parent.Skip(reader, "IMPLEMENTATION-CONFIG-VARIANT");
                    if (ArBasicsImport.IsElement(reader, "MODULE-DESCRIPTION-REF"))
                    {
                        // The module description reference is only recorded now and resolved later
                        // by LinkModuleConfigurationmoduleDescriptionRef.
                        ModuleConfigurationmoduleDescriptionRef.Add(parent.ReadReference(reader, moduleConfig, moduleConfigNode));
                    }
                    ParseModuleConfigurationcontainers(reader, moduleConfig, moduleConfigNode);
                    reader.ReadEndElement();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading this element is handed to the shared handler with the
                // element name and the package path, so one bad module configuration does not
                // abort the whole import.
                parent.HandleElementException(reader, ex, data, @"MODULE-CONFIGURATION", ownerElement.FullPath);
            }
        }
        /// <summary>
        /// Resolves the queued module description references through the ECU configuration context,
        /// reporting each failure and going on with the next entry.
        /// </summary>
        internal void LinkModuleConfigurationmoduleDescriptionRef()
        {
            foreach (DelayedReference dRef in ModuleConfigurationmoduleDescriptionRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    this.context.EcuConfigurationContext.LinkModuleDescription(dRef);
                }
                catch (Exception exc)
                {
                    parent.ReportException(exc, dRef.GetFilePosition(), dRef.file, dRef.Node.ArPath, dRef.Node.Entity.GetType().Name, dRef.Node.Name);
                }
            }
        }
        /// <summary>
        /// Overload for top-level containers directly under a module configuration; it is chosen
        /// because the owner's static type is ModuleConfiguration. The child order is
        /// DEFINITION-REF, parameter values, reference values, then sub-containers.
        /// </summary>
        internal void Parsecontainer(XmlReader reader, ModuleConfiguration ownerElement, ModuleConfigurationNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "CONTAINER", out data))
            {
                var container = ownerElement.AddNewEcuConfigurationContainer();
                parent.ExtractNamedEntity(container, data);
                var _ownerNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DEFINITION-REF"))
                {
                    container.DefinitionReference = new torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname(ArBasicsImport.ReadElementContentAsString(reader));
                }
                // Parameter values are read by the shared ECU configuration parser and must come
                // before reference values, since the reader only moves forward.
                parent.EcuConfigurationParser.ProcessParameterValues(reader, container, _ownerNode);
                ParseContainerreferenceValues(reader, container, _ownerNode);
                // Sub-containers go through the EcuConfigurationContainer overload, which calls
                // back into ParseContainersubContainers, so containers can nest to any depth.
                ParseContainersubContainers(reader, container, _ownerNode);
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Reads an INSTANCE-REFERENCE-VALUE into a new reference value on the container: first its
        /// definition reference, then the context-dependent target inside VALUE-IREF, which is
        /// queued for later linking.
        /// </summary>
        internal void ParseinstanceReferenceValue(XmlReader reader, EcuConfigurationContainer ownerElement, ModuleConfigurationNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "INSTANCE-REFERENCE-VALUE"))
            {
                var referenceValue = ownerElement.AddNewReferenceValue();
                var _ownerNode = ownerNode;
                parent.EcuConfigurationParser.ProcessReferenceDefRef(reader, referenceValue, _ownerNode);
                if (ArBasicsImport.PassElement(reader, "VALUE-IREF"))
                {
                    InstanceReferenceValuevalueIref.Add(parent.ReadContextReference(reader, referenceValue, _ownerNode));
                    // This closes the VALUE-IREF wrapper; the next ReadEndElement then closes
                    // INSTANCE-REFERENCE-VALUE itself, so both end tags must be read in this
                    // order.
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Resolves queued instance references through the ECU configuration context. These entries
        /// wrap a type reference, so the error report takes file, path and names from typeRef
        /// rather than from the entry itself.
        /// </summary>
        internal void LinkInstanceReferenceValuevalueIref()
        {
            foreach (DelayedContextReference ref1 in InstanceReferenceValuevalueIref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    this.context.EcuConfigurationContext.LinkInstanceReference(ref1);
                }
                catch (Exception exc)
                {
                    parent.ReportException(exc, ref1.GetFilePosition(), ref1.typeRef.file, ref1.typeRef.Node.ArPath, ref1.typeRef.Node.Entity.GetType().Name, ref1.typeRef.Node.Name);
                }
            }
        }
        /// <summary>
        /// Reads a plain REFERENCE-VALUE: the definition reference and then the value reference,
        /// both handled by the shared ECU configuration parser, into a new reference value on the
        /// container.
        /// </summary>
        internal void ParsereferenceValue(XmlReader reader, EcuConfigurationContainer ownerElement, ModuleConfigurationNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUE"))
            {
                var referenceValue = ownerElement.AddNewReferenceValue();
                var _ownerNode = ownerNode;
                parent.EcuConfigurationParser.ProcessReferenceDefRef(reader, referenceValue, _ownerNode);
                parent.EcuConfigurationParser.ProcessValueRef(reader, referenceValue, _ownerNode);
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Reads the REFERENCE-VALUES wrapper. Each pass tries both the instance and the plain
        /// reference parser, and each one consumes input only if its own element name matches, so
        /// both kinds may appear mixed in any order.
        /// </summary>
        internal void ParseContainerreferenceValues(XmlReader reader, EcuConfigurationContainer ownerElement, ModuleConfigurationNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                var _ownerElement = ownerElement;
                var _ownerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParseinstanceReferenceValue(reader, _ownerElement, _ownerNode);
                    ParsereferenceValue(reader, _ownerElement, _ownerNode);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Overload for nested containers whose owner is another container; apart from where the
        /// new container is added it reads exactly the same children as the ModuleConfiguration
        /// overload.
        /// </summary>
        internal void Parsecontainer(XmlReader reader, EcuConfigurationContainer ownerElement, ModuleConfigurationNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "CONTAINER", out data))
            {
                var container = ownerElement.AddNewEcuConfigurationContainer();
                parent.ExtractNamedEntity(container, data);
                var _ownerNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "DEFINITION-REF"))
                {
                    container.DefinitionReference = new torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname(ArBasicsImport.ReadElementContentAsString(reader));
                }
                parent.EcuConfigurationParser.ProcessParameterValues(reader, container, _ownerNode);
                ParseContainerreferenceValues(reader, container, _ownerNode);
                ParseContainersubContainers(reader, container, _ownerNode);
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Reads SUB-CONTAINERS and parses each child as a container owned by the given container;
        /// every level shares the same module configuration node for queued references.
        /// </summary>
        internal void ParseContainersubContainers(XmlReader reader, EcuConfigurationContainer ownerElement, ModuleConfigurationNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                var _ownerElement = ownerElement;
                var _ownerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    Parsecontainer(reader, _ownerElement, _ownerNode);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Reads the CONTAINERS wrapper of a module configuration; each child becomes a top-level
        /// container of that configuration, and deeper levels are reached through sub-containers.
        /// </summary>
        internal void ParseModuleConfigurationcontainers(XmlReader reader, ModuleConfiguration ownerElement, ModuleConfigurationNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CONTAINERS"))
            {
                var _ownerElement = ownerElement;
                var _ownerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    Parsecontainer(reader, _ownerElement, _ownerNode);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Top-level reader for MULTIPLEXED-I-PDU: creates and registers the node, then reads
        /// length and unused-bit pattern, the dynamic part in either the single or the list form,
        /// the selector field settings, the static part and trigger mode, in that order.
        /// </summary>
        internal void ParseMultiplexedIPdu(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "MULTIPLEXED-I-PDU", out data))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(MultiplexedIPduValueResultNode), data.name))
                    {
                        parent.PassEndElement(reader, data, @"MULTIPLEXED-I-PDU");
                        return;
                    }
                    var multiplexedIPduValueNode = context.CommunicationContext.CreateNewMultiplexedIpdu(data, ownerElement);
                    var multiplexedIPduValue = multiplexedIPduValueNode.Entity as MultiplexedIPduValue;
                    ownerElement.TryAddChild(multiplexedIPduValueNode);
                    multiplexedIPduValueNode.PackagePartner = context.SearchPackagePartner(multiplexedIPduValueNode);
                    if (ArBasicsImport.IsElement(reader, "LENGTH"))
                    {
                        // LENGTH and UNUSED-BIT-PATTERN are read as integers by ReadInt; an
                        // element that cannot be read that way throws into the catch below.
                        multiplexedIPduValue.Length = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "UNUSED-BIT-PATTERN"))
                    {
                        multiplexedIPduValue.UnusedBitPattern = ArBasicsImport.ReadInt(reader);
                    }
                    // Both forms of the dynamic part are tried one after the other: a single
                    // DYNAMIC-PART holding alternatives, and a DYNAMIC-PARTS list. Whichever is
                    // absent simply consumes nothing.
                    ParseMultiplexedIPdudynamicPart(reader, multiplexedIPduValue, multiplexedIPduValueNode);
                    ParseMultiplexedIPdudynamicParts(reader, multiplexedIPduValue, multiplexedIPduValueNode);
                    if (ArBasicsImport.IsElement(reader, "SELECTOR-FIELD-BYTE-ORDER"))
                    {
                        // The byte order text is mapped to the entity's byte-order value by the
                        // parent's ConvertByteOrder.
                        multiplexedIPduValue.SelectorFieldByteOrder = parent.ConvertByteOrder(ArBasicsImport.ReadElementContentAsString(reader));
                    }
                    if (ArBasicsImport.IsElement(reader, "SELECTOR-FIELD-LENGTH"))
                    {
                        multiplexedIPduValue.SelectorFieldLength = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "SELECTOR-FIELD-START-POSITION"))
                    {
                        multiplexedIPduValue.SelectorFieldStartPosition = ArBasicsImport.ReadInt(reader);
                    }
                    ParsestaticPart(reader, multiplexedIPduValue, multiplexedIPduValueNode);
                    // Trigger mode has no entity property; the raw element is stored as
                    // unsupported data on the PDU instead of being dropped. This checks LocalName
                    // directly rather than going through IsElement.
                    if (reader.LocalName == @"TRIGGER-MODE")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, multiplexedIPduValue);
                    }
                    reader.ReadEndElement();
                    return;
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, @"MULTIPLEXED-I-PDU", ownerElement.FullPath);
            }
        }
        /// <summary>
        /// Reads one DYNAMIC-PART-ALTERNATIVE. Each alternative becomes its own dynamic part on the
        /// PDU, with an optional I-PDU reference, any initial-dynamic-part data stored as
        /// unsupported, and its selector field code.
        /// </summary>
        internal void ParsedynamicPartAlternative(XmlReader reader, MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DYNAMIC-PART-ALTERNATIVE"))
            {
                var newDynamicPartValue = context.CommunicationContext.AddNewDynamicPart(ownerElement, ownerNode);
                var _ownerNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
                {
                    // Alternatives queue their I-PDU references in a list of their own, but
                    // LinkDynamicPartAlternativeiPduRef resolves them with the same linking call
                    // as the other multiplexed parts.
                    DynamicPartAlternativeiPduRef.Add(parent.ReadReference(reader, newDynamicPartValue, _ownerNode));
                }
                if (reader.LocalName == @"INITIAL-DYNAMIC-PART")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, newDynamicPartValue);
                }
                if (ArBasicsImport.IsElement(reader, "SELECTOR-FIELD-CODE"))
                {
                    newDynamicPartValue.SelectorFieldCode = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Resolves I-PDU references queued by dynamic part alternatives through the communication
        /// context, reporting each failure and going on.
        /// </summary>
        internal void LinkDynamicPartAlternativeiPduRef()
        {
            foreach (DelayedReference dRef in DynamicPartAlternativeiPduRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkMultiplexedPartToIPdu(dRef);
                }
                catch (Exception exc)
                {
                    parent.ReportException(exc, dRef.GetFilePosition(), dRef.file, dRef.Node.ArPath, dRef.Node.Entity.GetType().Name, dRef.Node.Name);
                }
            }
        }
        /// <summary>
        /// Reads the DYNAMIC-PART-ALTERNATIVES wrapper and turns each child alternative into a new
        /// dynamic part on the PDU.
        /// </summary>
        internal void ParseDynamicPartNewdynamicPartAlternatives(XmlReader reader, MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DYNAMIC-PART-ALTERNATIVES"))
            {
                var _ownerElement = ownerElement;
                var _ownerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsedynamicPartAlternative(reader, _ownerElement, _ownerNode);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Handles the single DYNAMIC-PART form. Its segment positions are read onto the
        /// multiplexed PDU itself rather than onto a dynamic part, and the dynamic parts come from
        /// its alternatives.
        /// </summary>
        internal void ParseMultiplexedIPdudynamicPart(XmlReader reader, MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DYNAMIC-PART"))
            {
                var _ownerElement = ownerElement;
                var _ownerNode = ownerNode;
                parent.CommunicationParser.ParseSegmentPositions(reader, _ownerElement, _ownerNode);
                ParseDynamicPartNewdynamicPartAlternatives(reader, _ownerElement, _ownerNode);
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Handles one DYNAMIC-PART inside DYNAMIC-PARTS. It shares the element name with the
        /// single form, so which method runs depends only on the parent it is called from; here the
        /// segment positions and fields go onto a new dynamic part.
        /// </summary>
        internal void ParsedynamicPart(XmlReader reader, MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DYNAMIC-PART"))
            {
                var newDynamicPartValue = context.CommunicationContext.AddNewDynamicPart(ownerElement, ownerNode);
                var _ownerNode = ownerNode;
                parent.CommunicationParser.ParseSegmentPositions(reader, newDynamicPartValue, _ownerNode);
                if (ArBasicsImport.IsElement(reader, "BIT-LENGTH"))
                {
                    newDynamicPartValue.BitLength = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
                {
                    // Dynamic and static parts both queue their I-PDU reference here, in the list
                    // drained by LinkMultiplexedPartiPduRef.
                    MultiplexedPartiPduRef.Add(parent.ReadReference(reader, newDynamicPartValue, _ownerNode));
                }
                if (ArBasicsImport.IsElement(reader, "PDU-MULTIPLEXER-DATA-PART-BYTE-ORDER"))
                {
                    newDynamicPartValue.PduMultiplexerDataPartByteOrder = parent.ConvertByteOrder(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "START-POSITION"))
                {
                    newDynamicPartValue.StartPosition = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SELECTOR-FIELD-CODE"))
                {
                    newDynamicPartValue.SelectorFieldCode = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Resolves I-PDU references queued by dynamic parts and by static parts that carry the
        /// reference before the byte order field.
        /// </summary>
        internal void LinkMultiplexedPartiPduRef()
        {
            foreach (DelayedReference dRef in MultiplexedPartiPduRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkMultiplexedPartToIPdu(dRef);
                }
                catch (Exception exc)
                {
                    parent.ReportException(exc, dRef.GetFilePosition(), dRef.file, dRef.Node.ArPath, dRef.Node.Entity.GetType().Name, dRef.Node.Name);
                }
            }
        }
        /// <summary>
        /// Reads the DYNAMIC-PARTS list and creates one dynamic part per child element.
        /// </summary>
        internal void ParseMultiplexedIPdudynamicParts(XmlReader reader, MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DYNAMIC-PARTS"))
            {
                var _ownerElement = ownerElement;
                var _ownerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsedynamicPart(reader, _ownerElement, _ownerNode);
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Reads STATIC-PART into a new static part: segment positions, bit length, I-PDU
        /// reference, byte order and start position. The I-PDU reference is accepted either before
        /// the byte order or after the start position.
        /// </summary>
        internal void ParsestaticPart(XmlReader reader, MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "STATIC-PART"))
            {
                var newStaticPartValue = context.CommunicationContext.AddNewStaticPart(ownerElement, ownerNode);
                var _ownerNode = ownerNode;
                parent.CommunicationParser.ParseSegmentPositions(reader, newStaticPartValue, _ownerNode);
                if (ArBasicsImport.IsElement(reader, "BIT-LENGTH"))
                {
                    newStaticPartValue.BitLength = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
                {
                    // A reference found in the earlier position goes into the list shared with
                    // dynamic parts.
                    MultiplexedPartiPduRef.Add(parent.ReadReference(reader, newStaticPartValue, _ownerNode));
                }
                if (ArBasicsImport.IsElement(reader, "PDU-MULTIPLEXER-DATA-PART-BYTE-ORDER"))
                {
                    newStaticPartValue.PduMultiplexerDataPartByteOrder = parent.ConvertByteOrder(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "START-POSITION"))
                {
                    newStaticPartValue.StartPosition = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "I-PDU-REF"))
                {
                    // A reference found after START-POSITION goes into a separate list; each list
                    // is drained by its own Link method, and both use the same linking call.
                    StaticPartiPduRef.Add(parent.ReadReference(reader, newStaticPartValue, _ownerNode));
                }
                reader.ReadEndElement();
                return;
            }
        }
        /// <summary>
        /// Resolves I-PDU references queued for static parts in the later position, using the same
        /// communication context call as the other multiplexed parts.
        /// </summary>
        internal void LinkStaticPartiPduRef()
        {
            foreach (DelayedReference dRef in StaticPartiPduRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkMultiplexedPartToIPdu(dRef);
                }
                catch (Exception exc)
                {
                    parent.ReportException(exc, dRef.GetFilePosition(), dRef.file, dRef.Node.ArPath, dRef.Node.Entity.GetType().Name, dRef.Node.Name);
                }
            }
        }
        /// <summary>
        /// Top-level reader for N-PDU: after the usual duplicate check, creation and registration,
        /// it reads only the optional length and unused-bit pattern.
        /// </summary>
        internal void ParseNPdu(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "N-PDU", out data))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(NPduValueResultNode), data.name))
                    {
                        parent.PassEndElement(reader, data, @"N-PDU");
                        return;
                    }
                    var nPduValueNode = context.CommunicationContext.CreateNewNPduValue(data, ownerElement);
                    var nPduValue = nPduValueNode.Entity as NPduValue;
                    ownerElement.TryAddChild(nPduValueNode);
                    nPduValueNode.PackagePartner = context.SearchPackagePartner(nPduValueNode);
                    if (ArBasicsImport.IsElement(reader, "LENGTH"))
                    {
                        nPduValue.Length = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "UNUSED-BIT-PATTERN"))
                    {
                        nPduValue.UnusedBitPattern = ArBasicsImport.ReadInt(reader);
                    }
                    reader.ReadEndElement();
                    return;
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, @"N-PDU", ownerElement.FullPath);
            }
        }
        /// <summary>
        /// Top-level reader for NM-PDU: the signal-to-PDU mappings are read first, then the length
        /// and the NM-specific positions and user data length, each optional and only in this
        /// order.
        /// </summary>
        internal void ParseNmPdu(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "NM-PDU", out data))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(NmPduValueResultNode), data.name))
                    {
                        parent.PassEndElement(reader, data, @"NM-PDU");
                        return;
                    }
                    var nmPduValueNode = context.CommunicationContext.CreateNewNmPduValue(data, ownerElement);
                    var nmPduValue = nmPduValueNode.Entity as NmPduValue;
                    ownerElement.TryAddChild(nmPduValueNode);
                    nmPduValueNode.PackagePartner = context.SearchPackagePartner(nmPduValueNode);
                    // The mappings are parsed before LENGTH because the reader is forward-only and
                    // this is where they appear among the children.
                    ParseNmPduiSignalToIPduMappings(reader, nmPduValue, nmPduValueNode);
                    if (ArBasicsImport.IsElement(reader, "LENGTH"))
                    {
                        nmPduValue.Length = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "NM-CBV-POSITION"))
                    {
                        nmPduValue.NmCbvPosition = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "NM-NID-POSITION"))
                    {
                        nmPduValue.NmNidPosition = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "NM-USER-DATA-LENGTH"))
                    {
                        nmPduValue.NmUserDataLength = ArBasicsImport.ReadInt(reader);
                    }
                    reader.ReadEndElement();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures are reported with the element name and the package path; the shared
                // handler decides how to recover the reader position after the error.
                parent.HandleElementException(reader, ex, data, @"NM-PDU", ownerElement.FullPath);
            }
        }
    }
}
