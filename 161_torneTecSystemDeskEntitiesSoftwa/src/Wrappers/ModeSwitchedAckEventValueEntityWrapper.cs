/*
 * Wraps a ModeSwitchedAckEventValue for its property dialog as a subclass of
 * RteEventValueEntityWrapper. This gives the Forwarded ModeSwitchPoint property a typed
 * EditableEntity to work through.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.InternalBehaviour
{
    /// <summary>Binding wrapper over ModeSwitchedAckEventValue for its property dialog.</summary>
    public partial class ModeSwitchedAckEventValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventValueEntityWrapper
    {
        public ModeSwitchedAckEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEventValue entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEventValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEventValue)base.EditableEntity; }
        }

        public static implicit operator ModeSwitchedAckEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEventValue entity)
        {
            // Null converts to null, and any other value gets a new wrapper.
            return entity == null ? null : new ModeSwitchedAckEventValueEntityWrapper(entity);
        }
    }
}
