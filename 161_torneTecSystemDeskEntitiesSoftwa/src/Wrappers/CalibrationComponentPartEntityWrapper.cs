/*
 * Wraps a CalibrationComponentPart so its property dialog can bind to it. An implicit conversion
 * lets a bare part be passed wherever the wrapper is expected.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationComponentPart for its property dialog.</summary>
    public partial class CalibrationComponentPartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentPart>
    {
        public CalibrationComponentPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentPart entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null converts to null. Otherwise every conversion builds a new wrapper, so no wrapper
        /// instance is shared or reused between callers.
        /// </summary>
        public static implicit operator CalibrationComponentPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentPart entity)
        {
            return entity == null ? null : new CalibrationComponentPartEntityWrapper(entity);
        }
    }
}
