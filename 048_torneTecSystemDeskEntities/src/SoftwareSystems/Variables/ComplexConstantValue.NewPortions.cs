namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public partial class ComplexConstantValue
    {
        /// <summary>
        /// Adds a new portion (one per structure element) at the end and returns it; the constant value
        /// dialog (050) then gives it its value.
        /// </summary>
        public ComplexConstantValuePortion AddNewComplexConstantValuePortion()
        {
            ComplexConstantValuePortion portion = new ComplexConstantValuePortion();
            this.Portions.Add(portion);
            return portion;
        }
    }

    /// <summary>
    /// The value of a portion, created new of the kind its structure element needs (as
    /// ArrayConstantValuePortion.SetNewConstantValuePortionValue).
    /// </summary>
    public partial class ComplexConstantValuePortion
    {
        public ConstantValue SetNewConstantValuePortionValue()
        {
            ConstantValue value = new ConstantValue("ConstantValue", this);
            this.PortionValue = value;
            return value;
        }

        public ArrayConstantValue SetNewArrayConstantValuePortionValue()
        {
            ArrayConstantValue value = new ArrayConstantValue("ArrayConstantValue", this);
            this.PortionValue = value;
            return value;
        }

        public ComplexConstantValue SetNewComplexConstantValuePortionValue()
        {
            ComplexConstantValue value = new ComplexConstantValue(this);
            this.PortionValue = value;
            return value;
        }
    }
}
