using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    /// <summary>
    /// The data type and scaling operations the wrapping elements (data interface elements,
    /// calibration arrays) hand on to their variable, in the check-result style they use.
    /// </summary>
    public partial class Variable
    {
        /// <summary>Removes the scaling reference of the variable.</summary>
        public bool RemoveScaling()
        {
            return TrySetScaling(null);
        }

        /// <summary>The scaling can be removed when it can be read and set to none.</summary>
        public ElementCheckResult CheckRemoveScaling()
        {
            return ElementCheckResult.FromBool(CheckGetScaling() && CheckSetScaling(null));
        }

        /// <summary>A new data type can be set when the data type can be written.</summary>
        public ElementCheckResult CheckSetNewDataType()
        {
            return ElementCheckResult.FromBool(CheckGetDataType() && CheckSetDataType(DataType));
        }

        /// <summary>Removes the data type reference of the variable.</summary>
        public bool RemoveDataType()
        {
            return TrySetDataType(null);
        }

        /// <summary>The data type can be removed when it can be read and set to none.</summary>
        public ElementCheckResult CheckRemoveDataType()
        {
            return ElementCheckResult.FromBool(CheckGetDataType() && CheckSetDataType(null));
        }

        /// <summary>
        /// The variable's own data type, or, while it has none, the one of the variable that
        /// contains it (e.g. the value block).
        /// </summary>
        public DataType GetMergedDataType()
        {
            DataTypePart dataType = DataType;
            if (dataType != null)
            {
                return dataType.DataTypeEntityType;
            }
            Variable container = Owner as Variable;
            return container == null ? null : container.GetMergedDataType();
        }
    }
}
