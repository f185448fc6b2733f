/*
 * Holds values read while importing constants and data constraints, and turns a constant's text
 * into a number. DataConstraint keeps optional physical and internal lower and upper limits, plus
 * flags telling whether each side was defined, and gets a fresh id on creation.
 * ConstantValueContainer keeps a constant's text, base type, referenced type and target entity.
 * Its CalculateConstantValue reads the text through DoubleValue, passes the number through a
 * scaling conversion when one applies, and writes the result into the entity's Constant.
 * DelayedContextReference groups a type reference with a list of context references.
 */
using System;
using System.Collections.Generic;
using System.Text;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    public partial class DataConstraint : Folder
    {
        /// <summary>
        /// Each limit stays null until it is set through its property.
        /// </summary>
        private Limit? physLower =  null;
        private Limit? physUpper = null;
        private Limit? internalLower = null;
        /// <summary>
        /// The two flags are kept apart from the limits, so a side can be marked defined while its
        /// limits are still null.
        /// </summary>
        private bool physicalDefined = false;
        private bool internalDefined = false;
        private Limit? internalUpper =null;

        public bool PhysicalDefined
        {
            get { return physicalDefined; }
            set { physicalDefined = value; }
        }

        public bool InternalDefined
        {
            get { return internalDefined; }
            set { internalDefined = value; }
        }

        public Limit? InternalLowerLimit
        {
            get { return internalLower; }
            set { internalLower = value; }
        }

        public Limit? InternalUpperLimit
        {
            get { return internalUpper; }
            set { internalUpper = value; }
        }

        /// <summary>
        /// Creates the constraint under ArBasicsImport.OrDummy and gives it its own identity.
        /// </summary>
        internal DataConstraint()
            :
            base(ArBasicsImport.OrDummy)
        {
            physicalDefined = false;

            // Writes a new Guid into Identifiable's non-public instance field "id" by reflection,
            // so every constraint gets a distinct id; if that field were renamed, InvokeMember
            // would throw MissingFieldException here at construction.
            typeof(Identifiable).InvokeMember("id",
          System.Reflection.BindingFlags.Instance |
          System.Reflection.BindingFlags.NonPublic |
          System.Reflection.BindingFlags.SetField, null, this,
          new object[] { Guid.NewGuid() });
  
        }

        public Limit? PhysLowerLimit
        {
            get { return physLower; }
            set { physLower = value; }
        }

        public Limit? PhysUpperLimit
        {
            get { return physUpper; }
            set { physUpper = value; }
        }

        public override object ShallowCopy()
        {
            return null;
        }
    }

   // POJO wrapper class to Value Entities
    partial class ConstantValueContainer
    {
        /// <summary>
        /// Child containers; the list is created empty with the instance and can be replaced
        /// through SubElements.
        /// </summary>
        List<ConstantValueContainer> subElements = new List<ConstantValueContainer>();
        private string stringValue;
        private BaseTypeEnum baseType;
        private string typeReference;
        private DataType referencedType;
        private torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase entity;
        private ConstantKind kind;
        private ArResultNode parentNode;
        /// <summary>Set once the value was calculated; a later referencer does not calculate it again.</summary>
        internal bool calculated;
        /// <summary>The scaling of a referencing calibration parameter or variable; it wins over the type's scaling.</summary>
        internal ScalingType referencedScaling;

        public string TypeReference
        {
            get { return typeReference; }
            set { typeReference = value; }
        }

        internal List<ConstantValueContainer> SubElements
        {
            get { return subElements; }
            set { subElements = value; }
        }

        public BaseTypeEnum BaseType
        {
            get { return baseType; }
            set { baseType = value; }
        }

        internal string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }

        public ArResultNode ParentNode
        {
            get { return parentNode; }
            set { parentNode = value; }
        }

        public DataType ReferencedType
        {
            get { return referencedType; }
            set { referencedType = value; }
        }

        /// <summary>
        /// Turns StringValue into a double according to BaseType; parse failures propagate as
        /// exceptions, and derived or unlisted base types give 0.
        /// </summary>
        internal double DoubleValue
        {
            get
            {
                switch (baseType)
                {
                    case BaseTypeEnum.float64:
                        // Uses the invariant culture, so "1.5" is read with a point as the
                        // decimal separator on every machine.
                        return double.Parse(stringValue, System.Globalization.CultureInfo.InvariantCulture);
                    case BaseTypeEnum.boolean:
                        // Accepts "true" or "false" in any letter case, giving 1 or 0; any other
                        // text makes bool.Parse throw FormatException.
                        return (bool.Parse(stringValue) == false) ? 0 : 1;
                    case BaseTypeEnum.float32:
                    case BaseTypeEnum.sint16:
                    case BaseTypeEnum.sint32:
                    case BaseTypeEnum.sint64:
                    case BaseTypeEnum.sint8:
                    case BaseTypeEnum.uint16:
                    case BaseTypeEnum.uint32:
                    case BaseTypeEnum.uint64:
                    case BaseTypeEnum.uint8:
                        // Every integer kind and float32 share one conversion helper.
                        return ArDataTypeConversionHelper.ConvertToDouble(stringValue);
                    case BaseTypeEnum.unicode2string:
                    case BaseTypeEnum.String:
                        // With an encoded referenced type and non-empty text, the value is the
                        // code of the first character, so "A" gives 65; otherwise the text is read
                        // as a boolean, as in the boolean case.
                        if (ReferencedType != null && ReferencedType.CheckGetEncoding(new EntityMessageContainer[0]) && !string.IsNullOrEmpty(ReferencedType.Encoding) && stringValue.Length > 0)
                        {
                            return (UInt32)stringValue[0];
                        }
                        else
                        {
                            return (bool.Parse(stringValue) == false) ? 0 : 1;
                        }
                    case BaseTypeEnum.derived:
                        return 0;
                    default:
                        return 0; 
                }
            }
        }

        /// <summary>
        /// Writes the number for StringValue into Entity.Constant, choosing the conversion in this
        /// order: the referencing element's scaling, then the referenced type's scaling, then none.
        /// It returns true on every path that ends normally.
        /// </summary>
        internal bool CalculateConstantValue()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase value = entity ;
            // Without text nothing is written and calculated stays false, so a later call can
            // still do the calculation.
            if (StringValue == null)
            {
                return true;
            }
            // The flag is set before converting, so it stays set even if a conversion throws.
            calculated = true;
            if (referencedScaling != null)
            {
                Entities.SoftwareSystems.Datatype.Conversion referencedConversion = referencedScaling.InternalToPhysConversion;
                // When only a physical-to-internal conversion exists and it can be inverted, its
                // inverse maps the value; a scaling with neither conversion falls through to the
                // type's scaling below.
                if (referencedConversion == null && referencedScaling.PhysToInternalConversion is Entities.SoftwareSystems.Datatype.IInvertableConversion)
                {
                    value.Constant = ((Entities.SoftwareSystems.Datatype.IInvertableConversion)referencedScaling.PhysToInternalConversion).InvertedConvert(DoubleValue);
                    return true;
                }
                if (referencedConversion != null)
                {
                    value.Constant = referencedConversion.Convert(DoubleValue);
                    return true;
                }
            }

            if (referencedType != null && referencedType.Scaling != null)
            {
                // CheckGetScalingEntityType is called with an empty message array; when it returns
                // false, the type's scaling is skipped.
                if (referencedType.Scaling.CheckGetScalingEntityType(new EntityMessageContainer[0]))
                {
                    Entities.SoftwareSystems.Datatype.ScalingType scalingEntity = referencedType.Scaling.ScalingEntityType;
                    Entities.SoftwareSystems.Datatype.Conversion conversion = scalingEntity.InternalToPhysConversion;
                    if (conversion == null && scalingEntity.PhysToInternalConversion is Entities.SoftwareSystems.Datatype.IInvertableConversion)
                    {
                        value.Constant = ((scalingEntity.PhysToInternalConversion as Entities.SoftwareSystems.Datatype.IInvertableConversion)).InvertedConvert(DoubleValue);
                        return true;
                    }
                    else if (conversion != null)
                    {
                        value.Constant = conversion.Convert(DoubleValue);
                        return true;
                    }

                }
            }
              // With no usable conversion the raw value is stored, e.g. text "1.5" of type float64
              // gives 1.5.
              value.Constant = DoubleValue;
            return true;
             
        }

        public torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        internal ConstantKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        public ConstantValueContainer() 
        {
        }
    }
}

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Helpers
{
    /// <summary>
    /// Bundles a type reference with the references that give it context; typeRef starts as an
    /// empty reference rather than null.
    /// </summary>
    class DelayedContextReference
    {
        internal List<DelayedReference> contextRefs = new List<DelayedReference>();
        internal DelayedReference typeRef = new DelayedReference();
        /// <summary>
        /// Invalid as long as the type reference has no referenceContent.
        /// </summary>
        internal bool IsInvalid()
        {

            return typeRef.IsEmpty();
        }

    }
    
}
