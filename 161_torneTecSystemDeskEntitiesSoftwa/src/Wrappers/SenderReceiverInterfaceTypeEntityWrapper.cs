/*
 * Wraps a SenderReceiverInterfaceType in the generic base wrapper and lets the entity convert to
 * it implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SenderReceiverInterfaceType for its property dialog.</summary>
    public partial class SenderReceiverInterfaceTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType>
    {
        /// <summary>
        /// Forwards the type to the base unchecked.
        /// </summary>
        public SenderReceiverInterfaceTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType entity)
            : base(entity)
        {
        }

        public static implicit operator SenderReceiverInterfaceTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType entity)
        {
            // Null maps to null; any other type gets its own new wrapper per conversion.
            return entity == null ? null : new SenderReceiverInterfaceTypeEntityWrapper(entity);
        }
    }
}
