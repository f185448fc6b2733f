using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Class WrapArgumentProperty.
    /// </summary>
    internal class WrapArgumentProperty
    {
        /// <summary>
        /// The argument value
        /// </summary>
        DataTypeAssociatedConstant argumentValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="WrapArgumentProperty" /> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public WrapArgumentProperty(DataTypeAssociatedConstant entity)
        {
            this.argumentValue = entity;
        }

        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        /// <value>The values.</value>
        public double Values
        {
            get
            {
                // Reads and writes go straight to the wrapped constant.
                return this.argumentValue.ConstantGui;
            }
            set
            {
                this.argumentValue.ConstantGui = value;
            }
        }

        /// <summary>
        /// Gets the type of the data.
        /// </summary>
        /// <value>The type of the data.</value>
        public string DataType
        {
            get
            {
                // Each link of the chain is checked. Any missing link yields an empty string
                // instead of an exception.
                if (this.argumentValue.DataType != null && argumentValue.DataType.CheckGetDataTypeEntityType() && this.argumentValue.DataType.DataTypeEntityType != null)
                {
                    return this.argumentValue.DataType.DataTypeEntityType.NameGui;
                }
                return string.Empty;
            }
        }
    }
}
