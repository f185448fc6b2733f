/*
 * Wraps an OperationInvokedEvent by reusing the RteEvent wrapper as its base, re-typing
 * EditableEntity to the event's own type and adding an implicit conversion from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationInvokedEvent for its property dialog.</summary>
    public partial class OperationInvokedEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        /// <summary>
        /// The event goes to the RteEvent wrapper's constructor, which accepts it as an RteEvent.
        /// </summary>
        public OperationInvokedEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent EditableEntity
        {
            // The cast holds as long as the base returns the entity given to the constructor,
            // which is always an OperationInvokedEvent.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent)base.EditableEntity; }
        }

        public static implicit operator OperationInvokedEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEvent entity)
        {
            // Null gives null; otherwise a new wrapper.
            return entity == null ? null : new OperationInvokedEventEntityWrapper(entity);
        }
    }
}
