/*
 * Wraps a ClientServerInterfaceValue so its property dialog can bind to it. An implicit conversion
 * turns the bare value into its wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ClientServerInterfaceValue for its property dialog.</summary>
    public partial class ClientServerInterfaceValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue>
    {
        public ClientServerInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Null stays null. Each non-null conversion creates a separate wrapper, so comparing two
        /// converted results by reference always fails.
        /// </summary>
        public static implicit operator ClientServerInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue entity)
        {
            return entity == null ? null : new ClientServerInterfaceValueEntityWrapper(entity);
        }
    }
}
