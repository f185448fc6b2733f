/*
 * Wraps a CalibrationElement so its property dialog can bind to it. It also serves as the base of
 * the provided-part wrapper, which adds an owner.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationElement for its property dialog.</summary>
    public partial class CalibrationElementPartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement>
    {
        public CalibrationElementPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null converts to null. The result is always this base wrapper type, never the
        /// provided-part subclass, which has no conversion of its own.
        /// </summary>
        public static implicit operator CalibrationElementPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement entity)
        {
            return entity == null ? null : new CalibrationElementPartEntityWrapper(entity);
        }
    }
}
