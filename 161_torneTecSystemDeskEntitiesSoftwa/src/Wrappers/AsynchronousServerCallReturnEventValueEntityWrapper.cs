/*
 * Wraps an AsynchronousServerCallReturnEventValue on top of RteEventValueEntityWrapper, passing
 * the entity to that base. It narrows EditableEntity to the value type, so the forwarded
 * ServerCallPoint getter and setter can read and assign the entity's OperationAccessDetailValue
 * directly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over AsynchronousServerCallReturnEventValue for its property dialog.</summary>
    public partial class AsynchronousServerCallReturnEventValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventValueEntityWrapper
    {
        public AsynchronousServerCallReturnEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEventValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Hides the base property with the specific value type; code holding a base-typed
        /// reference still gets the base property.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEventValue EditableEntity
        {
            // Valid because the only constructor accepts an AsynchronousServerCallReturnEventValue
            // and hands it to the base.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEventValue)base.EditableEntity; }
        }

        public static implicit operator AsynchronousServerCallReturnEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.AsynchronousServerCallReturnEventValue entity)
        {
            // A null value converts to a null wrapper.
            return entity == null ? null : new AsynchronousServerCallReturnEventValueEntityWrapper(entity);
        }
    }
}
