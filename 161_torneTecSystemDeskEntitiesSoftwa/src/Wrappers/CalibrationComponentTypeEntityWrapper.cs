/*
 * Wraps a CalibrationComponentType so its property dialog can bind to it. An implicit conversion
 * turns a bare type into its wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationComponentType for its property dialog.</summary>
    public partial class CalibrationComponentTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentType>
    {
        public CalibrationComponentTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentType entity)
            : base(entity)
        {
        }

        /// <summary>
        /// A null type yields a null wrapper rather than a wrapper around null. Each non-null
        /// conversion constructs a fresh wrapper over the same entity.
        /// </summary>
        public static implicit operator CalibrationComponentTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CalibrationComponentType entity)
        {
            return entity == null ? null : new CalibrationComponentTypeEntityWrapper(entity);
        }
    }
}
