/*
 * Wraps a ModeSwitchEvent for its property dialog as a specialised RteEventEntityWrapper. It can
 * stand wherever an RTE event wrapper is expected while also exposing the entity under its exact
 * type.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeSwitchEvent for its property dialog.</summary>
    public partial class ModeSwitchEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        /// <summary>
        /// The event is handed to the RteEventEntityWrapper constructor, and this class keeps no
        /// reference of its own.
        /// </summary>
        public ModeSwitchEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent EditableEntity
        {
            // This casts the base value and fails with InvalidCastException if the base reports
            // something other than a ModeSwitchEvent.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent)base.EditableEntity; }
        }

        public static implicit operator ModeSwitchEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEvent entity)
        {
            // Null passes through unchanged, and a non-null event gets a new wrapper.
            return entity == null ? null : new ModeSwitchEventEntityWrapper(entity);
        }
    }
}
