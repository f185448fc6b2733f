/*
 * Shows a standard axis variable in a property grid on top of GridAxis, keeping it again as
 * IVDStandardAxis in innerStandardAxis. It adds two visible, read-only properties: the name of the
 * axis's parent variable and a fixed type label. Type and BaseType are hidden forwarders, and like
 * Parent they need innerStandardAxis to be set.
 */
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using torneTec.Visualization.PropertyGrid.Appearance;
using System;
using System.ComponentModel;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridStandardAxis : GridAxis
    {
        /// <summary>
        /// Null when the variable is not an IVDStandardAxis, and after the parameterless
        /// constructor until InnerStandardAxis is set.
        /// </summary>
        IVDStandardAxis innerStandardAxis;

        [Browsable(false)]
        public IVDStandardAxis InnerStandardAxis
        {
            get { return innerStandardAxis; }
            set { innerStandardAxis = value; }
        }

        #region //Generic Properties

        /// <summary>
        /// Parameter-less constructor for the GridStandardAxis class
        /// </summary>
        public GridStandardAxis() : base()
        {
        }

        /// <summary>
        /// Parameterised constructor for the GridStandardAxis class.
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridStandardAxis(IVDVariable innerVariable) : base(innerVariable)
        {
            // Assigned after GridAxis's constructor has taken the same variable.
            this.innerStandardAxis = innerVariable as IVDStandardAxis;
        }

        #endregion

        #region Standard Axis Properties

        [SortOrder(100)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_Parent_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Parent_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781351)]
        public string Parent
        {
            // Gives the parent's name when Parent is an IVDVariable; otherwise, including a null
            // parent, the result is an empty string, unlike the GridMap axis getters, which return
            // null.
            get
            {
                string parent = string.Empty;
                IVDVariable parentId = this.innerStandardAxis.Parent as IVDVariable;
                if (parentId != null)
                {
                    parent = parentId.Name;
                }
                return parent;
            }
        }

        /// <summary>
        /// Hidden from the grid; read from the wrapped axis each time.
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerStandardAxis.Type; }
        }

        [SortOrder(101)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_StandardAxisVariableType_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_StandardAxisVariableType_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781352)]
        public string VariableType
        {
            // The same literal for every instance, independent of the wrapped axis and not taken
            // from the resource file used by the attributes.
            get { return "Standard Axis"; }
        }

        /// <summary>
        /// Hidden forwarder read from innerStandardAxis on every access.
        /// </summary>
        [Browsable(false)]
        public BaseType BaseType
        {
            get { return innerStandardAxis.BaseType; }
        }

        #endregion

    }
}
