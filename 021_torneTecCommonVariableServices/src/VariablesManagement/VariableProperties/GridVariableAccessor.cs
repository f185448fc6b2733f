/*
 * Turns variable-description objects into wrapper objects for a property grid and holds the tables
 * that grid shares: category sort-order constants, a drop-down editor, and dictionaries that turn
 * enumeration values into display text. GetGridObject is the entry point: it checks that the
 * object is a variable and then picks the wrapper class from the variable's type code. The
 * constants and dictionaries are static, so every caller sees the same values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{

    public class GridVariableAccessor
    {
        public GridVariableAccessor()
        {
        }

        /// <summary>
        /// Returns a wrapper built on the variable cast to the interface that matches its type
        /// code, so a VdvarCurve becomes a GridCurve over its IVDCurve view. Non-variables and
        /// types with no case here, such as cuboids, axis points or function values, return null,
        /// so callers must check the result.
        /// </summary>
        public GridObject GetGridObject(IVDBase varDescObject)
        {
            if (varDescObject is IVDVariable)
            {
                var varDescVariable = varDescObject as IVDVariable;
                // If the object does not implement the matching interface, the as-cast passes null
                // to the wrapper's constructor instead of throwing here.
                switch (varDescVariable.Type)
                {
                    case VDVariableTypeConstants.VdvarMeasurement:
                        return new GridMeasurement(varDescVariable as IVDMeasurement);
                    case VDVariableTypeConstants.VdvarStruct:
                        return new GridStruct(varDescVariable as IVDStruct);
                    case VDVariableTypeConstants.VdvarScalar:
                        return new GridParameter(varDescVariable as IVDScalar);
                    case VDVariableTypeConstants.VdvarMeasurementArray:
                        return new GridMeasurementArray(varDescVariable as IVDMeasurementArray);
                    case VDVariableTypeConstants.VdvarString:
                        return new GridString(varDescVariable as IVDString);
                    case VDVariableTypeConstants.VdvarValueBlock:
                        return new GridValueBlock(varDescVariable as IVDValueBlock);
                    case VDVariableTypeConstants.VdvarStructArray:
                        return new GridStructArray(varDescVariable as IVDStructArray);
                    case VDVariableTypeConstants.VdvarCurve:
                        return new GridCurve(varDescVariable as IVDCurve);
                    case VDVariableTypeConstants.VdvarMap:
                        return new GridMap(varDescVariable as IVDMap);
                    case VDVariableTypeConstants.VdvarVirtualVariable:
                        // Virtual variables get the calculated-variable wrapper, which matches
                        // their display text in MapVariableType.
                        return new GridCalculatedVariable(varDescVariable as IVDVirtualVariable);
                    case VDVariableTypeConstants.VdvarSharedAxis:
                        return new GridCommonAxis(varDescVariable as IVDSharedAxis);
                }
            }
            return null;
        }

        #region Constants
        //General Category 
        public const int GeneralCategorySortOrder = 10;
        /// <summary>
        /// Values repeat between groups, for example 9 for both address and bus data, so a number
        /// alone does not identify a category.
        /// </summary>
        public const int AddressCategorySortOrder = 9;
        public const int DataTypeCategorySortOrder = 8;
        /// <summary>
        /// Computation sorts at 6, below bit mask at 7, even though it is declared first.
        /// </summary>
        public const int ComputationCategorySortOrder = 6;
        public const int BitMaskCategorySortOrder = 7;
        //no sort order
        public const int LimitsCategorySortOrder = -1;
        //Param Category 
        public const int MeasurementCategorySortOrder = 4;
        //struct Category 
        public const int StructCategorySortOrder = 3;
        //Measurement Group
        public const int BusDataCategorySortOrder = 9;
        public const int BusSignalCategorySortOrder = 8;
        //Curve Category 
        public const int CurveCategorySortOrder = 3;
        /// <summary>
        /// Struct array shares the value 2 with the map and outputs categories below.
        /// </summary>
        public const int StructArrayCategorySortOrder = 2;
        //MapCategory
        public const int MapCategorySortOrder = 2;
        public const int AxisCategorySortOrder = 1;
        /// <summary>
        /// Fixed axis has 0, the lowest non-negative value in this block.
        /// </summary>
        public const int FixedAxisCategorySortOrder = 0;
        public const int OutputsCategorySortOrder = 2;
        public const int FormulaCategorySortOrder = 3;


        /// <summary>
        /// Makes the grid show a drop-down button for a property, but EditValue opens nothing and
        /// returns null instead of the incoming value.
        /// </summary>
        public class UiTypeEditorDropDown : UITypeEditor
        {
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider,
                object value)
            {
                return null;
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.DropDown;
            }
        }

        /// <summary>
        /// Lookup tables from variable-description enumeration values to the English text shown in
        /// the grid. Reading a missing key with the indexer throws KeyNotFoundException, for
        /// example for a variable type with no entry, while TryGetValue does not.
        /// </summary>
        public static class DisplayMapping
        {
            /// <summary>
            /// Covers more types than GetGridObject handles, such as cuboids and axis point arrays,
            /// so a type can have a display name but no wrapper.
            /// </summary>
            public static readonly Dictionary<VDVariableTypeConstants, string> MapVariableType =
                new Dictionary<VDVariableTypeConstants, string>
                {
                    { VDVariableTypeConstants.VdvarScalar, "Parameter" },
                    { VDVariableTypeConstants.VdvarCurve, "Curve" },
                    { VDVariableTypeConstants.VdvarMap, "Map" },
                    { VDVariableTypeConstants.VdvarCuboid, "Cuboid" },
                    { VDVariableTypeConstants.VdvarValueBlock, "Value Block" },
                    { VDVariableTypeConstants.VdvarString, "String" },
                    { VDVariableTypeConstants.VdvarSharedAxis, "Common Axis" },
                    { VDVariableTypeConstants.VdvarMeasurement, "Measurement" },
                    { VDVariableTypeConstants.VdvarAxisPointsX, "Axis Points X" },
                    { VDVariableTypeConstants.VdvarAxisPointsY, "Axis Points Y" },
                    { VDVariableTypeConstants.VdvarAxisPointsZ, "Axis Points Z" },
                    { VDVariableTypeConstants.VdvarNumberOfAxisPointsX, "Number of Axis Points X" },
                    { VDVariableTypeConstants.VdvarNumberOfAxisPointsY, "Number of Axis Points Y" },
                    { VDVariableTypeConstants.VdvarNumberOfAxisPointsZ, "Number of Axis Points Z" },
                    { VDVariableTypeConstants.VdvarFunctionValues, "Function Values" },
                    { VDVariableTypeConstants.VdvarVirtualVariable, "Calculated Variable" },
                    { VDVariableTypeConstants.VdvarMeasurementArray, "Measurement Array" },
                    { VDVariableTypeConstants.VdvarStructArray, "Struct Array" },
                    { VDVariableTypeConstants.VdvarStruct, "Struct" },
                };

            /// <summary>
            /// Intel and Motorola stand for little-endian and big-endian byte order.
            /// </summary>
            public static readonly Dictionary<VDByteOrderConstants, string> MapByteOrder =
                new Dictionary<VDByteOrderConstants, string>
                {
                    {VDByteOrderConstants.VdbsIntelByteOrder, "Intel" },
                    {VDByteOrderConstants.VdbsMotorolaByteOrder, "Motorola" },
                    {VDByteOrderConstants.VdbsUnspecifiedByteOrder, "Unspecified" }
            };

            /// <summary>
            /// Eight conversion kinds have display text here, and any other kind has none.
            /// </summary>
            public static readonly Dictionary<VDConversionTypeConstants, string> MapScalingType =
                new Dictionary<VDConversionTypeConstants, string>
                {
                    {VDConversionTypeConstants.VdcvTable, "Table with interpolation" },
                    {VDConversionTypeConstants.VdcvTableNoInterpolation, "Table without interpolation" },
                    {VDConversionTypeConstants.VdcvTextTable, "Verbal computation table" },
                    {VDConversionTypeConstants.VdcvRatfunc, "Fractional rational function" },
                    {VDConversionTypeConstants.VdcvFormula, "Formula-based conversion" },
                    {VDConversionTypeConstants.VdcvLinear, "Linear function" },
                    {VDConversionTypeConstants.VdcvTableRange, "Verbal range computation table" },
                    {VDConversionTypeConstants.VdcvSubscaling, "Multiscaling with subscalings" },
            };

            public static readonly Dictionary<VDAccessibilityConstants, string> MapAccessibility =
                new Dictionary<VDAccessibilityConstants, string>
                {
                    {VDAccessibilityConstants.VdacReadOnly, "Read-only" },
                    {VDAccessibilityConstants.VdacReadWrite, "Read-write" },
                    {VDAccessibilityConstants.VdacWriteOnly, "Write-only" }
            };

            /// <summary>
            /// These four axis kinds are separate from the shared-axis variable type that
            /// MapVariableType names Common Axis.
            /// </summary>
            public static readonly Dictionary<VDAxisKindConstants, string> MapAxisKind =
                new Dictionary<VDAxisKindConstants, string>
                {
                    {VDAxisKindConstants.VdakFixedAxis, "Fixed axis" },
                    {VDAxisKindConstants.VdakRescaleAxis, "Rescale axis" },
                    {VDAxisKindConstants.VdakCommonAxis, "Common axis" },
                    {VDAxisKindConstants.VdakStandard, "Standard axis" }
                };
        }
        #endregion Constants
    }
}
