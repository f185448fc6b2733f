/*
 * Converts AUTOSAR XML type and constant definitions into the importer's DataType, ScalingType,
 * DataConstraint and constant-value entities in two passes. During the first pass, the Create
 * methods build entities and their result nodes while the XML is read. Any reference that may
 * point to an element not yet read is queued in one of the lists below. ProcessSecondPass then
 * resolves those queues in a fixed order, so that limits, scalings and base types settle before
 * constant values are computed. Clear empties every queue and lookup table so that the next import
 * starts from nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExport.AutosarImport.Exceptions;
using torneTec.Common.MessageHandler;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    using Conversion = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion;
    /// <summary>
    /// Holds the queued references of one import between the first pass and ProcessSecondPass, so
    /// one instance should see all files of an import before the second pass runs.
    /// </summary>
    public class ArDataTypeConversionHelper
    {
        #region fields

        /// <summary>
        /// Context used to search elements by reference, read the current file name and version,
        /// and reach the message sink through parent.Parent.Parent.
        /// </summary>
        private ArConversionContext parent;
        
        /// <summary>
        /// Helper that copies name and identity data from parsed XML into each new entity.
        /// </summary>
        private ArBasicsImport basics;

        /// <summary>
        /// Array types whose element type is copied in DelayedArrayCreation; the caller fills each
        /// helper's reference after CreateArray returns.
        /// </summary>
        private List<ArrayCreationHelper> delayedArrayList = new List<ArrayCreationHelper>();

        /// <summary>
        /// Data types whose DATA-CONSTR reference is resolved in LinkTypeToDataConstraints; that
        /// method clears this list when it finishes.
        /// </summary>
        private List<DelayedReference> typeToDataConstr = new List<DelayedReference>();
        
        /// <summary>
        /// One pending record member: the type reference text, the result node the reference is
        /// resolved against, and the struct element that receives the resolved type.
        /// </summary>
        private struct RecordReferenceStruct
        {
            internal string reference;
            internal ArResultNode node;
            internal DataTypeStructElement structure;
        }
        /// <summary>
        /// Filled by CreateRecordElement and consumed by LinkRecordReferences.
        /// </summary>
        private List<RecordReferenceStruct> recordReferences = new List<RecordReferenceStruct>();

        /// <summary>
        /// Primitive types with semantics whose base data type reference is copied from in
        /// LinkPrimitiveTypeReferences.
        /// </summary>
        private List<DelayedReference> primitiveToTypeRef = new List<DelayedReference>();

        /// <summary>
        /// Primitive types whose compu-method (scaling) reference is linked in
        /// LinkPrimitiveTypeScaling.
        /// </summary>
        private List<DelayedReference> primitiveToSemanticsRef = new List<DelayedReference>();

        /// <summary>
        /// Scalings whose UNIT reference is resolved in LinkScalingToUnit.
        /// </summary>
        private List<DelayedReference> scalingToUnit = new List<DelayedReference>();

        /// <summary>
        /// Constants carrying a TYPE-TREF, resolved in LinkConstantsTypes; ParseConstantBody and
        /// ProcessComplexConstantBody add to it.
        /// </summary>
        private List<ConstantValueContainer> constantToType = new List<ConstantValueContainer>();

        /// <summary>
        /// Lower and upper limit of a single compu scale; either side may be null when the XML
        /// omits it.
        /// </summary>
        struct LimitPair
        {
            internal Limit? minLimit;
            internal Limit? maxLimit;
        }
        /// <summary>
        /// Limits read from a linear or rational compu scale of an AUTOSAR 2 file, keyed by scaling.
        /// They replace any converted limits of every type that uses that scaling.
        /// </summary>
        private Dictionary<ScalingType, LimitPair> scalingLimits = new Dictionary<ScalingType, LimitPair>();

        /// <summary>
        /// Types whose limits RemoveTrivalLimits later trims; only arrays and the integer and real
        /// types are added, so boolean, char, string, record, opaque and primitive-with-semantics
        /// types are not trimmed there.
        /// </summary>
        private List<DataType> importedTypes = new List<DataType>();

        /// <summary>
        /// Maps the name of each SW base type declared in the imported files to a base type; filled
        /// by CreateSwBaseType and read first by LinkBaseType.
        /// </summary>
        private Dictionary<string, BaseTypeEnum> baseTypes = new Dictionary<string, BaseTypeEnum>();
        /// <summary>
        /// Data types whose SW-BASE-TYPE reference is resolved in LinkBaseTypes.
        /// </summary>
        private List<DelayedReference> typeToBaseType = new List<DelayedReference>();

        /// <summary>
        /// Constants whose value is computed last, in CalculateConstants, after types and limits
        /// have been linked.
        /// </summary>
        private List<ConstantValueContainer> constantToCalculate = new List<ConstantValueContainer>();

        #endregion
        #region methods

        public ArDataTypeConversionHelper(ArConversionContext parent, ArBasicsImport basics)
        {
            this.parent = parent;
            this.basics = basics;
        }

        #region array import methods

        /// <summary>
        /// Builds an array type with a placeholder name and a result node, and registers it for
        /// DelayedArrayCreation. The base type is left unset here. The array is added to its
        /// package only in DelayedArrayCreation, and only when its element type is found; the
        /// caller sets the element reference and width on the returned helper.
        /// </summary>
        internal ArrayCreationHelper CreateArray(ArBasicsImport.IdentifiableData data, ArPackage package, ArResultNode parentNode)
        {
            ArrayCreationHelper h = new ArrayCreationHelper();
            h.array = new DataType(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(h.array, data);
            BaseTypeNode node = new BaseTypeNode(h.array, parent.CurrentFileName);
            node.Parent = parentNode;
            // PackagePartner receives whatever SearchInProject finds for this node in the existing
            // project; every Create method here does the same step.
            node.PackagePartner = parent.SearchInProject(node);
            h.Node = node;
            importedTypes.Add(h.array);
            delayedArrayList.Add(h);
            return h;
        }

        #endregion

        #region arText import methods

        /// <summary>
        /// Creates a boolean type and its result node. The type is not put into importedTypes, so
        /// RemoveTrivalLimits never touches it.
        /// </summary>
        internal BaseTypeNode CreateBooleanType(ArBasicsImport.IdentifiableData data, ArResultNode parentNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(type, data);
            type.BaseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.boolean;
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent = parentNode;
            result.PackagePartner = parent.SearchInProject(result);
            return result;
        }

        /// <summary>
        /// A char is modelled as an unsigned 8-bit value with array width 1.
        /// </summary>
        internal BaseTypeNode CreateCharType(ArBasicsImport.IdentifiableData data, ArResultNode resultNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(type, data);
            type.BaseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint8;
            type.ArrayWidth = 1;
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent = resultNode;
            result.PackagePartner = parent.SearchInProject(result);
            return result;
        }
        #endregion

        #region arInteger import methods

        /// <summary>
        /// Integer types start as sint32. Because they are listed in importedTypes,
        /// RemoveTrivalLimit later narrows them through AdjustBaseType when both limits are known.
        /// </summary>
        internal BaseTypeNode CreateIntegerType(ArBasicsImport.IdentifiableData data, ArResultNode resultNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(type, data);
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent = resultNode;
            result.PackagePartner = parent.SearchInProject(result);
            type.BaseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.sint32;
            importedTypes.Add(type);
            return result;
        }
        #endregion

        /// <summary>
        /// Strings get the uint8 base type, but unlike CreateCharType no array width is set.
        /// </summary>
        internal BaseTypeNode CreateStringType(ArBasicsImport.IdentifiableData data, ArResultNode resultNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(type, data);
            type.BaseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint8;
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent = resultNode;
            result.PackagePartner = parent.SearchInProject(result);
            return result;
        }

        /// <summary>
        /// Makes data constructor and data type linking in the second pass.
        /// </summary>
        internal void ProcessSecondPass()
        {
            // The order matters: arrays copy element types first, and primitive types copy
            // base-type limits before LinkPrimitiveTypeScaling converts those limits through their
            // scaling. Data constraints then overwrite limits, and only after that are trivial
            // full-range limits removed. SW base types are applied after trimming, and constant
            // values are computed last, once every TYPE-TREF has been linked. An exception from
            // LinkPrimitiveTypeScaling is rethrown and stops the remaining steps.
            DelayedArrayCreation();
            LinkRecordReferences();
            LinkPrimitiveTypeReferences();
            LinkPrimitiveTypeScaling();
            LinkScalingToUnit();
            LinkConstantsTypes();
            LinkTypeToDataConstraints();
            RemoveTrivalLimits();
            LinkBaseTypes();
            CalculateConstants();
        }

        /// <summary>
        /// Computes each queued constant's value; these calls run after LinkConstantsTypes, which
        /// has already computed values for constants that carry a TYPE-TREF.
        /// </summary>
        private void CalculateConstants()
        {
            foreach (ConstantValueContainer value in this.constantToCalculate)
            {
                value.CalculateConstantValue();
            }
        }

        private void LinkBaseTypes()
        {
            foreach (DelayedReference reference in typeToBaseType)
            {
                LinkBaseType(reference);
            }
        }

        /// <summary>
        /// Fallback for SW base type paths not declared in the imported files: both the
        /// /AUTOSAR/SwBaseTypes/ and /BaseTypeGeneric/ spellings are accepted, and the match is
        /// exact and case-sensitive. When it returns false, the out value is uint64 and callers
        /// ignore it.
        /// </summary>
        private bool RecognizeAutosarBaseType(string reference, out BaseTypeEnum baseType)
        {
            baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint64;

            switch (reference)
            {
                case "/AUTOSAR/SwBaseTypes/Boolean":
                case "/BaseTypeGeneric/boolean":
                    baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.boolean;
                    break;
                case "/AUTOSAR/SwBaseTypes/SInt16":
                case "/BaseTypeGeneric/int16":
                    baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.sint16;
                    break;
                case "/AUTOSAR/SwBaseTypes/SInt32":
                case "/BaseTypeGeneric/int32":
                    baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.sint32;
                    break;
                case "/AUTOSAR/SwBaseTypes/SInt8":
                case "/BaseTypeGeneric/int8":
                    baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.sint8;
                    break;
                case "/AUTOSAR/SwBaseTypes/UInt16":
                case "/BaseTypeGeneric/uint16":
                    baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint16;
                    break;
                case "/AUTOSAR/SwBaseTypes/UInt32":
                case "/BaseTypeGeneric/uint32":
                    baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint32;
                    break;
                case "/AUTOSAR/SwBaseTypes/UInt8":
                case "/BaseTypeGeneric/uint8":
                    baseType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.BaseTypeEnum.uint8;
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the smallest integer base type that holds both limits, and only when both MinValue
        /// and MaxValue are set; otherwise the base type is unchanged. For example, min 0 and max
        /// 1000 gives uint16, min -5 and max 100 gives sint8, and min -40000 and max 10 gives
        /// sint32. Ranges wider than 32 bits still end in uint32 or sint32. Inclusion flags are
        /// ignored; only the numbers are compared.
        /// </summary>
        private void AdjustBaseType(DataType dataType)
        {
            double min, max;
            if (true == dataType.MinValue.HasValue && true == dataType.MaxValue.HasValue)
            {
                min = dataType.MinValue.Value.Value;
                max = dataType.MaxValue.Value.Value;
                // A non-negative minimum selects the unsigned branch, so [0, 255] becomes uint8
                // even though sint16 would also fit.
                if (min >= 0)
                {
                    if (max <= 255)
                    {
                        dataType.BaseType = BaseTypeEnum.uint8;
                        return;
                    }
                    else if (max <= 65535)
                    {
                        dataType.BaseType = BaseTypeEnum.uint16;
                    }
                    else if (max <= 4294967295)
                    {
                        dataType.BaseType = BaseTypeEnum.uint32;
                    }
                    else 
                    {
                        dataType.BaseType = BaseTypeEnum.uint32;
                    }
                }
                else
                {
                    // Both bounds must fit in the signed range: for min -1 and max 200, sint8
                    // fails because of the maximum, so sint16 is chosen.
                    if (-128 <= min && max <= 127)
                    {
                        dataType.BaseType = BaseTypeEnum.sint8;
                    }
                    else if (-32768 <= min && max <= 32767)
                    {
                        dataType.BaseType = BaseTypeEnum.sint16;
                    }
                    else if (-2147483648 <= min && max <= 2147483647)
                    {
                        dataType.BaseType = BaseTypeEnum.sint32;
                    }
                    else
                    {
                        dataType.BaseType = BaseTypeEnum.sint32;
                    }
                }
            }

        }

        /// <summary>
        /// Resolves a SW-BASE-TYPE reference first against base types declared in the imported
        /// files, then against the standard paths. If neither matches, an optional-reference
        /// message is sent and the type keeps its current base type.
        /// </summary>
        private void LinkBaseType(DelayedReference reference)
        {
            BaseTypeEnum baseType;
            // The lookup uses the whole reference string as the key, so it only matches when the
            // reference equals the name passed to CreateSwBaseType.
            if (baseTypes.TryGetValue(reference.referenceContent, out baseType))
            {
                ((BaseTypeNode)reference.Node).ThisType.BaseType = baseType;
            }
            else if (RecognizeAutosarBaseType(reference.referenceContent, out baseType))
            {
                ((BaseTypeNode)reference.Node).ThisType.BaseType = baseType;
            }
            else
            {
                // Optional reference: a missing base type is reported but does not abort the
                // import.
                parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(reference.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", reference.file), "data type", reference.Node.Name, "SW-BASE-TYPE", reference.referenceContent));
            }
        }

        /// <summary>
        /// Runs after data constraints have set limits, so constraint limits that span a whole base
        /// type are removed as well.
        /// </summary>
        private void RemoveTrivalLimits()
        {
            foreach (DataType type in importedTypes)
            {
                RemoveTrivalLimit(type);
            }
        }

        /// <summary>
        /// Drops a limit pair that only repeats the full range of the base type, so that no
        /// explicit range is stored. For example, an integer type with included limits 0 and 255
        /// first becomes uint8 through AdjustBaseType; both limits then match the uint8 range and
        /// are set to null. The pair is dropped only if both limits match and both are included.
        /// The one exception is floats: there both limits must be open and infinite.
        /// </summary>
        private void RemoveTrivalLimit(DataType type)
        {
            // Only the sint32 placeholder set by CreateIntegerType is narrowed; types that already
            // have another base type keep it.
            if (type.BaseType == BaseTypeEnum.sint32)
            {
                AdjustBaseType(type);
            }

            switch (type.BaseType)
            {
                default:
                    break;
                case BaseTypeEnum.float32:
                case BaseTypeEnum.float64:
                    // A float range is trivial only when it runs from -INF to +INF with both ends
                    // open, as ImportLimit produces for INTERVAL-TYPE="OPEN".
                    if (type.MinValue.HasValue && !type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == double.NegativeInfinity && type.MaxValue.HasValue && !type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == double.PositiveInfinity)
                    {
                        type.MinValue = null;
                        type.MaxValue = null;
                        return;
                    }
                    if (type.MinValue.HasValue && !type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == double.NegativeInfinity)
                    {
                        if (type.MaxValue.HasValue && !type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == double.PositiveInfinity)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
                case BaseTypeEnum.int_least:
                case BaseTypeEnum.sint64:
                    // For int_least and sint64, a pair is treated as trivial when it spans the
                    // 32-bit signed range from -2147483648 to 2147483647.
                    if (type.MinValue.HasValue && type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == -2147483648)
                    {
                        if (type.MaxValue.HasValue && type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == 2147483647)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
                case BaseTypeEnum.sint8:
                    if (type.MinValue.HasValue && type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == -128)
                    {
                        if (type.MaxValue.HasValue && type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == 127)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
                case BaseTypeEnum.sint16:
                    if (type.MinValue.HasValue && type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == -32768)
                    {
                        if (type.MaxValue.HasValue && type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == 32767)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
                case BaseTypeEnum.sint32:
                    if (type.MinValue.HasValue && type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == -2147483648)
                    {
                        if (type.MaxValue.HasValue && type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == 2147483647)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
                case BaseTypeEnum.uint8:
                    if (type.MinValue.HasValue && type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == 0)
                    {
                        if (type.MaxValue.HasValue && type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == 255)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
                case BaseTypeEnum.uint16:
                    if (type.MinValue.HasValue && type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == 0)
                    {
                        if (type.MaxValue.HasValue && type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == 65535)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
                case BaseTypeEnum.uint32:
                case BaseTypeEnum.uint64:
                    // For uint32 and uint64, a pair is treated as trivial when it spans 0 to
                    // 4294967295.
                    if (type.MinValue.HasValue && type.MinValue.Value.IsValueIncluded && type.MinValue.Value.Value == 0)
                    {
                        if (type.MaxValue.HasValue && type.MaxValue.Value.IsValueIncluded && type.MaxValue.Value.Value == 4294967295)
                        {
                            type.MinValue = null;
                            type.MaxValue = null;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Each reference is linked on its own: an exception is reported with the node's path and
        /// the loop goes on. The list is cleared afterward, so a second call does nothing.
        /// </summary>
        private void LinkTypeToDataConstraints()
        {
            foreach (DelayedReference r in typeToDataConstr)
            {
                try
                {
                    LinkTypeToDataConstr(r);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, (string)r.Node.ArPath, r.Node.Name);
                }
            }
            typeToDataConstr.Clear();
        }

        /// <summary>
        /// Applies a data constraint's limits to the referencing type. The search starts from the
        /// type's package node. Physical limits win whenever the constraint defines them. Otherwise
        /// internal limits are used, first converted to physical values when the type has a scaling
        /// whose entity type can be read.
        /// </summary>
        private void LinkTypeToDataConstr(DelayedReference value)
        {
            ArResultNode node = value.Node.ParentPackageNode;
            BaseTypeNode typeNode = (BaseTypeNode) value.Node;
            // SearchElement may update node through ref to the node where the element was found;
            // it is not used afterward here.
            DataConstraint dataConstraint = parent.SearchElement(value.referenceContent, ref node) as DataConstraint;

            if (null == dataConstraint)
            {
                parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(value.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", value.file), "data type", value.Node.Name, "DATA-CONSTR", value.referenceContent));
                return;
            }
            if (dataConstraint.PhysicalDefined)
            {
                LimitsAreInconsistent(typeNode.ThisType, dataConstraint.PhysLowerLimit, dataConstraint.PhysUpperLimit);
                typeNode.ThisType.MinValue = dataConstraint.PhysLowerLimit;
                typeNode.ThisType.MaxValue = dataConstraint.PhysUpperLimit;
                return;
            }
            if (dataConstraint.InternalDefined)
            {
                if (null != typeNode.ThisType.Scaling && ((EntityPart) typeNode.ThisType.Scaling).CheckGetEntityType())
                {
                    // ComputePhysicalLimit writes the converted values back into the constraint's
                    // InternalLowerLimit and InternalUpperLimit, which the next two lines then
                    // copy into the type.
                    ComputePhysicalLimit(dataConstraint, typeNode.ThisType.Scaling.ScalingEntityType);
                }
                LimitsAreInconsistent(typeNode.ThisType, dataConstraint.InternalLowerLimit, dataConstraint.InternalUpperLimit);
                typeNode.ThisType.MinValue = dataConstraint.InternalLowerLimit;
                typeNode.ThisType.MaxValue = dataConstraint.InternalUpperLimit;
            }
        }

        private bool LimitsAreInconsistent(DataType dataType, Limit? lower, Limit? upper)
        {
            return false;
        }

        /// <summary>
        /// Maps a constraint's internal limits to physical values. It uses InternalToPhysConversion
        /// when there is one. If not, and PhysToInternalConversion can be inverted, its inverse is
        /// used. When neither is available the limits stay unchanged. The open or closed flag of
        /// each limit is kept, and a null limit stays null.
        /// </summary>
        private static void ComputePhysicalLimit(DataConstraint type, ScalingType scaling)
        {
            Conversion scale = scaling.InternalToPhysConversion;
            if (scale == null && scaling.PhysToInternalConversion is IInvertableConversion)
            {
                if(true == type.InternalLowerLimit.HasValue)
                {
                    type.InternalLowerLimit = new Limit(((IInvertableConversion)scaling.PhysToInternalConversion).InvertedConvert(type.InternalLowerLimit.Value.Value), type.InternalLowerLimit.Value.IsValueIncluded);
                }
                if(true == type.InternalUpperLimit.HasValue)
                {
                    type.InternalUpperLimit = new Limit(((IInvertableConversion)scaling.PhysToInternalConversion).InvertedConvert(type.InternalUpperLimit.Value.Value), type.InternalUpperLimit.Value.IsValueIncluded);
                }
            }
            else if (scale != null)
            {
                if(true == type.InternalLowerLimit.HasValue)
                {
                    type.InternalLowerLimit = new Limit(scale.Convert(type.InternalLowerLimit.Value.Value), type.InternalLowerLimit.Value.IsValueIncluded);
                }
                if(true == type.InternalUpperLimit.HasValue)
                {
                    type.InternalUpperLimit = new Limit(scale.Convert(type.InternalUpperLimit.Value.Value), type.InternalUpperLimit.Value.IsValueIncluded);
                }
            }
        }

        /// <summary>
        /// Links each constant that has a TYPE-TREF to its type; a failure is reported and the
        /// remaining constants are still processed.
        /// </summary>
        private void LinkConstantsTypes()
        {
            foreach (ConstantValueContainer value in constantToType)
            {
                try
                {
                    LinkConstantType(value);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, (string)value.ParentNode.ArPath, value.ParentNode.Name);
                }
            }
        }

        /// <summary>
        /// Resolves a constant's TYPE-TREF in three steps. It tries the reference as written. It
        /// then tries the reference rewritten to the /AUTOSAR/DataTypes/ form. Last, it builds a
        /// standard type and stores it under the AUTOSAR/DataTypes package. For example,
        /// "/autosar/UInt8" with no match in the files becomes "/AUTOSAR/DataTypes/UInt8", and if
        /// that is also missing a new uint8 type is created and stored. Its value is computed
        /// whether or not a type was found.
        /// </summary>
        private void LinkConstantType(ConstantValueContainer value)
        {
            ArResultNode node = value.ParentNode.ParentPackageNode;
            DataType referencedType = parent.SearchElement(value.TypeReference, ref node) as DataType;
            // Used only in messages; constants whose entity is not a NamedEntity are reported as
            // "??".
            string constantName = "??";
            if (value.ParentNode.Entity is torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)
            {
                constantName = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)value.ParentNode.Entity).Name;
            }
            if (null == referencedType)
            {
                string upgradedReference = UpgradeAutosarTypeReference(value.TypeReference);
                // The search node is reset to the package node because the first SearchElement
                // call may have changed it through ref.
                node = value.ParentNode.ParentPackageNode;
                referencedType = parent.SearchElement(upgradedReference, ref node) as DataType;
                if (null == referencedType)
                {
                    referencedType = GetDefaultAutosarType(upgradedReference);
                    if (null != referencedType)
                    {
                        StoreAutosarStandardType(referencedType);
                    }
                }
            }
            if (null != referencedType)
            {
                value.ReferencedType = referencedType;
                // After a type created by GetDefaultAutosarType, node still holds the result of
                // the last search, so it may be null and no referenced-by link is recorded.
                if (null != node)
                {
                    node.AddReferencedBy(value.ParentNode);
                }
                InheritArrayType(value);
            }
            else
            {
                parent.Parent.Parent.SubmitMessage(new MissingTypeForConstant(value.TypeReference, constantName));
            }
            // The value is computed even when no type was found; a failure is reported separately
            // from the missing type and does not throw.
            if (!value.CalculateConstantValue())
            {
                parent.Parent.Parent.SubmitMessage(new ConstantValueConversion(constantName));
            }
        }

        /// <summary>
        /// Pushes an array constant's type onto its direct sub-elements; nested arrays deeper than
        /// one level are not reached here.
        /// </summary>
        private void InheritArrayType(ConstantValueContainer value)
        {
            if (value.Kind != ConstantKind.Array || null == value.ReferencedType)
            {
                return;
            }
            foreach (ConstantValueContainer container in value.SubElements)
            {
                container.ReferencedType = value.ReferencedType;
            }
        }

        /// <summary>
        /// Finds or creates the package path AUTOSAR/DataTypes under the intermediate result root.
        /// It adds the type to that package and a new enabled result node for it under the package
        /// node. Each call adds a new node, even when a type with the same name was stored before.
        /// </summary>
        internal void StoreAutosarStandardType(DataType type)
        {
            // SearchNodeByName looks up the named node under the root result node; a null result
            // leads to the package being created next.
            ArResultNode root = SearchHelper.SearchNodeByName(parent.Parent.Parent.ArIntermediateResults.RootNode, "AUTOSAR");
            if (null == root)
            {
                root = parent.CreateArPackage("AUTOSAR", parent.Parent.Parent.ArIntermediateResults.RootPackage, parent.Parent.Parent.ArIntermediateResults.RootNode);
            }
            ArResultNode node = SearchHelper.SearchNodeByName(root, "DataTypes");
            if (null == node)
            {
                node = parent.CreateArPackage("DataTypes", (ArPackage)root.Entity, root);
            }
            ((ArPackage)node.Entity).DataTypes.Add(type);
            BaseTypeNode dataTypeNode = new BaseTypeNode(type, parent.CurrentFileName);
            node.AddChild(dataTypeNode);
            parent.EnableResultNode(dataTypeNode);
        }

        /// <summary>
        /// Links each scaling to its unit; a failing scaling is reported and the loop continues.
        /// </summary>
        private void LinkScalingToUnit()
        {
            foreach (DelayedReference element in scalingToUnit)
            {
                try
                {
                    ScalingToUnit(element);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, (string)element.Node.ArPath, element.Node.Name);
                }
            }
        }

        /// <summary>
        /// Resolves a scaling's UNIT reference from its package node. On success the scaling gets a
        /// deep copy of the unit, not the shared instance. A visible clone of the unit's result
        /// node is also added under the scaling node. When the unit is missing, the scaling's node
        /// is removed from its parent's children after the message.
        /// </summary>
        private void ScalingToUnit(DelayedReference element)
        {
            ArResultNode unitNode = element.Node.ParentPackageNode;
            Unit unit = parent.SearchElement(element.referenceContent, ref unitNode) as Unit;
            ScalingType scaling = element.Node.Entity as ScalingType;
            if (null != unit)
            {
                scaling.Unit = unit.DeepCopy() as Unit;
                if (null != unitNode)
                {
                    ArResultNode copy = unitNode.Clone();
                    copy.Visible = true;
                    element.Node.AddChild(copy);
                }
                return;
            }
            parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(element.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", element.file), "COMPU-METHOD", element.Node.Name, "UNIT", element.referenceContent));
            element.Node.Parent.Children.Remove(element.Node);
        }

        /// <summary>
        /// Unlike the other link loops, this one rethrows after reporting, so the first failure
        /// stops the loop and the rest of ProcessSecondPass.
        /// </summary>
        private void LinkPrimitiveTypeScaling()
        {
            foreach (DelayedReference element in primitiveToSemanticsRef)
            {
                try
                {
                    LinkTypeScaling(element);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, (string)element.Node.ArPath, element.Node.Name);
                    throw;
                }
            }
        }

        /// <summary>
        /// Attaches the scaling found for the reference to the type. It trims trivial limits while
        /// they are still internal values, then converts the remaining limits through the scaling,
        /// or replaces them with AUTOSAR 2 scale limits. When the scaling is not found, an
        /// optional-reference message is sent and the type keeps its limits unconverted.
        /// </summary>
        private void LinkTypeScaling(DelayedReference element)
        {
            ArResultNode scalingNode = element.Node.ParentPackageNode;
            ScalingType scaling = parent.SearchElement(element.referenceContent, ref scalingNode) as ScalingType;
            DataType type = element.Node.Entity as DataType;
            if (null != scaling)
            {
                type.SetScalingInstance(scaling);
                if (null != scalingNode)
                {
                    scalingNode.AddReferencedBy(element.Node);
                }
                // Trimming must run before AdjustPrimitiveLimits, because after conversion the
                // limits are physical values and no longer match the base type's range.
                RemoveTrivalLimit(type);
                AdjustPrimitiveLimits(type, scaling);
                return;
            }
            parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(element.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", element.file), "PRIMITIVE-TYPE-WITH-SEMANTICS", element.Node.Name, "COMPU-METHOD", element.referenceContent));
        }

        /// <summary>
        /// When HandleScalingLimits recorded limits for this scaling, they replace the type's
        /// limits outright; a side missing in the XML becomes null. Otherwise each existing limit
        /// is converted the same way as in ComputePhysicalLimit. InternalToPhysConversion is
        /// preferred; failing that, the inverse of an invertible PhysToInternalConversion is used.
        /// Inclusion flags are kept.
        /// </summary>
        private void AdjustPrimitiveLimits(DataType dataType, ScalingType scaling)
        {
            LimitPair oldLimits;
            if(scalingLimits.TryGetValue(scaling, out oldLimits))
            {
                dataType.MinValue = oldLimits.minLimit;
                dataType.MaxValue =  oldLimits.maxLimit;
                return;
            }
            Conversion scale = scaling.InternalToPhysConversion;
            if (scale == null && scaling.PhysToInternalConversion is IInvertableConversion)
            {
                if (true == dataType.MinValue.HasValue)
                {
                    dataType.MinValue = new Limit(((IInvertableConversion)scaling.PhysToInternalConversion).InvertedConvert(dataType.MinValue.Value.Value), dataType.MinValue.Value.IsValueIncluded);
                }
                if (true == dataType.MaxValue.HasValue)
                {
                    dataType.MaxValue = new Limit(((IInvertableConversion)scaling.PhysToInternalConversion).InvertedConvert(dataType.MaxValue.Value.Value), dataType.MaxValue.Value.IsValueIncluded);
                }
            }
            else if (scale != null)
            {
                if (true == dataType.MinValue.HasValue)
                {
                    dataType.MinValue = new Limit(scale.Convert(dataType.MinValue.Value.Value), dataType.MinValue.Value.IsValueIncluded);
                }
                if (true == dataType.MaxValue.HasValue)
                {
                    dataType.MaxValue = new Limit(scale.Convert(dataType.MaxValue.Value.Value), dataType.MaxValue.Value.IsValueIncluded);
                }
            }
        }

        /// <summary>
        /// Copies base type data into each primitive type with semantics; failures are reported per
        /// element and the loop continues.
        /// </summary>
        private void LinkPrimitiveTypeReferences()
        {
            foreach (DelayedReference element in primitiveToTypeRef)
            {
                try
                {
                    LinkPrimitiveTypeReference(element);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, (string)element.Node.ArPath, element.Node.Name);
                }
            }
        }

        /// <summary>
        /// Copies base type, NaN flag, width, typedef flag, encoding and limits from the referenced
        /// data type. The reference is tried as written, then as a standard AUTOSAR path. Unlike
        /// LinkRecord, it is not upgraded first, and the standard type is not stored in a package.
        /// </summary>
        private void LinkPrimitiveTypeReference(DelayedReference element)
        {
            ArResultNode baseTypeNode = element.Node.ParentPackageNode;
            DataType baseType = parent.SearchElement(element.referenceContent, ref baseTypeNode) as DataType;
            DataType type = element.Node.Entity as DataType;
            if (null == baseType)
            {
                baseType = GetDefaultAutosarType(element.referenceContent);
            }
            if (null != baseType)
            {
                CopyDataType(baseType, type);
                return;
            }
            parent.Parent.Parent.SubmitMessage(new OptionalReferenceMessage(element.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", element.file), "PRIMITIVE-TYPE-WITH-SEMANTICS", element.Node.Name, "data type", element.referenceContent));
        }

        /// <summary>
        /// Exact, case-sensitive match on a short type name; both "Float" and "float" are accepted.
        /// </summary>
        private bool IsAutosarDataType(string name)
        {
            return "UInt4" == name ||
                "SInt4" == name ||
                "UInt8" == name ||
                "SInt8" == name ||
                "UInt16" == name ||
                "SInt16" == name ||
                "UInt32" == name ||
                "SInt32" == name ||
                "Float_with_NaN" == name ||
                "Float" == name ||
                "float" == name ||
                "Double_with_NaN" == name ||
                "Double" == name ||
                "Boolean" == name ||
                "Char8" == name ||
                "Char16" == name
                ;
        }

        /// <summary>
        /// Copies type properties from source to target, overwriting the target's ArrayWidth;
        /// callers that must keep the width, like DelayedArrayCreation, save it and restore it. The
        /// NaN flag is copied only when CheckGetAllowNaN on the source returns true. Encoding is
        /// copied only when CheckGetEncoding on the target returns true.
        /// </summary>
        private static void CopyDataType(DataType source, DataType target)
        {
            target.BaseType = source.BaseType;
            if (source.CheckGetAllowNaN(null))
            {
                target.AllowNaN = source.AllowNaN;
            }
            target.ArrayWidth = source.ArrayWidth;
            target.CreateTypedef = source.CreateTypedef;
            if (target.CheckGetEncoding(null))
            {
                target.Encoding = source.Encoding;
            }
            // Limits are copied only for base types that carry a numeric range. The check uses the
            // base type just copied from the source, so opaque, boolean and structure targets keep
            // their own limits.
            if (target.BaseType != BaseTypeEnum.opaque &&
                target.BaseType != BaseTypeEnum.boolean &&
                target.BaseType != BaseTypeEnum.structure)
            {
                target.MaxValue = source.MaxValue;
                target.MinValue = source.MinValue;
            }
        }

        /// <summary>
        /// Links every queued record member; exceptions are reported per member and do not stop the
        /// loop.
        /// </summary>
        private void LinkRecordReferences()
        {
            foreach(RecordReferenceStruct element in recordReferences)
            {
                try
                {
                    LinkRecord(element);
                }
                catch (Exception e)
                {
                    parent.Parent.ReportException(e, (string)element.node.ArPath, element.node.Name);
                }
            }
        }

        /// <summary>
        /// Resolves a record member's type with the same chain as LinkConstantType: as written,
        /// then upgraded, then a standard type stored under AUTOSAR/DataTypes. The search starts
        /// from the package of the node stored for the member, which is the node passed to
        /// CreateRecordElement. On success the member's type is set and that node is enabled. On
        /// failure a message is sent and that node is removed from its parent's children.
        /// </summary>
        private void LinkRecord(RecordReferenceStruct element)
        {
            ArResultNode typeNode = element.node.ParentPackageNode;
            DataType type = parent.SearchElement(element.reference, ref typeNode) as DataType;
            if (null == type)
            {
                string upgradedReference = UpgradeAutosarTypeReference(element.reference);
                typeNode = element.node.ParentPackageNode;
                type = parent.SearchElement(upgradedReference, ref typeNode) as DataType;
                if (type == null)
                {
                    type = GetDefaultAutosarType(upgradedReference);
                    if (null != type)
                    {
                        StoreAutosarStandardType(type);
                    }
                }
            }
            if (null != type)
            {
                element.structure.SetDataTypeInstance(type);
                if (null != typeNode)
                {
                    typeNode.AddReferencedBy(element.node);
                }
                parent.EnableResultNode(element.node);
                return;
            }
            parent.Parent.Parent.SubmitMessage(new MissingRefForElement(element.structure.Name, element.reference));
            element.node.Parent.Children.Remove(element.node);
        }

        /// <summary>
        /// Completes arrays queued by CreateArray: the element type is searched from the array's
        /// package node, with a standard AUTOSAR type as fallback. Its properties are copied into
        /// the array, the earlier width is kept, and the node is enabled. The array is added to its
        /// package's DataTypes only here. A missing element type sends a mandatory-reference
        /// message and the array is never added. Exceptions are not caught here.
        /// </summary>
        internal void DelayedArrayCreation()
        {
            foreach (ArrayCreationHelper h in delayedArrayList)
            {
                ArResultNode dataTypeNode = h.Node.ParentPackageNode;
                DataType type = parent.SearchElement(h.referenceContent, ref dataTypeNode) as DataType;
                if (null == type)
                {
                    type = GetDefaultAutosarType(h.referenceContent);
                }
                if (null != type)
                {
                    DataType array = h.array;
                    // The width is saved because CopyDataType overwrites it; for example, a
                    // width-4 array of UInt8 keeps width 4 instead of the element type's width.
                    int? size = array.ArrayWidth;
                    CopyDataType(type, array);
                    array.ArrayWidth = size;
                    h.Node.Entity = array;
                    parent.EnableResultNode(h.Node);
                    ((ArPackage)h.Node.ParentPackageNode.Entity).DataTypes.Add(array);
                }
                else
                {
                    parent.Parent.Parent.SubmitMessage(new MandatoryReferenceMessage(h.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", h.file), "ARRAY-TYPE", h.Node.Name, "data type", h.referenceContent));
                }
            }
        }

        /// <summary>
        /// Creates an instance of an Autosar standard type.
        /// </summary>
        /// <param name="reference">Referenced name of the Autosar standard type.</param>
        /// <returns>An instance of the standard type; null if the reference names no standard type.</returns>
        internal static DataType GetDefaultAutosarType(string reference)
        {
            // The instance is built before the switch and is discarded when no case matches. Both
            // the lower-case /autosar/ and the /AUTOSAR/DataTypes/ spellings are accepted, and
            // case matters. The 4-bit names map to 8-bit base types. Float_with_NaN and
            // Double_with_NaN also set AllowNaN. Char8 and Char16 also get the ISO-8859-1
            // encoding.
            DataType result = new DataType(ArConversionContext.GetLastQualifiers(reference, 1));
            switch (reference)
            {
                case "/autosar/Boolean":
                case "/AUTOSAR/DataTypes/Boolean":
                    result.BaseType = BaseTypeEnum.boolean;
                    break;
                case "/autosar/Float":
                case "/autosar/float":
                case "/AUTOSAR/DataTypes/Float":
                case "/AUTOSAR/DataTypes/float":
                    result.BaseType = BaseTypeEnum.float32;
                    break;
                case "/autosar/Float_with_NaN":
                case "/AUTOSAR/DataTypes/Float_with_NaN":
                    result.BaseType = BaseTypeEnum.float32;
                    result.AllowNaN = true;
                    break;
                case "/autosar/Double_with_NaN":
                case "/AUTOSAR/DataTypes/Double_with_NaN":
                    result.BaseType = BaseTypeEnum.float64;
                    result.AllowNaN = true;
                    break;
                case "/autosar/Double":
                case "/AUTOSAR/DataTypes/Double":
                    result.BaseType = BaseTypeEnum.float64;
                    break;
                case "/autosar/SInt16":
                case "/AUTOSAR/DataTypes/SInt16":
                    result.BaseType = BaseTypeEnum.sint16;
                    break;
                case "/autosar/SInt32":
                case "/AUTOSAR/DataTypes/SInt32":
                    result.BaseType = BaseTypeEnum.sint32;
                    break;
                case "/autosar/SInt4":
                case "/autosar/SInt8":
                case "/AUTOSAR/DataTypes/SInt4":
                case "/AUTOSAR/DataTypes/SInt8":
                    result.BaseType = BaseTypeEnum.sint8;
                    break;
                case "/autosar/UInt16":
                case "/AUTOSAR/DataTypes/UInt16":
                    result.BaseType = BaseTypeEnum.uint16;
                    break;
                case "/autosar/Char16":
                case "/AUTOSAR/DataTypes/Char16":
                    result.BaseType = BaseTypeEnum.uint16;
                    result.Encoding = "ISO-8859-1";
                    break;
                case "/autosar/UInt32":
                case "/AUTOSAR/DataTypes/UInt32":
                    result.BaseType = BaseTypeEnum.uint32;
                    break;
                case "/autosar/UInt4":
                case "/autosar/UInt8":
                case "/AUTOSAR/DataTypes/UInt4":
                case "/AUTOSAR/DataTypes/UInt8":
                    result.BaseType = BaseTypeEnum.uint8;
                    break;
                case "/autosar/Char8":
                case "/AUTOSAR/DataTypes/Char8":
                    result.BaseType = BaseTypeEnum.uint8;
                    result.Encoding = "ISO-8859-1";
                    break;
                default:
                    return null;
            }
            return result;
        }

        /// <summary>
        /// Real types start as float32; they are listed in importedTypes so RemoveTrivalLimits can
        /// drop open infinite limits.
        /// </summary>
        internal BaseTypeNode CreateRealType(ArBasicsImport.IdentifiableData data, ArResultNode resultNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            type.BaseType = BaseTypeEnum.float32;
            basics.ExtractNamedEntity(type, data);
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent = resultNode;
            result.PackagePartner = parent.SearchInProject(result);
            importedTypes.Add(type);
            return result;
        }

        /// <summary>
        /// Parses a number with the invariant culture. Case is ignored for infinity and NaN
        /// spellings: "inf", "-Infinity" and "+INF" all map to infinities, and "nan" maps to NaN.
        /// Text that fails with a FormatException or OverflowException gives 0.0, so "abc" reads as
        /// 0. Callers cannot tell a parse failure from a real zero.
        /// </summary>
        internal static double ConvertToDouble(string value)
        {
            value = value.ToUpperInvariant();
            double result;
            switch (value)
            {
                case "-INF":
                case "-INFINITY":
                    return double.NegativeInfinity;
                case "+INF":
                case "+INFINITY":
                    return double.PositiveInfinity;
                case "INFINITY":
                case "INF":
                    return double.PositiveInfinity;
                case "NAN":
                    return double.NaN;
                default:
                    try
                    {
                        result = Convert.ToDouble(value, NumberFormatInfo.InvariantInfo);
                    }
                    catch (FormatException)
                    {
                        result = 0.0;
                    }
                    catch (OverflowException)
                    {
                        result = 0.0;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reads a constant specification: a VALUE element must follow, otherwise
        /// InvalidConstantException is thrown. The literal inside is parsed into a container, and a
        /// null result sends InvalidConstantFound before throwing. The container's entity becomes
        /// the node's entity, and custom string attributes are cleared before the name data is
        /// applied. The VALUE end tag is then consumed.
        /// </summary>
        internal ConstantSpecificationNode CreateConstant(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode parentNode)
        {
            if (!ArBasicsImport.PassElement(reader, "VALUE"))
            {
                throw new InvalidConstantException();
            }

            ConstantSpecificationNode resultNode = new ConstantSpecificationNode(null, parent.CurrentFileName);
            ConstantValueContainer result = ParseConstantValueBody(reader, resultNode);
            if (null == result)
            {
                parent.Parent.Parent.SubmitMessage(new InvalidConstantFound(data.name, parentNode.ArPath.ToString()));
                throw new InvalidConstantException();
            }
            ConstantValueBase localConstant = result.Entity;
            resultNode.Parent = parentNode;
            resultNode.Entity = localConstant;
            // Clearing first means ExtractNamedEntity starts from an empty attribute set; literal
            // parsing may already have applied data to the same entity.
            if (null != localConstant.CustomStringAttributes)
            {
                localConstant.CustomStringAttributes.Clear();
            }
            basics.ExtractNamedEntity(localConstant, data, true);
            reader.ReadEndElement();
            resultNode.Value = result;
            resultNode.Parent = parentNode;
            resultNode.PackagePartner = parent.SearchInProject(resultNode);
            return resultNode;
        }

        /// <summary>
        /// Dispatches on the literal element name and parses it. The wrapper's end tag is consumed
        /// after each literal. An unknown element name yields null, which CreateConstant turns into
        /// an error and which ProcessComplexConstantBody appends to its list as null.
        /// </summary>
        private ConstantValueContainer ParseConstantValueBody(XmlReader reader, ConstantSpecificationNode resultNode)
        {
            ConstantValueContainer result = null;
            if (ArBasicsImport.PassElement(reader, "ARRAY-SPECIFICATION"))
            {
                result = CreateArrayConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "BOOLEAN-LITERAL"))
            {
                result = CreateBoolConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "CHAR-LITERAL"))
            {
                result = CreateCharConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "CONSTANT-REFERENCE"))
            {
                result = CreateReferenceConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "INTEGER-LITERAL"))
            {
                result = CreateIntegerConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "OPAQUE-LITERAL"))
            {
                result = CreateOpaqueConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "REAL-LITERAL"))
            {
                result = CreateRealConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "RECORD-SPECIFICATION"))
            {
                result = CreateRecordConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            if (ArBasicsImport.PassElement(reader, "STRING-LITERAL"))
            {
                result = CreateStringConstant(reader, resultNode);
                reader.ReadEndElement();
                return result;
            }
            return result;
        }

        /// <summary>
        /// Like the other scalar literal creators, it replaces the node's entity with a new
        /// ConstantValue unless the node already holds a DataTypeAssociatedConstant. The container
        /// shares that entity and is queued for value calculation. The body is then parsed, and
        /// that parse can throw.
        /// </summary>
        internal ConstantValueContainer CreateOpaqueConstant(System.Xml.XmlReader reader, ArResultNode parentNode)
        {

            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            // The existing DataTypeAssociatedConstant is kept so that its type association
            // survives, and the literal is written into it.
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            constantToCalculate.Add(value);
            value.ParentNode = parentNode;
            value.BaseType = BaseTypeEnum.opaque;
            ParseConstantBody(reader, value);
            #endregion
            return value;
        }

        internal ConstantValueContainer CreateIntegerConstant(System.Xml.XmlReader reader, ArResultNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            constantToCalculate.Add(value);
            value.ParentNode = parentNode;
            // Integer literals default to sint64 until a TYPE-TREF links a real type.
            value.BaseType = BaseTypeEnum.sint64;
            ParseConstantBody(reader, value);
            #endregion
            return value;
        }

        internal ConstantValueContainer CreateStringConstant(System.Xml.XmlReader reader, ArResultNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            constantToCalculate.Add(value);
            value.ParentNode = parentNode;
            // String literals default to uint8, the same base type CreateStringType gives string
            // types.
            value.BaseType = BaseTypeEnum.uint8;
            ParseConstantBody(reader, value);
            #endregion
            return value;
        }

        /// <summary>
        /// Reads an optional TYPE-TREF, which is queued for LinkConstantsTypes, then a mandatory
        /// non-empty VALUE element whose text becomes the constant's string value. An empty or
        /// missing VALUE, such as &lt;VALUE/&gt;, sends InvalidConstantFound and throws
        /// InvalidConstantException.
        /// </summary>
        private void ParseConstantBody(XmlReader reader, ConstantValueContainer result)
        {
            if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
            {
                result.TypeReference = reader.ReadElementContentAsString();
                constantToType.Add(result);
            }
            if (ArBasicsImport.IsElement(reader, "VALUE") && !reader.IsEmptyElement)
            {
                result.StringValue = reader.ReadElementContentAsString();
                return;
            }
            parent.Parent.Parent.SubmitMessage(new InvalidConstantFound(result.ParentNode.Name, result.ParentNode.ArPath.ToString()));
            throw new InvalidConstantException();
        }

        /// <summary>
        /// Rewrites a lower-case /autosar/ standard type path to its /AUTOSAR/DataTypes/ form, for
        /// example "/autosar/SInt4" to "/AUTOSAR/DataTypes/SInt4". Any other reference is returned
        /// unchanged, so the second search in callers then repeats the first.
        /// </summary>
        internal static string UpgradeAutosarTypeReference(string reference)
        {
            switch (reference)
            {
                case "/autosar/Boolean":
                    return "/AUTOSAR/DataTypes/Boolean";
                case "/autosar/Float":
                    return "/AUTOSAR/DataTypes/Float";
                case "/autosar/float":
                    return "/AUTOSAR/DataTypes/float";
                case "/autosar/Float_with_NaN":
                    return "/AUTOSAR/DataTypes/Float_with_NaN";
                case "/autosar/Double_with_NaN":
                    return "/AUTOSAR/DataTypes/Double_with_NaN";
                case "/autosar/Double":
                    return "/AUTOSAR/DataTypes/Double";
                case "/autosar/SInt16":
                    return "/AUTOSAR/DataTypes/SInt16";
                case "/autosar/SInt32":
                    return "/AUTOSAR/DataTypes/SInt32";
                case "/autosar/SInt4":
                    return "/AUTOSAR/DataTypes/SInt4";
                case "/autosar/SInt8":
                    return "/AUTOSAR/DataTypes/SInt8";
                case "/autosar/UInt16":
                    return "/AUTOSAR/DataTypes/UInt16";
                case "/autosar/Char16":
                    return "/AUTOSAR/DataTypes/Char16";
                case "/autosar/UInt32":
                    return "/AUTOSAR/DataTypes/UInt32";
                case "/autosar/UInt4":
                    return "/AUTOSAR/DataTypes/UInt4";
                case "/autosar/UInt8":
                    return "/AUTOSAR/DataTypes/UInt8";
                case "/autosar/Char8":
                    return "/AUTOSAR/DataTypes/Char8";
                default:
                    return reference;
            }
        }

        internal ConstantValueContainer CreateRealConstant(System.Xml.XmlReader reader, ArResultNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            constantToCalculate.Add(value);
            value.ParentNode = parentNode;
            // Real literals default to float64.
            value.BaseType = BaseTypeEnum.float64;
            ParseConstantBody(reader, value);
            #endregion
            return value;
        }

        /// <summary>
        /// A constant reference is stored with base type uint8 and parsed like a complex constant:
        /// optional TYPE-TREF and optional ELEMENTS.
        /// </summary>
        internal ConstantValueContainer CreateReferenceConstant(System.Xml.XmlReader reader, ConstantSpecificationNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            constantToCalculate.Add(value);
            value.ParentNode = parentNode;
            value.BaseType = BaseTypeEnum.uint8;
            ProcessComplexConstantBody(reader, value, parentNode);
            #endregion
            return value;
        }

        internal ConstantValueContainer CreateCharConstant(System.Xml.XmlReader reader, ArResultNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            constantToCalculate.Add(value);
            value.ParentNode = parentNode;
            // Char literals default to sint8, while CreateCharType models char types as uint8.
            value.BaseType = BaseTypeEnum.sint8;
            ParseConstantBody(reader, value);
            #endregion
            return value;
        }

        internal ConstantValueContainer CreateBoolConstant(System.Xml.XmlReader reader, ArResultNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            constantToCalculate.Add(value);
            value.ParentNode = parentNode;
            value.BaseType = BaseTypeEnum.boolean;
            ParseConstantBody(reader, value);
            #endregion
            return value;
        }

        /// <summary>
        /// An array constant gets an ArrayConstantValue entity; no base type is set and it is not
        /// queued for calculation here, only its nested literals are.
        /// </summary>
        internal ConstantValueContainer CreateArrayConstant(System.Xml.XmlReader reader, ConstantSpecificationNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ArrayConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            value.Kind = ConstantKind.Array;
            value.ParentNode = parentNode;
            ProcessComplexConstantBody(reader, value, parentNode);
            #endregion
            return value;
        }

        /// <summary>
        /// A record constant gets a ComplexConstantValue entity and the structure base type; its
        /// members become portions in ProcessComplexConstantBody.
        /// </summary>
        internal ConstantValueContainer CreateRecordConstant(System.Xml.XmlReader reader, ConstantSpecificationNode parentNode)
        {
            ArBasicsImport.IdentifiableData data = parent.Parent.ParseIdentifiable(reader);
            ConstantValueContainer value = new ConstantValueContainer();
            if (!(parentNode.Entity is DataTypeAssociatedConstant))
            {
                parentNode.Entity = new ComplexConstantValue();
            }
            value.Entity = parentNode.Entity as ConstantValueBase;
            basics.ExtractNamedEntity(parentNode.Entity as NamedEntity, data, true);
            #region processing in second pass
            value.Kind = ConstantKind.Record;
            value.ParentNode = parentNode;
            value.BaseType = BaseTypeEnum.structure;
            ProcessComplexConstantBody(reader, value, parentNode);
            #endregion
            return value;
        }

        /// <summary>
        /// Parses the body of a reference, array or record constant: an optional TYPE-TREF, then an
        /// ELEMENTS block of nested literals. The nested literals are parsed against the same
        /// specification node.
        /// </summary>
        private void ProcessComplexConstantBody(XmlReader reader, ConstantValueContainer result, ConstantSpecificationNode parentNode)
        {
            // AUTOSAR 2.1 files put data definition properties before TYPE-TREF; they are read
            // with a null target just to move the reader past them.
            if (AutosarVersion.Autosar2_1 == parent.RecognizedVersion)
            {
                parent.Parent.DataTypeImport.ParseDataDefProps(reader, (DataTypePart)null);
            }
            if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
            {
                result.TypeReference = reader.ReadElementContentAsString(); 
                constantToType.Add(result);
            }
            if (ArBasicsImport.PassElement(reader, "ELEMENTS"))
            {
                // Loops while the reader is on an element, so the ELEMENTS end tag or the end of
                // input stops it before ReadEndElement.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ConstantValueContainer localConstant = ParseConstantValueBody(reader, parentNode);
                    result.SubElements.Add(localConstant);
                    // Each nested value is also wrapped as a portion of the parent's entity, array
                    // or complex, in document order.
                    if (result.Kind == ConstantKind.Array)
                    {
                        ArrayConstantValuePortion portion = new ArrayConstantValuePortion();
                        portion.PortionValue = localConstant.Entity as ConstantValue;
                        ((ArrayConstantValue)result.Entity).Portions.Add(portion);
                    }
                    if (result.Kind == ConstantKind.Record)
                    {
                        ComplexConstantValuePortion portion = new ComplexConstantValuePortion();
                        portion.PortionValue = localConstant.Entity as ConstantValue;
                        ((ComplexConstantValue)result.Entity).Portions.Add(portion); 
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Records start with the structure base type; their members are added through
        /// CreateRecordElement.
        /// </summary>
        internal BaseTypeNode CreateRecord(ArBasicsImport.IdentifiableData data, ArResultNode parentNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(type, data);
            type.BaseType = BaseTypeEnum.structure;
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent= parentNode;
            result.PackagePartner = parent.SearchInProject(result);
            return result;
        }

        /// <summary>
        /// Adds a member to a record type and queues its type reference for LinkRecordReferences. A
        /// second member with the same name makes TryAdd fail, and NameCollisionException is thrown
        /// before anything is queued.
        /// </summary>
        internal void CreateRecordElement(ArBasicsImport.IdentifiableData data, DataType entity, ArResultNode parentNode, string typeRef)
        {
            DataTypeStructElement element = new DataTypeStructElement(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(element, data);
            if (!entity.DataTypeStructElements.TryAdd(element, null))
            {
                throw new NameCollisionException(element.Name);
            }
            // The member gets a new placeholder data type here; LinkRecord replaces it with the
            // resolved type.
            element.SetNewDataType();
            RecordReferenceStruct t;
            t.reference= typeRef;
            t.node = parentNode;
            t.structure = element;
            recordReferences.Add(t);

        }

        /// <summary>
        /// Creates a type with no base type; LinkPrimitiveTypeReference later copies one from the
        /// referenced data type. Name data is applied through parent.Parent instead of basics.
        /// </summary>
        internal BaseTypeNode CreatePrimitiveTypeWithSemantics(ArBasicsImport.IdentifiableData data, ArResultNode parentNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            parent.Parent.ExtractNamedEntity(type, data);
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent = parentNode;
            result.PackagePartner = parent.SearchInProject(result);
            return result;
        }

        /// <summary>
        /// The scaling's conversion and unit are attached later: the unit by LinkScalingToUnit, the
        /// conversion by callers of CreateConversion.
        /// </summary>
        internal ScalingNode CreateScalingType(ArBasicsImport.IdentifiableData data, ArResultNode parentNode)
        {
            ScalingType type = new ScalingType(ArBasicsImport.OrDummy);
            parent.Parent.ExtractNamedEntity(type, data);
            ScalingNode result = new ScalingNode(type, parent.CurrentFileName);
            result.Parent = parentNode;
            result.PackagePartner = parent.SearchInProject(result);
            return result;
        }

        /// <summary>
        /// Builds the conversion chosen by DetermineConversion. Only linear and rational
        /// conversions record scale limits, and only when importLimits is true. An unsupported
        /// method sends UnsupportedConversion with the scaling's name and returns null; that step
        /// reads scaling's QualifiedName, so scaling must not be null there.
        /// </summary>
        internal Conversion CreateConversion(XmlElement data, ScalingType scaling, bool importLimits)
        {
            switch (DetermineConversion(data))
            {
                case InternalConversionType.Constant:
                    return CreateConstantConversion(data);
                case InternalConversionType.Linear:
                    return CreateLinearConversion(data, importLimits ? scaling : null);
                case InternalConversionType.Rational:
                    return CreateRationalConversion(data, importLimits ? scaling : null);
                case InternalConversionType.Table:
                    return CreateTableConversion(data);
                case InternalConversionType.Symbolic:
                    return CreateSymbolicConversion(data);
            }
            parent.Parent.Parent.SubmitMessage(new UnsupportedConversion(scaling.QualifiedName.ToString()));
            return null;
        }

        /// <summary>
        /// Builds one symbol/value pair per COMPU-SCALE. The symbol comes from COMPU-CONST/VT, or
        /// is empty when there is none. The value comes from COMPU-INVERSE-VALUE/V when present.
        /// Otherwise the lower limit is used when the upper limit is absent or equal to it, and the
        /// upper limit when only it exists. For example, limits 3 and 3 give 3, only an upper limit
        /// of 7 gives 7, and limits 1 and 5 give 0.0.
        /// </summary>
        private Conversion CreateSymbolicConversion(XmlElement data)
        {
            SymbolicConversion symbolicRational = new SymbolicConversion();
            XmlNodeList intervals = data.SelectNodes("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
            foreach (XmlNode scale in intervals)
            {
                Limit? min = ImportLimit(scale, "AR:LOWER-LIMIT");
                Limit? max = ImportLimit(scale, "AR:UPPER-LIMIT");
                string symb = string.Empty;
                if (scale.SelectSingleNode("AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr) != null)
                {
                    symb = scale.SelectSingleNode("AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr).InnerText;
                }
                double inverseConst = 0.0;
                if (scale.SelectSingleNode("AR:COMPU-INVERSE-VALUE", ArBasicsImport.namespaceMgr) != null && scale.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr) != null)
                {
                    inverseConst = ConvertToDouble(scale.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr).InnerText);
                }
                else if (min.HasValue || max.HasValue)
                {
                    // Creating approximation of inverse conversion
                    if (min.HasValue)
                    {
                        if (!max.HasValue || min.Value.Value == max.Value.Value)
                        {
                            inverseConst = min.Value.Value;
                        }
                    }
                    else
                    {
                        inverseConst = max.Value.Value;
                    }
                }
                SymbolValuePair value = new SymbolValuePair();
                value.InternalPhysicalValue = inverseConst;
                value.SymbolValue = symb;
                symbolicRational.SymbolConversionTable.Add(value);   
            }
            return symbolicRational;
        }


        /// <summary>
        /// Reads only the first COMPU-SCALE. Offset and lsb are the two numerator values divided by
        /// the denominator, which is 1.0 unless exactly one denominator value exists. For example,
        /// numerators 10 and 0.5 with denominator 2 give offset 5 and lsb 0.25. With a zero
        /// denominator or a numerator count other than two, the converter keeps its default values.
        /// </summary>
        private Conversion CreateLinearConversion(XmlElement data, ScalingType scaling)
        {
            XmlNode scale = data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
            LinearConversion converter = new LinearConversion();
            if (null != scaling)
            {
                // Scale limits are recorded before the coefficients are read, so they are kept
                // even if the coefficients are not usable.
                HandleScalingLimits(scale, scaling);
            }
            double denominator = 1.0;
            if (scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR", ArBasicsImport.namespaceMgr) != null &&
                scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).Count == 1)
            {
                denominator = ConvertToDouble(scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).InnerText);
            }
            XmlNodeList coeffs = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr);
            if (denominator != 0)
            {
                if (coeffs.Count == 2)
                {
                    converter.Offset = ConvertToDouble(coeffs.Item(0).InnerText) / denominator;
                    converter.Lsb = ConvertToDouble(coeffs.Item(1).InnerText) / denominator;
                }
            }
            return converter;
        }

        /// <summary>
        /// Builds a table with one pair per COMPU-SCALE: the physical value is COMPU-CONST/V, or
        /// 0.0 when it is absent. The internal value follows the same inverse-value or limit
        /// approximation as CreateSymbolicConversion.
        /// </summary>
        private Conversion CreateTableConversion(XmlElement data)
        {
            ConversionWithTable table = new ConversionWithTable();
            XmlNodeList intervals = data.SelectNodes("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
            foreach (XmlNode scale in intervals)
            {
                Limit? min = ImportLimit(scale, "AR:LOWER-LIMIT");
                Limit? max = ImportLimit(scale, "AR:UPPER-LIMIT");
                double compuConst = 0.0;
                if (scale.SelectSingleNode("AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr) != null)
                {
                    compuConst = ConvertToDouble(scale.SelectSingleNode("AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr).InnerText);
                }
                double inverseConst = 0.0;
                if (scale.SelectSingleNode("AR:COMPU-INVERSE-VALUE", ArBasicsImport.namespaceMgr) != null && scale.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr) != null)
                {
                    inverseConst = ConvertToDouble(scale.SelectSingleNode("AR:COMPU-INVERSE-VALUE/AR:V", ArBasicsImport.namespaceMgr).InnerText);
                }
                else if (min.HasValue || max.HasValue)
                {
                    // Creating approximation of inverse conversion
                    if (min.HasValue)
                    {
                        if (!max.HasValue || min.Value.Value == max.Value.Value)
                        {
                            inverseConst = min.Value.Value;
                        }
                    }
                    else
                    {
                        inverseConst = max.Value.Value;
                    }
                }
                PhysicalInternalValuePair value = new PhysicalInternalValuePair();
                value.PhysicalValue = compuConst;
                value.InternalValue = inverseConst;
                table.ConversionTable.Add(value);   
            }
            return table;
        }

        /// <summary>
        /// Reads up to three numerator and denominator values from the first COMPU-SCALE, pairing
        /// them by position; missing positions stay 0.0. For example, numerators 0, 1, 2 with
        /// denominators 1, 0, 0 call SetRational(0, 1, 1, 0, 2, 0). Denominators are indexed by the
        /// numerator count; DetermineConversion chooses Rational only when both counts are equal.
        /// </summary>
        private Conversion CreateRationalConversion(XmlElement data, ScalingType scaling)
        {
            XmlNode scale = data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
            RationalConversion converter = new RationalConversion();
            if (null != scaling)
            {
                HandleScalingLimits(scale, scaling);
            }

            double[] denominators = new double[3];

            double[] numerators = new double[3];
            XmlNodeList coeffs = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr);
            XmlNodeList Dcoeffs = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr);
            int count = Dcoeffs.Count;
            for (int i = 0; i < count && i < 3; i++)
            {
                    numerators[i] = ConvertToDouble(Dcoeffs.Item(i).InnerText);
                    denominators[i] = ConvertToDouble(coeffs.Item(i).InnerText);
            }

            converter.SetRational(numerators[0], denominators[0], numerators[1], denominators[1], numerators[2], denominators[2]);
            return converter;
        }

        /// <summary>
        /// Records the first scale's limits for the scaling, but only for AUTOSAR 2 files and when
        /// at least one limit exists; AdjustPrimitiveLimits later applies them to every type with
        /// that scaling. Dictionary.Add throws if the same scaling instance is recorded a second
        /// time.
        /// </summary>
        private void HandleScalingLimits(XmlNode scale, ScalingType scaling)
        {
            LimitPair limits;
            limits.minLimit = ImportLimit(scale, "AR:LOWER-LIMIT");
            limits.maxLimit = ImportLimit(scale, "AR:UPPER-LIMIT");
            if ((limits.minLimit.HasValue || limits.maxLimit.HasValue) && AutosarVersion.Autosar2 == parent.RecognizedVersion)
            {
                scalingLimits.Add(scaling, limits);
            }
        }

        /// <summary>
        /// Reads a limit element below the given node and returns null when it is absent.
        /// INTERVAL-TYPE="OPEN" makes the limit exclusive; a missing attribute, "CLOSED" or any
        /// other value leaves it inclusive. For example, an open -INF lower limit becomes an
        /// exclusive negative infinity, which RemoveTrivalLimit treats as trivial for floats.
        /// </summary>
        internal Limit? ImportLimit(XmlNode parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name, ArBasicsImport.namespaceMgr);
            if (node == null)
            {
                return null;
            }
            XmlNode closeAttribute = node.SelectSingleNode("@INTERVAL-TYPE");
            bool isClosed = true;
            double doubleValue = 0.0;
            if (closeAttribute != null)
            {
                switch (closeAttribute.InnerText)
                {
                    case "OPEN":
                        isClosed = false;
                        break;
                    case "CLOSED":
                        isClosed = true;
                        break;
                }
            }
            doubleValue = ConvertToDouble(node.InnerText);
            return new Limit(doubleValue, isClosed);
        }

        /// <summary>
        /// A constant compu method is modelled as a linear conversion with lsb 1 and the
        /// COMPU-CONST value as offset. The first scale must have COMPU-CONST/V, which
        /// DetermineConversion checks before choosing Constant.
        /// </summary>
        private Conversion CreateConstantConversion(XmlElement data)
        {
            
            LinearConversion converter = new LinearConversion();
            converter.Lsb = 1.0;
            converter.Offset = ConvertToDouble(data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE/AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr).InnerText);
            return converter;
        }

        /// <summary>
        /// Unsupported is never returned as a conversion; CreateConversion handles it by sending a
        /// message and returning null.
        /// </summary>
        internal enum InternalConversionType
        {
            Linear, Rational, Table, Constant, Symbolic, Unsupported
        }

        /// <summary>
        /// Classifies a compu method. PROG-CODE or no COMPU-SCALES gives Unsupported. With exactly
        /// one scale, these rules are tried in order. One COMPU-CONST/V gives Constant, and one
        /// COMPU-CONST/VT gives Symbolic. Two numerator values with one denominator value, or with
        /// no denominator element, give Linear. Equal numerator and denominator counts give
        /// Rational, if there are at most three or all values past the third are zero. With several
        /// scales, each one needs a COMPU-CONST and the result is Table or Symbolic.
        /// </summary>
        private InternalConversionType DetermineConversion(XmlElement data)
        {
            if (data.SelectSingleNode("AR:PROG-CODE", ArBasicsImport.namespaceMgr) != null)
            {
                return InternalConversionType.Unsupported;
            }
            XmlNode scales = data.SelectSingleNode("AR:COMPU-SCALES", ArBasicsImport.namespaceMgr);
            if (null != scales)
            {
                XmlNodeList intervals = scales.SelectNodes("AR:COMPU-SCALE", ArBasicsImport.namespaceMgr);
                if (intervals.Count == 1)
                {
                    XmlNode scale = intervals.Item(0);
                    XmlNode formula = scale.SelectSingleNode("AR:COMPU-CONST", ArBasicsImport.namespaceMgr);
                    if (formula != null && formula.SelectNodes("AR:V", ArBasicsImport.namespaceMgr).Count == 1)
                    {
                        return InternalConversionType.Constant;
                    }
                    if (formula != null && formula.SelectNodes("AR:VT", ArBasicsImport.namespaceMgr).Count == 1)
                    {
                        return InternalConversionType.Symbolic;
                    }
                    if (scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS", ArBasicsImport.namespaceMgr) != null && scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR", ArBasicsImport.namespaceMgr) != null)
                    {
                        if (scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR", ArBasicsImport.namespaceMgr) != null &&
                            scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr).Count == 2 &&
                            scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).Count == 1)
                        {
                            return InternalConversionType.Linear;
                        }
                        // Two numerators and two denominators do not match the Linear tests, but
                        // fall through to the equal-count test below and become Rational.
                        if (scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr).Count == 2 &&
                            scale.SelectSingleNode("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR", ArBasicsImport.namespaceMgr) == null)
                        {
                            return InternalConversionType.Linear;
                        }
                        else if (scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr).Count == scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr).Count)
                        {
                            if (scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr).Count <= 3)
                            {
                                return InternalConversionType.Rational;
                            }
                            else
                            {
                                // More than three coefficients are accepted only when every value
                                // past the third, in both lists, parses to 0.0. ConvertToDouble
                                // also returns 0.0 for unreadable text, so such text counts as
                                // zero here.
                                bool unUsedCoefficentsAreNull = true;
                                XmlNodeList Dcoeffs = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-NUMERATOR/AR:V", ArBasicsImport.namespaceMgr);
                                int count = Dcoeffs.Count;
                                for (int i = 3; i < count && unUsedCoefficentsAreNull == true; i++)
                                {
                                    unUsedCoefficentsAreNull &= ConvertToDouble(Dcoeffs.Item(i).InnerText) == 0.0;
                                }
                                Dcoeffs = scale.SelectNodes("AR:COMPU-RATIONAL-COEFFS/AR:COMPU-DENOMINATOR/AR:V", ArBasicsImport.namespaceMgr);
                                count = Dcoeffs.Count;
                                for (int i = 3; i < count && unUsedCoefficentsAreNull == true; i++)
                                {
                                    unUsedCoefficentsAreNull &= ConvertToDouble(Dcoeffs.Item(i).InnerText) == 0.0;
                                }
                                if (unUsedCoefficentsAreNull)
                                {
                                    return InternalConversionType.Rational;
                                }
                            }
                        }

                    }
                }
                if (intervals.Count > 1)
                {
                    // The symbolic case is chosen when any scale has a COMPU-CONST/VT, since the
                    // path search looks across all scales. Every scale must then carry VT;
                    // otherwise every scale must carry V, or the result is Unsupported.
                    bool symbolicCase = data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE/AR:COMPU-CONST", ArBasicsImport.namespaceMgr) != null
                        && data.SelectSingleNode("AR:COMPU-SCALES/AR:COMPU-SCALE/AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr) != null;
                    foreach(XmlNode scale in intervals)
                    {
                        if (scale.SelectSingleNode("AR:COMPU-CONST", ArBasicsImport.namespaceMgr) == null ||
                            (!symbolicCase && scale.SelectSingleNode("AR:COMPU-CONST/AR:V", ArBasicsImport.namespaceMgr) == null) ||
                            (symbolicCase && scale.SelectSingleNode("AR:COMPU-CONST/AR:VT", ArBasicsImport.namespaceMgr) == null))
                        {
                            return InternalConversionType.Unsupported;
                        }
                    }
                    if (!symbolicCase)
                    {
                        return InternalConversionType.Table;
                    }
                    return InternalConversionType.Symbolic;
                }
            }
            return InternalConversionType.Unsupported;
        }

        /// <summary>
        /// Opaque types keep their limits when CopyDataType targets them and are not trimmed by
        /// RemoveTrivalLimits.
        /// </summary>
        internal BaseTypeNode CreateOpaqueType(ArBasicsImport.IdentifiableData data, ArResultNode parentNode)
        {
            DataType type = new DataType(ArBasicsImport.OrDummy);
            basics.ExtractNamedEntity(type, data);
            type.BaseType = BaseTypeEnum.opaque;
            BaseTypeNode result = new BaseTypeNode(type, parent.CurrentFileName);
            result.Parent = parentNode;
            result.PackagePartner = parent.SearchInProject(result);
            return result;
        }

        /// <summary>
        /// Empties every queue and lookup, including declared base types and scale limits, so
        /// nothing from one import is linked during the next.
        /// </summary>
        internal void Clear()
        {
            delayedArrayList.Clear();
            recordReferences.Clear();
            primitiveToTypeRef.Clear();
            primitiveToSemanticsRef.Clear();
            scalingToUnit.Clear();
            constantToType.Clear();
            scalingLimits.Clear();
            typeToDataConstr.Clear();
            importedTypes.Clear();
            baseTypes.Clear();
            typeToBaseType.Clear();
            constantToCalculate.Clear();
        }

        /// <summary>
        /// References for which IsEmpty is true are not queued, so no lookup or missing-reference
        /// message happens for them later; AddTypeRef, AddUnitRef, StoreTypeToDataConstr and
        /// AddBaseTypeRef follow the same rule.
        /// </summary>
        internal void AddSemanticsRef(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                primitiveToSemanticsRef.Add(reference);
            }
        }

        internal void AddTypeRef(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                primitiveToTypeRef.Add(reference);
            }
        }

        /// <summary>
        /// Unlike the reference adders, this queues the value without any check, and the same value
        /// may be queued more than once.
        /// </summary>
        internal void AddConstantToCalculate(ConstantValueContainer value)
        {
            constantToCalculate.Add(value);
        }

        internal void AddUnitRef(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                scalingToUnit.Add(reference);
            }
        }

        internal void StoreTypeToDataConstr(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                typeToDataConstr.Add(reference);
            }
        }

        /// <summary>
        /// Creates the constraint and its result node; the node takes its file name from parentNode
        /// but is not given a parent here.
        /// </summary>
        internal ArResultNode CreateDataConstr(ArBasicsImport.IdentifiableData data, ArPackage package, ArResultNode parentNode)
        {
            DataConstraint type = new DataConstraint();
            basics.ExtractNamedEntity(type, data, true);
            ArResultNode node = new ArResultNode(type, parentNode.FileName);
            return node;
        }

        /// <summary>
        /// Registers a declared SW base type by name; the first registration of a name wins. A name
        /// containing "boolean" (case-sensitive) is mapped to boolean whatever its size. Otherwise
        /// the encoding and bit size decide. "2C" gives sint8, sint16 or sint32 for 4 or 8, 16 and
        /// 32 bits. "NONE" or no encoding gives the unsigned types for the same sizes. "IEEE754"
        /// gives float32 or float64. For example, ("U16", 16, null) maps to uint16. Any other
        /// combination is not registered, so LinkBaseType falls back to standard paths.
        /// </summary>
        internal void CreateSwBaseType(string name, int size, string encoding)
        {
            if (baseTypes.ContainsKey(name))
            {
                return;
            }
            if (name.Contains("boolean"))
            {
                baseTypes.Add(name, BaseTypeEnum.boolean);
                return;
            }
            if ("2C" == encoding)
            {
                switch (size)
                {
                    case 4:
                    case 8:
                        baseTypes.Add(name, BaseTypeEnum.sint8);
                        break;
                    case 16:
                        baseTypes.Add(name, BaseTypeEnum.sint16);
                        break;
                    case 32:
                        baseTypes.Add(name, BaseTypeEnum.sint32);
                        break;
                }
                return;
            }
            if ("NONE" == encoding || string.IsNullOrEmpty(encoding))
            {
                switch (size)
                {
                    case 4:
                    case 8:
                        baseTypes.Add(name, BaseTypeEnum.uint8);
                        break;
                    case 16:
                        baseTypes.Add(name, BaseTypeEnum.uint16);
                        break;
                    case 32:
                        baseTypes.Add(name, BaseTypeEnum.uint32);
                        break;
                }
                return;
            }
            if ("IEEE754" == encoding)
            {
                switch (size)
                {
                    case 64:
                        baseTypes.Add(name, BaseTypeEnum.float64);
                        break;
                    case 32:
                        baseTypes.Add(name, BaseTypeEnum.float32);
                        break;
                }
                return;
            }
        }

        /// <summary>
        /// Queues a non-empty SW-BASE-TYPE reference for LinkBaseTypes.
        /// </summary>
        internal void AddBaseTypeRef(DelayedReference reference)
        {
            if (!reference.IsEmpty())
            {
                typeToBaseType.Add(reference);
            }
        }
        #endregion
    }
}
