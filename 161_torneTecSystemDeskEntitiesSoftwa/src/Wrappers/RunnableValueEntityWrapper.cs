/*
 * Wraps a RunnableValue for binding through the base wrapper, with an implicit conversion from the
 * entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RunnableValue for its property dialog.</summary>
    public partial class RunnableValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue>
    {
        /// <summary>
        /// Hands the value to the base unchecked.
        /// </summary>
        public RunnableValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue entity)
            : base(entity)
        {
        }

        public static implicit operator RunnableValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue entity)
        {
            // Null converts to null; otherwise a fresh wrapper.
            return entity == null ? null : new RunnableValueEntityWrapper(entity);
        }
    }
}
