/*
 * Wraps a curve variable for display in a property grid, where the attributes set each row's
 * category, order, label, help and editor. Every getter reads the wrapped curve and its X axis
 * again on each access, with no caching, and turns the values into text. Where no text results,
 * the getter returns null rather than an empty string. The hidden members pass type, base type,
 * data objects and format-specific data straight through to the curve. After the default
 * constructor, InnerCurve must be set before any other getter runs, because they all dereference
 * it.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Drawing.Design;
using Microsoft.CSharp.RuntimeBinder;

using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using Appearance = torneTec.Visualization.PropertyGrid.Appearance;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// This class represents the GridCurve from prototype pattern
    /// </summary>
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridCurve : GridParameter
    {
        /// <summary>
        /// inner object of <see cref="GridCurve"/>
        /// </summary>
        private IVDCurve innerCurve;

        #region Properties
        /// <summary>
        /// This property will return the (inner <see cref="IVDCurve"/>) object. 
        /// </summary>
        [Browsable(false)]
        public IVDCurve InnerCurve
        {
            get
            {
                return innerCurve;
            }
            // Replaces only the curve that this class's own getters read from.
            set
            {
                this.innerCurve = value;
            }
        }  

        /// <summary>
        /// Load the x-axis type properties
        /// </summary>
        [SortOrder(19)]
        [LocalizableCategory(@"VariableProperties_AxisCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 1), LocalizableDisplayName(@"VariableProperties_XAxisType_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_XAxisType_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [HelpID(16781331)]
        public string XAxisType
        {
            get
            {
                string nameList = string.Empty;
                // A curve without an X axis gives null here and skips the lookup.
                IVDAxis innerAxis = innerCurve.XAxis;
                if (innerAxis != null)
                {
                    VDAxisKindConstants axisKind = innerAxis.AxisKind;
                    // The axis kind is turned into display text through the shared mapping table,
                    // and nameList keeps whatever text the lookup writes out.
                    GridVariableAccessor.DisplayMapping.MapAxisKind.TryGetValue(axisKind,out nameList);
                }
                // An empty result becomes null, so the grid row stays blank instead of showing an
                // empty string.
                if (nameList != string.Empty)
                {
                    return nameList;
                }
                return null;
            }
        }

        /// <summary>
        /// Load the x-axis name properties
        /// </summary>
        [SortOrder(18)]
        [LocalizableCategory(@"VariableProperties_AxisCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 1), LocalizableDisplayName(@"VariableProperties_XAxisName_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_XAxisName_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [Editor(typeof(BrowseUITypeEditor), typeof(UITypeEditor)), Appearance.UIAppearance(typeof(ReadOnlyAppearance), Appearance.UIAppearanceTarget.Property), HelpID(16781332)]
        public string XAxisName
        {
            get
            {
                string nameList = string.Empty;
                
                IVDAxis innerAxis = innerCurve.XAxis;
                // Axes that are not of the common kind take their name directly from the axis.
                if ((innerAxis != null) && (innerAxis.AxisKind != VDAxisKindConstants.vdAxisKindCommon))
                {
                    nameList = innerAxis.Name;
                }
                else if ((innerAxis != null) && (innerAxis.AxisKind == VDAxisKindConstants.vdAxisKindCommon))
                {
                    // A common axis is read through its shared-axis interface. If the cast fails,
                    // nameList stays empty and the getter returns null.
                    IVDSharedAxis innerSharedAxis = innerAxis as IVDSharedAxis;
                    if (innerSharedAxis != null)
                    {
                        nameList = innerSharedAxis.Name;
                    }
                }

                if (nameList != string.Empty)
                {
                    return nameList;
                }

                return null;
            }
        }

        /// <summary>
        /// Load the NoOfAxisPointsX properties
        /// </summary>
        [SortOrder(17)]
        [LocalizableCategory(@"VariableProperties_AxisCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 1), LocalizableDisplayName(@"VariableProperties_NoOfAxisPointsX_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_NoOfAxisPointsX_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [HelpID(16781333)]
        public string NoOfAxisPointsX
        {
            // The point count comes from the first dimension of the axis-value component of a
            // typedef. If no such dimension is found, it falls back to the axis maximum.
            get
            {
                string nameList = string.Empty;
                
                IVDAxis innerAxis = innerCurve.XAxis;
                if (innerAxis != null)
                {
                    IVDTypedef axisTypeDef;
                    VDTypedefComponentConstants componentType;

                    // A common axis carries its own typedef, while any other axis uses the curve's
                    // typedef. Both branches look for the same component type.
                    if (VDAxisKindConstants.vdAxisKindCommon == innerAxis.AxisKind)
                    {
                        axisTypeDef = innerAxis.Typedef;
                        componentType = VDTypedefComponentConstants.vdTypedefComponentAxisValue;
                    }
                    else
                    {
                        axisTypeDef = innerCurve.Typedef;
                        componentType = VDTypedefComponentConstants.vdTypedefComponentAxisValue;
                    }

                    IVDTypedefComponent typedefComponent = null;
                    // The loop has no break, so when several components match, the last one wins.
                    foreach (IVDTypedefComponent component in (IVDTypedefComponents)axisTypeDef.Components)
                    {
                        if (component.ComponentType == componentType)
                        {
                            typedefComponent = component;
                        }
                    }

                    // Example: an axis-value component whose first dimension is 8 gives "8". A
                    // missing component, or one with no dimensions, falls back to
                    // MaximumNumberOfAxisPoints.
                    if ((typedefComponent != null) && (0 < typedefComponent.Dimensions.Count))
                    {
                        nameList = typedefComponent.Dimensions.Item(0).ToString();
                    }
                    else
                    {
                        nameList = innerAxis.MaximumNumberOfAxisPoints.ToString();
                    }
                }

                if (nameList != string.Empty)
                {
                    return nameList;
                }
                return null;
            }
        }

        /// <summary>
        /// Load the x-axis input quantity properties
        /// </summary>
        [SortOrder(16)]
        [LocalizableCategory(@"VariableProperties_AxisCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 1), LocalizableDisplayName(@"VariableProperties_InputQuantityX_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_InputQuantityX_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [HelpID(16781334)]
        public string InputQuantityX
        {
            get
            {
                string nameList = string.Empty;
                
                IVDAxis innerAxis = innerCurve.XAxis;
                if (innerAxis != null)
                {
                    // The input quantity arrives as a plain object and is shown only when it is an
                    // IVDVariable. Any other object, or none, leaves the row blank.
                    object innerAxisInputQuan = innerAxis.InputQuantitySafe;
                    if (innerAxisInputQuan != null)
                    {
                        IVDVariable innerVariable = innerAxisInputQuan as IVDVariable;
                        if (innerVariable != null)
                        {
                            nameList = innerVariable.Name;
                        }
                    }
                }

                if (nameList != string.Empty)
                {
                    return nameList;
                }
                return null;
            }
        }

        /// <summary>
        /// This property will return the X <see cref="GridAxis"/> object in the grid
        /// </summary>
        [Browsable(false)]
        public GridAxis XAxis
        {
            // Each read builds a new GridAxis around the current X axis, so separate reads return
            // distinct wrapper objects.
            get
            {
                GridAxis gridAxis = null;
                // With no X axis, the getter returns null instead of a wrapper.
                if (innerCurve.XAxis != null)
                {
                    // The explicit cast throws InvalidCastException if the axis object does not
                    // also implement IVDVariable.
                    gridAxis = new GridAxis((IVDVariable)innerCurve.XAxis);
                }
                return gridAxis;
            }
        }  

        /// <summary>
        /// This property will return the Type of <see cref="GridCurve"/> object
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            // The pass-through getters below dereference innerCurve directly, so they throw when
            // no curve is set.
            get
            {
                return innerCurve.Type;
            }
        }
        
        /// <summary>
        /// This property will return the BaseType of <see cref="GridCurve"/> object
        /// </summary>
        [Browsable(false)]
        public BaseType BaseType
        {
            get
            {
                return innerCurve.BaseType;
            }
        }

        /// <summary>
        /// This property will return the IFDataObjects of <see cref="GridCurve"/>
        /// </summary>
        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get
            {
                return innerCurve.IFDataObjects;
            }
        }

         /// <summary>
        /// This property will return the FormatSpecificData of <see cref="GridCurve"/> object
        /// </summary>
        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get
            {
                return innerCurve.FormatSpecificObject;
            }
            // The assignment goes straight to the wrapped curve, so the change is visible to every
            // other holder of that same curve object.
            set
            {
                innerCurve.FormatSpecificObject = value;
            }
        }
        #endregion

        #region Contructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public GridCurve()
            : base()
        {
        }

        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="innerVariable">object of <see cref="IVDVariable"/></param>
        [Browsable(false)]
        public GridCurve(IVDVariable innerVariable)
            : base(innerVariable)
        {
            // The `as` cast yields null for any variable that is not an IVDCurve. In that case
            // every getter of this class that reads the curve fails, so callers must pass a curve.
            this.innerCurve = innerVariable as IVDCurve;
        }

        #endregion
    }
}
