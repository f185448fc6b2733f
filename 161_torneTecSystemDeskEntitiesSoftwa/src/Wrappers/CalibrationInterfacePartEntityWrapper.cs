/*
 * Wraps a CalibrationInterfacePart so its property dialog can bind to it, and converts a bare part
 * into that wrapper implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationInterfacePart for its property dialog.</summary>
    public partial class CalibrationInterfacePartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart>
    {
        public CalibrationInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null converts to null. Each non-null conversion builds a new wrapper, so wrappers are
        /// never reused across conversions.
        /// </summary>
        public static implicit operator CalibrationInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart entity)
        {
            return entity == null ? null : new CalibrationInterfacePartEntityWrapper(entity);
        }
    }
}
