using System;
using System.Drawing.Design;
using System.ComponentModel;
using Microsoft.CSharp.RuntimeBinder;

using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using torneTec.Common.DataTypes;
using torneTec.Common.BasicVarDesc;
using Appearance = torneTec.Visualization.PropertyGrid.Appearance;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// This class represents the GridCommonAxis from prototype pattern and inherits from <see cref="GridAxis"/>
    /// </summary>
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridCommonAxis : GridAxis
    {
        /// <summary>
        /// inner object of <see cref="GridCommonAxis"/>
        /// </summary>
        private IVDSharedAxis innerCommonAxis;

        #region Properties
        /// <summary>
        /// This property will return the innerCommonAxis <see cref="IVDSharedAxis"/> member.
        /// </summary>
        [Browsable(false)]
        public IVDSharedAxis InnerCommonAxis
        {
            get
            {
                return innerCommonAxis;
            }
            set
            {
                innerCommonAxis = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public GridCommonAxis() : base()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridCommonAxis(IVDVariable innerVariable) : base(innerVariable)
        {
            // An inner variable that is not an IVDSharedAxis leaves the field null, and
            // ReferencedBy, Type and BaseType then throw. The public setter can assign the field
            // later.
            this.innerCommonAxis = innerVariable as IVDSharedAxis;
        }
        #endregion

        #region ReadOnlyProperties
        /// <summary>
        /// This property will return the Type of <see cref="GridCommonAxis"/> object
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get
            {
                return innerCommonAxis.Type;
            }
        }

        /// <summary>
        /// This property will return the BaseType of <see cref="GridCommonAxis"/> object
        /// </summary>
        [Browsable(false)]
        public BaseType BaseType
        {
            get
            {
                return innerCommonAxis.BaseType;
            }
        }

        /// <summary>
        /// This property will return the names of the variables referencing the <see cref="GridCommonAxis"/> object
        /// </summary>
        [SortOrder(26)]
        [LocalizableCategory(@"VariableProperties_AxisCategory", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices", 1), LocalizableDisplayName(@"VariableProperties_ReferencedBy_Name", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices"), LocalizableDescription(@"VariableProperties_ReferencedBy_Description", @"torneTec.Common.VariableServices.Properties.Resources", @"torneTec.Common.VariableServices")]
        [Editor(typeof(MultiLineStringROUITypeEditor), typeof(UITypeEditor)), Appearance.UIAppearance(typeof(ReadOnlyAppearance), Appearance.UIAppearanceTarget.Property), HelpID(16781330)]
        public string ReferencedBy
        {
            get
            {
                string nameList = string.Empty;
                // ReferencingVariables is cast directly to IVDVariables, so any other type throws
                // here. Each referencing variable's name goes on its own CRLF-terminated line.
                foreach (IVDVariable innerVariable in ((IVDVariables)(innerCommonAxis.ReferencingVariables)))
                {
                    nameList = nameList + innerVariable.Name;
                    nameList = nameList + "\r\n";
                }

                // When no variable references the axis, the result is null, so the grid shows
                // nothing rather than an empty string.
                if (nameList != string.Empty)
                {
                    return nameList;
                }

                return null; ;
            }
        }

        /// <summary>
        /// This property will return the names of the variables referencing the <see cref="GridCommonAxis"/> object for tooltip
        /// </summary>
        [Browsable(false)]
        public string ReferencedByToolTip
        {
            get
            {
                return ReferencedBy;
            }
        }
        #endregion
    }
}
