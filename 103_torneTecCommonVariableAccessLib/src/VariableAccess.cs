using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.VariableAccessLib;

namespace torneTec.Common.VariableAccessLib
{

    public enum DSTEnumSupportedDataType
    {
        Floating,
        Integer
    }

    public partial interface IVaAxisVariableInfo
    {
        bool IsCommon { get; }

        VaAxisKindConstants AxisKind { get; }

        bool IsResizeable { get; }


    }

    public partial interface IVaVariableAccessManager
    {


    }

    public partial interface IVaVariableAccessor
    {
        IVaVariableInfo VariableInfo { get; }


    }

    public partial interface IVaVariableAccessorEvents
    {
        event VaValueChangedEventHandler OnValueChanged;
    }

    /// <summary>
    /// Describes one variable of the variable description (its path, characteristic, data type,
    /// dimensions) and the automation object that stands for it.
    /// </summary>
    public partial interface IVaVariableInfo
    {
        string Path { get; }

        object AutomationObject { get; }

        IVaDimensions Dimensions { get; }

        VaVariableCharacteristicsConstants VariableCharacteristics { get; }

        VaDataTypeConstants DataType { get; }

        bool IsBitVariable { get; }

        object OriginalElement { get; }

        void ShowVariableInfo();
    }

    /// <summary>The sizes of a variable's dimensions (0-based).</summary>
    public partial interface IVaDimensions : global::torneTec.Visualization.ILongs
    {
    }

    /// <summary>The data types of variables.</summary>
    public enum VaDataTypeConstants
    {
        VaDataTypeUnknown,
        VaDataTypeInteger,
        VaDataTypeFloat,
        VaDataTypeBool,
        VaDataTypeString,
    }

    /// <summary>
    /// A collection of variable infos (0-based).
    /// </summary>
    public partial interface IVaVariableInfos : System.Collections.IEnumerable
    {
        int Count { get; }

        IVaVariableInfo Item(int index);

        void Add(IVaVariableInfo variableInfo);

        System.Collections.Generic.IEnumerable<IVaVariableInfo> ToEnumerable();
    }


    /// <summary>The kinds of axes; a normal axis (0) is the kind of an axis without a variable.</summary>
    public enum VaAxisKindConstants
    {
        vaAxisKindNormal,
        CommonAxis,
        FunctionParameter,
        FunctionParameterGroup,
        ReadOnly,
        Shared,
        VAAXKIND_STAT,
        VAAXKIND_STD,
        VA_SHARED_AXIS,
        VaAxEx,
        VaAxStd,
        VaFixedAxisKind,
        VaFunctionalAxis,
        VaInputAxisKind,
        VaNormalAxis,
        VaStdAxisKind,
        VaStructuredAxis,
        VaVectorAxis,
        vaAxisKindByBreakpoints,
        vaAxisKindSpecifiedBreakpoints,
        vaSharedAxisKind
    }

    public enum VaPageIDConstants
    {

    }

    public enum VaStructureSubVariableConstants
    {
        VaAxis,
        VaPointsAxis,
        VaPointsAxisInSingleObjMode,
        VaRimAxis,
        VaStructFncValues,
        VaStructValue,
        VaStructXUnit,
        VaStructureSubVariableAxisPointsX,
        VaStructureSubVariableAxisPointsY,
        VaStructureSubVariableAxisPointsZ,
        mainVariableInfo,
        mappingVariableInfo,
        none,
        vaStructureSubVariableTypeMap,
        vaStructureSubVariableTypeXAxis,
        vaStructureSubVariableTypeYAxis
    }

    /// <summary>
    /// The kinds of variables. The callers name a kind in several spellings (CharMap, VaMap, VC_2dMap, ...);
    /// the spellings of one kind stand for its one value.
    /// </summary>
    public enum VaVariableCharacteristicsConstants
    {
        Array,
        AxisPoints,
        CharCurve,
        CharMap,
        Matrix,
        MeasurementArray,
        None,
        VC_3dMap,
        VC_3dMapZAxis,
        VaBitfield,
        VaBitmap,
        VaInputsAxis,
        VaScalar,
        VaStructureComponent,
        VaValArray,
        VaValAxisOrPpCurve,
        VaValDependentValue,
        VaValue,
        VaValueAxis,
        VaVector,
        ValueBlock,
        VarArray,
        VarCube4,
        VarMatrix,
        VarScalar,
        vaVariableCharacteristicsStructureValue,
        vaVariableCharacteristicsStructureValue1DOr2D,
        vaVariableCharacteristicsStructureXAxisMap,
        vaVariableCharacteristicsStructureZAxisMap,
        vaVariableCharacteristicsValue,
        vaVariableCharacteristicsValue1DOr2D,
        vaVariableCharacteristicsValueMultiDim,
        vaVcStructured,
        VaMap = CharMap, VaValMap = CharMap, VC_2dMap = CharMap, VarTable = CharMap, vaVariableCharacteristicsStructureMap = CharMap,
        VaCurve = CharCurve, VaValCurve = CharCurve, VC_Curve = CharCurve, VarCurve = CharCurve, vaVariableCharacteristicsStructureCurve = CharCurve,
        ValueArray = AxisPoints, VaAxis = AxisPoints, VC_Axis = AxisPoints, VarAxis = AxisPoints,
        none = None, VA_VARIABLECHARACTERISTICS_UNKNOWN = None, vaVcNone = None, vaVariableCharacteristicsUndefined = None,
    }

    public enum VaVariableConversionTypeConstants
    {
        AxisPtsAx,
        AxisPtsInt,
        Identical,
        IntegerConversion,
        Linear,
        NoConversion,
        VVCT_BitCoded,
        VVCT_Linear,
        VaFormulaConversion,
        VaLinearConversion,
        VaValueConversion,
        vaVariableConversionTypeSltHashTable
    }

    /// <summary>How a variable may be accessed.</summary>
    public enum VaVariableAccessType
    {
        vaVariableAccessReadWrite,
        vaVariableAccessReadOnly,
    }
}

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>The base data type of a connected variable (<c>none</c> while it has none).</summary>
    public enum BaseType
    {
        none,
        int8,
        uint8,
        int16,
        uint16,
        int32,
        uint32,
        int64,
        uint64,
        flt32,
        flt64,
        boolean,
    }
}

namespace torneTec.Visualization
{
    /// <summary>A list of integers (0-based), e.g. the sizes of a variable's dimensions.</summary>
    public interface ILongs
    {
        int Count { get; }

        int Item(int index);
    }
}
