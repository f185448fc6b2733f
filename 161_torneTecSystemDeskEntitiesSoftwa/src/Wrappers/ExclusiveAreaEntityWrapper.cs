/*
 * Wraps an ExclusiveArea for its property dialog through BaseEntityWrapper, adding only an
 * implicit conversion so an ExclusiveArea can be used wherever this wrapper is expected.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ExclusiveArea for its property dialog.</summary>
    public partial class ExclusiveAreaEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea>
    {
        public ExclusiveAreaEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea entity)
            : base(entity)
        {
        }

        public static implicit operator ExclusiveAreaEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea entity)
        {
            // A null entity converts to null; otherwise a new wrapper is made on every conversion,
            // so wrapper identity is never shared between conversions.
            return entity == null ? null : new ExclusiveAreaEntityWrapper(entity);
        }
    }
}
