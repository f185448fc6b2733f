/*
 * Imports COMPU-METHOD and CONSTANT-SPECIFICATION elements of a package: it creates scaling and
 * constant nodes through context.DataTypeContext and adds them under the owning package node. Both
 * top-level parsers pass over a name that the conversion context reports as already existing or
 * prohibited. They send any exception to HandleElementException. While parsing, UNIT-REF
 * references of compu methods are only collected in CompuMethodunitRef; LinkCompuMethodunitRef
 * resolves them in a later pass. Constant values are parsed recursively: array and record
 * specifications hold ELEMENTS, whose children are again literals, constant references or nested
 * specifications, each created under the container passed down.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Exceptions;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using System;
using System.Xml;
using PackageNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode;
using ConstantSpecificationNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.ConstantSpecificationNode;
using ScalingNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.ScalingNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    partial class Parser
    {
        /// <summary>
        /// Each accepted compu method advances the import progress once. It then either passes over
        /// the element, when a ScalingNode of that name already exists or is prohibited, or builds
        /// a new one.
        /// </summary>
        internal void ParseCompuMethod(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData identData = null;

            try
            {
                if (parent.PassIdentifiableElement(reader, "COMPU-METHOD", out identData))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ScalingNode), identData.name))
                    {
                        // PassEndElement moves the reader past this element, so the caller goes on
                        // at the next sibling and no second node of that name is created.
                        parent.PassEndElement(reader, identData, "COMPU-METHOD");

                        return;
                    }
                    // The node is added to the package and paired with its package partner before
                    // any of its children are read.
                    ScalingNode node = context.DataTypeContext.CreateScalingType(identData, ownerElement);
                    ScalingType elem = node.Entity as ScalingType;

                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);

                    // DISPLAY-FORMAT is optional and read as plain text; it must come before
                    // UNIT-REF to be seen.
                    if (ArBasicsImport.IsElement(reader, "DISPLAY-FORMAT"))
                    {
                        elem.DisplayFormat = ArBasicsImport.ReadElementContentAsString(reader);

                    }
                    // The unit is not looked up here. The reference is queued in
                    // CompuMethodunitRef and linked later by LinkCompuMethodunitRef.
                    if (ArBasicsImport.IsElement(reader, "UNIT-REF"))
                    {
                        CompuMethodunitRef.Add(parent.ReadReference(reader, elem, node));

                    }
                    // Internal-to-physical is read before physical-to-internal; with this
                    // sequence, a document that lists them the other way round leaves one unread.
                    parent.DataTypeParser.ParseCompuInternalToPhys(reader, elem, node);
                    parent.DataTypeParser.ParseCompuPhysToInternal(reader, elem, node);
                    reader.ReadEndElement();
                }
            }
            catch (Exception e)
            {
                // identData may still be null when the failure came from PassIdentifiableElement.
                // The owner's FullPath is passed along to place the error.
                parent.HandleElementException(reader, e, identData, "COMPU-METHOD", ownerElement.FullPath);
            }
        }
        /// <summary>
        /// Resolves every queued UNIT-REF through ScalingToUnitRef, so it has to run after the
        /// compu methods are parsed; references added later are not visited. Progress advances once
        /// per reference. A failing reference is reported with its file position, file, path,
        /// entity type name and node name, and the loop goes on with the next reference.
        /// </summary>
        internal void LinkCompuMethodunitRef()
        {
            foreach (DelayedReference reference in CompuMethodunitRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.DataTypeContext.ScalingToUnitRef(reference);
                }
                catch (Exception exc)
                {
                    parent.ReportException(exc, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }

        }
        /// <summary>
        /// Same flow as ParseCompuMethod, but for a ConstantSpecificationNode. Progress advances, a
        /// name that exists or is prohibited is passed over, and the node is created, added and
        /// paired. The value is then parsed into the node's ConstantValueContainer.
        /// </summary>
        internal void ParseConstantSpecification(XmlReader reader, PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData identData = null;

            try
            {
                if (parent.PassIdentifiableElement(reader, "CONSTANT-SPECIFICATION", out identData))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ConstantSpecificationNode), identData.name))
                    {
                        parent.PassEndElement(reader, identData, "CONSTANT-SPECIFICATION");

                        return;
                    }
                    ConstantSpecificationNode node = context.DataTypeContext.CreateConstant(identData, ownerElement);
                    ConstantValueContainer elem = node.Entity as ConstantValueContainer;



                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);

                    ParseConstantSpecificationvalue(reader, elem, node);
                    reader.ReadEndElement();
                }
            }
            catch (Exception e)
            {
                parent.HandleElementException(reader, e, identData, "CONSTANT-SPECIFICATION", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Every constant parser in this file follows one pattern. It creates the constant under
        /// ownerElement, reads its data-def props, passes the identifiable data to
        /// ConsumeCalMeasSDGs on the result, sets the name, skips an optional TYPE-TREF, and then
        /// reads the payload. Here the payload is the ELEMENTS list, parsed with x1 as the new
        /// owner so that nested values end up inside this array.
        /// </summary>
        internal void ParsearraySpecification(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "ARRAY-SPECIFICATION", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateArrayConstant(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);
                    var node1 = ownerNode;

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();

                    }

                    ParseArraySpecificationelements(reader, x1, node1);

                    reader.ReadEndElement();
                }
            }
        }
        /// <summary>
        /// VALUE is read with XmlReader.ReadElementContentAsBoolean, which accepts true, false, 1
        /// and 0 and throws on any other text. It also consumes the VALUE end tag, so the following
        /// ReadEndElement closes BOOLEAN-LITERAL.
        /// </summary>
        internal void ParsebooleanLiteral(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "BOOLEAN-LITERAL", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateBooleanConstant(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();

                    }

                    if (ArBasicsImport.IsElement(reader, "VALUE"))
                    {
                        x1.BoolValue = reader.ReadElementContentAsBoolean();
                    }

                    reader.ReadEndElement();
                }
            }
        }
        /// <summary>
        /// The target constant is kept as the reference read from CONSTANT-REF and stored in
        /// ReferenceToConstant. The reference is read with node1 as the owning node.
        /// </summary>
        internal void ParseconstantReference(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "CONSTANT-REFERENCE", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateConstantReference(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);
                    var node1 = ownerNode;

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();

                    }

                    x1.ReferenceToConstant = parent.ReadReference(reader, x1, node1, "CONSTANT-REF");

                    reader.ReadEndElement();
                }
            }
        }
        /// <summary>
        /// The integer is kept as text in StringValue, obtained through ReadIntLiteral, and not
        /// stored as a number.
        /// </summary>
        internal void ParseintegerLiteral(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "INTEGER-LITERAL", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateIntegerConstant(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();

                    }

                    if (ArBasicsImport.IsElement(reader, "VALUE"))
                    {
                        x1.StringValue = parent.ReadIntLiteral(reader);
                    }

                    reader.ReadEndElement();
                }
            }
        }
        /// <summary>
        /// ReadOpaqueLiteral also receives the new constant x1. Its result is kept in StringValue.
        /// </summary>
        internal void ParseopaqueLiteral(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "OPAQUE-LITERAL", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateOpaqueConstant(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();

                    }

                    if (ArBasicsImport.IsElement(reader, "VALUE"))
                    {
                        x1.StringValue = parent.ReadOpaqueLiteral(reader, x1);
                    }

                    reader.ReadEndElement();
                }
            }
        }
        /// <summary>
        /// The VALUE text is read as a string and converted by ConvertToDouble into RealValue. Any
        /// failure of that conversion propagates to the caller.
        /// </summary>
        internal void ParserealLiteral(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "REAL-LITERAL", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateRealConstant(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();

                    }

                    if (ArBasicsImport.IsElement(reader, "VALUE"))
                    {
                        x1.RealValue = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                    }

                    reader.ReadEndElement();
                }
            }
        }
        /// <summary>
        /// Works like ParsearraySpecification, except that the children of ELEMENTS are created
        /// under the new record constant x1.
        /// </summary>
        internal void ParserecordSpecification(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "RECORD-SPECIFICATION", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateRecordConstant(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);
                    var node1 = ownerNode;

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();

                    }

                    ParseRecordSpecificationelements(reader, x1, node1);

                    reader.ReadEndElement();
                }
            }
        }

        /// <summary>
        /// Each pass offers the current child to every value parser in turn, so a field may itself
        /// be an array or a record, and parsing then recurses through ParsearraySpecification or
        /// ParserecordSpecification. CHAR-LITERAL and STRING-LITERAL children are passed over
        /// without creating a constant. The loop ends at the ELEMENTS end tag, which ReadEndElement
        /// then consumes.
        /// </summary>
        internal void ParseRecordSpecificationelements(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ELEMENTS"))
            {
                var elem1 = ownerElement;
                var node1 = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsearraySpecification(reader, elem1, node1);
                    ParsebooleanLiteral(reader, elem1, node1);
                    parent.Skip(reader, "CHAR-LITERAL"); // Not supported yet
                    ParseconstantReference(reader, elem1, node1);
                    ParseintegerLiteral(reader, elem1, node1);
                    ParseopaqueLiteral(reader, elem1, node1);
                    ParserealLiteral(reader, elem1, node1);
                    ParserecordSpecification(reader, elem1, node1);
                    parent.Skip(reader, "STRING-LITERAL");
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Handles children exactly as ParseRecordSpecificationelements does, here for the contents
        /// of an array specification; nested arrays and records recurse the same way.
        /// </summary>
        internal void ParseArraySpecificationelements(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ELEMENTS"))
            {
                var elem1 = ownerElement;
                var node1 = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    ParsearraySpecification(reader, elem1, node1);
                    ParsebooleanLiteral(reader, elem1, node1);
                    parent.Skip(reader, "CHAR-LITERAL"); // Not supported yet
                    ParseconstantReference(reader, elem1, node1);
                    ParseintegerLiteral(reader, elem1, node1);
                    ParseopaqueLiteral(reader, elem1, node1);
                    ParserealLiteral(reader, elem1, node1);
                    ParserecordSpecification(reader, elem1, node1);
                    parent.Skip(reader, "STRING-LITERAL");
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Follows the shared constant pattern, but the VALUE text is stored unchanged in
        /// StringValue with no conversion.
        /// </summary>
        internal void ParsestringLiteral(XmlReader reader, ConstantValueContainer ownerElement, PackageEntityNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identData = null;
            if (parent.PassIdentifiableElement(reader, "STRING-LITERAL", out identData))
            {
                {
                    var x1 = context.DataTypeContext.CreateStringConstant(identData, ownerElement, ownerNode);
                    var y1 = parent.DataTypeParser.ParseDataDefProps(reader, x1, ownerNode);
                    y1.ConsumeCalMeasSDGs(identData, y1);
                    parent.ExtractNamedEntity(x1, identData);

                    if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    {
                        // Not supported yet. Skip the element.
                        reader.Skip();
                    }

                    if (ArBasicsImport.IsElement(reader, "VALUE"))
                    {
                        x1.StringValue = ArBasicsImport.ReadElementContentAsString(reader);
                    }

                    reader.ReadEndElement();
                }
            }
        }
    }
}
