/*
 * Reads the AUTOSAR SW-DATA-DEF-PROPS block and a few related data-type elements (SW-BASE-TYPE,
 * compu conversions, record layout parts, array ELEMENT) from an XmlReader and turns them into
 * DataDefPropContainer objects or settings on entities. Every ParseDataDefProps overload goes
 * through ParseDataDefPropsInternal, which picks the 3.0 or the 2.1 reader from the recognized
 * AUTOSAR version. The overload then stamps the owning entity on the container and hands it to the
 * matching data type, interface or internal behaviour context. References are read through the
 * parent ArBasicsImport as DelayedReference objects and are linked later by those contexts.
 * Children that are not modelled are passed to StoreUnsupportedData. The child checks run once
 * each, in one fixed sequence that follows the schema order of the version.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using System;

using System.Linq;
using System.Xml;
using InternalBehaviourNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.InternalBehaviourNode;
using PackageNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode;
using ScalingNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.ScalingNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Keeps no parse state between calls; each method works only on the reader position it is
    /// given and on the two objects passed to the constructor.
    /// </summary>
    public class DataTypeParser
    {
        /// <summary>
        /// Shared import helper used to read references, enter identifiable elements, skip elements
        /// and report element exceptions.
        /// </summary>
        private ArBasicsImport parent;
        /// <summary>
        /// Gives the current file name, the recognized AUTOSAR version and the per-topic contexts
        /// that collect the parsed containers for later linking.
        /// </summary>
        private ArConversionContext conversionContext;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="conversionContext"></param>
        /// <param name="parent"></param>
        public DataTypeParser(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            this.parent = parent;
            this.conversionContext = conversionContext;
        }

        /// <summary>
        /// Used for data types: the invalid value goes straight onto the type, the container is
        /// registered with the data type context, and the node keeps the container as its
        /// CalMeasData.
        /// </summary>
        internal void ParseDataDefProps(XmlReader reader, Object referencer, DataTypeNode typeNode)
        {
            DataDefPropContainer result =
               this.ParseDataDefPropsInternal(reader, referencer, typeNode);
            // The assignment runs even when no INVALID-VALUE element was present, so the type
            // receives whatever default the container holds.
            typeNode.ThisType.InvalidValue = result.invalidValue;
            conversionContext.DataTypeContext.AddDataTypeDefProps(result);
            typeNode.CalMeasData = result;
        }

        /// <summary>
        /// Reads the AUTOSAR 2.1 layout, where INVALID-VALUE is the first child and there are no
        /// ANNOTATIONS, DISPLAY-FORMAT or SW-CLASS references. If SW-DATA-DEF-PROPS is absent, only
        /// the file data and an optional TYPE-TREF are filled in.
        /// </summary>
        internal DataDefPropContainer ParseDataDefProps21(XmlReader reader, Object referencer,
                               PackageEntityNode parentNode)
        {
            DataDefPropContainer fRes = new DataDefPropContainer();
            // The position is taken before anything is consumed, so later messages about this
            // container point at the start of the element.
            string posInfo = ArBasicsImport.GetFilePosition(reader);
            fRes.filePosition = posInfo;
            fRes.file = conversionContext.CurrentFileName;
            // The owning node is stored so that the contexts resolving the references later know
            // where the properties came from.
            fRes.Node = parentNode;
            if (ArBasicsImport.PassElement(reader, "SW-DATA-DEF-PROPS"))
            {
                if (ArBasicsImport.PassElement(reader, "INVALID-VALUE"))
                {
                    // The data type context parses the constant body, and only its double value is
                    // kept; ReadEndElement then closes INVALID-VALUE.
                    ConstantValueContainer valCont = conversionContext.DataTypeContext.ParseConstantValueBody(reader, parentNode);
                    fRes.invalidValue = valCont.DoubleValue;
                    reader.ReadEndElement();
                }
                // ReadReference returns a DelayedReference; it is only recorded here and resolved
                // later by the context that receives the container.
                if (ArBasicsImport.IsElement(reader, "SW-ADDR-METHOD-REF")) // (118)
                {
                    // Try connect with SwAddrMethod
                    // read reference to sw addr method
                    fRes.swAddrMethod = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                // SW-BASE-TYPE defines source for baseType.size and baseType.encoding.
                // Try to resolve baseType, if found we use is defintions. Otherwise we use defaults.
                if (ArBasicsImport.IsElement(reader, "BASE-TYPE-REF"))
                {
                    fRes.baseTypeReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                ArBasicsImport.StoreUnsupportedData(reader, "SW-BIT-REPRESENTATION", fRes);
                if (ArBasicsImport.IsElement(reader, "SW-CALIBRATION-ACCESS"))
                {
                    fRes.calibrationAccess = ReadCalibrationAccess(reader);
                }
                // Only a V child in the first position is read; any other children are skipped,
                // for example <SW-VALUE-BLOCK-SIZE><V>4</V></SW-VALUE-BLOCK-SIZE> gives blockSize
                // 4. int.Parse throws a FormatException on text that is not an integer.
                if (ArBasicsImport.PassElement(reader, "SW-VALUE-BLOCK-SIZE"))
                {
                    if (ArBasicsImport.IsElement(reader, "V")) // (119)
                    {
                        fRes.blockSize = int.Parse(ArBasicsImport.ReadElementContentAsString(reader));
                    }
                    // Skips until the reader reaches the closing SW-VALUE-BLOCK-SIZE tag, whose
                    // LocalName matches, so ReadEndElement below consumes exactly that tag.
                    while (reader.LocalName != "SW-VALUE-BLOCK-SIZE")
                    {
                        reader.Skip();
                    }
                    reader.ReadEndElement();
                }
                ArBasicsImport.StoreUnsupportedData(reader, "SW-CALPRM-AXIS-SET", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-TEXT-PROPS", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-CODE-SYNTAX-REF", fRes);
                if (ArBasicsImport.IsElement(reader, "COMPU-METHOD-REF"))
                {
                    // read Compu Method
                    fRes.semanticsReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                if (ArBasicsImport.IsElement(reader, "DATA-CONSTR-REF")) // (121)
                {
                    // read Data Constraint
                    fRes.constraintReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                ArBasicsImport.StoreUnsupportedData(reader, "SW-DATA-DEPENDENCY", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-HOST-VARIABLE", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-IMPL-POLICY", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-POINTER", fRes);
                if (ArBasicsImport.IsElement(reader, "SW-RECORD-LAYOUT-REF"))
                {
                    // read Record Layout
                    fRes.recordLayoutReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                ArBasicsImport.StoreUnsupportedData(reader, "UNIT-REF", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-VARIABLE-ACCESS-IMPL-POLICY", fRes);
                // Closes SW-DATA-DEF-PROPS; the TYPE-TREF read below is a sibling that follows the
                // block.
                reader.ReadEndElement(); // old AR version
            }

            // read type reference of variable
            if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
            {
                // read reference to data type
                fRes.typeReference = parent.ReadReference(reader, (Object)referencer, parentNode);
            }
            // Reference fields whose elements were absent keep their defaults in the container.
            return fRes;
        }

        /// <summary>
        /// Function which starts in ar 3.0 a different import path. which 
        /// read referenceclases. 2.1 is now only for the writer.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="referencer"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal DataDefPropContainer ParseDataDefPropsInternal(XmlReader reader, Object referencer,
                              PackageEntityNode parentNode)
        {
            // AUTOSAR 3.0 and every later recognized version use the 3.0 reader; all earlier
            // versions fall back to the 2.1 reader.
            if (conversionContext.RecognizedVersion >= AutosarVersion.Autosar3_0)
            {
                return this.ParseDataDefProps30(reader, referencer, parentNode);
            }
            return this.ParseDataDefProps21(reader, referencer, parentNode);

        }

        /// <summary>
        /// Reads the AUTOSAR 3.0 layout. Compared with 2.1, it first allows ANNOTATIONS, stores
        /// SW-CLASS-ATTR-IMPL-REF and SW-CLASS-REF as unsupported, reads DISPLAY-FORMAT, and
        /// expects INVALID-VALUE after DISPLAY-FORMAT instead of first.
        /// </summary>
        internal DataDefPropContainer ParseDataDefProps30(XmlReader reader, Object referencer,
                                                          PackageEntityNode parentNode)
        {
            DataDefPropContainer fRes = new DataDefPropContainer();
            string posInfo = ArBasicsImport.GetFilePosition(reader);
            fRes.filePosition = posInfo;
            fRes.file = conversionContext.CurrentFileName;
            fRes.Node = parentNode;
            if (ArBasicsImport.PassElement(reader, "SW-DATA-DEF-PROPS"))
            {
                ArBasicsImport.StoreUnsupportedData(reader, "ANNOTATIONS", fRes);
                if (ArBasicsImport.IsElement(reader, "SW-ADDR-METHOD-REF")) // (118)
                {
                    // Try connect with SwAddrMethod
                    // read reference to sw addr method
                    fRes.swAddrMethod = parent.ReadReference(reader, (Object)referencer, parentNode);
                }

                // SW-BASE-TYPE defines source for baseType.size and baseType.encoding.
                // Try to resolve baseType, if found we use is defintions. Otherwise we use defaults.
                if (ArBasicsImport.IsElement(reader, "BASE-TYPE-REF"))
                {
                    fRes.baseTypeReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }

                ArBasicsImport.StoreUnsupportedData(reader, "SW-BIT-REPRESENTATION", fRes);
                if (ArBasicsImport.IsElement(reader, "SW-CALIBRATION-ACCESS"))
                {
                    fRes.calibrationAccess = ReadCalibrationAccess(reader);
                }
                if (ArBasicsImport.PassElement(reader, "SW-VALUE-BLOCK-SIZE"))
                {
                    if (ArBasicsImport.IsElement(reader, "V")) // (119)
                    {
                        fRes.blockSize = int.Parse(ArBasicsImport.ReadElementContentAsString(reader));
                    }
                    while (reader.LocalName != "SW-VALUE-BLOCK-SIZE")
                    {
                        reader.Skip();
                    }
                    reader.ReadEndElement();
                }
                ArBasicsImport.StoreUnsupportedData(reader, "SW-CALPRM-AXIS-SET", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-TEXT-PROPS", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-CLASS-ATTR-IMPL-REF", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-CLASS-REF", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-CODE-SYNTAX-REF", fRes);
                if (ArBasicsImport.IsElement(reader, "COMPU-METHOD-REF"))
                {
                    // read Compu Method
                    fRes.semanticsReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                if (ArBasicsImport.IsElement(reader, "DATA-CONSTR-REF")) // (121)
                {
                    // read Data Constraint
                    fRes.constraintReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                ArBasicsImport.StoreUnsupportedData(reader, "SW-DATA-DEPENDENCY", fRes);
                // The display format is kept as raw text in the container's format field and is
                // not interpreted here.
                if (ArBasicsImport.IsElement(reader, "DISPLAY-FORMAT")) // (121)
                {
                    fRes.format = ArBasicsImport.ReadElementContentAsString(reader);
                }
                // Same handling as in the 2.1 reader: only the double value of the constant is
                // kept, then INVALID-VALUE is closed.
                if (ArBasicsImport.PassElement(reader, "INVALID-VALUE"))
                {
                    ConstantValueContainer valCont = conversionContext.DataTypeContext.ParseConstantValueBody(reader, parentNode);
                    fRes.invalidValue = valCont.DoubleValue;
                    reader.ReadEndElement();
                }
                ArBasicsImport.StoreUnsupportedData(reader, "SW-DATA-DEPENDENCY", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-HOST-VARIABLE", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-IMPL-POLICY", fRes);

                ArBasicsImport.StoreUnsupportedData(reader, "SW-POINTER", fRes);
                if (ArBasicsImport.IsElement(reader, "SW-RECORD-LAYOUT-REF"))
                {
                    // read Record Layout
                    fRes.recordLayoutReference = parent.ReadReference(reader, (Object)referencer, parentNode);
                }
                ArBasicsImport.StoreUnsupportedData(reader, "UNIT-REF", fRes);
                ArBasicsImport.StoreUnsupportedData(reader, "SW-VARIABLE-ACCESS-IMPL-POLICY", fRes);
                // Closes SW-DATA-DEF-PROPS before looking for the sibling TYPE-TREF.
                reader.ReadEndElement();
            }

            // read type reference of variable
            if (ArBasicsImport.IsElement(reader, "TYPE-TREF")) // (123)
            {
                // read reference to data type
                fRes.typeReference = parent.ReadReference(reader, (Object)referencer, parentNode);
            }
            return fRes;
        }

        /// <summary>
        /// Reads calibration access from the import file.
        /// </summary>
        /// <param name="reader">The xml reader which stands on the current file node.</param>
        /// <returns></returns>
        private CalibrationAccessKind ReadCalibrationAccess(XmlReader reader)
        {
            // the file node isn't moved automatically to the next node, so we have to do this manually
            string content = ArBasicsImport.ReadElementContentAsString(reader);

            // Only the exact texts READ-ONLY and READ-WRITE are mapped; any other text, including
            // an empty one, yields NotAccessible.
            switch (content)
            {
                case "READ-ONLY":
                    return CalibrationAccessKind.ReadOnly;
                case "READ-WRITE":
                    return CalibrationAccessKind.ReadWrite;

                default:
                    return CalibrationAccessKind.NotAccessible;
            }
        }

        /// <summary>
        /// Sets the base type to float64 only when the encoding is exactly DOUBLE; any other
        /// encoding leaves BaseType unchanged. The result is string.Empty in every case.
        /// </summary>
        internal string ReadRealTypeEncoding(XmlReader reader, DataType type)
        {
            string encoding = ArBasicsImport.ReadElementContentAsString(reader);
            if (encoding == "DOUBLE")
            {
                type.BaseType = BaseTypeEnum.float64;
            }
            return string.Empty;
        }

        /// <summary>
        /// When the reader is on COMPU-PHYS-TO-INTERNAL, the whole element is loaded as a DOM node,
        /// turned into a Conversion by the data type context and set as the scaling's
        /// physical-to-internal conversion. Otherwise the scaling is left unchanged.
        /// </summary>
        internal void ParseCompuPhysToInternal(XmlReader reader, ScalingType scaling, ScalingNode ownerNode)
        {
            string currentFile = conversionContext.CurrentFileName;

            if (ArBasicsImport.IsElement(reader, "COMPU-PHYS-TO-INTERNAL"))
            {
                // The document shares the reader's NameTable, so element names are atomized in the
                // same table; ReadNode consumes the whole element and moves the reader past it.
                XmlDocument xmlDoc = new XmlDocument(reader.NameTable);
                XmlElement element = xmlDoc.ReadNode(reader) as XmlElement;
                torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion conversion = conversionContext.DataTypeContext.CreateConversion(reader, currentFile, element, scaling, true);
                scaling.PhysToInternalConversion = conversion;
            }
        }

        /// <summary>
        /// Mirror of ParseCompuPhysToInternal for COMPU-INTERNAL-TO-PHYS; the result goes into
        /// InternalToPhysConversion.
        /// </summary>
        internal void ParseCompuInternalToPhys(XmlReader reader, ScalingType scaling, ScalingNode ownerNode)
        {
            string currentFile = conversionContext.CurrentFileName;

            if (ArBasicsImport.IsElement(reader, "COMPU-INTERNAL-TO-PHYS"))
            {
                XmlDocument xmlDoc = new XmlDocument(reader.NameTable);
                XmlElement element = xmlDoc.ReadNode(reader) as XmlElement;
                torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion conversion = conversionContext.DataTypeContext.CreateConversion(reader, currentFile, element, scaling, true);
                scaling.InternalToPhysConversion = conversion;
            }
        }

        /// <summary>
        /// The record layout group is not modelled; its complete markup is kept as text on the
        /// entity, and ReadOuterXml moves the reader past the element.
        /// </summary>
        internal void ParseRecordLayoutGroup(XmlReader reader, GenericArElement entity, GenericArElementNode resultNode)
        {
            if (ArBasicsImport.IsElement(reader, "SW-RECORD-LAYOUT-GROUP"))
            {
                entity.XmlText = reader.ReadOuterXml();
            }
        }

        /// <summary>
        /// Keeps only an optional leading BASE-TYPE-REF, with the node's entity as referencer, and
        /// registers it with the data type context for later linking; all other children are
        /// skipped.
        /// </summary>
        private void ParseRecordLayoutV(XmlReader reader, RecordLayoutNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "SW-RECORD-LAYOUT-V"))
            {
                if (ArBasicsImport.IsElement(reader, "BASE-TYPE-REF"))
                {
                    DelayedReference reference = parent.ReadReference(reader, resultNode.Entity, resultNode);
                    conversionContext.DataTypeContext.AddBaseTypeRefToRecordLayout(reference);
                }
                // Stops at the first end tag the reader reaches, which is expected to be the
                // closing SW-RECORD-LAYOUT-V tag consumed by ReadEndElement below.
                while (!reader.NodeType.Equals(XmlNodeType.EndElement))
                {
                    parent.Skip(reader, reader.LocalName);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads size and encoding of a SW-BASE-TYPE and registers it with the data type context
        /// under its full path. Memory alignment, byte order and base type reference are skipped,
        /// and any exception is handed to the shared element exception handler.
        /// </summary>
        internal void ParseSwBaseType(XmlReader reader, PackageNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = null;

            try
            {
                if (parent.PassIdentifiableElement(reader, "SW-BASE-TYPE", out data))
                {
                    // Default used when neither size element is present.
                    int swBaseTypeSize = 32;
                    if (ArBasicsImport.IsElement(reader, "BASE-TYPE-SIZE"))
                    {
                        // int.TryParse writes 0 to the out variable when it fails, so a
                        // non-numeric size gives 0 and not 32; for example "16" gives 16 and "abc"
                        // gives 0.
                        int.TryParse(ArBasicsImport.ReadElementContentAsString(reader), out swBaseTypeSize);
                    }

                    if (ArBasicsImport.IsElement(reader, "MAX-BASE-TYPE-SIZE"))
                    {
                        // When both elements are present, MAX-BASE-TYPE-SIZE is read second and
                        // overwrites BASE-TYPE-SIZE, for example 8 then 16 gives 16.
                        int.TryParse(ArBasicsImport.ReadElementContentAsString(reader), out swBaseTypeSize);
                    }

                    // Stays null when no BASE-TYPE-ENCODING element is present, and is passed on
                    // as null.
                    string swBaseTypeEncoding = null;

                    if (ArBasicsImport.IsElement(reader, "BASE-TYPE-ENCODING"))
                    {
                        swBaseTypeEncoding = ArBasicsImport.ReadElementContentAsString(reader);
                    }

                    // The key is the package path plus the short name, for example /Pkg/Types with
                    // uint8 gives /Pkg/Types/uint8. It is created before the remaining children
                    // are read, so an error in them still leaves the base type registered.
                    conversionContext.DataTypeContext.CreateSwBaseType(parentNode.FullPath + "/" + data.name,
                                                                swBaseTypeSize,
                                                                swBaseTypeEncoding);

                    // The three trailing elements are consumed only so that ReadEndElement below
                    // lands on the closing SW-BASE-TYPE tag.
                    if (ArBasicsImport.IsElement(reader, "MEM-ALIGNMENT"))
                    {
                        reader.Skip();
                    }

                    if (ArBasicsImport.IsElement(reader, "BYTE-ORDER"))
                    {
                        reader.Skip();
                    }

                    if (ArBasicsImport.IsElement(reader, "BASE-TYPE-REF"))
                    {
                        reader.Skip();
                    }

                    // Closes SW-BASE-TYPE.
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                // data is still null if the exception was thrown before PassIdentifiableElement
                // assigned it, so the handler must cope with a missing identity.
                this.parent.HandleElementException(reader, ex, data, "SW-BASE-TYPE", parentNode.FullPath);
            }
        }

        /// <summary>
        /// Resolves through the parent's conversion context on each access, not through the
        /// conversionContext field.
        /// </summary>
        public DataTypeContext ThisContext
        {
            get { return parent.ConversionContext.DataTypeContext; }
        }

        /// <summary>
        /// DataDefProps in Records are treated in the same way like all other dataTypes
        /// but the import data object is different.
        /// </summary>
        /// <param name="reader">The XmlReader.</param>
        /// <param name="entity">Entity of the Record Element.</param>
        /// <param name="ownerNode">Conversion node.</param>
        /// <returns></returns>
        internal DataDefPropContainer ParseDataDefProps(XmlReader reader,
                                                                                              DataTypeStructElement entity,
            DataTypeNode ownerNode)
        {
            // Record element properties are registered with the data type context through
            // AddRecordElement, separately from whole data types.
            DataDefPropContainer container = ParseDataDefPropsInternal(reader, entity, ownerNode);
            container.entity = entity;
            conversionContext.DataTypeContext.AddRecordElement(container);
            return container;
        }


        /// <summary>
        /// DataDefProps on VarDataPrototype are an reference to CompuMethod and some SW-Attributes.
        /// This method parse the attributes and saves the semantic reference. The attributes are stored in
        /// container.
        /// </summary>
        /// <param name="reader">XmlReader.</param>
        /// <param name="entity">Entity.</param>
        /// <param name="ownerNode">Parent node.</param>
        /// <returns></returns>
        internal DataDefPropContainer ParseDataDefProps(XmlReader reader,
                                                     DataInterfaceElement entity,
                                                     PackageEntityNode ownerNode)
        {
            // Properties of data interface elements go to the interface context, which handles the
            // semantics reference and the attributes.
            DataDefPropContainer container = ParseDataDefPropsInternal(reader, entity, ownerNode);
            container.entity = entity;
            conversionContext.InterfaceContext.HandleDataDefProps(container);
            return container;
        }

        internal DataDefPropContainer ParseDataDefProps(XmlReader reader, OperationArgument entity,
                                                    PackageEntityNode ownerNode)
        {
            // Argument properties are collected by the interface context through
            // AddArgumentDefProps, for linking later.
            DataDefPropContainer container = ParseDataDefPropsInternal(reader, entity, ownerNode);
            container.entity = entity;

            conversionContext.InterfaceContext.AddArgumentDefProps(container);
            return container;
        }

        /// <summary>
        /// For an ARRAY element, the element's data definition properties are applied to the
        /// array's own data type, and the optional maximum element count becomes its ArrayWidth.
        /// </summary>
        internal void ParseArrayElement(XmlReader reader, DataType thisElement, DataTypeNode thisNode)
        {
            ArBasicsImport.IdentifiableData data;
            if (parent.PassIdentifiableElement(reader, "ELEMENT", out data))
            {
                // The cast to Object selects the DataTypeNode overload, so the invalid value and
                // CalMeasData land on thisNode and its type, not on a separate element entity.
                ParseDataDefProps(reader, (Object)thisElement, thisNode);
                if (ArBasicsImport.IsElement(reader, "MAX-NUMBER-OF-ELEMENTS"))
                {
                    // ReadElementContentAsInt throws on text that is not an integer, and it also
                    // moves the reader past the element.
                    thisElement.ArrayWidth = reader.ReadElementContentAsInt();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses dataDefProp on inter runnable variables. 
        /// </summary>
        /// <param name="reader">Xml reader.</param>
        /// <param name="thisElement">The entity for storing unsupported data.</param>
        /// <param name="ownerNode">The parentNode.</param>
        /// <returns></returns>
        internal DataDefPropContainer ParseDataDefProps(XmlReader reader, InterRunnableVariable thisElement,
                                                      InternalBehaviourNode ownerNode)
        {
            // Inter-runnable variable properties are registered with the internal behaviour
            // context through AddIrvDataDefProps.
            DataDefPropContainer container = ParseDataDefPropsInternal(reader, thisElement, ownerNode);
            container.entity = thisElement;
            conversionContext.InternalBehaviorContext.AddIrvDataDefProps(container);
            return container;
        }

        /// <summary>
        /// Parse datadefprops on a calParameter which is declared in the internal behavior
        /// <param name="reader">The xml reader.</param>
        /// <param name="thisElement">The unsupported data storage.</param>
        /// <param name="ownerNode">The internal behavior node.</param>
        /// </summary>
        /// <returns></returns>
        internal DataDefPropContainer ParseDataDefProps(XmlReader reader, IBCalibrationParameterContainer thisElement, InternalBehaviourNode ownerNode)
        {
            // The container is only attached to the parameter container through DefProps; it is
            // not registered with any context here, and its entity field is not set.
            DataDefPropContainer container = ParseDataDefPropsInternal(reader, thisElement, ownerNode);
            thisElement.DefProps = container;

            return container;
        }

        /// <summary>
        /// Call required function for parsing the datadefprops of calParameter which usees predefined constant.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="thisElement"></param>
        /// <param name="ownerNode"></param>
        /// <returns></returns>
        internal DataDefPropContainer ParseDataDefProps(XmlReader reader, ConstantValueContainer thisElement, PackageEntityNode ownerNode)
        {
            // Same as the calibration parameter overload: the container is kept only on the
            // constant's DefProps and is not registered with a context.
            DataDefPropContainer container = ParseDataDefPropsInternal(reader, thisElement, ownerNode);
            thisElement.DefProps = container;

            return container;
        }
    }
}
