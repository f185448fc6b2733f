/*
 * Wraps a CalibrationElementValue so its property dialog can bind to it. It is also the base of
 * the provided-value wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationElementValue for its property dialog.</summary>
    public partial class CalibrationElementValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue>
    {
        public CalibrationElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null converts to null, otherwise to a new wrapper. The derived provided-value wrapper
        /// has a conversion from the same entity type, and the target type selects between them.
        /// </summary>
        public static implicit operator CalibrationElementValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue entity)
        {
            return entity == null ? null : new CalibrationElementValueEntityWrapper(entity);
        }
    }
}
