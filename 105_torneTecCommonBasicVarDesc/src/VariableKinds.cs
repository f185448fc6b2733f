using System.Collections;
using System.Collections.Generic;
using torneTec.Common.DataTypes;

namespace torneTec.Common.BasicVarDesc
{
    // The kinds of variable-description objects and their parts that the property views of 021 show
    // (written from those callers, with the members they use).

    /// <summary>What every variable-description object has: its data type and its format-specific data.</summary>
    public interface IVDBase
    {
        BaseType BaseType { get; }
        IFDataObjects IFDataObjects { get; }
        IVDFSDataObject FormatSpecificObject { get; set; }
    }

    public interface IVDScalar : IVDVariable { }

    public interface IVDMeasurement : IVDVariable
    {
        double Accuracy { get; set; }
        int Resolution { get; set; }
    }

    public interface IVDMeasurementArray : IVDMeasurement
    {
        ILongs Dimensions { get; }
    }

    public interface IVDString : IVDVariable
    {
        uint NumberOfCharacters { get; }
    }

    public interface IVDValueBlock : IVDScalar
    {
        ILongs Dimensions { get; }
    }

    public interface IVDStruct : IVDVariable { }

    public interface IVDStructArray : IVDStruct
    {
        ILongs Dimensions { get; }
    }

    /// <summary>The function values of a curve, map or cuboid.</summary>
    public interface IVDFunctionValues
    {
        BaseType BaseType { get; }
        VDAccessibilityConstants Accessibility { get; }
    }

    public interface IVDCurve : IVDScalar
    {
        IVDAxis XAxis { get; }
        IVDFunctionValues FunctionValues { get; }
    }

    public interface IVDMap : IVDCurve
    {
        IVDAxis YAxis { get; }
    }

    public interface IVDCuboid : IVDMap { }

    public interface IVDAxis : IVDVariable
    {
        VDAxisKindConstants AxisKind { get; }
        /// <summary>The deposit flags of the axis points (monotony in bits 2 to 5), null when not given.</summary>
        ulong? DepositBitfieldSafe { get; }
        /// <summary>The variable the axis reads its input from, null when none.</summary>
        object InputQuantitySafe { get; }
        int? MaximumNumberOfAxisPoints { get; }
    }

    /// <summary>An axis shared by several curves and maps.</summary>
    public interface IVDSharedAxis : IVDAxis
    {
        /// <summary>The curves and maps using the axis (an <see cref="IVDVariables"/>).</summary>
        object ReferencingVariables { get; }
    }

    /// <summary>An axis whose points are computed (offset and distance or shift) or listed, not stored.</summary>
    public interface IVDFixedAxis : IVDAxis
    {
        VDFixedAxisKindConstants FixedAxisKind { get; }
        object AxisPointOffsetSafe { get; }
        object AxisPointOperandSafe { get; }
        IDoubles AxisPoints { get; }
    }

    /// <summary>An axis whose points are stored with the curve or map.</summary>
    public interface IVDStandardAxis : IVDAxis { }

    public interface IVDVariables : IEnumerable { }

    public interface IVDTypedef
    {
        string Name { get; }
        BaseType BaseType { get; }
        ulong SizeInBytes { get; }
        object StructSizeInBytesSafe { get; }
        IVDTypedefComponents Components { get; }
    }

    public interface IVDTypedefComponents : IEnumerable
    {
        /// <summary>The component of that name, null when there is none.</summary>
        IVDTypedefComponent Item(string name);
    }

    public interface IVDTypedefComponent
    {
        string Name { get; }
        VDTypedefComponentConstants ComponentType { get; }
        ILongs Dimensions { get; }
        IVDTypedef Type { get; }
    }

    public interface IVDDisplayInfo
    {
        string DisplayIdentifier { get; }
        object DisplayIdentifierSafe { get; }
        string Format { get; }
        object FormatSafe { get; }
        object UnitSafe { get; }
    }

    public interface IVDSymbol
    {
        long Address { get; }
    }

    public interface IVDAddressInfo
    {
        object SymbolNameSafe { get; }
        IVDSymbol Symbol { get; }
        int? AddressSafe { get; }
        long? AddressOffsetSafe { get; }
    }

    /// <summary>Weak (editable) and hard limits of a variable, in converted values.</summary>
    public interface IVDVariableLimitInfo
    {
        double MinWeak { get; set; }
        double MaxWeak { get; set; }
        double? MinSafe { get; }
        double? MaxSafe { get; }
    }

    /// <summary>
    /// Converts between source and converted values; the Is...Possible methods return
    /// <see cref="VDCalculatorErrorConstants.VDCalculatorNoError"/> when the conversion can be done, else 0.
    /// </summary>
    public interface IVDInternalCalculator
    {
        int IsConvertedToSourcePossible();
        void ConvertedToSource(ref object value);
        int IsSourceToConvertedPossible();
        void SourceToConverted(ref object value);
    }

    public interface IVDScaling
    {
        string Name { get; }
        VDConversionTypeConstants ConversionType { get; }
        IVDInternalCalculator Calculator { get; }
        object DefaultValueSafe { get; }
    }

    /// <summary>conv = Factor * source + Offset.</summary>
    public interface IVDLinearScaling : IVDScaling
    {
        double Factor { get; }
        double Offset { get; }
    }

    /// <summary>Coefficients a..f (a <c>double[]</c>) of source = (a*conv^2 + b*conv + c) / (d*conv^2 + e*conv + f).</summary>
    public interface IVDRationalScaling : IVDScaling
    {
        object Coefficients { get; }
    }

    public interface IVDFormulaScaling : IVDScaling
    {
        string Formula { get; }
    }

    public interface IVDMultiScaling : IVDScaling
    {
        IEnumerable Scalings { get; }
    }

    public interface IVDMultiScalingEntry
    {
        double LowerLimit { get; }
        double UpperLimit { get; }
        IVDScaling Scaling { get; }
    }

    public interface IVDNumericTableScaling : IVDScaling
    {
        IEnumerable Table { get; }
    }

    public interface IVDNumericTableEntry
    {
        double InValue { get; }
        double OutValue { get; }
    }

    public interface IVDVerbalTableScaling : IVDScaling
    {
        IEnumerable Table { get; }
    }

    public interface IVDVerbalTableEntry
    {
        double InValue { get; }
        string OutValue { get; }
    }

    public interface IVDVerbalTableRangeScaling : IVDScaling
    {
        IEnumerable Table { get; }
    }

    public interface IVDVerbalTableRangeEntry
    {
        double MinValue { get; }
        double MaxValue { get; }
        string OutValue { get; }
    }

    /// <summary>The formula of a calculated variable.</summary>
    public interface IVDFormula
    {
        string Name { get; }
        string Description { get; }
        /// <summary>The formula's text.</summary>
        string Formula { get; }
    }

    public interface IVDDependentSignals : IList<IVDDependentSignal> { }

    /// <summary>Format-specific data of a variable (from the file format it was imported from).</summary>
    public interface IVDFSDataObject
    {
        string Name { get; }
        object DescriptionSafe { get; }
        VDFSDataObjectTypeConstants Type { get; }
        FSDataObjects SubObjects { get; }
        IFDataObjects IFDataObjects { get; }
    }

    public interface IVDBusDataObject : IVDFSDataObject
    {
        string ID { get; }
        object OIDSafe { get; }
    }

    public interface IVDBusSignal : IVDBusDataObject
    {
        uint BitPosition { get; }
        uint? BitLengthSafe { get; }
        VDByteOrderConstants ByteOrder { get; }
    }

    public interface IFDataObjects : IEnumerable { }

    public interface FSDataObjects : IEnumerable { }
}
