/*
 * Shows a string variable in a property grid on top of GridVariable, keeping it again as IVDString
 * in innerString. Length is the one visible property it adds and is read-only. The hidden generic
 * properties forward to innerString, and FormatSpecificObject's setter changes the wrapped
 * variable itself.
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
    public class GridString : GridVariable
    {
        /// <summary>
        /// Null when the variable is not an IVDString, and after the parameterless constructor
        /// until InnerString is set.
        /// </summary>
        IVDString innerString;

        [System.ComponentModel.Browsable(false)]
        public IVDString InnerString
        {
            get { return innerString; }
            set { innerString = value; }
        }

        #region //String Properties

        [SortOrder(95)]
        [LocalizableCategory("VariableProperties_GeneralCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 10)]
        [LocalizableDisplayName("VariableProperties_Length_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Length_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781353)]
        public uint? Length
        {
            // A character count of zero is shown as no value: NumberOfCharacters 0 gives null,
            // while 32 gives 32.
            get
            {
                uint? length = null;
                if (innerString.NumberOfCharacters > 0)
                {
                    length = innerString.NumberOfCharacters;
                }
                return length;
            }
        }

        #endregion

        #region //Generic Properties

        /// <summary>
        /// Hidden from the grid; each reads the wrapped string, so innerString must be set.
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerString.Type; }
        }

        [Browsable(false)]
        public BaseType BaseType
        {
            get { return innerString.BaseType; }
        }

        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get { return innerString.IFDataObjects; }
        }

        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get { return innerString.FormatSpecificObject; }
            // Writes through to the wrapped string variable.
            set { this.innerString.FormatSpecificObject = value; }
        }

        #endregion

        /// <summary>
        /// Parameter-less constructor for the GridString class
        /// </summary>
        public GridString()
        {
        }

        /// <summary>
        /// Parameterised constructor for the GridString class.
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridString(IVDVariable innerVariable) : base(innerVariable)
        {
            // as yields null for a variable that is not a string instead of throwing.
            this.innerString = innerVariable as IVDString;
        }
    }
}
