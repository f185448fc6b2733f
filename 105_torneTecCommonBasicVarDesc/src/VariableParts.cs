/*
 * Supplies the concrete parts of a variable description. It has scalars and measurements, built on
 * VariableClass with a fixed VDVariableTypeConstants value, a data type with a list of components
 * that can be looked up by name, and holders for display, address, limit and symbol data. It also
 * has the scalings. ScalingClass is its own calculator and passes values through unchanged, and
 * LinearScalingClass overrides both conversion directions.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.Common.DataTypes;

namespace torneTec.Common.BasicVarDesc
{
    /// <summary>A parameter (calibration value) of a description.</summary>
    public class ScalarClass : VariableClass, IVDScalar
    {
        /// <summary>
        /// Passes VdvarScalar, which is 1, as the kind.
        /// </summary>
        public ScalarClass(IVDVariableDescription variableDescription, string name)
            : base(variableDescription, name, VDVariableTypeConstants.VdvarScalar)
        {
        }
    }

    /// <summary>A measurement (a value the platform delivers) of a description.</summary>
    public class MeasurementClass : VariableClass, IVDMeasurement
    {
        /// <summary>
        /// Passes VdvarMeasurement, which is 31, as the kind.
        /// </summary>
        public MeasurementClass(IVDVariableDescription variableDescription, string name)
            : base(variableDescription, name, VDVariableTypeConstants.VdvarMeasurement)
        {
        }

        public double Accuracy { get; set; }
        public int Resolution { get; set; }
    }

    /// <summary>A data type: its name, base type and size.</summary>
    public class TypedefClass : IVDTypedef
    {
        public TypedefClass(string name, BaseType baseType, ulong sizeInBytes)
        {
            Name = name;
            BaseType = baseType;
            SizeInBytes = sizeInBytes;
        }

        public string Name { get; }
        public BaseType BaseType { get; }
        public ulong SizeInBytes { get; }
        /// <summary>
        /// This is always null, whatever the data type.
        /// </summary>
        public object StructSizeInBytesSafe => null;
        public IVDTypedefComponents Components { get; } = new TypedefComponentsClass();

        private sealed class TypedefComponentsClass : List<IVDTypedefComponent>, IVDTypedefComponents
        {
            /// <summary>
            /// List.Find returns the first component whose name matches exactly (ordinal and
            /// case-sensitive), or null if none matches. With duplicate names, the first one added
            /// wins.
            /// </summary>
            public IVDTypedefComponent Item(string name) => Find(c => c.Name == name);
        }
    }

    public class DisplayInfoClass : IVDDisplayInfo
    {
        public string DisplayIdentifier { get; set; }
        public string Format { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// The Safe variants return the same strings as objects, and they are null while unset.
        /// </summary>
        public object DisplayIdentifierSafe => DisplayIdentifier;
        public object FormatSafe => Format;
        public object UnitSafe => Unit;
    }

    public class SymbolClass : IVDSymbol
    {
        public SymbolClass(long address)
        {
            Address = address;
        }

        public long Address { get; }
    }

    public class AddressInfoClass : IVDAddressInfo
    {
        public string SymbolName { get; set; }
        public object SymbolNameSafe => SymbolName;
        public IVDSymbol Symbol { get; set; }
        public int? AddressSafe { get; set; }
        public long? AddressOffsetSafe { get; set; }
    }

    public class LimitInfoClass : IVDVariableLimitInfo
    {
        public double MinWeak { get; set; }
        public double MaxWeak { get; set; }
        public double? MinSafe { get; set; }
        public double? MaxSafe { get; set; }
    }

    /// <summary>No conversion: converted values are the source values.</summary>
    public class ScalingClass : IVDScaling, IVDInternalCalculator
    {
        private const int Possible = (int)VDCalculatorErrorConstants.VDCalculatorNoError;

        public string Name { get; set; } = string.Empty;
        public virtual VDConversionTypeConstants ConversionType => VDConversionTypeConstants.VdCONVTYPE_NONE;
        /// <summary>
        /// Returns the scaling itself, so a subclass that overrides the conversions also changes
        /// what Calculator does.
        /// </summary>
        public IVDInternalCalculator Calculator => this;
        public object DefaultValueSafe { get; set; }

        public virtual int IsConvertedToSourcePossible() => Possible;
        /// <summary>
        /// The base conversions never reassign value, so the caller's object comes back unchanged.
        /// </summary>
        public virtual void ConvertedToSource(ref object value) { }
        public virtual int IsSourceToConvertedPossible() => Possible;
        public virtual void SourceToConverted(ref object value) { }
    }

    /// <summary>conv = Factor * source + Offset.</summary>
    public class LinearScalingClass : ScalingClass, IVDLinearScaling
    {
        public LinearScalingClass(double factor, double offset)
        {
            Factor = factor;
            Offset = offset;
        }

        public double Factor { get; }
        public double Offset { get; }
        public override VDConversionTypeConstants ConversionType => VDConversionTypeConstants.VTC_Linear;

        /// <summary>
        /// With Factor 0 the reverse conversion would divide by zero, so this reports 0 instead of
        /// the base result. ConvertedToSource itself does not check.
        /// </summary>
        public override int IsConvertedToSourcePossible() => Factor != 0 ? base.IsConvertedToSourcePossible() : 0;

        public override void ConvertedToSource(ref object value)
        {
            value = (System.Convert.ToDouble(value) - Offset) / Factor;
        }

        public override void SourceToConverted(ref object value)
        {
            // For example, with Factor 2 and Offset 10, a source value of 5 becomes 2 * 5 + 10 =
            // 20. An int source therefore comes back as a double.
            value = Factor * System.Convert.ToDouble(value) + Offset;
        }
    }
}
