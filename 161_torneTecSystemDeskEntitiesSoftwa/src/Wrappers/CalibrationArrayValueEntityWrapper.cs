/*
 * Wraps a CalibrationArrayValue so its property dialog can bind to it, and lets a bare entity
 * convert straight into that wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationArrayValue for its property dialog.</summary>
    public partial class CalibrationArrayValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArrayValue>
    {
        public CalibrationArrayValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArrayValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// A null entity converts to null. Any other entity gets a newly built wrapper, so two
        /// conversions of one entity give two distinct wrapper objects.
        /// </summary>
        public static implicit operator CalibrationArrayValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationArrayValue entity)
        {
            return entity == null ? null : new CalibrationArrayValueEntityWrapper(entity);
        }
    }
}
