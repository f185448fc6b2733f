/*
 * Extends the calibration element wrapper with the object the element is seen from. It also
 * exposes the editable entity typed as a CalibrationElement.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over CalibrationElement for its property dialog.</summary>
    public partial class CalibrationElementProvidedPartEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.CalibrationElementPartEntityWrapper
    {
        /// <summary>
        /// Assigned once in the constructor and never changed afterwards. It may hold null, since
        /// the constructor does not check it.
        /// </summary>
        private readonly object owner;
        /// <summary>The element (interface part, port or component) the wrapped element is seen from.</summary>
        public object OwnerElement
        {
            get { return owner; }
        }
        public CalibrationElementProvidedPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement entity, object owner)
            : base(entity)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Hides the base property with a typed view of the same entity. The explicit cast throws
        /// if the base ever returns something that is not a CalibrationElement.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement)base.EditableEntity; }
        }
    }
}
