using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    public partial class Variable
    {
        /// <summary>
        /// The measurement the variable owns (as <see cref="Measurement.CreateNew"/> makes it for a
        /// library element), or null when it has none; the variable values take theirs from it.
        /// </summary>
        public Measurement MeasurementData
        {
            get
            {
                foreach (object owned in this.OwnedEntities)
                {
                    Measurement measurement = owned as Measurement;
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
