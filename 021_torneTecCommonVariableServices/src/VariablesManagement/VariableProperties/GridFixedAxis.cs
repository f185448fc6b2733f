/*
 * Shows a fixed axis variable in a property grid and builds on GridAxis, which is given the same
 * variable. The axis kind decides which fixed-axis properties have values: VDFixedAxis fills
 * Offset and Shift, VDFixedAxisInt fills Offset and Distance, and VDFixedAxisEnum fills
 * AxisPoints. For any other kind these read as null or as an empty string. Shift and Distance read
 * the same operand value, and the kind alone decides which of the two shows it. Every getter reads
 * the wrapped axis when it is called, so the axis must be set before the grid reads anything.
 */
using torneTec.Common.BasicVarDesc;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using System;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Wrapper class for IVDFixedAxis that is used in PropertyGrid.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(RemoveTypeConverter))]
    public class GridFixedAxis : GridAxis
    {
        /// <summary>
        /// Typed view of the same variable that is passed to the base class; it is null when that
        /// variable is not an IVDFixedAxis, and every getter below then throws
        /// NullReferenceException.
        /// </summary>
        private IVDFixedAxis innerFixedAxis;

        [System.ComponentModel.Browsable(false)]
        public IVDFixedAxis InnerFixedAxis
        {
            get { return innerFixedAxis; }
            set { innerFixedAxis = value; }
        }

        /// <summary>
        /// Leaves innerFixedAxis null, so InnerFixedAxis must be assigned before any property is
        /// read.
        /// </summary>
        public GridFixedAxis()
            : base()
        { }

        [System.ComponentModel.Browsable(false)]
        public GridFixedAxis(IVDVariable innerVariable)
            : base(innerVariable)
        {
            // The as cast gives null rather than throwing when the variable is some other kind, so
            // a wrong variable fails only later, at the first property read.
            this.innerFixedAxis = innerVariable as IVDFixedAxis;
        }


        [SortOrder(101)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDisplayName("VariableProperties_VariableType_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_VariableType_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781335)]
        public String VariableType
        {
            // A fixed literal that does not change with the axis kind and does not go through the
            // resource lookup used for the display names.
            get { return "Fixed Axis"; }
        }

        [SortOrder(100)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_Reference_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Reference_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781336)]
        public String Reference
        {
            get
            {
                String result = String.Empty;

                // Gives the parent's Name only when Parent is an IVDVariable; a null parent or a
                // parent of any other type gives an empty string.
                IVDVariable parentVariable = innerFixedAxis.Parent as IVDVariable;

                if (parentVariable != null)
                {
                    result = parentVariable.Name;
                }

                return result;
            }
        }

        [SortOrder(26)]
        [LocalizableCategory("VariableProperties_FixedAxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 0)]
        [LocalizableDisplayName("VariableProperties_Offset_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Offset_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781337)]
        public Int32? Offset
        {
            get
            {
                dynamic result = null;

                // Offset applies to both VDFixedAxis and VDFixedAxisInt; for other kinds, and when
                // the offset itself is null, result stays null and the final cast returns a null
                // Int32?.
                VDFixedAxisKindConstants fixedAxisKind = innerFixedAxis.FixedAxisKind;
                if (fixedAxisKind == VDFixedAxisKindConstants.VDFixedAxis ||
                    fixedAxisKind == VDFixedAxisKindConstants.VDFixedAxisInt)
                {
                    result = innerFixedAxis.AxisPointOffsetSafe;
                    if (null != result)
                        return (int)result;
                }

                return (Int32?)result; 
            }
        }

        [SortOrder(25)]
        [LocalizableCategory("VariableProperties_FixedAxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 0)]
        [LocalizableDisplayName("VariableProperties_Distance_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Distance_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781338)]
        public Int32? Distance
        {
            get
            {
                dynamic result = null;

                VDFixedAxisKindConstants fixedAxisKind = innerFixedAxis.FixedAxisKind;
                // Only the VDFixedAxisInt kind treats the operand as a distance; for VDFixedAxis
                // the same operand is reported as Shift instead.
                if (fixedAxisKind == VDFixedAxisKindConstants.VDFixedAxisInt)
                {
                    result = innerFixedAxis.AxisPointOperandSafe;
                    if (null != result)
                        return (int)result;
                }

                return (Int32?)result; 
            }
        }

        [SortOrder(24)]
        [LocalizableCategory("VariableProperties_FixedAxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 0)]
        [LocalizableDisplayName("VariableProperties_Shift_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Shift_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781339)]
        public Int32? Shift
        {
            get
            {
                dynamic result = null;

                VDFixedAxisKindConstants fixedAxisKind = innerFixedAxis.FixedAxisKind;
                // Reads the same AxisPointOperandSafe as Distance, but for the VDFixedAxis kind
                // only, so at most one of Shift and Distance is non-null.
                if (fixedAxisKind == VDFixedAxisKindConstants.VDFixedAxis)
                {
                    result = innerFixedAxis.AxisPointOperandSafe;
                    if (null != result)
                        return (int)result;
                }

                return (Int32?)result; 
            }
        }

        [SortOrder(23)]
        [LocalizableCategory("VariableProperties_FixedAxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 0)]
        [LocalizableDisplayName("VariableProperties_AxisPoints_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_AxisPoints_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781340)]
        public String AxisPoints
        {
            get
            {
                Common.DataTypes.IDoubles axisPoints = null;
                String result = String.Empty;

                VDFixedAxisKindConstants fixedAxisKind = innerFixedAxis.FixedAxisKind;
                // Only the enumerated kind lists explicit points; for other kinds, a null
                // collection or an empty one, the result is an empty string.
                if (fixedAxisKind == VDFixedAxisKindConstants.VDFixedAxisEnum)
                {
                    axisPoints = innerFixedAxis.AxisPoints;

                    int index = 0;
                    if (null != axisPoints)
                    {
                        foreach (double item in axisPoints)
                        {
                            // The counter keeps a separator off the first item, so the points 0,
                            // 2.5 and 10 become "0;2.5;10".
                            if (0 != index)
                            {
                                result += ";";
                            }

                            // String.Format with no provider uses the current culture, so under a
                            // culture with a decimal comma 2.5 is written as "2,5".
                            result += String.Format("{0:G}", item);
                            index++;
                        }
                    }
                }

                return result;
            }
        }

        #region Additional Properties

        /// <summary>
        /// Hidden from the grid and read straight from the wrapped axis for code that needs the
        /// variable type and base type.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerFixedAxis.Type; }
        }

        [System.ComponentModel.Browsable(false)]
        public DataTypes.BaseType BaseType
        {
            get { return innerFixedAxis.BaseType; }
        }
        #endregion
    }
}
