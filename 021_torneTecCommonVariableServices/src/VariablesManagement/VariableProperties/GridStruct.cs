/*
 * Shows a structure variable in a property grid on top of GridVariable, keeping it again as
 * IVDStruct in innerStruct. Its one visible addition, StructSizeInBytes, reads the size from the
 * struct's typedef at each access. The other properties it adds are hidden and forward to
 * innerStruct.
 */
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    [TypeConverter(typeof(RemoveTypeConverter))]
    public class GridStruct : GridVariable
    {
        /// <summary>
        /// Null when the variable is not an IVDStruct, and after the parameterless constructor
        /// until InnerStruct is set.
        /// </summary>
        IVDStruct innerStruct;

        [System.ComponentModel.Browsable(false)]
        public IVDStruct InnerStruct
        {
            get { return innerStruct; }
            set { innerStruct = value; }
        }

        /// <summary>
        /// Parameter-less constructor for the GridStruct class
        /// </summary>
        public GridStruct()
        {
        }

        /// <summary>
        /// Parameterised constructor for the GridStruct class.
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridStruct(IVDVariable innerVariable) : base(innerVariable)
        {
            // Assigned after GridVariable's constructor has taken the same variable.
            this.innerStruct = innerVariable as IVDStruct;
        }

        #region //Generic Properties

        /// <summary>
        /// Hidden from the grid; read from the wrapped struct on every access.
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerStruct.Type; }
        }

        [Browsable(false)]
        public BaseType BaseType
        {
            get { return innerStruct.BaseType; }
        }

        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get { return innerStruct.IFDataObjects; }
        }

        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get { return innerStruct.FormatSpecificObject; }
            // Writes through to the wrapped struct.
            set { this.innerStruct.FormatSpecificObject = value; }
        }

        #endregion

        #region //Struct Properties

        [SortOrder(39)]
        [LocalizableCategory("VariableProperties_StructCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 3)]
        [LocalizableDisplayName("VariableProperties_StructSizeInBytes_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_StructSizeInBytes_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781354)]
        public int? StructSizeInBytes
        {
            get
            {
                // The explicit cast throws InvalidCastException if Typedef is not an IVDTypedef;
                // the size is then read dynamically, so its type is only checked at runtime.
                dynamic val = ((IVDTypedef)this.innerStruct.Typedef).StructSizeInBytesSafe;
                // A null size stays null; any other value is converted to int? at runtime, so 24
                // gives 24, and a value that cannot be converted throws.
                return null != val ? (int?)val : null;
            }
        }

        #endregion
    }
}
