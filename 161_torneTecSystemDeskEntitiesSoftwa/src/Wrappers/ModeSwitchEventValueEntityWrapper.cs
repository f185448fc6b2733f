/*
 * Wraps a ModeSwitchEventValue for its property dialog as a subclass of
 * RteEventValueEntityWrapper, adding a typed EditableEntity and an implicit conversion. Its Mode
 * property is in the Forwarded part.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeSwitchEventValue for its property dialog.</summary>
    public partial class ModeSwitchEventValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventValueEntityWrapper
    {
        public ModeSwitchEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// This hides the base member with the ModeSwitchEventValue type that the Forwarded Mode
        /// property reads from. The cast throws InvalidCastException if the base yields another
        /// type.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue)base.EditableEntity; }
        }

        public static implicit operator ModeSwitchEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ModeSwitchEventValue entity)
        {
            // Null converts to null, and any other value receives a newly allocated wrapper.
            return entity == null ? null : new ModeSwitchEventValueEntityWrapper(entity);
        }
    }
}
