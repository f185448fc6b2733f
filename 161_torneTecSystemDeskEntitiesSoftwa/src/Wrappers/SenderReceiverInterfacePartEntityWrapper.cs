/*
 * Wraps a SenderReceiverInterfacePart for dialog binding, with an implicit conversion from the
 * bare entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SenderReceiverInterfacePart for its property dialog.</summary>
    public partial class SenderReceiverInterfacePartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart>
    {
        /// <summary>
        /// Passes the part to the base with no null check.
        /// </summary>
        public SenderReceiverInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart entity)
            : base(entity)
        {
        }

        public static implicit operator SenderReceiverInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart entity)
        {
            // Null gives null; each other call builds a new wrapper, so wrappers made from one
            // part are not the same object.
            return entity == null ? null : new SenderReceiverInterfacePartEntityWrapper(entity);
        }
    }
}
