/*
 * Writes the tool's DataType entities as AUTOSAR XML type elements (integer, real, boolean, char,
 * string, opaque, record and array types) into package elements obtained from BasicsExport.
 * ExportDataType is the entry point: it skips types already exported and same-named conflicts,
 * then routes to the array path or to ExportPrimitiveTypes, which dispatches on BaseType. Each
 * type writer attaches SW-DATA-DEF-PROPS through ExportDataDefProps, and integer and real writers
 * can also emit internal limits by converting the physical min/max through the type's scaling.
 * Array types reference either a standard /AUTOSAR/DataTypes type or an auxiliary element type
 * built from a copy of the array. The name map exportedTypesByName is shared across calls to
 * detect reuse of a name, and Clear resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using ReferenceExportDepth = torneTec.SystemDesk.ImportExport.AutosarExport.Internal.AutosarExportPlugin.ReferenceExportDepth;


namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    public class DataTypeExport
    {

        /// <summary>
        /// Owning exporter. It supplies package lookup, naming, named-entity and reference writing,
        /// and, through parent.Parent, the export settings read throughout (export depth, internal
        /// limits, base type flavour, AR data types).
        /// </summary>
        private BasicsExport parent;
        /// <summary>
        /// Names written so far by this instance, keyed only by Name. Same-named types from
        /// different packages therefore share one entry.
        /// </summary>
        Dictionary<string, DataType> exportedTypesByName = new Dictionary<string,DataType>();

        internal DataTypeExport(BasicsExport parent)
        {
            this.parent = parent;
         }


        internal void ExportDataType(DataType dataType)
        {
            // Returns before any XML is created for a type that CheckAlreadyExported reports.
            if (parent.CheckAlreadyExported(dataType))
                return;

            //resolve package
            XmlElement package = parent.CreateOrGetPackageStructure(dataType);

            //check if type of same name was already exported from ptws
            if (PtwsExportConflict(package, dataType, false))
                return;

            // A positive ArrayWidth means an array only for non-text, non-bitfield types. For char
            // and string types it is the character count, and for bitfields it is the bit count;
            // ExportPrimitiveTypes handles both. For example, a uint8 with Encoding set and width
            // 20 becomes a STRING-TYPE, while a sint16 with width 4 becomes an ARRAY-TYPE of four
            // elements.
            if (dataType.ArrayWidth > 0 && dataType.ArrayWidth != null && !IsStringOrChar(dataType)
                && dataType.BaseType != BaseTypeEnum.bitfield)
                ExportArrayTypes(dataType, package, false);
            else
                ExportPrimitiveTypes(dataType, package,false);
        }

        /// <summary>
        /// Text is recognised only by an 8- or 16-bit unsigned base type with a non-empty Encoding.
        /// A uint16 without Encoding stays an integer.
        /// </summary>
        internal static bool IsStringOrChar(DataType dataType)
        {
            if ((dataType.BaseType == BaseTypeEnum.uint8 ||
                dataType.BaseType == BaseTypeEnum.uint16) &&
                !String.IsNullOrEmpty(dataType.Encoding))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Exports DataType as primitive type
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="parentNode"></param>
        private void ExportPrimitiveTypes(DataType dataType, XmlElement parentNode, bool fromPtws)
        {
            // Called for its side effect. When fromPtws is true and the name is already recorded,
            // an existing same-named element under parentNode is removed so the element written
            // below replaces it.
            PtwsExportConflict(parentNode, dataType, fromPtws);
            // A base type without a case here writes no element, but its name is still recorded
            // below.
            switch (dataType.BaseType)
            {
                case BaseTypeEnum.uint8:
                case BaseTypeEnum.uint16:
                    // uint8 and uint16 become CHAR-TYPE or STRING-TYPE only when an Encoding is
                    // set; otherwise they are written as plain integers.
                    if (IsStringOrChar(dataType))
                        ExportCharTypes(dataType, parentNode);
                    else
                        ExportIntTypes(dataType, parentNode);
                    break;

                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.sint8:
                case BaseTypeEnum.sint16:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.uint32:
                case BaseTypeEnum.SintFixed32:
                case BaseTypeEnum.unsigned_integer:
                    ExportIntTypes(dataType, parentNode);
                    break;

                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                    ExportFloatTypes(dataType, parentNode);
                    break;

                case BaseTypeEnum.boolean:
                    ExportBoolType(dataType, parentNode);
                    break;

                case BaseTypeEnum.structure:
                    EportRecord(dataType, parentNode);
                    break;

                case BaseTypeEnum.bitfield:
                    // Bitfields are written as OPAQUE-TYPE, with ArrayWidth reused as the bit
                    // count.
                    ExportBitFieldBaseTypes(dataType, parentNode);
                    break;
            }
            // Removing and then adding replaces the entry, so the map holds the most recently
            // exported DataType under this name, including auxiliary array element types.
            if (exportedTypesByName.ContainsKey(dataType.Name))
                exportedTypesByName.Remove(dataType.Name);
            if (!exportedTypesByName.ContainsKey(dataType.Name))
                exportedTypesByName.Add(dataType.Name, dataType);
        }

        /// <summary>
        /// Decides whether a type may be written under node. The check applies only to names this
        /// instance has already recorded, and only when a type element with the same SHORT-NAME is
        /// a direct child of node. If such an element exists, an auxiliary or replacing export
        /// (fromPtws true) deletes it and reports no conflict, so the caller writes a fresh one. An
        /// ordinary export reports a conflict, and ExportDataType then stops without writing
        /// anything.
        /// </summary>
        private bool PtwsExportConflict(XmlElement node, DataType type, bool fromPtws)
        {
            DataType lastExportedType;
            // A name never recorded by this instance is never a conflict, whatever the XML already
            // contains.
            if (exportedTypesByName.TryGetValue(type.Name, out lastExportedType))
            {
                //element with same shortname is already exported
                //If from PTWS lets assume that it's the same type and return, if not we have an export conflict
                XmlNode ptwsNode = node.SelectSingleNode("INTEGER-TYPE[SHORT-NAME='" + type.Name + "']");
                // The search covers seven element kinds: integer, real, opaque, boolean, char,
                // record and string types. If none of them carries the name, the result is false
                // even though the name is recorded.
                if (ptwsNode == null)
                {
                    if (ptwsNode == null)
                        ptwsNode = node.SelectSingleNode("REAL-TYPE[SHORT-NAME='" + type.Name + "']");
                    
                    if (ptwsNode == null)
                        ptwsNode = node.SelectSingleNode("OPAQUE-TYPE[SHORT-NAME='" + type.Name + "']");

                    if (ptwsNode == null)
                        ptwsNode = node.SelectSingleNode("BOOLEAN-TYPE[SHORT-NAME='" + type.Name + "']");

                    if (ptwsNode == null)
                        ptwsNode = node.SelectSingleNode("CHAR-TYPE[SHORT-NAME='" + type.Name + "']");

                    if (ptwsNode == null)
                        ptwsNode = node.SelectSingleNode("RECORD-TYPE[SHORT-NAME='" + type.Name + "']");

                    if (ptwsNode == null)
                        ptwsNode = node.SelectSingleNode("STRING-TYPE[SHORT-NAME='" + type.Name + "']");

                    if (ptwsNode == null)
                        return false;
                }

                
                // Removal happens only on the auxiliary path; ptwsNode is non-null here because
                // every not-found case has already returned.
                if (fromPtws)
                {
                    node.RemoveChild(ptwsNode);
                    return false;
                }

                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Export a Record type
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="parentNode"></param>
        private XmlElement EportRecord(DataType dataType, XmlElement parentNode)
        {
            // The record's named-entity data is written before its elements. ELEMENTS is added
            // only when there is at least one struct element, so an empty record has no ELEMENTS
            // child.
            XmlElement thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "RECORD-TYPE", ((NamedEntity)dataType).Name);
            parent.ExportNamedEntity(dataType, thisNode);
            if (dataType.DataTypeStructElements.Count > 0)
            {
                XmlElement structElements = Common.CreateXmlElement(thisNode, "ELEMENTS", string.Empty);

                ExportRecordElements(dataType, structElements);
            }

            return thisNode;
        }

        private void ExportRecordElements(DataType dataType, XmlElement parentNode)
        {
            // Each struct element becomes a RECORD-ELEMENT in declaration order. An element whose
            // type reference does not resolve keeps only its named-entity data, without
            // SW-DATA-DEF-PROPS or TYPE-TREF.
            foreach (DataTypeStructElement elem in dataType.DataTypeStructElements)
            {
                XmlElement ndStructElement = Common.CreateXmlElement(parentNode, "RECORD-ELEMENT", string.Empty);

                parent.ExportNamedEntity(elem, ndStructElement);
                if ((elem.DataType != null) && elem.DataType.CheckGetEntityType())
                {
                    this.ExportDataDefProps(ndStructElement, elem.DataType);
                    parent.ExportReference(ndStructElement, elem.DataType.DataTypeEntityType, "TYPE-TREF");
                    // With depth ReferencedElements, the element's type is also exported through
                    // ExportDataType, so nested records pull in their own element types. At other
                    // depths only the TYPE-TREF is written.
                    if (parent.Parent.ExportDepth == ReferenceExportDepth.ReferencedElements)
                    {
                        ExportDataType(elem.DataType.DataTypeEntityType);
                    }
                }
            }
        }

        /// <summary>
        /// Export a DataType as an ArrayType with n elements of a primitive type inside.
        /// </summary>
        /// <param name="arrayType"></param>
        /// <param name="parentNode"></param>
        private void ExportArrayTypes(DataType arrayType, XmlElement parentNode, bool fromArray)
        {
            // From ExportDataType, fromArray is false, so this call never removes an element.
            PtwsExportConflict(parentNode, arrayType, fromArray);
            //create a new AR type from given base type to use as a base type for the new ArrayType
            bool originalRef;
            string path;
            // If the element type has a standard range and a standard AUTOSAR type, and AR data types are enabled, this returns
            // a standard /AUTOSAR/DataTypes path and an empty path prefix. Otherwise it returns an
            // "Aux" name inside the array's own package and sets originalRef, which means that
            // auxiliary type must also be exported below.
            string baseTypeName = CreatePwtsName(arrayType, out originalRef, arrayType.Scaling != null, out path);

            // The ARRAY-TYPE is named after the DataType itself, and its single ELEMENT child
            // describes one element.
            XmlElement thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "ARRAY-TYPE", ((NamedEntity)arrayType).Name);
            parent.ExportNamedEntity(arrayType, thisNode);

            //export array element
            thisNode = Common.CreateXmlElement(thisNode, "ELEMENT", string.Empty);
            // Every array uses the fixed element SHORT-NAME ArrayElement.
            Common.CreateXmlElement(thisNode, "SHORT-NAME", "ArrayElement");

            // The array DataType's base type, scaling and range are attached to the element,
            // because the DataType describes one element value. This call may also create a
            // DATA-CONSTR in the package.
            ExportDataDefProps(thisNode, arrayType);          

            // For a standard type, path is empty because baseTypeName is already an absolute
            // /AUTOSAR/DataTypes path. For an Aux type, path is the array's package path followed
            // by a name such as AuxU16_EngineSpeedTable.
            XmlElement typeRef = Common.CreateXmlElement(thisNode, "TYPE-TREF", path + baseTypeName);

            Common.CreateAttribute(typeRef,"DEST", BasicsExport.GetDestForDataType(arrayType, true));
            // The element count, for example 4 for a four-element sint16 array.
            Common.CreateXmlElement(thisNode, "MAX-NUMBER-OF-ELEMENTS", arrayType.ArrayWidth.ToString());

            DataType tmpType;
            // The auxiliary element type is a copy of the array DataType with these changes:
            // renamed to the Aux name, ArrayWidth set to 0 so it is not an array again, and custom
            // string attributes cleared. It keeps base type, scaling and limits, so its own type
            // element carries the non-standard range. Passing true lets ExportPrimitiveTypes
            // replace an Aux element of the same name left by an earlier export.
            if (originalRef)
            {
                tmpType = arrayType.DeepCopy() as DataType;
                tmpType.Name = baseTypeName;

                if (tmpType.CustomStringAttributes != null)
                    tmpType.CustomStringAttributes.Clear();

                tmpType.ArrayWidth = 0;
                tmpType.PackageGroupReference = arrayType.PackageGroupReference;
                ExportPrimitiveTypes(tmpType, parentNode, true);
            }

            // Added only when absent, unlike ExportPrimitiveTypes, which overwrites the entry. The
            // Aux copy is recorded under its own name by that call.
            if (!exportedTypesByName.ContainsKey(arrayType.Name))
                exportedTypesByName.Add(arrayType.Name, arrayType); 
            

        }
        /// <summary>
        /// Writes SW-DATA-DEF-PROPS under parentNode from the type's base type, scaling and
        /// physical range. It is used by the array, integer, real, boolean, char/string and
        /// bitfield writers and for record elements.
        /// </summary>
        internal void ExportDataDefProps(XmlElement parentNode, DataType dataType)
        {
            
            XmlElement datadef = Common.CreateXmlElement(parentNode, "SW-DATA-DEF-PROPS", string.Empty);

            // Floats and the generic signed_integer and unsigned_integer map to an empty string
            // here, so they get no BASE-TYPE-REF.
            string autosarBaseType = RecognizeAutosarBaseType(dataType.BaseType);

            if (!string.IsNullOrEmpty(autosarBaseType))
            {
                XmlElement baseTypeRef = Common.CreateXmlElement(datadef, "BASE-TYPE-REF", autosarBaseType);
                Common.CreateAttribute(baseTypeRef, "DEST", "SW-BASE-TYPE");
            }

            // The compu method itself is exported only when referenced entities are exported, but
            // the COMPU-METHOD-REF is written in either case.
            if (dataType.CheckGetScaling() && (dataType.Scaling != null) && dataType.Scaling.CheckGetEntityType())
            {
                if (parent.Parent.ExportReferecedEntities)
                {
                    parent.SwSystemExport.CompuMethodExport.ExportCompuMethod(dataType.Scaling.ScalingEntityType, dataType);
                }
                parent.ExportReference(datadef, dataType.Scaling.ScalingEntityType, "COMPU-METHOD-REF");
            }

            // A constraint is needed when at least one bound is set. Each call creates its own
            // DATA-CONSTR element, so an array element and its Aux copy each get one.
            if (dataType.CheckGetMinValue() && (dataType.MinValue != null || dataType.MaxValue != null))
            {
                string refName = ExportDataConstraint(dataType);
                XmlElement dataConstr = Common.CreateXmlElement(datadef, "DATA-CONSTR-REF", refName);
                Common.CreateAttribute(dataConstr, "DEST", "DATA-CONSTR");
            }

            // Drops the container when nothing was added, so a type with no base type, scaling or
            // range carries no empty SW-DATA-DEF-PROPS.
            if (datadef.IsEmpty)
                parentNode.RemoveChild(datadef);
        }

        /// <summary>
        /// Creates a DATA-CONSTR in the type's package and returns its absolute path for
        /// DATA-CONSTR-REF. The name starts as Name + "_DC" (for example Speed_DC) and goes through
        /// CreateUniqueName against the package. SHORT-NAME keeps this short form, while the
        /// returned value is prefixed with CreateAutosarPath. The limits are the physical
        /// MinValue/MaxValue as stored, not converted through scaling as in ExportLimits.
        /// </summary>
        private string ExportDataConstraint(DataType type)
        {
            XmlElement package = parent.CreateOrGetPackageStructure(type);

            string dataConstrName = BasicsExport.CreateUniqueName(type.Name + "_DC", package);
            XmlElement dataConstr = BasicsExport.CreateAndOrderXmlElement(package, "DATA-CONSTR", dataConstrName);

            Common.CreateXmlElement(dataConstr, "SHORT-NAME", dataConstrName);
            dataConstrName = parent.CreateAutosarPath(type) + dataConstrName;

            dataConstr = Common.CreateXmlElement(dataConstr, "DATA-CONSTR-RULES", string.Empty);

            dataConstr = Common.CreateXmlElement(dataConstr, "DATA-CONSTR-RULE", string.Empty);
            XmlElement physConstr = null;

                // PHYS-CONSTRS is always created; a missing MinValue or MaxValue only omits that
                // limit.
                physConstr = Common.CreateXmlElement(dataConstr, "PHYS-CONSTRS", string.Empty);

                if (type.MinValue != null)
                    ExportLimit(physConstr, "LOWER-LIMIT", type.MinValue);

                if (type.MaxValue != null)
                    ExportLimit(physConstr, "UPPER-LIMIT", type.MaxValue);


            return dataConstrName;
        }
        /// <summary>
        /// Export a bitfield as OpaqueType 
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="parentNode"></param>
        private void ExportBitFieldBaseTypes(DataType dataType, XmlElement parentNode)
        {
            XmlElement thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "OPAQUE-TYPE", ((NamedEntity)dataType).Name);
            parent.ExportNamedEntity(dataType, thisNode);

            ExportDataDefProps(thisNode, dataType);

            // NUMBER-OF-BITS comes from ArrayWidth and is omitted when ArrayWidth is null.
            if (dataType.ArrayWidth != null)
                Common.CreateXmlElement(thisNode, "NUMBER-OF-BITS", dataType.ArrayWidth.ToString());
            
        }

        /// <summary>
        /// Export int type
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="parentNode"></param>
        private XmlElement ExportIntTypes(DataType dataType, XmlElement parentNode)
        {
            XmlElement thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "INTEGER-TYPE", ((NamedEntity)dataType).Name);
            parent.ExportNamedEntity(dataType, thisNode);

            ExportDataDefProps(thisNode, dataType);

            // Integer types get internal limits only when ExportInternalLimits is set; round=true
            // makes those limits whole numbers.
            if(parent.Parent.ExportInternalLimits)
                ExportLimits(dataType, thisNode, true);

            return thisNode;
        }

        /// <summary>
        /// Writes LOWER-LIMIT and UPPER-LIMIT in internal units, converting each physical bound
        /// through CalculateInternalLimit. With round set, the lower bound is floored and the upper
        /// bound is ceiled so the integer range still covers the physical one. For example, if the
        /// scaling maps physical min 10.2 to internal 0.4 and max 50 to 80, the result is
        /// LOWER-LIMIT 0 and UPPER-LIMIT 80. A bound that is null after conversion is replaced by
        /// the base type's full range.
        /// </summary>
        private void ExportLimits(DataType dataType, XmlElement thisNode, bool round)
        {
            Limit? internalMinLimit = CalculateInternalLimit(dataType, dataType.MinValue);
            Limit? internalMaxLimit = CalculateInternalLimit(dataType, dataType.MaxValue);

            if (internalMinLimit != null)
            {
                if (round)
                {
                    ExportLimit(thisNode, "LOWER-LIMIT", RoundDown(dataType.BaseType, internalMinLimit));
                }
                else
                {
                    ExportLimit(thisNode, "LOWER-LIMIT", internalMinLimit);
                }
            }
            else
            {
                // With no usable internal minimum (none set, or dropped by the scaling), the base
                // type minimum is written, for example -128 for sint8. Base types without a
                // minimum case write nothing.
                ExportLimit(thisNode, "LOWER-LIMIT", CreateMinvalueForBaseType(dataType.BaseType));
            }

            if (internalMaxLimit != null)
            {
                if (round)
                {
                    ExportLimit(thisNode, "UPPER-LIMIT", RoundUp(dataType.BaseType, internalMaxLimit));
                }
                else
                {
                    ExportLimit(thisNode, "UPPER-LIMIT", internalMaxLimit);
                }
            }
            else
            {
                // The upper bound falls back the same way, for example to 65535 for uint16.
                ExportLimit(thisNode, "UPPER-LIMIT", CreateMaxvalueForBaseType(dataType.BaseType));
            }
        }

        /// <summary>
        /// Integer maxima are closed bounds taken from the CLR integer of the same width, and
        /// floats get an open +infinity. Any other base type falls back to Int32.MaxValue.
        /// </summary>
        private Limit CreateMaxvalueForBaseType(BaseTypeEnum type)
        {
            switch (type)
            {
                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.SintFixed32:
                    return new Limit((double)Int32.MaxValue, true);

                case BaseTypeEnum.sint16:
                    return new Limit((double)Int16.MaxValue, true);

                case BaseTypeEnum.sint8:
                    return new Limit((double)SByte.MaxValue, true);

                case BaseTypeEnum.uint16:
                    return new Limit((double)UInt16.MaxValue, true);

                case BaseTypeEnum.uint32:
                case BaseTypeEnum.unsigned_integer:
                    return new Limit((double)UInt32.MaxValue, true);

                case BaseTypeEnum.uint8:
                    return new Limit((double)Byte.MaxValue, true);

                case BaseTypeEnum.float32:
                    return new Limit(double.PositiveInfinity, false);

                case BaseTypeEnum.float64:
                    return new Limit(double.PositiveInfinity, false);
                default:
                    return new Limit((double)Int32.MaxValue, true);
            }
        }

        /// <summary>
        /// Mirrors the maximum table, except that unsigned types start at 0 and unlisted base types
        /// give null, so ExportLimit writes no lower bound for them.
        /// </summary>
        private Limit? CreateMinvalueForBaseType(BaseTypeEnum type)
        {
            switch (type)
            {                
                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.SintFixed32:
                    return new Limit((double)Int32.MinValue, true);

                case BaseTypeEnum.sint16:
                    return new Limit((double)Int16.MinValue, true);

                case BaseTypeEnum.sint8:
                    return new Limit((double)SByte.MinValue, true);

                case BaseTypeEnum.uint16:
                    return new Limit(0.0, true);

                case BaseTypeEnum.uint32:
                case BaseTypeEnum.unsigned_integer:
                    return new Limit(0.0, true);

                case BaseTypeEnum.uint8:
                    return new Limit(0.0, true) ;

                case BaseTypeEnum.float32:
                    return new Limit(double.NegativeInfinity, false);

                case BaseTypeEnum.float64:
                    return new Limit(double.NegativeInfinity, false);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes one limit element; a null limit writes nothing. IsValueIncluded selects CLOSED or
        /// OPEN. Infinities are written as the tokens +INFINITY and -INFINITY. Finite values use
        /// invariant formatting, so 0.5 stays 0.5 under any culture and -128.0 prints as -128.
        /// </summary>
        internal void ExportLimit(XmlElement parentNode, string elementName, Limit? limit)
        {
            if (limit != null)
            {
                XmlElement thisNode = Common.CreateXmlElement(parentNode, elementName, string.Empty);
                if (limit.Value.IsValueIncluded)
                    thisNode.SetAttribute("INTERVAL-TYPE", "CLOSED"); //inclusive value default = true
                else
                    thisNode.SetAttribute("INTERVAL-TYPE", "OPEN"); //exclusive value

                if (limit.Value.Value == Double.PositiveInfinity)
                    thisNode.InnerText = "+INFINITY";
                else if (limit.Value.Value == Double.NegativeInfinity)
                    thisNode.InnerText = "-INFINITY";
                else
                    thisNode.InnerText = limit.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
            }
        }
        /// <summary>
        /// Maps integer and boolean base types to an absolute SwBaseType path. The setting selects
        /// the /AUTOSAR/SwBaseTypes set or the /BaseTypeGeneric set. All other base types return an
        /// empty string, which ExportDataDefProps treats as no base type reference.
        /// </summary>
        private string RecognizeAutosarBaseType(BaseTypeEnum baseType)
        {
            if (parent.Parent.UseAutosar30BaseTypeRefereces)
            {
                switch (baseType)
                {
                    case BaseTypeEnum.boolean:
                        return "/AUTOSAR/SwBaseTypes/Boolean";
                    case BaseTypeEnum.sint16:
                        return "/AUTOSAR/SwBaseTypes/SInt16";
                    case BaseTypeEnum.sint32:
                    case BaseTypeEnum.SintFixed32:
                        return "/AUTOSAR/SwBaseTypes/SInt32";
                    case BaseTypeEnum.sint8:
                        return "/AUTOSAR/SwBaseTypes/SInt8";
                    case BaseTypeEnum.uint16:
                        return "/AUTOSAR/SwBaseTypes/UInt16";
                    case BaseTypeEnum.uint32:
                        return "/AUTOSAR/SwBaseTypes/UInt32";
                    case BaseTypeEnum.uint8:
                        return "/AUTOSAR/SwBaseTypes/UInt8";
                }
            }
            else
            {
                switch (baseType)
                {
                    case BaseTypeEnum.boolean:
                        return "/BaseTypeGeneric/boolean";
                    case BaseTypeEnum.sint16:
                        return "/BaseTypeGeneric/int16";
                    case BaseTypeEnum.sint32:
                    case BaseTypeEnum.SintFixed32:
                        return "/BaseTypeGeneric/int32";
                    case BaseTypeEnum.sint8:
                        return "/BaseTypeGeneric/int8";
                    case BaseTypeEnum.uint16:
                        return "/BaseTypeGeneric/uint16";
                    case BaseTypeEnum.uint32:
                        return "/BaseTypeGeneric/uint32";
                    case BaseTypeEnum.uint8:
                        return "/BaseTypeGeneric/uint8";
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Rounds a lower limit down to a whole number and keeps its interval type: 0.4 becomes 0
        /// and -2.5 becomes -3. Infinite values are replaced by the base type's own bound first,
        /// because Decimal cannot hold them; for example, -infinity becomes -32768 for sint16.
        /// limit must not be null.
        /// </summary>
        private Limit? RoundDown(BaseTypeEnum baseType, Limit? limit)
        {
            if (double.IsNegativeInfinity(limit.Value.Value))
                return CreateMinvalueForBaseType(baseType);
            else if (double.IsPositiveInfinity(limit.Value.Value))
                return CreateMaxvalueForBaseType(baseType);
            return new Limit((double)Decimal.Floor(new Decimal(limit.Value.Value)), limit.Value.IsValueIncluded);
        }

        /// <summary>
        /// Rounds an upper limit up in the same way: 80.2 becomes 81 and -2.5 becomes -2.
        /// Infinities are again replaced by the base type bounds before the Decimal conversion.
        /// </summary>
        private Limit? RoundUp(BaseTypeEnum baseType, Limit? limit)
        {
            if (double.IsNegativeInfinity(limit.Value.Value))
                return CreateMinvalueForBaseType(baseType);
            else if (double.IsPositiveInfinity(limit.Value.Value))
                return CreateMaxvalueForBaseType(baseType);
            return new Limit((double)Decimal.Ceiling(new Decimal(limit.Value.Value)), limit.Value.IsValueIncluded);
        }

        /// <summary>
        /// True when p has a fractional part: 2.5 gives true and 3.0 gives false. NaN, infinities
        /// and values outside Decimal's range make the Decimal constructor throw OverflowException.
        /// </summary>
        internal static bool IsDecimal(double p)
        {
            Decimal d = new Decimal(p);
            return (Decimal.Round(d) != d);
        }

        /// <summary>
        /// Export bool type
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="parentNode"></param>
        private XmlElement ExportBoolType(DataType dataType, XmlElement parentNode)
        {
            // A BOOLEAN-TYPE carries only named-entity data and SW-DATA-DEF-PROPS, with no limits.
            XmlElement thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "BOOLEAN-TYPE", ((NamedEntity)dataType).Name);
            parent.ExportNamedEntity(dataType, thisNode);

            ExportDataDefProps(thisNode, dataType);
            
            return thisNode;
        }
        /// <summary>
        /// Export char and string types
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="parentNode"></param>
        private XmlElement ExportCharTypes(DataType dataType, XmlElement parentNode)
        {
            XmlElement thisNode;
            // Exactly one character gives CHAR-TYPE; a null width or any other width, including 0,
            // gives STRING-TYPE. For example, width 1 gives CHAR-TYPE, width 32 gives STRING-TYPE
            // with MAX-NUMBER-OF-CHARS 32, and a null width gives STRING-TYPE without a maximum.
            if (dataType.ArrayWidth == null || dataType.ArrayWidth != 1)
                thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "STRING-TYPE", ((NamedEntity)dataType).Name);
            else
                thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "CHAR-TYPE", ((NamedEntity)dataType).Name);
            parent.ExportNamedEntity(dataType, thisNode);

            ExportDataDefProps(thisNode, dataType);
            // The Encoding is written as stored; IsStringOrChar has already required it to be
            // non-empty on this path.
            Common.CreateXmlElement(thisNode, "ENCODING", dataType.Encoding);
            if (dataType.ArrayWidth != null && dataType.ArrayWidth != 1)
                Common.CreateXmlElement(thisNode, "MAX-NUMBER-OF-CHARS", dataType.ArrayWidth.ToString());

            return thisNode;
        }

        /// <summary>
        /// Appends a STRING-TYPE under parentNode without CreateAndOrderXmlElement and writes its
        /// data into parentNode.LastChild. ENCODING and MAX-NUMBER-OF-CHARS are added only for a
        /// uint8 base type.
        /// </summary>
        private void ExportUIntStringTypes(DataType dataType, XmlElement parentNode)
        {
            Common.CreateXmlElement(parentNode, "STRING-TYPE", String.Empty);
            parent.ExportNamedEntity(dataType, parentNode.LastChild as XmlElement);
            
            if (dataType.BaseType == BaseTypeEnum.uint8)
            {
                Common.CreateXmlElement(parentNode.LastChild as XmlElement, "ENCODING", dataType.Encoding);
                Common.CreateXmlElement(parentNode.LastChild as XmlElement, "MAX-NUMBER-OF-CHARS", dataType.ArrayWidth.ToString());
            }
        }

        /// <summary>
        /// Export float types
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="parentNode"></param>
        private XmlElement ExportFloatTypes(DataType dataType, XmlElement parentNode)
        {            
            XmlElement thisNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "REAL-TYPE", ((NamedEntity)dataType).Name);
            parent.ExportNamedEntity(dataType, thisNode);

            ExportDataDefProps(thisNode, dataType);
            // Real limits are written unrounded, so a converted bound such as 0.4 keeps its
            // fraction.
            if (parent.Parent.ExportInternalLimits)
                ExportLimits(dataType, thisNode, false);

            // ALLOW-NAN is always written, as true or false according to AllowNaN.
            if (!dataType.AllowNaN)
            {
                Common.CreateXmlElement(thisNode, "ALLOW-NAN", "false");
            }
            else if (dataType.AllowNaN)
            {
                Common.CreateXmlElement(thisNode, "ALLOW-NAN", "true");
            }

            // ENCODING follows the float width: SINGLE for float32, DOUBLE for float64.
            if (dataType.BaseType == BaseTypeEnum.float32)
            {
                Common.CreateXmlElement(thisNode, "ENCODING", "SINGLE");
            }
            else if (dataType.BaseType == BaseTypeEnum.float64)
            {
                Common.CreateXmlElement(thisNode, "ENCODING", "DOUBLE");
            }
            return thisNode;
        }

        /// <summary>
        /// Converts a physical limit into internal units using the type's scaling. A null limit, or
        /// a type without a resolvable scaling, returns the limit unchanged. A phys-to-internal
        /// conversion takes precedence: table conversions drop the limit, symbolic ones keep it,
        /// and any other is applied through Convert. A null result tells ExportLimits to fall back
        /// to the base type range.
        /// </summary>
        private Limit? CalculateInternalLimit(DataType type, Limit? limit)
        {
            if (limit == null || !type.CheckGetScaling() || type.Scaling == null || !type.Scaling.CheckGetEntityType())
                return limit;
            
            ScalingType scaling = type.Scaling.ScalingEntityType;
            
            if (scaling.PhysToInternalConversion != null) //physical->internal conversion -> internal  *a + b = physical
            {
                

                if (scaling.PhysToInternalConversion is ConversionWithTable)
                {
                    // The limit is dropped with a DroppingLimitValuesMessage submitted under the
                    // export's root message.
                    MessageForwarder.Submit(new DroppingLimitValuesMessage(type.Name), parent.Parent.RootMessage);
                    return null;
                }

                else if (scaling.PhysToInternalConversion is SymbolicConversion)
                {
                    // Symbolic conversions leave the numeric value as it is.
                    return limit;
                }
                else
                    return new Limit(scaling.PhysToInternalConversion.Convert(limit.Value.Value), limit.Value.IsValueIncluded); //+ infinity should stay + infinity on conversion
            }
            else//internal -> physical conversion - > physical
            {
                // With only an internal-to-phys conversion, a linear one is inverted to map the
                // physical bound back to internal units. A rational one is dropped with a message,
                // like a table. Symbolic, other or absent conversions keep the physical value.
                if (scaling.InternalToPhysConversion is LinearConversion)//physical = (internal - b  /  a)
                {
                    IInvertableConversion conv = scaling.InternalToPhysConversion as IInvertableConversion;
                    return new Limit(conv.InvertedConvert(limit.Value.Value), limit.Value.IsValueIncluded); //+ infinity should stay + infinity on conversion
                }
                else if (scaling.InternalToPhysConversion is RationalConversion)
                {
                    MessageForwarder.Submit(new DroppingLimitValuesMessage(type.Name), parent.Parent.RootMessage);
                    return null;
                }
                
                else if (scaling.InternalToPhysConversion is SymbolicConversion)
                {
                    return limit;
                }
                else 
                {
                    return limit;
                }
            }
        }

        /// <summary>
        /// Returns the element type name for an array, together with the path to prefix it with.
        /// originalRef tells the caller whether it must export an auxiliary type under that name.
        /// The scaling argument does not affect the result.
        /// </summary>
        internal string CreatePwtsName(DataType entity, out bool originalRef, bool scaling, out string path)
        {
            path = String.Empty;
            if (parent.Parent.UseArDataTypes && IsStandardMinMax(entity) && !String.IsNullOrEmpty(GetArTypeReference(entity.BaseType)))
            {
                originalRef = false;
                return GetArTypeReference(entity.BaseType);
            }
            else
            {
                path = parent.CreateAutosarPath(entity);
                originalRef = true;
                string name = "Aux" + GetBasetypePrefix(entity.BaseType) + "_" + entity.Name;
                // Aux names are cut to 31 characters. AuxU16_ plus EngineSpeedCalibrationTable is
                // 34 characters, so the result is AuxU16_EngineSpeedCalibrationTa. Two names that
                // share their first 24 characters with the same prefix yield the same Aux name.
                if (name.Length > 31)
                    name = name.Substring(0, 31);
                return name;
            }
        }

        /// <summary>
        /// True when both bounds are absent, or when each bound that is present equals the value
        /// CreateMinvalueForBaseType or CreateMaxvalueForBaseType gives, as compared by Limit's
        /// equality. For example, a sint8 with min -128 and max 127 (both closed) is standard,
        /// while a min of -100 is not and leads to an Aux element type.
        /// </summary>
        private bool IsStandardMinMax(DataType entity)
        {
            if (entity.MinValue == null && entity.MaxValue == null)
                return true;

            if (entity.MinValue != null && entity.MinValue != CreateMinvalueForBaseType(entity.BaseType))
                return false;

            if (entity.MaxValue != null)
                return entity.MaxValue == CreateMaxvalueForBaseType(entity.BaseType);
            return true;
        }


        /// <summary>
        /// Short base type tag used in Aux names. Unlisted base types such as structure or bitfield
        /// give an empty tag, producing names like Aux_ followed by the type name.
        /// </summary>
        private string GetBasetypePrefix(BaseTypeEnum baseTypeEnum)
        {
            switch (baseTypeEnum)
            {
                case BaseTypeEnum.boolean:
                    return "B";
                case BaseTypeEnum.float32:
                    return "F32";
                case BaseTypeEnum.float64:
                    return "F64";
                case BaseTypeEnum.signed_integer:
                case BaseTypeEnum.sint32:
                case BaseTypeEnum.SintFixed32:
                    return "S32";
                case BaseTypeEnum.sint16:
                    return "S16";
                case BaseTypeEnum.sint8:
                    return "S8";
                case BaseTypeEnum.uint16:
                    return "U16";
                case BaseTypeEnum.uint32:
                case BaseTypeEnum.unsigned_integer:
                    return "U32";
                case BaseTypeEnum.uint8:
                    return "U8";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Unlike RecognizeAutosarBaseType, this also maps float32, float64 and the generic
        /// integers. Unlisted base types return an empty string, which makes CreatePwtsName use an
        /// Aux type even when AR data types are enabled.
        /// </summary>
        private string GetArTypeReference(BaseTypeEnum baseType)
        {
            switch (baseType)
            {
                case BaseTypeEnum.boolean:
                    return "/AUTOSAR/DataTypes/Boolean";
                case BaseTypeEnum.float32:
                    return "/AUTOSAR/DataTypes/Float";
                case BaseTypeEnum.float64:
                    return "/AUTOSAR/DataTypes/Double";
                case BaseTypeEnum.signed_integer:
                    return "/AUTOSAR/DataTypes/SInt32";
                case BaseTypeEnum.SintFixed32:
                    return "/AUTOSAR/DataTypes/SInt32";
                case BaseTypeEnum.sint16:
                    return "/AUTOSAR/DataTypes/SInt16";
                case BaseTypeEnum.sint32:
                    return "/AUTOSAR/DataTypes/SInt32";
                case BaseTypeEnum.sint8:
                    return "/AUTOSAR/DataTypes/SInt8";
                case BaseTypeEnum.uint16:
                    return "/AUTOSAR/DataTypes/UInt16";
                case BaseTypeEnum.uint32:
                    return "/AUTOSAR/DataTypes/UInt32";
                case BaseTypeEnum.uint8:
                    return "/AUTOSAR/DataTypes/UInt8";
                case BaseTypeEnum.unsigned_integer:
                    return "/AUTOSAR/DataTypes/UInt32";
                default:
                    return String.Empty;
            }
        }


        /// <summary>
        /// Empties the name map, so later exports no longer detect conflicts with names written
        /// before the call.
        /// </summary>
        internal void Clear()
        {
            exportedTypesByName.Clear();
        }

        internal void ExportDataDefProps(XmlElement thisNode, DataTypePart dataTypePart)
        {
            //structElem needs another DATA-DEF-PROPS box, but we don't export it.
        }
    }
}
