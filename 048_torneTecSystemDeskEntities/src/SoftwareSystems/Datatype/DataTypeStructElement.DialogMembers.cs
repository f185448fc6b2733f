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

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
    public partial class DataTypeStructElement
    {
        /// <summary>
        /// Gives the element a part of the chosen library data type (SetDataTypeInstance) when the check
        /// allows it; a refused check comes back with its first message (the struct element dialog, 050).
        /// </summary>
        public Entities.EntityFoundation.Core.ElementCheckResult TrySetDataType(DataType dataType)
        {
            Entities.EntityFoundation.EntityMessageContainer messages = new Entities.EntityFoundation.EntityMessageContainer();
            if (!this.CheckSetDataTypeInstance(dataType, messages))
            {
                string text = messages.Messages.Count > 0 ? messages.Messages[0].ToString() : null;
                return Entities.EntityFoundation.OlderCheckResults.From(false, text, "DataType");
            }
            this.SetDataTypeInstance(dataType);
            return Entities.EntityFoundation.Core.ElementCheckResult.Empty;
        }
    }
}
