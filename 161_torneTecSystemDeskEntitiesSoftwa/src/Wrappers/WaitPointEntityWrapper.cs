/*
 * Wraps a WaitPoint in a BaseEntityWrapper subtype, with the constructor passing the entity to the
 * base. The implicit conversion maps null to null and any other WaitPoint to a new wrapper, so
 * repeated conversions give distinct objects.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over WaitPoint for its property dialog.</summary>
    public partial class WaitPointEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint>
    {
        public WaitPointEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint entity)
            : base(entity)
        {
        }

        public static implicit operator WaitPointEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint entity)
        {
            return entity == null ? null : new WaitPointEntityWrapper(entity);
        }
    }
}
