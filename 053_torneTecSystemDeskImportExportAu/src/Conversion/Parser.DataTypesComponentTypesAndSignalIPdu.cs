using System;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Base class for specialized parsers.
    /// Contains methods common for parsing different element types.
    /// </summary>
    partial class Parser
    {
        /// <summary>
        /// Parses element "I-SIGNAL-TO-I-PDU-MAPPING" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseiSignalToIPduMapping(System.Xml.XmlReader reader, NmPduValue ownerElement, NmPduValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data = null;
            if (parent.PassIdentifiableElement(reader, "I-SIGNAL-TO-I-PDU-MAPPING", out data))
            {
                ISignalToIPduMappingValue result = context.CommunicationContext.CreateNewISignalToIPduMapping(data, ownerElement, ownerNode);

                parent.ExtractNamedEntity(result, data);

                NmPduValueResultNode tmpOwnerNode = ownerNode;
                // The reader is forward-only, and each optional child is tested once in turn. The
                // tests must stay in the order in which the children appear in the file, or a
                // later child is passed over and reaches ReadEndElement still unread.
                if (ArBasicsImport.IsElement(reader, "PACKING-BYTE-ORDER"))
                    result.PackingByteOrder = parent.ConvertByteOrder(ArBasicsImport.ReadElementContentAsString(reader));

                // The reference is only recorded here and resolved later in
                // LinkISignalToIPduMappingsignalRef. The target signal may not have been read yet.
                if (ArBasicsImport.IsElement(reader, "SIGNAL-REF"))
                    ISignalToIPduMappingsignalRef.Add(parent.ReadReference(reader, result, (ResultNodes.EntityNode)tmpOwnerNode));

                if (ArBasicsImport.IsElement(reader, "START-POSITION"))
                    result.StartPosition = ArBasicsImport.ReadInt(reader);

                if (ArBasicsImport.IsElement(reader, "TRANSFER-PROPERTY"))
                    result.TransferProperty = parent.ConvertTransferProperty(ArBasicsImport.ReadElementContentAsString(reader));

                if (ArBasicsImport.IsElement(reader, "UPDATE-INDICATION-BIT-POSITION"))
                    result.UpdateIndicationBitPosition = ArBasicsImport.ReadInt(reader);

                // This consumes the end tag of the mapping. It must run only after every optional
                // child has been read, or the next sibling would be read as a child.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Links the references gathered in ISignalToIPduMappingsignalRef.
        /// </summary>
        internal void LinkISignalToIPduMappingsignalRef()
        {
            // Links run only after every file has been read, so a signal declared later or in
            // another file can still be found. Each reference gets its own try block, so one
            // reference that fails to resolve is reported and the remaining mappings are still
            // linked.
            foreach (DelayedReference tr in ISignalToIPduMappingsignalRef)
            {
                // Progress advances once for each reference, whether or not linking it succeeds.
                parent.Parent.DoProgressImport();
                try
                {
                    context.CommunicationContext.LinkISignalToIPduMappingToISignal(tr);
                }
                catch (Exception e)
                {
                    // The error carries the stored file position and the path, type and name of
                    // the owning node. This points the report at the mapping that holds the
                    // reference, not at the signal it names.
                    parent.ReportException(e, tr.GetFilePosition(), tr.file,
                        tr.Node.ArPath, tr.Node.Entity.GetType().Name, tr.Node.Name);
                }
            }
        }
        /// <summary>
        /// Parses element "I-SIGNAL-TO-I-PDU-MAPPINGS" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseNmPduiSignalToIPduMappings(System.Xml.XmlReader reader, NmPduValue ownerElement, NmPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-SIGNAL-TO-I-PDU-MAPPINGS"))
            {
                NmPduValue tmpOwnerElement = ownerElement;
                NmPduValueResultNode tmpOwnerNode = ownerNode;
                // The loop reads children until the closing tag of the list. Each pass depends on
                // the called parser consuming exactly one child element. A child with another name
                // is not consumed by it, so the reader would not move on.
                while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    ParseiSignalToIPduMapping(reader, tmpOwnerElement, tmpOwnerNode);
                }
                // This consumes the end tag of the list itself, so the caller sees the element
                // that follows it.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "OPAQUE-TYPE" if it exists.
        /// Guarant. 3.0.1
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        internal void ParseOpaqueType(System.Xml.XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            // Any failure while reading this element goes to HandleElementException, so one bad
            // type does not stop the import of its package. The data value is still null if the
            // failure happened before the opening element was read.
            try
            {
                if (parent.PassIdentifiableElement(reader, "OPAQUE-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    // An element whose name already exists under this package, or is not allowed
                    // there, is skipped up to its end tag and produces no node. Duplicates keep
                    // the node that came first.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(DataTypeNode), data.name))
                    {
                        // The reader has to be left after the end tag, or the caller would go on
                        // reading inside this element.
                        parent.PassEndElement(reader, data, "OPAQUE-TYPE");
                        return;
                    }

                    DataTypeNode resultNode = context.DataTypeContext.CreateOpaqueType(data, ownerElement);
                    DataType ownerEntity = resultNode.Entity as DataType;
                    ownerElement.TryAddChild(resultNode);
                    // The node is added before its content is parsed. If parsing fails partway,
                    // the node stays in the tree with only the values read so far.
                    resultNode.PackagePartner = context.SearchPackagePartner(resultNode);

                    // Data definition properties come first in the element, before NUMBER-OF-BITS,
                    // so they must be parsed first.
                    parent.DataTypeParser.ParseDataDefProps(reader, ownerEntity, resultNode);
                    if (reader.LocalName == "NUMBER-OF-BITS")
                    {
                        // In the default unchecked context, a negative value wraps when cast to
                        // UInt32. For example, -1 becomes 4294967295.
                        ownerEntity.NumberOfBits = (UInt32)(ArBasicsImport.ReadInt(reader));
                    }

                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                // The owner path locates the error in the package tree even when data is null.
                parent.HandleElementException(reader, ex, data, "OPAQUE-TYPE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses element "PHYSICAL-DIMENSION" if it exists.
        /// Guarant. 3.0.1
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        internal void ParsePhysicalDimension(System.Xml.XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "PHYSICAL-DIMENSION", out data))
                {
                    parent.Parent.DoProgressImport();

                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(PhysicalDimensionNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "PHYSICAL-DIMENSION");
                        return;
                    }
                    // The unit is created with no namespace. Its placement comes from the result
                    // node being added to the package below.
                    Unit resultEntity = new Unit(data.name, (IUnitBased)null);
                    PhysicalDimensionNode resultNode = new PhysicalDimensionNode(resultEntity, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(resultEntity, data);
                    ownerElement.TryAddChild(resultNode);
                    resultNode.PackagePartner = context.SearchPackagePartner(resultNode);

                    // Each exponent is the power of one SI base unit. For example, a speed is
                    // LENGTH-EXP 1 and TIME-EXP -1, so Meter is 1 and Second is -1. An exponent
                    // that is not in the file keeps the default value of the Unit.
                    if (ArBasicsImport.IsElement(reader, "LENGTH-EXP"))
                        resultEntity.Meter = ArBasicsImport.ReadInt(reader);

                    if (ArBasicsImport.IsElement(reader, "MASS-EXP"))
                        resultEntity.Kilogram = ArBasicsImport.ReadInt(reader);

                    if (ArBasicsImport.IsElement(reader, "TIME-EXP"))
                        resultEntity.Second = ArBasicsImport.ReadInt(reader);

                    if (ArBasicsImport.IsElement(reader, "CURRENT-EXP"))
                        resultEntity.Ampere = ArBasicsImport.ReadInt(reader);

                    if (ArBasicsImport.IsElement(reader, "TEMPERATURE-EXP"))
                        resultEntity.Kelvin = ArBasicsImport.ReadInt(reader);

                    if (ArBasicsImport.IsElement(reader, "MOLAR-AMOUNT-EXP"))
                        resultEntity.Mole = ArBasicsImport.ReadInt(reader);

                    // The seven exponents are read in this fixed sequence. An element that is out
                    // of order is not matched.
                    if (ArBasicsImport.IsElement(reader, "LUMINOUS-INTENSITY-EXP"))
                        resultEntity.Candela = ArBasicsImport.ReadInt(reader);

                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "PHYSICAL-DIMENSION", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses element "REAL-TYPE" if it exists.
        /// Guarant. 3.0.1
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        internal void ParseRealType(System.Xml.XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "REAL-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    // Real, record and opaque types all check against DataTypeNode, so their names
                    // share one space within a package.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(DataTypeNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "REAL-TYPE");
                        return;
                    }

                    DataTypeNode resultNode = context.DataTypeContext.CreateRealType(data, ownerElement);
                    DataType ownerEntity = resultNode.Entity as DataType;
                    ownerElement.TryAddChild(resultNode);
                    resultNode.PackagePartner = context.SearchPackagePartner(resultNode);

                    parent.DataTypeParser.ParseDataDefProps(reader, ownerEntity, resultNode);
                    // The limits are read through ImportLimit, and only when present. A missing
                    // limit leaves MinValue or MaxValue unchanged.
                    if (ArBasicsImport.IsElement(reader, "LOWER-LIMIT"))
                    {
                        ownerEntity.MinValue = parent.ImportLimit(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "UPPER-LIMIT"))
                    {
                        ownerEntity.MaxValue = parent.ImportLimit(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "ALLOW-NAN"))
                    {
                        // XmlReader accepts the XML Schema boolean forms here: true, false, 1 and
                        // 0. Any other text throws, and that is handled by the catch below.
                        ownerEntity.AllowNaN = reader.ReadElementContentAsBoolean();
                    }
                    if (ArBasicsImport.IsElement(reader, "ENCODING"))
                    {
                        // Encoding is the last optional child before the end tag.
                        ownerEntity.Encoding = parent.DataTypeParser.ReadRealTypeEncoding(reader, ownerEntity);
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "REAL-TYPE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses element "RECORD-TYPE" if it exists.
        /// Guarant. 3.0.1
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        internal void ParseRecordType(System.Xml.XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "RECORD-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(DataTypeNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "RECORD-TYPE");
                        return;
                    }

                    DataTypeNode resultNode = context.DataTypeContext.CreateRecordType(data, ownerElement);
                    DataType ownerEntity = resultNode.Entity as DataType;
                    ownerElement.TryAddChild(resultNode);
                    resultNode.PackagePartner = context.SearchPackagePartner(resultNode);

                    // The record elements are added to the data type entity that was created
                    // above, so the type must exist before this call.
                    ParseRecordTypeelements(reader, ownerEntity, resultNode);
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "RECORD-TYPE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses element "RECORD-ELEMENT" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParserecordElement(System.Xml.XmlReader reader, DataType ownerElement, DataTypeNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data = null;
            if (parent.PassIdentifiableElement(reader, "RECORD-ELEMENT", out data))
            {
                // The struct element is added to its owner before its properties are parsed. A
                // failure leaves a partly filled element in place.
                DataTypeStructElement result = ownerElement.AddNewDataTypeStructElement();
                DataDefPropContainer dataDefPropContainer = parent.DataTypeParser.ParseDataDefProps(reader, result, ownerNode);

                // Calibration and measurement special data from the identifiable part is merged
                // into the container that was built from the data definition properties.
                dataDefPropContainer.ConsumeCalMeasSDGs(data, dataDefPropContainer);

                parent.ExtractNamedEntity(result, data);

                // The type reference of a record element is skipped and never resolved here, so
                // the element does not get its type from this parser.
                if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    reader.Skip();

                // Unlike the top-level types, this method has no catch. An exception goes up to
                // the catch of the enclosing RECORD-TYPE.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "RECORD-TYPE::elements" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseRecordTypeelements(System.Xml.XmlReader reader, DataType ownerElement, DataTypeNode ownerNode)
        {
            // If no ELEMENTS child is present, the record type is left with no struct elements.
            if (ArBasicsImport.PassElement(reader, "ELEMENTS"))
            {
                DataType tmpOwnerElement = ownerElement;
                DataTypeNode tmpOwnerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    ParserecordElement(reader, tmpOwnerElement, tmpOwnerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "SENDER-RECEIVER-INTERFACE::dataElements" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseSenderReceiverInterfacedataElements(System.Xml.XmlReader reader, SenderReceiverInterfaceType ownerElement, SenderReceiverInterfaceNode ownerNode)
        {
            // Each data element prototype is parsed by the interface parser into the same
            // interface and node.
            if (ArBasicsImport.PassElement(reader, "DATA-ELEMENTS"))
            {
                SenderReceiverInterfaceType tmpOwnerElement = ownerElement;
                SenderReceiverInterfaceNode tmpOwnerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    parent.InterfaceParser.ParseDataElementPrototype(reader, tmpOwnerElement, tmpOwnerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "MODE-DECLARATION-GROUP-PROTOTYPE" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParsemodeDeclarationGroupPrototype(System.Xml.XmlReader reader, ModeSwitchInterfaceType ownerElement, SenderReceiverInterfaceNode ownerNode)
        {
            ArBasicsImport.IdentifiableData data = null;
            if (parent.PassIdentifiableElement(reader, "MODE-DECLARATION-GROUP-PROTOTYPE", out data))
            {
                // The mode group part is created and attached to the interface before its name and
                // type reference are read.
                ModeDeclarationGroupPart result = context.InterfaceContext.CreateNewModeDecalrationGroupPart(data, ownerElement, ownerNode);

                parent.ExtractNamedEntity(result, data);

                SenderReceiverInterfaceNode tmpOwnerNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    ModeDeclarationGroupPrototypetypeTref.Add(parent.ReadReference(reader, result, (ResultNodes.EntityNode)tmpOwnerNode));

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Links the references gathered in ModeDeclarationGroupPrototypetypeTref.
        /// </summary>
        internal void LinkModeDeclarationGroupPrototypetypeTref()
        {
            // This is the same delayed pattern as the signal references. A mode group type may be
            // declared after the interface that uses it, so linking waits until all input is read,
            // and each failure is reported on its own.
            foreach (DelayedReference tr in ModeDeclarationGroupPrototypetypeTref)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    // Any exception thrown here is caught below and reported against this
                    // reference, so the loop goes on to the next prototype.
                    context.InterfaceContext.LinkModeGroupPartToType(tr);
                }
                catch (Exception e)
                {
                    parent.ReportException(e, tr.GetFilePosition(), tr.file,
                        tr.Node.ArPath, tr.Node.Entity.GetType().Name, tr.Node.Name);
                }
            }
        }
        /// <summary>
        /// Parses element "SENDER-RECEIVER-INTERFACE::modeGroups" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseSenderReceiverInterfacemodeGroups(System.Xml.XmlReader reader, ModeSwitchInterfaceType ownerElement, SenderReceiverInterfaceNode ownerNode)
        {
            // An interface without MODE-GROUPS gets no mode group parts.
            if (ArBasicsImport.PassElement(reader, "MODE-GROUPS"))
            {
                ModeSwitchInterfaceType tmpOwnerElement = ownerElement;
                SenderReceiverInterfaceNode tmpOwnerNode = ownerNode;
                while (!reader.EOF && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    ParsemodeDeclarationGroupPrototype(reader, tmpOwnerElement, tmpOwnerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE" if it exists.
        /// Guarant. 3.0.3
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        internal void ParseSensorActuatorSoftwareComponentType(System.Xml.XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    // Sensor-actuator and service components both check against
                    // AtomicSoftwareComponentNode, so their names share one space within a
                    // package.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(AtomicSoftwareComponentNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE");
                        return;
                    }

                    AtomicSoftwareComponentNode resultNode = context.ComponentContext.CreateSensorActuatorComponent(data, ownerElement);
                    AtomicSoftwareComponentType ownerEntity = resultNode.Entity as AtomicSoftwareComponentType;
                    ownerElement.TryAddChild(resultNode);
                    resultNode.PackagePartner = context.SearchPackagePartner(resultNode);

                    // Ports are parsed first, because they come before the port groups, symbol
                    // props and reference children that follow.
                    ParseComponentTypeports(reader, ownerEntity, resultNode);
                    if (reader.LocalName == "PORT-GROUPS")
                    {
                        // Port groups are not converted. Their raw content is kept on the entity
                        // as unsupported data, so it is not lost.
                        ArBasicsImport.StoreUnsupportedData(reader, ownerEntity);
                    }
                    // Symbol props are dropped without being stored.
                    parent.Skip(reader, "SYMBOL-PROPS");
                    if (reader.LocalName == "SENSOR-ACTUATOR-REF")
                    {
                        // The sensor-actuator reference is kept only as unsupported data and is
                        // never linked to a target.
                        ArBasicsImport.StoreUnsupportedData(reader, ownerEntity);
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses element "SERVICE-COMPONENT-TYPE" if it exists.
        /// Guarant. 3.0.3
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        internal void ParseServiceComponentType(System.Xml.XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "SERVICE-COMPONENT-TYPE", out data))
                {
                    parent.Parent.DoProgressImport();

                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(AtomicSoftwareComponentNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "SERVICE-COMPONENT-TYPE");
                        return;
                    }

                    AtomicSoftwareComponentNode resultNode = context.ComponentContext.CreateServiceComponent(data, ownerElement);
                    AtomicSoftwareComponentType ownerEntity = resultNode.Entity as AtomicSoftwareComponentType;
                    ownerElement.TryAddChild(resultNode);
                    resultNode.PackagePartner = context.SearchPackagePartner(resultNode);

                    ParseComponentTypeports(reader, ownerEntity, resultNode);
                    if (reader.LocalName == "PORT-GROUPS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, ownerEntity);
                    }
                    parent.Skip(reader, "SYMBOL-PROPS");
                    if (reader.LocalName == "BSW-MODULE-DESCRIPTION-REFS")
                    {
                        // The BSW module description references are kept as unsupported data and
                        // are not resolved.
                        ArBasicsImport.StoreUnsupportedData(reader, ownerEntity);
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "SERVICE-COMPONENT-TYPE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses element "SIGNAL-I-PDU" if it exists.
        /// Guarant. 3.0.1
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        internal void ParseSignalIPdu(System.Xml.XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "SIGNAL-I-PDU", out data))
                {
                    parent.Parent.DoProgressImport();

                    // The duplicate check uses SignalIPduValueResultNode, so only PDUs of this
                    // node type clash on a name.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(SignalIPduValueResultNode), data.name))
                    {
                        parent.PassEndElement(reader, data, "SIGNAL-I-PDU");
                        return;
                    }
                    // The PDU is created with no communication folder. It is placed only through
                    // the result node that is added below.
                    SignalIPduValue resultEntity = new SignalIPduValue(data.name, (CommunicationFolderValue)null);
                    SignalIPduValueResultNode resultNode = new SignalIPduValueResultNode(resultEntity, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(resultEntity, data);
                    ownerElement.TryAddChild(resultNode);
                    resultNode.PackagePartner = context.SearchPackagePartner(resultNode);

                    // Length and unused bit pattern are set through the IPduValue interface.
                    if (ArBasicsImport.IsElement(reader, "LENGTH"))
                        ((IPduValue)resultEntity).Length = ArBasicsImport.ReadInt(reader);

                    if (ArBasicsImport.IsElement(reader, "UNUSED-BIT-PATTERN"))
                        ((IPduValue)resultEntity).UnusedBitPattern = ArBasicsImport.ReadInt(reader);

                    // The timing specification must be parsed before the signal mappings, to match
                    // their order in the file.
                    ParseiPduTimingSpecification(reader, resultEntity, resultNode);
                    ParseSignalIPdusignalToPduMappings(reader, resultEntity, resultNode);
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, data, "SIGNAL-I-PDU", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses element "SIGNAL-I-PDU::I-PDU-TIMING-SPECIFICATION" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseiPduTimingSpecification(System.Xml.XmlReader reader, SignalIPduValue ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "I-PDU-TIMING-SPECIFICATION"))
            {
                // A timing object is added as soon as the wrapper is present, even if all of its
                // children are missing.
                IPduTiming result = context.CommunicationContext.AddNewIPduTiming(ownerElement, ownerNode);

                SignalIPduValueResultNode tmpOwnerNode = ownerNode;
                ParsecyclicTiming(reader, result, tmpOwnerNode);
                ParseeventControlledTiming(reader, result, tmpOwnerNode);
                // The minimum delay is read as text and converted by ConvertToDouble.
                if (ArBasicsImport.IsElement(reader, "MINIMUM-DELAY"))
                    result.MinimumDelay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));

                // Request-controlled timing is not modelled. It is kept on the timing as
                // unsupported data.
                if (reader.LocalName == "REQUEST-CONTROLLED-TIMING")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, result);
                }
                // The transmission mode declaration is the last child, after the
                // request-controlled timing.
                ParseIPduTimingtransmissionModeDeclaration(reader, result, tmpOwnerNode);

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "IPduTiming::cyclicTiming" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParsecyclicTiming(System.Xml.XmlReader reader, IPduTiming ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLIC-TIMING"))
            {
                // A cyclic timing is attached whenever its element is present. FINAL-REPETITIONS
                // and the time ranges are optional.
                CyclicTiming result = context.CommunicationContext.AddNewTrueCyclicTiming(ownerElement, ownerNode);

                SignalIPduValueResultNode tmpOwnerNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "FINAL-REPETITIONS"))
                    result.FinalRepetitions = ArBasicsImport.ReadInt(reader);

                // The repeating time comes before the starting time in the file. Swapping these
                // calls would skip one of them.
                ParserepeatingTime(reader, result, tmpOwnerNode);
                ParsestartingTime(reader, result, tmpOwnerNode);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "CyclicTiming::repeatingTime" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParserepeatingTime(System.Xml.XmlReader reader, CyclicTiming ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "REPEATING-TIME"))
            {
                TimeRangeType result = context.CommunicationContext.AddNewRepeatingTime(ownerElement, ownerNode);

                SignalIPduValueResultNode tmpOwnerNode = ownerNode;
                // The tolerance comes before VALUE inside a time range, so it is parsed first.
                ParseTimeRangeTypetolerance(reader, result, tmpOwnerNode);
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                    result.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "absoluteTolerance" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseabsoluteTolerance(System.Xml.XmlReader reader, TimeRangeType ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTE-TOLERANCE"))
            {
                // The absolute tolerance is read as a double.
                AbsoluteTolerance result = context.CommunicationContext.AddNewAbsoluteTolerance(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "ABSOLUTE"))
                    result.Absolute = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "relativeTolerance" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParserelativeTolerance(System.Xml.XmlReader reader, TimeRangeType ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "RELATIVE-TOLERANCE"))
            {
                RelativeTolerance result = context.CommunicationContext.AddNewRelativeTolerance(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "RELATIVE"))
                    result.Relative = ArBasicsImport.ReadInt(reader);

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "TimeRangeType::tolerance" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseTimeRangeTypetolerance(System.Xml.XmlReader reader, TimeRangeType ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "TOLERANCE"))
            {
                TimeRangeType tmpOwnerElement = ownerElement;
                SignalIPduValueResultNode tmpOwnerNode = ownerNode;
                // Absolute and relative tolerances are each optional. Both may be added to the
                // same time range when both are present.
                ParseabsoluteTolerance(reader, tmpOwnerElement, tmpOwnerNode);
                ParserelativeTolerance(reader, tmpOwnerElement, tmpOwnerNode);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "CyclicTiming::startingTime" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParsestartingTime(System.Xml.XmlReader reader, CyclicTiming ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "STARTING-TIME"))
            {
                TimeRangeType result = context.CommunicationContext.AddNewStartingTime(ownerElement, ownerNode);

                SignalIPduValueResultNode tmpOwnerNode = ownerNode;
                // The starting time uses the same layout as the repeating time: tolerance first,
                // then VALUE.
                ParseTimeRangeTypetolerance(reader, result, tmpOwnerNode);
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                    result.Value = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses element "IPduTiming::eventControlledTiming" if it exists.
        /// </summary>
        /// <param name="reader">
        /// The XmlReader object that reads the XML representation of the object.
        /// </param>
        /// <param name="ownerElement">
        /// The owner element of the element to be parsed.
        /// </param>
        /// <param name="ownerNode">
        /// The owner node of the element to be parsed.
        /// </param>
        internal void ParseeventControlledTiming(System.Xml.XmlReader reader, IPduTiming ownerElement, SignalIPduValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "EVENT-CONTROLLED-TIMING"))
            {
                // An event-controlled timing is attached whenever its element is present.
                EventControlledTiming result = context.CommunicationContext.AddNewTrueEventControlledTiming(ownerElement, ownerNode);

                SignalIPduValueResultNode tmpOwnerNode = ownerNode;
                // Debounce time, then the number of repeats, then the repetition period. This
                // order must match the file.
                ParsedebounceTime(reader, result, tmpOwnerNode);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-REPEATS"))
                    result.NumberOfRepetitions = ArBasicsImport.ReadInt(reader);

                ParserepetitionPeriod(reader, result, tmpOwnerNode);
                reader.ReadEndElement();
            }
        }
    }
}
