/*
 * Wraps a ClientServerInterfacePart so its property dialog can bind to it, and lets a bare part
 * convert implicitly into the wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ClientServerInterfacePart for its property dialog.</summary>
    public partial class ClientServerInterfacePartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart>
    {
        public ClientServerInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart entity)
            : base(entity)
        {
        }

        /// <summary>
        /// A null part converts to null. Otherwise each conversion constructs a fresh wrapper
        /// around the same part.
        /// </summary>
        public static implicit operator ClientServerInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart entity)
        {
            return entity == null ? null : new ClientServerInterfacePartEntityWrapper(entity);
        }
    }
}
