/*
 * Wraps a PerInstanceMemory entity for binding in its property dialog, with an implicit conversion
 * from the entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PerInstanceMemory for its property dialog.</summary>
    public partial class PerInstanceMemoryEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PerInstanceMemory>
    {
        /// <summary>
        /// Hands the entity to the base unchecked.
        /// </summary>
        public PerInstanceMemoryEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PerInstanceMemory entity)
            : base(entity)
        {
        }

        public static implicit operator PerInstanceMemoryEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PerInstanceMemory entity)
        {
            // A null entity gives a null wrapper; any other gives a new one each time.
            return entity == null ? null : new PerInstanceMemoryEntityWrapper(entity);
        }
    }
}
