namespace torneTec.Common.BasicVarDesc
{
    // Several names stand for one value: the callers name the constants in the spellings of different versions.

    public enum VDByteOrderConstants
    {
        /// <summary>Not set: the variable description's global byte order applies.</summary>
        VDByteOrderUninit,
        VdbsUnspecifiedByteOrder,
        VdbsIntelByteOrder,
        VdbsMotorolaByteOrder,
    }

    public enum VDAccessibilityConstants
    {
        VdacReadWrite,
        VDReadWriteAccess = VdacReadWrite,
        VdacReadOnly,
        VdacWriteOnly,
    }

    public enum VDAxisKindConstants
    {
        VdakStandard,
        VDAxisStandard = VdakStandard,
        VdakFixedAxis,
        VDAxisStatic = VdakFixedAxis,
        VdakCommonAxis,
        VDAxisShared = VdakCommonAxis,
        AxisShared = VdakCommonAxis,
        vdAxisKindCommon = VdakCommonAxis,
        VdakRescaleAxis,
    }

    public enum VDFixedAxisKindConstants
    {
        /// <summary>Points from offset and distance.</summary>
        VDFixedAxis,
        /// <summary>Points from offset and shift (distance 2^shift).</summary>
        VDFixedAxisInt,
        /// <summary>Points listed.</summary>
        VDFixedAxisEnum,
    }

    public enum VDConversionTypeConstants
    {
        VdCONVTYPE_NONE,
        VDConversionNumeric = VdCONVTYPE_NONE,
        VTC_Linear,
        VdcvLinear = VTC_Linear,
        VdCONVTYPE_LINEAR = VTC_Linear,
        VTC_Rat_Fct,
        VdcvRatfunc = VTC_Rat_Fct,
        VTC_Formula,
        VdcvFormula = VTC_Formula,
        VDConversionInternal = VTC_Formula,
        VTC_Tab_Intp_NoRasterize,
        VdcvTable = VTC_Tab_Intp_NoRasterize,
        VTC_Tab_Nointp,
        VdcvTableNoInterpolation = VTC_Tab_Nointp,
        VTC_Verbal,
        VdcvTextTable = VTC_Verbal,
        VDConversionString = VTC_Verbal,
        VTC_Verbal_Math,
        VdcvTableRange = VTC_Verbal_Math,
        VTC_Mult,
        VdcvSubscaling = VTC_Mult,
    }

    public enum VDCalculatorErrorConstants
    {
        /// <summary>The conversion can be done.</summary>
        VDCalculatorNoError = 1,
    }

    /// <summary>Bits of <see cref="IVDVariable.GetVariableInfoBitfield"/>.</summary>
    public enum VDInfoSelection : uint
    {
        /// <summary>The variable is reached through a pointer (its address offset counts from the pointer's target).</summary>
        VdisIsPointeredVar = 16,
    }

    public enum VDTypedefComponentConstants
    {
        vdTypedefComponentFunctionValues,
        vdTypedefComponentAxisValue,
        AxisArray = vdTypedefComponentAxisValue,
        MapXAxisArray,
    }

    public enum VDDependentSignalTypes
    {
        VDST_VALUE,
        /// <summary>The signal's value is the identifier of a variable.</summary>
        VDST_STRING,
    }

    public enum VDDependentSignalConversionModes
    {
        VDSCM_CONVERTED,
        VDSCM_SOURCE,
        vdUnconvertedSource = VDSCM_SOURCE,
    }

    public enum VDDatabaseTypeConstants
    {
        VDDT_STANDARD,
        /// <summary>A database mapping variables of other descriptions.</summary>
        VDDT_MAPPING,
    }

    public enum VDFSDataObjectTypeConstants
    {
        VDFS_UNKNOWN,
        VDFS_BUS_DATA_OBJECT,
        VDFS_BUS_SIGNAL,
    }
}
