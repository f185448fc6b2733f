using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class DataTypeStructElement
    {
        /// <summary>
        /// Whether the local maximum can be set: while the element is writeable and, for a limit (not for
        /// clearing it), while the base type of its data type allows a maximum (as
        /// DataTypeStructElementValue.CheckSetLocalMaxValue).
        /// </summary>
        public ElementCheckResult CheckSetLocalMaxValue(Limit? value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result && value != null && this.DataType != null
                && !new VariableBaseTypePropertyStatus(this.DataType.BaseType).MaxValueAllowed)
            {
                result = ElementCheckResult.False;
            }
            return result;
        }

        /// <summary>Whether the local minimum can be set (see CheckSetLocalMaxValue).</summary>
        public ElementCheckResult CheckSetLocalMinValue(Limit? value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result && value != null && this.DataType != null
                && !new VariableBaseTypePropertyStatus(this.DataType.BaseType).MinValueAllowed)
            {
                result = ElementCheckResult.False;
            }
            return result;
        }
    }
}
