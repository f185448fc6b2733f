using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public abstract partial class DataInterfaceElementValue
    {
        /// <summary>Tries getting the element's data type value; null when it cannot be read or there is none.</summary>
        public bool TryGetDataType(out DataTypeValue value)
        {
            bool result = this.CheckGetDataType();
            value = result ? this.DataType : null;
            return result;
        }

        /// <summary>Tries getting the scaling of the element's data type value; null without data type or scaling.</summary>
        public bool TryGetScaling(out ScalingValue value)
        {
            DataTypeValue dataType;
            value = null;
            return this.TryGetDataType(out dataType) && dataType != null && dataType.TryGetScaling(out value);
        }
    }

    public partial class DataElementValue
    {
        /// <summary>The measurement value the element owns; null when it has none.</summary>
        public MeasurementValue MeasurementData
        {
            get
            {
                foreach (object owned in this.OwnedEntities)
                {
                    MeasurementValue measurement = owned as MeasurementValue;
                    if (measurement != null && !measurement.IsDeleted)
                    {
                        return measurement;
                    }
                }
                return null;
            }
        }
    }
}
