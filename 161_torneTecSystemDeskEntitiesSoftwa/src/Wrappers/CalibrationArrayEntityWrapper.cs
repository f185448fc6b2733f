/*
 * Wraps a CalibrationArray in BaseEntityWrapper for dialog binding. The constructor gives the
 * array to the base; the implicit conversion builds the wrapper from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationArray for its property dialog.</summary>
    public partial class CalibrationArrayEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArray>
    {
        public CalibrationArrayEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArray entity)
            : base(entity)
        {
        }

        public static implicit operator CalibrationArrayEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArray entity)
        {
            // A null array yields a null wrapper.
            return entity == null ? null : new CalibrationArrayEntityWrapper(entity);
        }
    }
}
