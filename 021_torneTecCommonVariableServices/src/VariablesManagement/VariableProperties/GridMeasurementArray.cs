/*
 * Extends the measurement wrapper for measurement arrays. Through the constructor chain the same
 * variable is stored twice: as IVDMeasurement in GridMeasurement and as IVDMeasurementArray here,
 * and this class's own properties read the array field. Dimensions is the one visible addition and
 * renders the array's extents as bracketed text. Type, BaseType, IFDataObjects and
 * FormatSpecificObject are declared again, which hides the GridMeasurement versions when accessed
 * through this type.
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
    public class GridMeasurementArray : GridMeasurement
    {

        /// <summary>
        /// Null after the parameterless constructor or when the variable is not an
        /// IVDMeasurementArray; Dimensions and the forwarders below need it set.
        /// </summary>
        IVDMeasurementArray innerMeasurementArray;

        [System.ComponentModel.Browsable(false)]
        public IVDMeasurementArray InnerMeasurementArray
        {
            get { return innerMeasurementArray; }
            set { innerMeasurementArray = value; }
        }

        #region //Measurement Array Properties

        [SortOrder(35)]
        [LocalizableCategory("VariableProperties_DataTypeCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 8)]
        [LocalizableDisplayName("VariableProperties_Dimensions_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Dimensions_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781350)]
        public string Dimensions
        {
            get
            {
                // Builds one bracketed extent per dimension, so extents 4 and 3 give "[4][3]"; an
                // array with no dimensions yields an empty string rather than null.
                int dimcount = innerMeasurementArray.Dimensions.Count;
                string val = string.Empty;
                for (int i = 0; i < dimcount; i++)
                {
                    val += string.Format("[{0:d}]", innerMeasurementArray.Dimensions.Item(i));
                }
                return val;
            }
        }

        #endregion

        #region //Generic Properties

        /// <summary>
        /// Re-declared with the same names as in GridMeasurement: code holding a
        /// GridMeasurementArray reference reads innerMeasurementArray, while code holding a
        /// GridMeasurement reference still reads innerMeasurement.
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerMeasurementArray.Type; }
        }

        [Browsable(false)]
        public BaseType BaseType
        {
            get { return innerMeasurementArray.BaseType; }
        }

        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get { return innerMeasurementArray.IFDataObjects; }
        }

        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get { return innerMeasurementArray.FormatSpecificObject; }
            // Writes through to the wrapped array variable.
            set { this.innerMeasurementArray.FormatSpecificObject = value; }
        }

        #endregion

        /// <summary>
        /// Parameter-less constructor for the GridMeasurementArray class
        /// </summary>
        public GridMeasurementArray()
        {
        }

        /// <summary>
        /// Parameterised constructor for the GridMeasurementArray class.
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridMeasurementArray(IVDVariable innerVariable) : base(innerVariable)
        {
            // Runs after GridMeasurement's constructor has already set innerMeasurement from the
            // same variable.
            this.innerMeasurementArray = innerVariable as IVDMeasurementArray;
        }


    }
}
