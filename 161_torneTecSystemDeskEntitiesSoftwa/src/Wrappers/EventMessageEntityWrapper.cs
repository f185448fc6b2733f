/*
 * Wraps an EventMessage for its property dialog on top of DataInterfaceElementPartEntityWrapper.
 * It retypes EditableEntity so the forwarded properties in the other part of this class reach the
 * EventMessage members without casting.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over EventMessage for its property dialog.</summary>
    public partial class EventMessageEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataInterfaceElementPartEntityWrapper
    {
        public EventMessageEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Hides the base property behind a cast; the constructor accepts only an EventMessage, and
        /// a base value of another type would throw InvalidCastException.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage)base.EditableEntity; }
        }

        /// <summary>
        /// A null entity converts to a null wrapper; any other entity gets a new wrapper on every
        /// conversion, so two conversions give two distinct objects.
        /// </summary>
        public static implicit operator EventMessageEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage entity)
        {
            return entity == null ? null : new EventMessageEntityWrapper(entity);
        }
    }
}
