/*
 * Shows a map variable in a property grid by wrapping it and reading its Y axis on demand. The
 * constructor passes the variable to the curve base class and also keeps it as an IVDMap in
 * innerMap, which every getter here reads. A non-map variable leaves innerMap null, and so does
 * the parameterless constructor until InnerMap is assigned. The string axis getters build their
 * text on each read and turn an empty result into null. The hidden generic properties forward
 * straight to the wrapped map, and nothing is cached, so changes to the map show on the next read.
 */
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using torneTec.Visualization.PropertyGrid.Appearance;
using System;
using System.ComponentModel;
using System.Linq;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridMap : GridCurve
    {
        /// <summary>
        /// Set by the constructor to the same variable the base class received, typed as a map; the
        /// setter can replace it without touching the base class.
        /// </summary>
        IVDMap innerMap;

        [System.ComponentModel.Browsable(false)]
        public IVDMap InnerMap
        {
            get { return innerMap; }
            set { innerMap = value; }
        }

        #region //Axis Properties

        [SortOrder(15)]
        [LocalizableCategory("VariableProperties_AxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 1)]
        [LocalizableDisplayName("VariableProperties_YAxisType_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_YAxisType_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781344)]

        public string YAxisType
        {
            // A missing Y axis gives null; otherwise the axis kind is looked up in the shared
            // display mapping, and an empty string result is also turned into null.
            get
            {
                string type = string.Empty;
                IVDAxis yAxis = this.innerMap.YAxis;
                if (yAxis != null)
                {
                    VDAxisKindConstants axisKind = yAxis.AxisKind;
                    // The boolean result is ignored; type takes whatever the lookup writes to its
                    // out parameter, replacing the empty-string start value.
                    GridVariableAccessor.DisplayMapping.MapAxisKind.TryGetValue(axisKind, out type);
                }
                return type != string.Empty ? type : null;
            }
        }

        [SortOrder(14)]
        [LocalizableCategory("VariableProperties_AxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 1)]
        [LocalizableDisplayName("VariableProperties_YAxisName_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_YAxisName_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [Editor(typeof(BrowseUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [UIAppearance(typeof(ReadOnlyAppearance), UIAppearanceTarget.SurroundingControl)]
        [HelpID(16781345)]
        public string YAxisName
        {
            // An ordinary axis supplies its own name, while a shared axis supplies the name it has
            // when viewed as IVDSharedAxis; a missing axis gives null.
            get
            {
                string name = string.Empty;
                IVDAxis yAxis = this.innerMap.YAxis;
                if (yAxis != null && yAxis.AxisKind != VDAxisKindConstants.AxisShared)
                {
                    name = yAxis.Name;
                }
                else if (yAxis != null && yAxis.AxisKind == VDAxisKindConstants.AxisShared)
                {
                    // as yields null rather than throwing, so a shared-kind axis that does not
                    // implement IVDSharedAxis leaves name empty and the getter returns null.
                    IVDSharedAxis sharedAxis = yAxis as IVDSharedAxis;
                    if (sharedAxis != null)
                    {
                        name = sharedAxis.Name;
                    }
                }
                return name != string.Empty ? name : null;
            }
        }

        [SortOrder(13)]
        [LocalizableCategory("VariableProperties_AxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 1)]
        [LocalizableDisplayName("VariableProperties_NoOfAxisPointsY_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_NoOfAxisPointsY_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781346)]
        public string NoOfAxisPointsY
        {
            // Reports the Y axis length as text from a typedef component's first dimension,
            // falling back to the axis's maximum point count; a missing axis gives null.
            get
            {
                string length = string.Empty;
                IVDAxis yAxis = this.innerMap.YAxis;
                if (yAxis != null)
                {
                    IVDTypedef yAxisType;
                    VDTypedefComponentConstants yCompType;
                    // A shared axis carries its own typedef, so its length comes from there; any
                    // other axis is described inside the map's typedef under the MapXAxisArray
                    // component.
                    if (VDAxisKindConstants.AxisShared == yAxis.AxisKind)
                    {
                        yAxisType = yAxis.Typedef;
                        yCompType = VDTypedefComponentConstants.AxisArray;
                    }
                    else
                    {
                        yAxisType = this.innerMap.Typedef;
                        yCompType = VDTypedefComponentConstants.MapXAxisArray;
                    }
                    IVDTypedefComponent compX = null;
                    // The loop does not stop at a match, so when several components have the
                    // wanted type the last one is used.
                    foreach (IVDTypedefComponent component in yAxisType.Components)
                    {
                        if (component.ComponentType == yCompType)
                        {
                            compX = component as IVDTypedefComponent;
                        }
                    }
                    // The count check keeps Item(0) from being read on a component without
                    // dimensions; a matching component with dimensions [12] gives "12".
                    if (compX != null && 0 < compX.Dimensions.Count)
                    {
                        length = compX.Dimensions.Item(0).ToString();
                    }
                    else
                    {
                        // Used when no component matched or the match has no dimensions, e.g. a
                        // maximum of 16 points gives "16".
                        length = yAxis.MaximumNumberOfAxisPoints.ToString();
                    }
                }
                return length != string.Empty ? length : null;
            }
        }

        [SortOrder(12)]
        [LocalizableCategory("VariableProperties_AxisCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 1)]
        [LocalizableDisplayName("VariableProperties_InputQuantityY_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_InputQuantityY_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781347)]
        public string InputQuantityY
        {
            get
            {
                string inputQ = string.Empty;
                IVDAxis yAxis = this.innerMap.YAxis;
                if (yAxis != null)
                {
                    // InputQuantitySafe is read dynamically, and only a value that is an
                    // IVDVariable contributes its name; null or any other object leaves the result
                    // null.
                    dynamic input = yAxis.InputQuantitySafe;
                    if (input != null)
                    {
                        IVDVariable inputQAri = input as IVDVariable;
                        if (inputQAri != null)
                        {
                            inputQ = inputQAri.Name;
                        }
                    }
                }
                return inputQ != string.Empty ? inputQ : null;
            }
        }

        [Browsable(false)]
        public GridAxis YAxis
        {
            get
            {
                // A fresh GridAxis wraps the axis on each read, so two reads return different
                // wrapper objects; the explicit cast throws InvalidCastException if the axis
                // object is not an IVDVariable.
                GridAxis yAxis = null;
                if (this.innerMap.YAxis != null)
                {
                    yAxis = new GridAxis((IVDVariable)this.innerMap.YAxis);
                }
                return yAxis;
            }
        }
        #endregion

        #region //Generic Properties

        /// <summary>
        /// Hidden from the grid by Browsable(false) and read straight from innerMap on every
        /// access, so innerMap must be set.
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerMap.Type; }
        }

        [Browsable(false)]
        public BaseType BaseType
        {
            get { return innerMap.BaseType; }
        }

        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get { return innerMap.IFDataObjects; }
        }

        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get { return innerMap.FormatSpecificObject; }
            // Writes through to the wrapped map, so the change lands on the underlying variable
            // rather than on this wrapper.
            set { this.innerMap.FormatSpecificObject = value; }
        }

        #endregion

        /// <summary>
        /// Parameter-less constructor for the GridMap class
        /// </summary>
        public GridMap() : base()
        {
        }

        /// <summary>
        /// Parameterised constructor for the GridMap class.
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridMap(IVDVariable innerVariable) : base(innerVariable)
        {
            // Runs after the base constructor has taken the variable; as gives null instead of
            // throwing for a variable that is not a map.
            this.innerMap = innerVariable as IVDMap;
        }
    }
}
