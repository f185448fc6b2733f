/*
 * Wraps a SenderReceiverInterfaceValue for binding; the same class also turns its element values
 * into sender and receiver rows.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SenderReceiverInterfaceValue for its property dialog.</summary>
    public partial class SenderReceiverInterfaceValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue>
    {
        /// <summary>
        /// Passes the value to the base without a null check.
        /// </summary>
        public SenderReceiverInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue entity)
            : base(entity)
        {
        }

        public static implicit operator SenderReceiverInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue entity)
        {
            // Null converts to null; otherwise a fresh wrapper, whose row list stays empty until
            // its first read.
            return entity == null ? null : new SenderReceiverInterfaceValueEntityWrapper(entity);
        }
    }
}
