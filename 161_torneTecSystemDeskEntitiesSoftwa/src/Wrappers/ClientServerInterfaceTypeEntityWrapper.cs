/*
 * Wraps a ClientServerInterfaceType so its property dialog can bind to it, with an implicit
 * conversion from the bare type.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ClientServerInterfaceType for its property dialog.</summary>
    public partial class ClientServerInterfaceTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType>
    {
        public ClientServerInterfaceTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null converts to null. Every other conversion creates a new wrapper, so no wrapper
        /// instance is shared between callers.
        /// </summary>
        public static implicit operator ClientServerInterfaceTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType entity)
        {
            return entity == null ? null : new ClientServerInterfaceTypeEntityWrapper(entity);
        }
    }
}
