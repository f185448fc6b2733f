/*
 * Wraps a CalibrationElementValue as its base wrapper does, exposes the editable entity with that
 * type, and adds its own conversion from the bare value.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationElementValue for its property dialog.</summary>
    public partial class CalibrationElementProvidedValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.CalibrationElementValueEntityWrapper
    {
        public CalibrationElementProvidedValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Hides the inherited property. The explicit cast throws if the base value is not a
        /// CalibrationElementValue.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue)base.EditableEntity; }
        }

        /// <summary>
        /// The base class also converts from CalibrationElementValue, so the declared target type
        /// decides which wrapper is built. Null still maps to null.
        /// </summary>
        public static implicit operator CalibrationElementProvidedValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElementValue entity)
        {
            return entity == null ? null : new CalibrationElementProvidedValueEntityWrapper(entity);
        }
    }
}
