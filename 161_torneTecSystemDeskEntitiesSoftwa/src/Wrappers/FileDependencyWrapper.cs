/*
 * Wraps a FileDependency for its property dialog through BaseEntityWrapper, adding only an
 * implicit conversion so a FileDependency can be passed where this wrapper is expected.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over FileDependency for its property dialog.</summary>
    public partial class FileDependencyWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.FileDependency>
    {
        public FileDependencyWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.FileDependency entity)
            : base(entity)
        {
        }

        public static implicit operator FileDependencyWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.FileDependency entity)
        {
            // A null entity converts to null; otherwise a new wrapper is made on every conversion,
            // so wrapper identity is never shared between conversions.
            return entity == null ? null : new FileDependencyWrapper(entity);
        }
    }
}
