/*
 * Defines the enumerations that the visualization automation interfaces take and return: options
 * for writing axis values, display, conversion and scaling modes, view, chart and point styles,
 * sort modes and write modes. Several enums give many caller-facing names to a few underlying
 * values, so comparing by value treats those aliases as equal. AxisWriteOptions is the only flags
 * enum, and its members are meant to be combined with bitwise OR. The empty enums only supply a
 * type name.
 */
using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Common.Automation.Enums
{
    /// <summary>
    /// Each single option is a distinct power of two, so the options combine without overlap. For
    /// example, Default is 4 | 16 = 20 and Normal is also 20. A test such as (opts &amp;
    /// AxisWriteOptions.RoundValue) != 0 picks out one option from a combination.
    /// </summary>
    [Flags]
    public enum AxisWriteOptions
    {
        /// <summary>
        /// Zero means no bits are set, so HasFlag(NoOptions) is true for every value.
        /// </summary>
        NoOptions = 0,
        CheckMonotony = 1,
        EnforceMonotony = 2,
        ExecuteInterpolation = 4,
        InterpolateVariable = 8,
        RoundValue = 16,
        SortDescending = 32,
        DoNotSet = 64,
        WriteOnly = 128,
        Transfer = 256,
        /// <summary>
        /// TransferAlerted is 256 | 1 = 257, which is Transfer with CheckMonotony added.
        /// </summary>
        TransferAlerted = Transfer | CheckMonotony,
        Default = ExecuteInterpolation | RoundValue,
        Normal = Default
    }

    public enum BevelStyleConstants
    {
        cNoBevel
    }

    public enum CameraTypeConstants
    {
        cam2d,
        cam3d
    }

    public enum ChartTypeConstants
    {
        Area,
        BarMode,
        Line,
        XY
    }



    /// <summary>
    /// Has no members, so the only value is the default 0, and any int can still be cast to it.
    /// </summary>
    public enum CustomPropertyChangedAction
    {

    }

    /// <summary>
    /// Bin and Binary are separate values (0 and 1), not aliases, and so are Dec and Decimal.
    /// </summary>
    public enum DisplayFormatMode
    {
        Bin,
        Binary,
        Dec,
        Decimal,
        Hex
    }


    public enum KeyConstants
    {

    }

    public enum MouseButtonConstants
    {

    }

    /// <summary>Horizontal (a grid's X axis across the top) or vertical (its X axis down the left side); the other names are the callers' names for the same two.</summary>
    public enum OrientationConstants
    {
        /// <summary>
        /// Horizontal is 0 and Vertical is 1, and every alias below takes one of these values.
        /// Enum.ToString on such a value is not guaranteed to return any particular one of the
        /// names that share it.
        /// </summary>
        Horizontal,
        Vertical,
        OC_Horizontally = Horizontal,
        OC_Vertically = Vertical,
        ORIENTATION_LEFT = Vertical,
        Top = Horizontal,
        TopOrientation = Horizontal,
        orHorizontal = Horizontal,
        orVertical = Vertical,
        vi3PVOrientationVertical = Vertical,
        xaXaxisHorizontalInChart = Horizontal
    }

    public enum PictureStyleConstants
    {
        PICSTYLE_COLORANDCENTER,
        PICSTYLE_COLORANDSIZETOFIT,
        PICSTYLE_COLORANDSTRETCHTOFIT,
        PICSTYLE_STRETCH
    }

    /// <summary>
    /// No member has an explicit value, so each is numbered by its position, from Circle = 0 to psX
    /// = 27. Circle and psCircle are different values, and inserting a member renumbers every
    /// member after it.
    /// </summary>
    public enum PointStyleConstants
    {
        Circle,
        Cross,
        Cube,
        Dot,
        None,
        Pixel,
        Plus,
        Point,
        Pyramid,
        Rhombus,
        Sphere,
        Square,
        Star,
        Triangle,
        X,
        psAutomatic,
        psCircle,
        psCross,
        psDiamond,
        psFilledSquare,
        psHexagon,
        psNone,
        psPlus,
        psTriangleDown,
        psTriangleLeft,
        psTriangleRight,
        psTriangleUp,
        psX
    }

    public enum PositionModeConstants
    {
        vi3PVPositionFixedDistance,
        vi3PVPositionModeAutoHide
    }

    /// <summary>The 2D view's projection: the function values over the X axis (XY) or over the Y axis (YX); the other names are the callers' names for the same two.</summary>
    public enum ProjectionTypeConstants
    {
        /// <summary>
        /// PROJECTIONTYPE_3D has the same value as YX (1), so code that switches on this enum
        /// cannot tell the two apart.
        /// </summary>
        XY,
        YX,
        EmPrTp_XZ = XY,
        EmPrTp_YZ = YX,
        XAxisProjection = XY,
        XZ_YProjection = XY,
        YAxisProjection = YX,
        PROJECTIONTYPE_3D = YX
    }

    public enum ScalingModeConstants
    {
        Auto,
        AutoExtend,
        AutomaticScaling,
        Fixed,
        ManualScaling,
        MeasurementAndCalibration,
        OneTimeScalingBasedOnType,
        OneTimeScalingByType,
        OneTimeScalingByValue,
        smcManual
    }

    public enum SelectionBorderStyle
    {

    }

    /// <summary>
    /// Vertical comes first, so it is 0 and is the value of an unset field of this type.
    /// </summary>
    public enum SubInstrumentSortModeConstants
    {
        Vertical,
        sortManual,
        sortSortedByTabSortMode,
        sortSortedByVariableName,
        sortSortedByZUnit,
        sortUnsorted
    }

    public enum TabPosition
    {
        Bottom,
        Left,
        Right,
        Top
    }

    public enum TableEditorDimensionModeConstants
    {
        Mode1D,
        Mode3D
    }

    public enum TableEditorInterpolationModeConstants
    {
        TableEditorInterpolationOff,
        TableEditorInterpolationOn,
        VaInterpolationAlways,
        VaInterpolationCancel,
        teimcLinear
    }

    public enum UIAppearanceTarget
    {
        ValueField
    }


    public enum ValueConversionModeConstants
    {
        AsBin,
        AsCreated,
        AsDec,
        AsHex,
        BinaryNumber,
        ConversionInversedTable,
        ConversionTable,
        DecimalNumber,
        DisplayedValue,
        HexadecimalNumber,
        LinearTransformation,
        NoPhysicalValues,
        PHYSICAL,
        PhysicalValue,
        PhysicalValuesFromAWL,
        PhysicalValuesFromAWLAndAddressText,
        RAWBINDEC,
        RAWDEC,
        RAWHEX,
        Real,
        VC_PhysicalWithConversionTable,
        noIntConversionTable
    }

    public enum ValueDisplayModeConstants
    {
        DataValueMode,
        PhysicalValuesWithAddress,
        PhysicalValuesWithRefPageValues,
        VDM_Address,
        VDM_IntValue,
        VDM_PhysicalRefValue,
        vaVdmCurrent,
        vaVdmCurrentAndAddress,
        vaVdmCurrentAndReference
    }

    public enum VisiblePaneCountConstants
    {
        All,
        AllPanes,
        CenteredThree,
        FollowingThree,
        One,
        OnePane,
        ThreePanes,
        TwoPanes
    }

    public enum VisualizationFeatures
    {
        Full
    }

    /// <summary>
    /// How a value written to a variable combines with its current value. Members take implicit
    /// values 0 to 4 in order.
    /// </summary>
    public enum WriteMode
    {
        Assign,
        Add,
        Subtract,
        Mulitply,
        Divide
    }
}


namespace torneTec.Visualization
{
    /// <summary>
    /// This is a separate type from ValueConversionModeConstants, and members that share a name do
    /// not share a value. For example, AsCreated is 1 there and 0 here, and ConversionTable is 6
    /// there and 2 here. Convert between the two by name, not by cast.
    /// </summary>
    public enum ValueConversionMode
    {
        AsCreated,
        AsPhysical,
        ConversionTable,
        ConvertedAsMain,
        Default,
        None,
        Physical,
        PhysicalToInternal,
        PhysicalWithConversionTable,
        Raw,
        SourceValue,
        ToVariableUnitOnWrite,
        UserDefined
    }
}

namespace torneTec.Visualization
{
    public enum InstrRegionType
    {
        Blocked,
        Caption,
        Command,
        Content,
        EditableText,
        None,
        TabPage
    }
}

namespace torneTec.Visualization
{
    public enum ConnectionImportType
    {
        Dynamic,
        KeyBased,
        Replace
    }
}

namespace torneTec.Visualization
{
    public enum CommandIDSupportedType
    {
        Enabled,
        FullSupport,
        Hidden,
        Unsupported
    }
}
