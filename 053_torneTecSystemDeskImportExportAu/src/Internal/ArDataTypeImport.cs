/*
 * Reads the data-type part of an AUTOSAR package from a forward-only XmlReader and turns each
 * recognised element into a result node and model entity. Process is the entry point: it offers
 * the current element to each handler in turn, and the first handler whose element name matches
 * consumes the whole element and returns true. Handlers create objects through
 * conversionContext.DataTypeHelper and hand references read by parent.ReadReference to that
 * helper, so references are collected as they appear. Most handlers branch on RecognizedVersion,
 * because AUTOSAR 2 and 2.1 lay out child elements differently. A parse error inside an element is
 * reported, and the reader skips to that element's end tag so parsing can go on with the next
 * sibling.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ImportExport.AutosarImport.Exceptions;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    using Conversion = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion;
    /// <summary>
    /// Holds no parse state of its own beyond the two collaborators, so one instance can handle any
    /// number of elements in sequence, as long as the reader is positioned on each element in turn.
    /// </summary>
    public class ArDataTypeImport
    {
        /// <summary>
        /// Gives access to identifiable parsing, reference reading, exception reporting and,
        /// through its own Parent, message submission.
        /// </summary>
        private ArBasicsImport parent;
        /// <summary>
        /// Shared conversion state: version, current file name, duplicate checks and the
        /// DataTypeHelper factory. The code also reaches a context via parent.ConversionContext.
        /// </summary>
        private ArConversionContext conversionContext;

        public ArDataTypeImport(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            this.parent = parent;
            this.conversionContext = conversionContext;
        }

        #region array type

        /// <summary>
        /// Returns false without moving the reader when the current element is not ARRAY-TYPE, so
        /// Process can try the next handler. Otherwise it always returns true, even on error,
        /// because the element has been consumed. The catch block returns, which is what lets
        /// result be used after the try without being definitely assigned on the error path.
        /// </summary>
        internal bool ParseArrayType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "ARRAY-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                ArrayCreationHelper result;
                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);
                    // If a node of this type and name already exists under parentNode, the rest of
                    // the element is passed over and nothing new is created. This still counts as
                    // handled.
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "ARRAY-TYPE");
                        return true;
                    }
                    // CreateArray is the only creator here that is given the package.
                    result = conversionContext.DataTypeHelper.CreateArray(identifiableData, package, parentNode);
                    result.SetFilePosition(reader);
                    ParseArrayBody(reader, result);
                }
                catch (Exception ex)
                {
                    // InvalidArrayException is thrown only after InvalidArrayFound has already
                    // been submitted, so reporting it again would give a second message for the
                    // same array.
                    if (!(ex is InvalidArrayException))
                        parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "ARRAY-TYPE");
                    return true;
                }
                // Only the helper's node is attached here; this method makes no package.DataTypes
                // call for arrays.
                parentNode.AddChild(result.Node);
                // Consumes the closing ARRAY-TYPE tag. This works only if ParseArrayBody left the
                // reader exactly on it.
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// AUTOSAR 2.1 wraps the element type in an ELEMENT child, while AUTOSAR 2 puts the
        /// reference directly in ARRAY-TYPE. Any other RecognizedVersion value reads no body at
        /// all.
        /// </summary>
        private void ParseArrayBody(XmlReader reader, ArrayCreationHelper result)
        {
            switch (conversionContext.RecognizedVersion)
            {
                case AutosarVersion.Autosar2_1: ParseArrayBody2_1(reader, result); break;
                case AutosarVersion.Autosar2: ParseArrayBody2(reader, result); break;
            }

        }

        /// <summary>
        /// Expected 2.1 layout is ELEMENT holding identifiable data, optional SW-DATA-DEF-PROPS, a
        /// required TYPE-TREF and an optional MAX-NUMBER-OF-ELEMENTS. A missing ELEMENT or
        /// TYPE-TREF submits InvalidArrayFound and throws InvalidArrayException, which aborts the
        /// whole array.
        /// </summary>
        private void ParseArrayBody2_1(XmlReader reader, ArrayCreationHelper result)
        {
            if (ArBasicsImport.PassElement(reader, "ELEMENT"))
            {
                // The inner element's identifiable data is read only to move the reader past it;
                // the returned value is discarded.
                parent.ParseIdentifiable(reader);
                // Because node is statically a BaseTypeNode, the next call binds to the
                // BaseTypeNode overload of ParseDataDefProps, which reads the properties. The
                // DataTypePart overload would only drop them.
                BaseTypeNode node = result.Node as BaseTypeNode;
                ParseDataDefProps(reader, node);
                // The reference is attached to the ArrayCreationHelper, not to the node, and the
                // returned DelayedReference is not kept here.
                if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    parent.ReadReference(reader, result, "TYPE-TREF");
                else
                {
                    parent.Parent.SubmitMessage(new InvalidArrayFound(result.Node.Name, conversionContext.CurrentFileName));
                    throw new InvalidArrayException();
                }

                // For example, MAX-NUMBER-OF-ELEMENTS 8 sets ArrayWidth to 8. If the element is
                // absent, ArrayWidth keeps whatever CreateArray gave it.
                if (ArBasicsImport.IsElement(reader, "MAX-NUMBER-OF-ELEMENTS"))
                    node.ThisType.ArrayWidth = ArBasicsImport.ReadInt(reader);

                // Closes the ELEMENT wrapper, so the caller's ReadEndElement then meets the
                // ARRAY-TYPE end tag.
                reader.ReadEndElement();
            }
            else
            {
                parent.Parent.SubmitMessage(new InvalidArrayFound(result.Node.Name, conversionContext.CurrentFileName));
                throw new InvalidArrayException();
            }

        }

        /// <summary>
        /// Loops over the child elements of SW-DATA-DEF-PROPS until a non-element node, normally
        /// the end tag, is reached. Each child is offered to four small readers joined with ||.
        /// Only the first that recognises the name consumes it, and any unrecognised child is
        /// skipped whole, so unknown properties never stop the loop. Nothing happens when
        /// SW-DATA-DEF-PROPS is absent.
        /// </summary>
        internal void ParseDataDefProps(XmlReader reader, BaseTypeNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "SW-DATA-DEF-PROPS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // The four readers test distinct element names, so their order in this chain
                    // does not change which one matches.
                    if (!(ParseDataConstraintRef(reader, resultNode) || ParseCompuMethodRef(reader, resultNode) || ParseBaseTypeRef(reader, resultNode) || ParseArrayWidth(reader, resultNode)))
                        reader.Skip();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// SW-VALUE-BLOCK-SIZE overrides ArrayWidth. ReadElementContentAsInt throws on non-integer
        /// text, and the exception reaches the calling type handler's catch block, which reports it
        /// and skips that type.
        /// </summary>
        bool ParseArrayWidth(XmlReader reader, BaseTypeNode resultNode)
        {
            if (ArBasicsImport.IsElement(reader, "SW-VALUE-BLOCK-SIZE"))
            {
                resultNode.ThisType.ArrayWidth = reader.ReadElementContentAsInt();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The base type reference is read against resultNode and then registered with
        /// DataTypeHelper as a base-type reference.
        /// </summary>
        bool ParseBaseTypeRef(XmlReader reader, BaseTypeNode resultNode)
        {
            if (ArBasicsImport.IsElement(reader, "BASE-TYPE-REF"))
            {
                DelayedReference dataTypeRef = parent.ReadReference(reader, resultNode, "BASE-TYPE-REF");
                conversionContext.DataTypeHelper.AddBaseTypeRef(dataTypeRef);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The compu method reference is registered as a semantics reference, the same call the
        /// AUTOSAR 2 PRIMITIVE-TYPE-WITH-SEMANTICS path uses for SEMANTICS-REF.
        /// </summary>
        bool ParseCompuMethodRef(XmlReader reader, BaseTypeNode resultNode)
        {
            if (ArBasicsImport.IsElement(reader, "COMPU-METHOD-REF"))
            {
                conversionContext.DataTypeHelper.AddSemanticsRef(parent.ReadReference(reader, resultNode, "COMPU-METHOD-REF"));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Links the type to a data constraint through the helper's type-to-constraint store,
        /// rather than setting anything on resultNode directly.
        /// </summary>
        bool ParseDataConstraintRef(XmlReader reader, BaseTypeNode resultNode)
        {
            if (ArBasicsImport.IsElement(reader, "DATA-CONSTR-REF"))
            {
                conversionContext.DataTypeHelper.StoreTypeToDataConstr(parent.ReadReference(reader, resultNode, "DATA-CONSTR-REF"));
                return true;
            }
            return false;
        }

        /// <summary>
        /// AUTOSAR 2 layout: ELEMENT-TYPE-REF is required and MAX-NUMBER-OF-ELEMENTS is optional,
        /// both direct children of ARRAY-TYPE. No identifiable data or data-def props are read for
        /// the element.
        /// </summary>
        private void ParseArrayBody2(XmlReader reader, ArrayCreationHelper result)
        {
            BaseTypeNode node = result.Node as BaseTypeNode;
            if (ArBasicsImport.IsElement(reader, "ELEMENT-TYPE-REF"))
                parent.ReadReference(reader, result, "ELEMENT-TYPE-REF");
            else
            {
                parent.Parent.SubmitMessage(new InvalidArrayFound(node.Name, conversionContext.CurrentFileName));
                throw new InvalidArrayException();
            }

            if (ArBasicsImport.IsElement(reader, "MAX-NUMBER-OF-ELEMENTS"))
                node.ThisType.ArrayWidth = ArBasicsImport.ReadInt(reader);
        }

        #endregion

        /// <summary>
        /// Follows the same steps as the char, integer, real, string, opaque and
        /// primitive-with-semantics handlers. It parses the name, skips duplicates, creates the
        /// node and reads the body inside the try. Then it registers the entity in the package,
        /// attaches the node, applies HandleTlCases and enables the node, in that order. A parse
        /// failure is reported and the element skipped, but still returns true.
        /// </summary>
        internal bool ProcessBooleanType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "BOOLEAN-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "BOOLEAN-TYPE");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateBooleanType(identifiableData, parentNode);
                    ParseDataDefProps(reader, createdNode);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "BOOLEAN-TYPE");
                    return true;
                }

                // This check sits outside the try, so a NameCollisionException is not caught here.
                // It propagates to whoever called Process, with the reader still inside
                // BOOLEAN-TYPE and the node not yet attached.
                if (!package.DataTypes.TryAdd(createdNode.Entity as DataType))
                    throw new NameCollisionException((createdNode.Entity as DataType).Name);

                parentNode.AddChild(createdNode);
                // Runs after creation, so a matching name prefix overrides the base type chosen by
                // CreateBooleanType.
                HandleTlCases(createdNode);
                parent.ConversionContext.EnableResultNode(createdNode);

                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Names starting with one of the listed prefixes get a fixed base type and are hidden and
        /// not potentially enabled. For example, a BOOLEAN-TYPE named AuxU8_Gear gets
        /// BaseTypeEnum.uint8 and Visible = false. A match means the prefix is found at index 0,
        /// the comparison is case-sensitive, and the first match returns. No prefix is a prefix of
        /// another, so their order does not matter. A name without a listed prefix leaves the node
        /// unchanged.
        /// </summary>
        void HandleTlCases(BaseTypeNode node)
        {
            // Guards the IndexOf calls below, which would throw on a null name.
            if (string.IsNullOrEmpty(node.Name))
                return;

            if (node.Name.IndexOf("AuxB_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.boolean;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }

            if (node.Name.IndexOf("AuxF32_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.float32;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }

            if (node.Name.IndexOf("AuxF64_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.float64;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }

            if (node.Name.IndexOf("AuxS32_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.sint32;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }

            if (node.Name.IndexOf("AuxS16_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.sint16;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }
            if (node.Name.IndexOf("AuxS8_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.sint8;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }

            if (node.Name.IndexOf("AuxU16_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.uint16;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }

            if (node.Name.IndexOf("AuxU32_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.uint32;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }

            if (node.Name.IndexOf("AuxU8_") == 0)
            {
                node.ThisType.BaseType = BaseTypeEnum.uint8;
                node.Visible = node.PotentiallyEnabled = false;
                return;
            }
        }

        /// <summary>
        /// Same steps as ProcessBooleanType, plus an optional ENCODING child that is read after the
        /// data-def props.
        /// </summary>
        internal bool ProcessCharType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "CHAR-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "CHAR-TYPE");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateCharType(identifiableData, parentNode);
                    ParseDataDefProps(reader, createdNode);

                    // When ENCODING is absent, Encoding is set to "US-ASCII", so a char type never
                    // leaves this block with a null Encoding.
                    if (ArBasicsImport.IsElement(reader, "ENCODING"))
                        createdNode.ThisType.Encoding = reader.ReadElementContentAsString();
                    else
                        createdNode.ThisType.Encoding = "US-ASCII";
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "CHAR-TYPE");
                    return true;
                }

                if (!package.DataTypes.TryAdd(createdNode.Entity as DataType))
                    throw new NameCollisionException((createdNode.Entity as DataType).Name);

                parentNode.AddChild(createdNode);
                HandleTlCases(createdNode);
                parent.ConversionContext.EnableResultNode(createdNode);
                reader.ReadEndElement();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Same steps as ProcessBooleanType. After that, the body holds SW-DATA-DEF-PROPS (read
        /// only for 2.1) and then the optional LOWER-LIMIT and UPPER-LIMIT.
        /// </summary>
        internal bool ProcessIntegerType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "INTEGER-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "INTEGER-TYPE");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateIntegerType(identifiableData, parentNode);
                    // In AUTOSAR 2 files the SW-DATA-DEF-PROPS check is not made, so a property
                    // block at this position is left in place and the limit readers below will not
                    // match it.
                    if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                        ParseDataDefProps(reader, createdNode);

                    ProcessLimits(reader, createdNode.ThisType);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "INTEGER-TYPE");
                    return true;
                }

                if (!package.DataTypes.TryAdd(createdNode.Entity as DataType))
                    throw new NameCollisionException((createdNode.Entity as DataType).Name);

                parentNode.AddChild(createdNode);
                HandleTlCases(createdNode);
                parent.ConversionContext.EnableResultNode(createdNode);
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads LOWER-LIMIT before UPPER-LIMIT because the reader only moves forward. A missing
        /// limit stores null, so an integer type with only UPPER-LIMIT 255 gets MinValue null and a
        /// MaxValue built from 255.
        /// </summary>
        private void ProcessLimits(XmlReader reader, DataType dataType)
        {
            dataType.MinValue = ImportLimit(reader, "LOWER-LIMIT");
            dataType.MaxValue = ImportLimit(reader, "UPPER-LIMIT");
        }

        /// <summary>
        /// Same steps as ProcessIntegerType, with two optional children after the limits: ALLOW-NAN
        /// and ENCODING.
        /// </summary>
        internal bool ProcessRealType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "REAL-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "REAL-TYPE");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateRealType(identifiableData, parentNode);

                    if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                        ParseDataDefProps(reader, createdNode);

                    ProcessLimits(reader, createdNode.ThisType);

                    // ReadElementContentAsBoolean accepts xsd:boolean text such as true, false, 1
                    // or 0, and throws on anything else.
                    if (ArBasicsImport.IsElement(reader, "ALLOW-NAN"))
                        createdNode.ThisType.AllowNaN = reader.ReadElementContentAsBoolean();

                    // Encoding text is stored as read. Only the exact value DOUBLE switches the
                    // base type to float64; any other value keeps the base type set by
                    // CreateRealType.
                    if (ArBasicsImport.IsElement(reader, "ENCODING"))
                    {
                        createdNode.ThisType.Encoding = reader.ReadElementContentAsString();
                        //try to keep max. precision
                        if (createdNode.ThisType.Encoding == "DOUBLE")
                            createdNode.ThisType.BaseType = BaseTypeEnum.float64;
                    }
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "REAL-TYPE");
                    return true;
                }

                if (!package.DataTypes.TryAdd(createdNode.Entity as DataType))
                    throw new NameCollisionException((createdNode.Entity as DataType).Name);

                parentNode.AddChild(createdNode);
                HandleTlCases(createdNode);
                parent.ConversionContext.EnableResultNode(createdNode);
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same steps as ProcessCharType. In addition, the maximum character count is kept in
        /// ArrayWidth, so a string with MAX-NUMBER-OF-CHARS 20 gets ArrayWidth 20.
        /// </summary>
        internal bool ProcessStringType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "STRING-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "STRING-TYPE");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateStringType(identifiableData, parentNode);
                    ParseDataDefProps(reader, createdNode);

                    if (ArBasicsImport.IsElement(reader, "ENCODING"))
                        createdNode.ThisType.Encoding = reader.ReadElementContentAsString();
                    else
                        createdNode.ThisType.Encoding = "US-ASCII";

                    if (ArBasicsImport.IsElement(reader, "MAX-NUMBER-OF-CHARS"))
                        createdNode.ThisType.ArrayWidth = ArBasicsImport.ReadInt(reader);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "STRING-TYPE");
                    return true;
                }

                if (!package.DataTypes.TryAdd(createdNode.Entity as DataType))
                    throw new NameCollisionException((createdNode.Entity as DataType).Name);

                parentNode.AddChild(createdNode);
                HandleTlCases(createdNode);
                parent.ConversionContext.EnableResultNode(createdNode);
                reader.ReadEndElement();
                return true;
            }

            return false;
        }


        /// <summary>
        /// CreateConstant is handed the reader itself, so the helper reads the constant's body and
        /// is expected to leave the reader on the CONSTANT-SPECIFICATION end tag. Unlike the type
        /// handlers, the end tag is read before the package registration, and the entry stored is
        /// createdNode.ThisValue. No prefix handling or node enabling is done for constants.
        /// </summary>
        internal bool ProcessConstantSpecification(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "CONSTANT-SPECIFICATION"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                ConstantSpecificationNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    // The duplicate check looks for an existing ConstantSpecificationNode with the
                    // same name under parentNode.
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(ConstantSpecificationNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "CONSTANT-SPECIFICATION");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateConstant(reader, identifiableData, parentNode);
                }
                catch (Exception ex)
                {
                    // InvalidConstantException is not reported here, and for it the catch returns
                    // without passing the end element, unlike the other types.
                    if (!(ex is InvalidConstantException))
                    {
                        parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                        ArBasicsImport.PassEndElement(reader, "CONSTANT-SPECIFICATION");
                    }
                    return true;
                }

                reader.ReadEndElement();

                // A collision is thrown after the end tag has been consumed, so the reader is
                // already past this element when the exception propagates.
                if (!package.Constants.TryAdd(createdNode.ThisValue))
                    throw new NameCollisionException(createdNode.ThisValue.Name);

                parentNode.AddChild(createdNode);

                return true;
            }
            return false;
        }

        #region record type

        /// <summary>
        /// Parses the name and the ELEMENTS list. The record is then added through the
        /// ICollection&lt;DataType&gt;.Add interface instead of TryAdd, so this path has no
        /// NameCollisionException check. HandleTlCases is not applied to records.
        /// InvalidRecordException is not reported again because ProcessRecordElement has already
        /// submitted MissingRefForRecordElement.
        /// </summary>
        internal bool ProcessRecordType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "RECORD-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "RECORD-TYPE");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateRecord(identifiableData, parentNode);
                    // The created entity, cast to DataType, is passed along so that each record
                    // element can be created against it.
                    ProcessRecordElements(reader, createdNode.Entity as DataType, createdNode);
                }
                catch (Exception ex)
                {
                    if (!(ex is InvalidRecordException))
                        parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "RECORD-TYPE");
                    return true;
                }

                ((ICollection<DataType>)package.DataTypes).Add(createdNode.Entity as DataType);
                parentNode.AddChild(createdNode);
                parent.ConversionContext.EnableResultNode(createdNode);
                reader.ReadEndElement();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads RECORD-ELEMENT children until a non-element node, normally the ELEMENTS end tag,
        /// is reached. A record without ELEMENTS is accepted with no members.
        /// </summary>
        private void ProcessRecordElements(XmlReader reader, DataType entity, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "ELEMENTS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                    ProcessRecordElement(reader, entity, parentNode);

                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// For 2.1 files, SW-DATA-DEF-PROPS on an element is dropped with an UnsupportedDataDrop
        /// message. TYPE-TREF is then read as raw text and given to CreateRecordElement. A missing
        /// TYPE-TREF throws InvalidRecordException, which discards the whole record, not just this
        /// element.
        /// </summary>
        private void ProcessRecordElement(XmlReader reader, DataType entity, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "RECORD-ELEMENT"))
            {
                string typeRef;
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);

                if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                    ParseDataDefProps(reader, (DataTypePart)null);

                if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                    typeRef = reader.ReadElementContentAsString();
                else
                {
                    parent.Parent.SubmitMessage(new MissingRefForRecordElement(entity.Name));
                    throw new InvalidRecordException();
                }

                parent.ConversionContext.DataTypeHelper.CreateRecordElement(identifiableData, entity, parentNode, typeRef);
                reader.ReadEndElement();
            }
        }

        #endregion


        /// <summary>
        /// Same steps as ProcessBooleanType, except that here the node is attached to parentNode
        /// before the package TryAdd. A name collision therefore leaves the node attached while the
        /// exception propagates. The bit count from NUMBER-OF-BITS is stored in ArrayWidth, so 64
        /// bits gives ArrayWidth 64.
        /// </summary>
        internal bool ProcessOpaqueType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "OPAQUE-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "OPAQUE-TYPE");
                        return true;
                    }

                    createdNode = parent.ConversionContext.DataTypeHelper.CreateOpaqueType(identifiableData, parentNode);

                    if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                        ParseDataDefProps(reader, createdNode);

                    if (ArBasicsImport.IsElement(reader, "NUMBER-OF-BITS"))
                        createdNode.ThisType.ArrayWidth = ArBasicsImport.ReadInt(reader);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "OPAQUE-TYPE");
                    return true;
                }

                parentNode.AddChild(createdNode);

                if (!package.DataTypes.TryAdd(createdNode.Entity as DataType))
                    throw new NameCollisionException((createdNode.Entity as DataType).Name);

                parent.ConversionContext.EnableResultNode(createdNode);
                reader.ReadEndElement();

                return true;
            }

            return false;
        }

        /// <summary>
        /// This element is handled only outside AUTOSAR 2.1. For 2.1 the method returns false
        /// before looking at the reader, so Process moves on to the remaining handlers.
        /// </summary>
        internal bool ProcessPrimitiveTypeWithSemantics(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                return false;

            if (ArBasicsImport.PassElement(reader, "PRIMITIVE-TYPE-WITH-SEMANTICS"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                BaseTypeNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(BaseTypeNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "PRIMITIVE-TYPE-WITH-SEMANTICS");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreatePrimitiveTypeWithSemantics(identifiableData, parentNode);
                    // The children are read in the fixed order INVALID-VALUE, SEMANTICS-REF,
                    // TYPE-REF. The two references are handed to the helper as a semantics
                    // reference and a type reference for this node.
                    ProcessInvalidValue(reader, createdNode.ThisType);
                    conversionContext.DataTypeHelper.AddSemanticsRef(parent.ReadReference(reader, createdNode, "SEMANTICS-REF"));
                    conversionContext.DataTypeHelper.AddTypeRef(parent.ReadReference(reader, createdNode, "TYPE-REF"));
                }
                catch (Exception ex)
                {
                    // Any exception other than InvalidArrayException is reported before the
                    // element is skipped.
                    if (!(ex is InvalidArrayException))
                        parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "PRIMITIVE-TYPE-WITH-SEMANTICS");
                    return true;
                }

                parentNode.AddChild(createdNode);

                if (!package.DataTypes.TryAdd(createdNode.Entity as DataType))
                    throw new NameCollisionException((createdNode.Entity as DataType).Name);

                HandleTlCases(createdNode);
                parent.ConversionContext.EnableResultNode(createdNode);
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Skips INVALID-VALUE when it is present, so the reader reaches SEMANTICS-REF. The value
        /// itself is not stored on dataType.
        /// </summary>
        private void ProcessInvalidValue(XmlReader reader, DataType dataType)
        {
            if (ArBasicsImport.IsElement(reader, "INVALID-VALUE"))
                reader.Skip();
        }

        /// <summary>
        /// Parses a COMPU-METHOD into a ScalingType. For AUTOSAR 2 it reads the optional
        /// DISPLAY-FORMAT, then UNIT-REF, then the optional COMPU-IDENTITY (AUTOSAR 2 only), then
        /// the internal-to-physical and physical-to-internal conversions, in the order the reader
        /// meets them. The end tag is consumed before the node is attached and the scaling type is
        /// registered in package.ScalingTypes.
        /// </summary>
        internal bool ProcessCompuMethod(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "COMPU-METHOD"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                ScalingNode createdNode;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    // The duplicate check is made against typeof(ScalingType), not against the
                    // node class used by the type handlers.
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(ScalingType), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "COMPU-METHOD");
                        return true;
                    }

                    createdNode = conversionContext.DataTypeHelper.CreateScalingType(identifiableData, parentNode);

                    ScalingType result = (createdNode.Entity as ScalingType);

                    if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2 &&
                        ArBasicsImport.IsElement(reader, "DISPLAY-FORMAT"))
                        result.DisplayFormat = reader.ReadElementContentAsString();

                    // UNIT-REF is read between the two version-dependent elements, so in AUTOSAR 2
                    // files DISPLAY-FORMAT must come before it and COMPU-IDENTITY after it to be
                    // picked up.
                    conversionContext.DataTypeHelper.AddUnitRef(parent.ReadReference(reader, createdNode, "UNIT-REF"));

                    if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2 &&
                        ArBasicsImport.IsElement(reader, "COMPU-IDENTITY"))
                        result.ScalingIdentity = reader.ReadElementContentAsString();

                    // INTERNAL-TO-PHYS is read first. If the file places PHYS-TO-INTERNAL first,
                    // only that one is read, and the other is left for the end-tag read below.
                    ParseCompuInternalToPhys(reader, result);
                    ParseCompuPhysToInternal(reader, result);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "COMPU-METHOD");
                    return true;
                }

                reader.ReadEndElement();
                parentNode.AddChild(createdNode);
                if (!package.ScalingTypes.TryAdd(createdNode.Entity as ScalingType))
                    throw new NameCollisionException((createdNode.Entity as ScalingType).Name);

                parent.ConversionContext.EnableResultNode(createdNode);
                return true;
            }

            return false;
        }

        /// <summary>
        /// ReadOuterXml copies the whole COMPU-PHYS-TO-INTERNAL subtree into a string and moves the
        /// reader past it. The copy is loaded into an XmlDocument that shares the reader's
        /// NameTable, so CreateConversion can walk a DOM element instead of the stream.
        /// </summary>
        private void ParseCompuPhysToInternal(XmlReader reader, ScalingType result)
        {
            if (ArBasicsImport.IsElement(reader, "COMPU-PHYS-TO-INTERNAL"))
            {
                XmlDocument dummy = new XmlDocument(reader.NameTable);
                dummy.LoadXml(reader.ReadOuterXml());
                Conversion conversion = parent.ConversionContext.DataTypeHelper.CreateConversion(dummy.DocumentElement, result, true);
                result.PhysToInternalConversion = conversion;
            }
        }

        /// <summary>
        /// Same copy-to-DOM technique as ParseCompuPhysToInternal. The result goes to
        /// InternalToPhysConversion, and CreateConversion again gets true as its third argument.
        /// </summary>
        private void ParseCompuInternalToPhys(XmlReader reader, ScalingType result)
        {
            if (ArBasicsImport.IsElement(reader, "COMPU-INTERNAL-TO-PHYS"))
            {
                XmlDocument dummy = new XmlDocument(reader.NameTable);
                dummy.LoadXml(reader.ReadOuterXml());
                Conversion conversion = parent.ConversionContext.DataTypeHelper.CreateConversion(dummy.DocumentElement, result, true);
                result.InternalToPhysConversion = conversion;
            }
        }

        /// <summary>
        /// Returns null when the named element is absent, leaving the reader in place. Otherwise it
        /// scans the attributes for INTERVAL-TYPE. OPEN gives an open bound, while CLOSED, any
        /// other value or no attribute keeps the default closed bound. For example, LOWER-LIMIT
        /// with INTERVAL-TYPE OPEN and text -40 yields a Limit built from ConvertToDouble("-40")
        /// with closed set to false.
        /// </summary>
        private Limit? ImportLimit(XmlReader reader, string name)
        {
            if(ArBasicsImport.IsElement(reader, name))
            {               

                bool closedValue = true;
                double limitValue = 0D;

                while (reader.MoveToNextAttribute())
                {
                    if (reader.LocalName == "INTERVAL-TYPE")
                    {
                        switch (reader.Value)
                        {
                            case "OPEN":
                                {
                                    closedValue = false;
                                }
                                break;
                            case "CLOSED":
                                {
                                    closedValue = true;
                                }
                                break;
                        }
                    }
                }

                // Returns from the attribute nodes to the element, which is required before
                // ReadElementContentAsString can read the element's text.
                reader.MoveToElement();
                limitValue = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
                return new Limit(limitValue, closedValue);                
            }

            return null;
        }

        /// <summary>
        /// Used where data-def props are not supported. It submits an UnsupportedDataDrop with the
        /// reader's file position and a url link to the current file, then skips the whole
        /// SW-DATA-DEF-PROPS element so parsing continues after it.
        /// </summary>
        internal void ParseDataDefProps(XmlReader reader, DataTypePart dataTypePart)
        {
            if (ArBasicsImport.IsElement(reader, "SW-DATA-DEF-PROPS"))
            {
                parent.Parent.SubmitMessage(new UnsupportedDataDrop(ArBasicsImport.GetFilePosition(reader), torneTec.SystemDesk.Core.MessageForwarder.EncodeParameterLinkInfo("url", this.parent.ConversionContext.CurrentFileName), "SW-DATA-DEF-PROPS"));
                reader.Skip();
            }
        }

        /// <summary>
        /// Each handler checks its own element name and returns false without reading when it does
        /// not match, so || stops at the one handler that consumed the element. The result is false
        /// when no handler recognised the element, leaving the reader untouched for the caller.
        /// </summary>
        internal bool Process(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            return   ParseDataConstr(reader, package, parentNode)
                || ParseArrayType(reader, package, parentNode)
                || ProcessBooleanType(reader, package, parentNode)
                || ProcessConstantSpecification(reader, package, parentNode)
                || ProcessCharType(reader, package, parentNode)
                || ProcessCompuMethod(reader, package, parentNode)
                || ProcessIntegerType(reader, package, parentNode)
                || ProcessOpaqueType(reader, package, parentNode)
                || ProcessPrimitiveTypeWithSemantics(reader, package, parentNode)
                || ProcessRealType(reader, package, parentNode)
                || ProcessRecordType(reader, package, parentNode)
                || ProcessSwBaseType(reader, package, parentNode)
                || ProcessStringType(reader, package, parentNode);
        }

        #region sw base type

        /// <summary>
        /// Registers an SW-BASE-TYPE with the helper under a key built from parentNode.FullPath, a
        /// slash and the short name; no result node is created. Size starts at 32. BASE-TYPE-SIZE
        /// and then MAX-BASE-TYPE-SIZE overwrite it, so with 16 and 64 the size is 64. Text that
        /// does not parse sets it to 0, because Int32.TryParse writes 0 on failure. There is no
        /// duplicate check. MEM-ALIGNMENT, BYTE-ORDER and BASE-TYPE-REF are skipped in that order.
        /// </summary>
        private bool ProcessSwBaseType(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "SW-BASE-TYPE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    int size = 32;
                    if (ArBasicsImport.IsElement(reader, "BASE-TYPE-SIZE"))
                        Int32.TryParse(reader.ReadElementContentAsString(), out size);

                    if (ArBasicsImport.IsElement(reader, "MAX-BASE-TYPE-SIZE"))
                        Int32.TryParse(reader.ReadElementContentAsString(), out size);

                    string encoding = null;
                    if (ArBasicsImport.IsElement(reader, "BASE-TYPE-ENCODING"))
                        encoding = reader.ReadElementContentAsString();

                    parent.ConversionContext.DataTypeHelper.CreateSwBaseType((String)parentNode.FullPath + '/' + identifiableData.name, size, encoding);

                    if (ArBasicsImport.IsElement(reader, "MEM-ALIGNMENT"))
                        reader.Skip();

                    if (ArBasicsImport.IsElement(reader, "BYTE-ORDER"))
                        reader.Skip();

                    if (ArBasicsImport.IsElement(reader, "BASE-TYPE-REF"))
                        reader.Skip();
                }
                catch (Exception ex)
                {
                    // Unlike the other handlers, errors here are reported with FullPath instead of
                    // ArPath.
                    parent.ReportException(ex, (String)parentNode.FullPath, identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "SW-BASE-TYPE");
                    return true;
                }

                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        #endregion

        #region data constr

        /// <summary>
        /// Creates a DataConstraint from DATA-CONSTR, with the duplicate check made against the
        /// general ArResultNode type. After a successful parse, the node is attached and the
        /// constraint added to package.DataConstraints without a collision check, before the end
        /// tag is read.
        /// </summary>
        private bool ParseDataConstr(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-CONSTR"))
            {
                ArBasicsImport.IdentifiableData identifiableData = null;
                ArResultNode node;

                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);

                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(ArResultNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "DATA-CONSTR");
                        return true;
                    }

                    node = conversionContext.DataTypeHelper.CreateDataConstr(identifiableData, package, parentNode);

                    DataConstraint dataConstraint = node.Entity as DataConstraint;

                    ParseDataConstrBody(reader, dataConstraint);
                }
                catch (Exception ex)
                {
                    if (!(ex is InvalidArrayException))
                        parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "DATA-CONSTR");
                    return true;
                }

                parentNode.AddChild(node);
                package.DataConstraints.Add(node.Entity as DataConstraint);

                reader.ReadEndElement();

                return true;
            }

            return false;
        }


        /// <summary>
        /// Each DATA-CONSTR-RULE may hold PHYS-CONSTRS and then INTERNAL-CONSTRS, each with
        /// optional lower and upper limits. When several rules are present, a later rule overwrites
        /// the limits of the same kind set by an earlier one.
        /// </summary>
        private void ParseDataConstrBody(XmlReader reader, DataConstraint entity)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-CONSTR-RULES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ArBasicsImport.PassElement(reader, "DATA-CONSTR-RULE"))
                    {                      
                        if (ArBasicsImport.PassElement(reader, "PHYS-CONSTRS"))
                        {
                            entity.PhysLowerLimit = ImportLimit(reader, "LOWER-LIMIT");
                            entity.PhysUpperLimit = ImportLimit(reader, "UPPER-LIMIT");
                            // PhysicalDefined becomes true whenever PHYS-CONSTRS is present, even
                            // if both limits inside it are missing and therefore null.
                            entity.PhysicalDefined = true;
                            reader.ReadEndElement();
                        }
                        if (ArBasicsImport.PassElement(reader, "INTERNAL-CONSTRS"))
                        {
                            entity.InternalLowerLimit = ImportLimit(reader, "LOWER-LIMIT");
                            entity.InternalUpperLimit = ImportLimit(reader, "UPPER-LIMIT");
                            // Likewise, InternalDefined is set by the mere presence of
                            // INTERNAL-CONSTRS.
                            entity.InternalDefined = true;
                            reader.ReadEndElement();
                        }

                        // Closes DATA-CONSTR-RULE; the ReadEndElement after the loop then closes
                        // DATA-CONSTR-RULES.
                        reader.ReadEndElement();
                    }
                }

                reader.ReadEndElement();
            }
        }

        #endregion

    }
}
