/*
 * Wraps a CalMeas Measurement for its property dialog by passing the entity to BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over Measurement for its property dialog.</summary>
    public partial class MeasurementEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.Measurement>
    {
        public MeasurementEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.Measurement entity)
            : base(entity)
        {
        }

        public static implicit operator MeasurementEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.Measurement entity)
        {
            // A null measurement converts to null. Otherwise the conversion allocates a new
            // wrapper, so repeated conversions are not reference-equal.
            return entity == null ? null : new MeasurementEntityWrapper(entity);
        }
    }
}
