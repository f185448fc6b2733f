using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.Visualization;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
	/// Represents a structure array in a variable list column for the
	/// context menu "Variable => Compose Hierarchy/Type Dialog". It shows all
	/// properties of an <c>IVDStructArray</c>.
	/// </summary>
	[TypeConverter(typeof(RemoveTypeConverter))]
    public class GridStructArray: GridStruct
    {
        /// <summary>
        /// Stays null after the parameterless constructor until InnerStructArray is assigned.
        /// </summary>
        private IVDStructArray innerStructArray;

        [Browsable(false)]
        public IVDStructArray InnerStructArray
        {
            get { return this.innerStructArray; }
            set { this.innerStructArray = value; }
        }

        /// <summary>
        /// Empty constructor for serialization.
        /// </summary>
        public GridStructArray()
        {
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="innerVariable">The variable that should be edited in the grid.</param>
        [Browsable(false)]
        public GridStructArray(IVDVariable innerVariable)
            : base(innerVariable)
        {
            // The cast yields null when the variable is not a struct array; every wrapper member
            // below then throws on first access.
            this.innerStructArray = innerVariable as IVDStructArray;
        }

        /// <summary>See <see cref="IVDBase.Type"/>.</summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type { get { return (this.innerStructArray.Type); } }

        /// <summary>
        /// See <see cref="IVDBase.BaseType"/>.
        /// </summary>
        [Browsable(false)]
        public BaseType BaseType { get { return (this.innerStructArray.BaseType); } }

        /// <summary>
        /// See <see cref="IVDBase.IFDataObjects"/>.
        /// </summary>
        [Browsable(false)]
        public IFDataObjects IFDataObjects { get { return (this.innerStructArray.IFDataObjects); } }

        /// <summary>
        /// See <see cref="IVDBase.FormatSpecificObject"/>.
        /// </summary>
        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            // The setter writes straight through to the wrapped struct array, so an edit in the
            // grid changes the variable itself.
            get { return (this.innerStructArray.FormatSpecificObject); }
            set { this.innerStructArray.FormatSpecificObject = value; }
        }

        // sort order 29
        /// <summary>
		/// Gets the dimensions of the structure array. See <see cref="IVDStructArray.Dimensions"/>.
		/// </summary>
		[SortOrder(29)]
		[LocalizableCategory("VariableProperties_StructArrayCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 2)]
		[LocalizableDisplayName("VariableProperties_StructDimensions_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
		[LocalizableDescription("VariableProperties_StructDimensions_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
		[HelpID(16781355)]
		public string Dimensions
		{
			// Builds one bracketed count per dimension in index order, for example counts 3 and 4
			// give "[3][4]".
			get
			{
                string sResult = string.Empty;
                // With no dimensions the loop does not run and the text stays empty.
                int n = this.innerStructArray.Dimensions.Count;
                for (int i = 0; i < n; ++i )
                {
                    // The "d" specifier needs an integral item; a non-integral value throws a
                    // FormatException.
                    sResult += string.Format("[{0:d}]", this.innerStructArray.Dimensions.Item(i));
                }
				return (sResult);
			}
        }
    }

    /// <summary>
	/// Represents a value block in a variable list column for the
	/// context menu "Variable => Compose Hierarchy/Type Dialog". It shows all
	/// properties of an <c>IVDValueBlock</c>.
	/// </summary>
	[TypeConverter(typeof(RemoveTypeConverter))]
    public class GridValueBlock: GridParameter
    {
        /// <summary>
        /// Stays null after the parameterless constructor until InnerValueBlock is assigned.
        /// </summary>
        private IVDValueBlock innerValueBlock;

        // sort order 37
        /// <summary>
        /// Gets the dimensions of the value block. See <see cref="IVDValueBlock.Dimensions"/>.
        /// </summary>
        [SortOrder(37)]
        [LocalizableCategory("VariableProperties_DataTypeCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 8)]
        [LocalizableDisplayName("VariableProperties_ValueBlockDimensions_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_ValueBlockDimensions_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781356)]
        public string Dimensions
        {
            // Same format as the struct array dimensions, for example counts 2 and 5 give
            // "[2][5]", and an empty string for zero dimensions.
            get
            {
                string sResult = string.Empty;
                int n = this.innerValueBlock.Dimensions.Count;
                for (int i = 0; i < n; ++i)
                {
                    sResult += string.Format("[{0:d}]", this.innerValueBlock.Dimensions.Item(i));
                }
                return (sResult);
            }
        }

        /// <summary>
        /// Hidden from the grid; it only lets code reach or replace the wrapped value block.
        /// </summary>
        [Browsable(false)]
        public IVDValueBlock InnerValueBlock
        {
            get { return this.innerValueBlock; }
            set { this.innerValueBlock = value; }
        }

        /// <summary>See <see cref="IVDBase.Type"/>.</summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type { get { return (this.innerValueBlock.Type); } }

        /// <summary>
        /// See <see cref="IVDBase.BaseType"/>.
        /// </summary>
        [Browsable(false)]
        public BaseType BaseType { get { return (this.innerValueBlock.BaseType); } }

        /// <summary>
        /// See <see cref="IVDBase.IFDataObjects"/>.
        /// </summary>
        [Browsable(false)]
        public IFDataObjects IFDataObjects { get { return (this.innerValueBlock.IFDataObjects); } }

        /// <summary>
        /// See <see cref="IVDBase.FormatSpecificObject"/>.
        /// </summary>
        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            // Writes go to the wrapped value block, not to a copy held by this view.
            get { return (this.innerValueBlock.FormatSpecificObject); }
            set { this.innerValueBlock.FormatSpecificObject = value; }
        }

        /// <summary>
        /// Empty constructor for serialization.
        /// </summary>
        public GridValueBlock()
        {
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="innerVariable">The variable that should be edited in the grid.</param>
        [Browsable(false)]
        public GridValueBlock(IVDVariable innerVariable)
            : base(innerVariable)
        {
            // Yields null when the variable is not a value block, so Dimensions, Type and the
            // other pass-through members throw until InnerValueBlock is set.
            this.innerValueBlock = innerVariable as IVDValueBlock;
        }
    }
}
