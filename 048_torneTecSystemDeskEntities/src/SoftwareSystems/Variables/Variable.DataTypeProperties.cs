using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    /// <summary>
    /// A variable (inter-runnable variable, operation argument) as the data type page edits it: the data type of its
    /// data type part, its own scaling element (its <see cref="Scaling"/> is the older scaling part), its array width
    /// and limits.
    /// </summary>
    public partial class Variable : IDataTypeProperties
    {
        DataType IDataTypeProperties.DataType
        {
            get { return DataType == null ? null : DataType.DataTypeEntityType; }
            set { DataType = value == null ? null : new DataTypePart(value); }
        }

        ScalingElement IDataTypeProperties.Scaling
        {
            get { return LocalScaling; }
            set { LocalScaling = value; }
        }

        ElementCheckResult IDataTypeProperties.TrySetArrayWidth(int? value)
        {
            return ElementCheckResult.FromBool(TrySetArrayWidth(value));
        }

        ElementCheckResult IDataTypeProperties.TrySetMinValue(Limit? value)
        {
            return ElementCheckResult.FromBool(TrySetMinValue(value));
        }

        ElementCheckResult IDataTypeProperties.TrySetMaxValue(Limit? value)
        {
            return ElementCheckResult.FromBool(TrySetMaxValue(value));
        }
    }
}
