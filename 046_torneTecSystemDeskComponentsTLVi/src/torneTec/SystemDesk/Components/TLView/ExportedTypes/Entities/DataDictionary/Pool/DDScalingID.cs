using System;
using dsdddotnetapi;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>
    /// A scaling: how the physical value of a variable is coded as its internal integer value,
    /// by LSB and offset (physical = internal * lsb + offset) or by rational coefficients. It is
    /// bound to a scaling object of the data dictionary through its handle; binding it reads the
    /// object's LSB and offset.
    /// </summary>
    public class DDScalingID
    {
        private uint ddHandle;

        /// <summary>A scaling of the data dictionary, bound later by its handle.</summary>
        public DDScalingID(DSDataDictionary dd, string name)
            : this(1.0, 0.0, null, null)
        {
            Name = name;
        }

        /// <summary>A linear scaling.</summary>
        public DDScalingID(double lsb, double offset, string unit, string displayFormat)
        {
            Lsb = lsb;
            Offset = offset;
            Unit = unit;
            DisplayFormat = displayFormat;
        }

        /// <summary>Handle of the scaling object; setting it reads the object's LSB and offset.</summary>
        public uint DdHandle
        {
            get
            {
                return ddHandle;
            }
            set
            {
                ddHandle = value;
                DSCDDScaling scaling = new DSCDDScaling(value);
                if (scaling.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    Name = scaling.Name;
                    double lsb = Lsb, offset = Offset;
                    if (scaling.GetLSB(ref lsb) == DSCDDStatus.OK)
                    {
                        Lsb = lsb;
                    }
                    if (scaling.GetOffset(ref offset) == DSCDDStatus.OK)
                    {
                        Offset = offset;
                    }
                }
            }
        }

        public string Name { get; set; }

        public double Lsb { get; set; }

        public double Offset { get; set; }

        public string Unit { get; set; }

        public string DisplayFormat { get; set; }

        /// <summary>The physical value a variable of the scaling starts with when no init value is given.</summary>
        public double DefaultInitValue { get; set; }

        /// <summary>The RTE view scaling the scaling was made from.</summary>
        public RteScaling SourceScaling { get; set; }

        /// <summary>Rational conversion from internal to physical values; null for a linear scaling.</summary>
        public Coefficiens InternalToPhysicalCoefficiens { get; set; }

        /// <summary>Rational conversion from physical to internal values; null for a linear scaling.</summary>
        public Coefficiens PhysicalToInternalCoefficiens { get; set; }

        /// <summary>
        /// A physical value can be converted: the scaling is linear, has a physical-to-internal
        /// conversion, or an internal-to-physical one that is a linear fraction (which inverts).
        /// </summary>
        public bool IsSetPhysicalToInternal
        {
            get
            {
                if (PhysicalToInternalCoefficiens != null || InternalToPhysicalCoefficiens == null)
                {
                    return true;
                }
                return InternalToPhysicalCoefficiens.Numerator[0] == 0.0 && InternalToPhysicalCoefficiens.Denumerator[0] == 0.0;
            }
        }

        /// <summary>
        /// The internal value of a physical value, rounded to an integer for the integer base
        /// types; null where the conversion isn't defined.
        /// </summary>
        public double? PhysicalToInternal(double physicalValue, RteBaseTypeEnum baseType)
        {
            double? internalValue;
            if (PhysicalToInternalCoefficiens != null)
            {
                internalValue = PhysicalToInternalCoefficiens.Evaluate(physicalValue);
            }
            else if (InternalToPhysicalCoefficiens != null)
            {
                internalValue = Coefficiens.Transform(InternalToPhysicalCoefficiens).Evaluate(physicalValue);
            }
            else
            {
                internalValue = Lsb == 0.0 ? (double?)null : (physicalValue - Offset) / Lsb;
            }
            string typeName = baseType.ToString().ToUpperInvariant();
            if (internalValue != null && !typeName.Contains("FLOAT") && !typeName.Contains("DOUBLE"))
            {
                internalValue = Math.Round(internalValue.Value, MidpointRounding.AwayFromZero);
            }
            return internalValue;
        }

        /// <summary>The internal value of a physical value for a variable of the base type.</summary>
        public double? PhysicalToInternal(double physicalValue, RteBaseType baseType)
        {
            return PhysicalToInternal(physicalValue, baseType.TypeKind);
        }

        /// <summary>Two scalings are compatible when they code values alike: same LSB, offset and unit.</summary>
        public bool IsCompatible(DDScalingID other)
        {
            if (other == null)
            {
                return false;
            }
            if (ddHandle != 0 && ddHandle == other.ddHandle)
            {
                return true;
            }
            return Lsb == other.Lsb && Offset == other.Offset && Unit == other.Unit
                && InternalToPhysicalCoefficiens == null && other.InternalToPhysicalCoefficiens == null
                && PhysicalToInternalCoefficiens == null && other.PhysicalToInternalCoefficiens == null;
        }
    }
}
