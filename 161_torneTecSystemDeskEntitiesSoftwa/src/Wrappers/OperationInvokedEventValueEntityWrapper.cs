/*
 * Wraps an OperationInvokedEventValue on top of the RteEventValue wrapper, with EditableEntity
 * narrowed to the value's own type and an implicit conversion from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationInvokedEventValue for its property dialog.</summary>
    public partial class OperationInvokedEventValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventValueEntityWrapper
    {
        /// <summary>
        /// The value reaches the base as an RteEventValue.
        /// </summary>
        public OperationInvokedEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEventValue entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEventValue EditableEntity
        {
            // The cast matches what the constructor passed to the base, so forwarded members such
            // as AssociatedOperation can use the result without casting.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEventValue)base.EditableEntity; }
        }

        public static implicit operator OperationInvokedEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationInvokedEventValue entity)
        {
            // Null yields null, not an empty wrapper.
            return entity == null ? null : new OperationInvokedEventValueEntityWrapper(entity);
        }
    }
}
