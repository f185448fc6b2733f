/*
 * Wraps an AssemblyConnectionValue in BaseEntityWrapper so a dialog can bind to it. The
 * constructor gives the entity to the base, and the implicit operator lets a connection value be
 * assigned directly where the wrapper type is needed.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over AssemblyConnectionValue for its property dialog.</summary>
    public partial class AssemblyConnectionValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnectionValue>
    {
        public AssemblyConnectionValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnectionValue entity)
            : base(entity)
        {
        }

        public static implicit operator AssemblyConnectionValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnectionValue entity)
        {
            // A null value yields a null wrapper rather than an empty one.
            return entity == null ? null : new AssemblyConnectionValueEntityWrapper(entity);
        }
    }
}
