using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.VariableServices.Properties;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Wrapper class for IVDAxis objects that filters the visible properties.
    /// It is used to customize the representation of the IVDAxis objects in the grid.
    /// </summary>
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridAxis : GridVariable
    {
        IVDAxis innerAxis;

        /// <summary>
        /// The inner axis.
        /// </summary>
        [Browsable(false)]
        public IVDAxis InnerAxis
        { get { return innerAxis; } set { innerAxis = value; } }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GridAxis()
            : base()
        { 
        }

        /// <summary>
        /// Constructor with inner IVDVariable object for Quick Build.
        /// </summary>
        /// <param name="innerVariable">The inner variable.</param>
        [Browsable(false)]
        public GridAxis(IVDVariable innerVariable)
            : base(innerVariable)
        {
            // The "as" cast leaves innerAxis null when the variable is not an axis; every visible
            // getter below then throws on access, so callers must pass an IVDAxis.
            innerAxis = innerVariable as IVDAxis;
        }

            /// <summary>
            /// Readable properties
            /// </summary>
            /// <summary>
            /// The type of the axis.
            /// </summary>
            [Browsable(false)]
            public VDVariableTypeConstants Type
            { get { return innerAxis.Type; } }

        /// <summary>
        /// The basetype of the axis variable.
        /// </summary>
        [Browsable(false)]
        public BaseType BaseType
        { get { return innerAxis.BaseType; } }

        /// <summary>
        /// The addressName of an axis, identifies the axis element on which a variable depends
        /// Is part of the resulting address of an indirect variable 
        /// </summary>
        [SortOrder(29)]
        [LocalizableCategory("VariableProperties_AxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 1)]
        [LocalizableDisplayName("VariableProperties_InputQuantity_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_InputQuantity_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781318)]
        public string InputQuantity
        {
            get
            {
                string temp = string.Empty;
                // Both checks are needed: InputQuantitySafe may be unset, or set to something that
                // is not an IVDVariable, and either case yields no name.
                if (innerAxis.InputQuantitySafe != null)
                {
                    IVDVariable iqVar = innerAxis.InputQuantitySafe as IVDVariable;
                    if(iqVar != null)
                    {
                        temp = iqVar.Name;
                    }
                }

                // An empty name is mapped to null, so the grid shows a blank cell instead of an
                // empty string; a null name from iqVar.Name is passed through as null too.
                if (temp != string.Empty)
                {
                    return temp;
                }

                return null;
            }
        }

        /// <summary>
        /// The maximum number of axis points.
        /// </summary>
        [SortOrder(28)]
        [LocalizableCategory("VariableProperties_AxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 1)]
        [LocalizableDisplayName("VariableProperties_NumberOfAxisPoints_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_NumberOfAxisPoints_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781319)]
        public string NumberOfAxisPoints
        {
            get
            {
                string temp = string.Empty;

                // The maximum point count is shown as text; this is the declared capacity of the
                // axis, not the number of points currently in use.
                temp = innerAxis.MaximumNumberOfAxisPoints.ToString();
                         
                return temp;
            }
        }

        /// <summary>
        /// The monotony of an axis is read from the data format table.
        /// </summary>
        [SortOrder(27)]
        [LocalizableCategory("VariableProperties_AxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 1)]
        [LocalizableDisplayName("VariableProperties_Monotony_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Monotony_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781320)]
        public string Monotony
        {
            get
            {
                string temp = string.Empty;
                // Without a deposit bitfield the monotony is unknown and the property returns
                // null.
                if (innerAxis.DepositBitfieldSafe != null)
                {
                    // Bits 2 to 5 of the bitfield carry the monotony flags, with 4, 8, 16 and 32
                    // as their masks.
                    ulong value = (ulong)innerAxis.DepositBitfieldSafe;

                    ulong mask1 = 4;
                    ulong mask2 = 8;
                    ulong mask3 = 16;
                    ulong mask4 = 32;

                    // Flags are tested in this order and the first set one wins; for value 20
                    // (bits 4 and 16) the result is "monotone increasing", not strictly.
                    // Reordering changes which label is shown when several bits are set.
                    if ((mask1 & value) != 0)
                    {
                        // These labels are literal English text and are not localized like the
                        // category and display names.
                        temp = "monotone increasing";
                    }
                    else if ((mask2 & value) != 0)
                    {
                        temp = "monotone decreasing";
                    }
                    else if ((mask3 & value) != 0)
                    {
                        temp = "strictly monotone increasing";
                    }
                    else if ((mask4 & value) != 0)
                    {
                        temp = "strictly monotone decreasing";
                    }

                }
                // No monotony bit set also leaves temp empty, which becomes null, the same as a
                // missing bitfield.
                if (temp != string.Empty)
                {
                    return temp;
                }

                return null;
            }
        }

    }
}
