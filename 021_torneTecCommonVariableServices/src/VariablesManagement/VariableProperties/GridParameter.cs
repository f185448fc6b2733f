/*
 * Shows a scalar variable in a property grid, handing it to the GridVariable base and keeping it
 * as IVDScalar in innerParameter. Every property it adds is hidden and forwards to that field.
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
    public class GridParameter : GridVariable
    {
        /// <summary>
        /// Null when the variable is not an IVDScalar, and after the parameterless constructor
        /// until InnerParameter is set.
        /// </summary>
        private IVDScalar innerParameter;

        [System.ComponentModel.Browsable(false)]
        public IVDScalar InnerParameter
        {
            get { return innerParameter; }
            set { innerParameter = value; }
        }

        #region //Generic Properties

        /// <summary>
        /// Each read goes to the wrapped scalar, so these need innerParameter to be set.
        /// </summary>
        [Browsable(false)]
        public VDVariableTypeConstants Type
        {
            get { return innerParameter.Type; }
        }

        [Browsable(false)]
        public BaseType BaseType
        {
            get { return innerParameter.BaseType; }
        }

        [Browsable(false)]
        public IFDataObjects IFDataObjects
        {
            get { return innerParameter.IFDataObjects; }
        }

        [Browsable(false)]
        public IVDFSDataObject FormatSpecificObject
        {
            get { return innerParameter.FormatSpecificObject; }
            // Writes through to the wrapped scalar, not to this wrapper.
            set { this.innerParameter.FormatSpecificObject = value; }
        }

        #endregion

        /// <summary>
        /// Parameter-less constructor for the GridParameter class
        /// </summary>
        public GridParameter()
        {
        }

        /// <summary>
        /// Parameterised constructor for the GridParameter class.
        /// </summary>
        /// <param name="innerVariable"></param>
        [Browsable(false)]
        public GridParameter(IVDVariable innerVariable) : base(innerVariable)
        {
            // as yields null rather than throwing when the variable is not a scalar.
            this.innerParameter = innerVariable as IVDScalar;
        }
    }
}
