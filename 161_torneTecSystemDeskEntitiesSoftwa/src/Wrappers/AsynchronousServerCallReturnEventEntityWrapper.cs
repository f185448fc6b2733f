/*
 * Wraps an AsynchronousServerCallReturnEvent on top of RteEventEntityWrapper, passing the entity
 * to that base. It redeclares EditableEntity with the event type so that the forwarded
 * ServerCallPoint property can reach the event's own members, such as CheckSetServerCallPoint and
 * ServerCallPointTarget, without casting at each use.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over AsynchronousServerCallReturnEvent for its property dialog.</summary>
    public partial class AsynchronousServerCallReturnEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        public AsynchronousServerCallReturnEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent entity)
            : base(entity)
        {
        }

        /// <summary>
        /// The new modifier hides the base property only for code that holds this wrapper type;
        /// through a base-typed reference the base property is used.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent EditableEntity
        {
            // The cast relies on the base returning the entity given to the constructor, which
            // here is always an AsynchronousServerCallReturnEvent.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent)base.EditableEntity; }
        }

        public static implicit operator AsynchronousServerCallReturnEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEvent entity)
        {
            // Null maps to null rather than to a wrapper.
            return entity == null ? null : new AsynchronousServerCallReturnEventEntityWrapper(entity);
        }
    }
}
