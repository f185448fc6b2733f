/*
 * Wraps an EventMessageValue for its property dialog on top of
 * DataInterfaceElementValueEntityWrapper, and is the base that the sender and receiver value
 * wrappers derive from. It retypes EditableEntity to EventMessageValue and adds an implicit
 * conversion from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over EventMessageValue for its property dialog.</summary>
    public partial class EventMessageValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.DataInterfaceElementValueEntityWrapper
    {
        public EventMessageValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Hides the base property with a cast; the constructor accepts only an EventMessageValue,
        /// and a base value of another type would throw InvalidCastException.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue)base.EditableEntity; }
        }

        public static implicit operator EventMessageValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue entity)
        {
            // Null maps to null; any other entity gets a new wrapper on each conversion.
            return entity == null ? null : new EventMessageValueEntityWrapper(entity);
        }
    }
}
