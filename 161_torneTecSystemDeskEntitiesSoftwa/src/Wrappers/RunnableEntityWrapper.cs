/*
 * Wraps a Runnable for its property dialog, with an implicit conversion from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over Runnable for its property dialog.</summary>
    public partial class RunnableEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable>
    {
        /// <summary>
        /// Passes the runnable to the base without checking for null.
        /// </summary>
        public RunnableEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable entity)
            : base(entity)
        {
        }

        public static implicit operator RunnableEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable entity)
        {
            // Null gives null; each other call makes a new wrapper.
            return entity == null ? null : new RunnableEntityWrapper(entity);
        }
    }
}
