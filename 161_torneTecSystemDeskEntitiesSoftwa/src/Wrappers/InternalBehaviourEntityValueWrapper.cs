/*
 * Wraps an InternalBehaviourEntityValue in a BaseEntityWrapper for its property dialog. The
 * members that reach into the entity are in the Forwarded part of the class.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over InternalBehaviourEntityValue for its property dialog.</summary>
    public partial class InternalBehaviourEntityValueWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue>
    {
        public InternalBehaviourEntityValueWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue entity)
            : base(entity)
        {
        }

        public static implicit operator InternalBehaviourEntityValueWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue entity)
        {
            // A null entity gives a null wrapper instead of an exception. Any other entity gets a
            // fresh wrapper on every conversion, so converting the same entity twice yields two
            // distinct objects that are not reference-equal.
            return entity == null ? null : new InternalBehaviourEntityValueWrapper(entity);
        }
    }
}
