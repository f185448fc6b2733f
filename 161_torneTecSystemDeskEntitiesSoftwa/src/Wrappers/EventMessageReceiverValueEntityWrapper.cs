/*
 * Wraps an EventMessageValue for the receiver side of its property dialog, building on
 * EventMessageValueEntityWrapper. It redeclares EditableEntity with the same EventMessageValue
 * type as its base and adds an implicit conversion that yields this receiver wrapper rather than
 * the base one.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over EventMessageValue for its property dialog.</summary>
    public partial class EventMessageReceiverValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.EventMessageValueEntityWrapper
    {
        public EventMessageReceiverValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Hides the base property with a cast to EventMessageValue, which the constructor's
        /// parameter type matches; another type would throw InvalidCastException.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue)base.EditableEntity; }
        }

        public static implicit operator EventMessageReceiverValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue entity)
        {
            // Null maps to null; otherwise a fresh receiver wrapper is created on each conversion,
            // never reused.
            return entity == null ? null : new EventMessageReceiverValueEntityWrapper(entity);
        }
    }
}
