/*
 * Wraps an InternalBehaviourEntity in a BaseEntityWrapper for its property dialog. The list
 * properties that reach the entity are in the class's Forwarded part.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over InternalBehaviourEntity for its property dialog.</summary>
    public partial class InternalBehaviourEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>
    {
        public InternalBehaviourEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity)
            : base(entity)
        {
        }

        public static implicit operator InternalBehaviourEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity entity)
        {
            // Null converts to null. Every other conversion builds a new wrapper, so comparing two
            // wrappers of one entity cannot rely on reference identity.
            return entity == null ? null : new InternalBehaviourEntityWrapper(entity);
        }
    }
}
