/*
 * Wraps an ImplementationEntity for its property dialog through BaseEntityWrapper, adding only an
 * implicit conversion so an ImplementationEntity can be passed where this wrapper is expected.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ImplementationEntity for its property dialog.</summary>
    public partial class ImplementationEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>
    {
        public ImplementationEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity entity)
            : base(entity)
        {
        }

        public static implicit operator ImplementationEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity entity)
        {
            // A null entity converts to null; otherwise a new wrapper is made on every conversion,
            // never a shared one.
            return entity == null ? null : new ImplementationEntityWrapper(entity);
        }
    }
}
