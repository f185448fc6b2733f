/*
 * Wraps a CalMeas MeasurementValue for its property dialog, relying on BaseEntityWrapper for
 * everything past construction.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over MeasurementValue for its property dialog.</summary>
    public partial class MeasurementValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue>
    {
        public MeasurementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue entity)
            : base(entity)
        {
        }

        public static implicit operator MeasurementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.MeasurementValue entity)
        {
            // Because of the null check, converting a null MeasurementValue never calls the
            // constructor. Non-null values each receive a new wrapper.
            return entity == null ? null : new MeasurementValueEntityWrapper(entity);
        }
    }
}
