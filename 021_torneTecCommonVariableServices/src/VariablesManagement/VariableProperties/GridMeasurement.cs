/*
 * Shows a measurement variable in a property grid. The constructor hands the variable to the
 * GridVariable base and also keeps it, cast to IVDMeasurement, in innerMeasurement. Resolution and
 * Accuracy are the only visible properties this class adds, and they read and write the wrapped
 * measurement directly, so an edit in the grid changes the underlying object at once. The
 * remaining properties are hidden forwarders to the same field, which must be non-null before any
 * of them is used.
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
    public class GridMeasurement : GridVariable
    {
        /// <summary>
        /// Null when the variable given to the constructor is not an IVDMeasurement, and after the
        /// parameterless constructor until InnerMeasurement is set.
        /// </summary>
        private IVDMeasurement innerMeasurement;

        [Browsable(false)]
        public IVDMeasurement InnerMeasurement
        {
            get { return innerMeasurement; }
            set { innerMeasurement = value; }
        }

        #region //Generic Properties

        /// <summary>
        /// Hidden from the grid; these forward to innerMeasurement and reflect its current state on
        /// every read.
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerMeasurement.Type; }
        }

        [Browsable(false)]
        public BaseType BaseType
        {
            get { return innerMeasurement.BaseType; }
        }

        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get { return innerMeasurement.IFDataObjects; }
        }

        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get { return innerMeasurement.FormatSpecificObject; }
            // Writes through to the wrapped measurement rather than storing anything in this
            // wrapper.
            set { this.innerMeasurement.FormatSpecificObject = value; }
        }

        #endregion

        #region //Measurement Properties

        [SortOrder(39)]
        [LocalizableCategory("VariableProperties_MeasurementCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 4)]
        [LocalizableDisplayName("VariableProperties_Resolution_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Resolution_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781348)]
        public int Resolution
        {
            get { return innerMeasurement.Resolution; }
            // No range check is made here; the value goes straight to the wrapped measurement.
            set { innerMeasurement.Resolution = value; }
        }

        [SortOrder(38)]
        [LocalizableCategory("VariableProperties_MeasurementCategory", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices", 4)]
        [LocalizableDisplayName("VariableProperties_Accuracy_Name", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [LocalizableDescription("VariableProperties_Accuracy_Description", "torneTec.Common.VariableServices.Properties.Resources", "torneTec.Common.VariableServices")]
        [HelpID(16781349)]
        public double Accuracy
        {
            get { return innerMeasurement.Accuracy; }
            // Like Resolution, the value is passed unchanged to the wrapped measurement.
            set { innerMeasurement.Accuracy = value; }
        }

        #endregion

        /// <summary>
        /// Parameter-less constructor for the GridMeasurement class
        /// </summary>
        public GridMeasurement()
        {
        }

        /// <summary>
        /// Parameterised constructor for the GridMeasurement class.
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridMeasurement(IVDVariable innerVariable) : base(innerVariable)
        {
            // Assigned after the base constructor has received the same variable, so the object is
            // both passed to the base class and kept here as IVDMeasurement.
            this.innerMeasurement = innerVariable as IVDMeasurement;
        }

    }
}
