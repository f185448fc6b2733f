/*
 * Wraps any PortElement in BaseEntityWrapper for dialog binding. The constructor takes the port
 * and passes it to the base; the implicit operator converts a PortElement into this wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PortElement for its property dialog.</summary>
    public partial class AssemblyPortEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement>
    {
        public AssemblyPortEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement entity)
            : base(entity)
        {
        }

        public static implicit operator AssemblyPortEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement entity)
        {
            // A null port converts to null instead of a wrapper.
            return entity == null ? null : new AssemblyPortEntityWrapper(entity);
        }
    }
}
