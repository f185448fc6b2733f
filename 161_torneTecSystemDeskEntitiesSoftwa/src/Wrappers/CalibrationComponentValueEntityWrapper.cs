/*
 * Wraps a CalibrationComponentValue so its property dialog can bind to it. An implicit conversion
 * builds the wrapper from the bare value.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationComponentValue for its property dialog.</summary>
    public partial class CalibrationComponentValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentValue>
    {
        public CalibrationComponentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null stays null. Each other conversion creates a new wrapper, so reference equality
        /// between two converted wrappers never holds.
        /// </summary>
        public static implicit operator CalibrationComponentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentValue entity)
        {
            return entity == null ? null : new CalibrationComponentValueEntityWrapper(entity);
        }
    }
}
