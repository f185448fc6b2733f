/*
 * Wraps a ModeSwitchedAckEvent for its property dialog as a subclass of RteEventEntityWrapper in
 * the EntityWrappers.RteEvents namespace. The typed EditableEntity here is what the
 * ModeSwitchPoint property in the Forwarded part reads and writes through.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEvents
{
    /// <summary>Binding wrapper over ModeSwitchedAckEvent for its property dialog.</summary>
    public partial class ModeSwitchedAckEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        public ModeSwitchedAckEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEvent entity)
            : base(entity)
        {
        }

        /// <summary>
        /// This casts the base value and throws InvalidCastException for an entity of another type.
        /// It hides the base member rather than overriding it.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEvent EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEvent)base.EditableEntity; }
        }

        public static implicit operator ModeSwitchedAckEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchedAckEvent entity)
        {
            // Null yields null, and every other event is wrapped in a new instance.
            return entity == null ? null : new ModeSwitchedAckEventEntityWrapper(entity);
        }
    }
}
