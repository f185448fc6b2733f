/*
 * Wraps a CalibrationInterfaceValue so its property dialog can bind to it, with an implicit
 * conversion from the bare value.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationInterfaceValue for its property dialog.</summary>
    public partial class CalibrationInterfaceValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceValue>
    {
        public CalibrationInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null stays null. Any other value is wrapped anew on every conversion, so two results are
        /// distinct objects.
        /// </summary>
        public static implicit operator CalibrationInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfaceValue entity)
        {
            return entity == null ? null : new CalibrationInterfaceValueEntityWrapper(entity);
        }
    }
}
