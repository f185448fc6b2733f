/*
 * Wraps a CalibrationAccessDetailValue in BaseEntityWrapper so its property dialog can bind to it.
 * The constructor passes the entity to the base, and the implicit operator converts a bare value
 * into this wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationAccessDetailValue for its property dialog.</summary>
    public partial class CalibrationAccessDetailValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.CalibrationAccessDetailValue>
    {
        public CalibrationAccessDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.CalibrationAccessDetailValue entity)
            : base(entity)
        {
        }

        public static implicit operator CalibrationAccessDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.CalibrationAccessDetailValue entity)
        {
            // Null converts to null rather than to a wrapper around null.
            return entity == null ? null : new CalibrationAccessDetailValueEntityWrapper(entity);
        }
    }
}
