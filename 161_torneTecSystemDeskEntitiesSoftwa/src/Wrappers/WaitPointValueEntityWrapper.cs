/*
 * Wraps a WaitPointValue in a BaseEntityWrapper subtype, with the constructor handing the entity
 * to the base. The implicit conversion turns null into null and any other WaitPointValue into a
 * new wrapper, so two conversions give two objects.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over WaitPointValue for its property dialog.</summary>
    public partial class WaitPointValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointValue>
    {
        public WaitPointValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointValue entity)
            : base(entity)
        {
        }

        public static implicit operator WaitPointValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointValue entity)
        {
            return entity == null ? null : new WaitPointValueEntityWrapper(entity);
        }
    }
}
