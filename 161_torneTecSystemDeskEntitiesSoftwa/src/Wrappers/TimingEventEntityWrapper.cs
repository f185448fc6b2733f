/*
 * Wraps a TimingEvent through RteEventEntityWrapper, passing the entity to that base, and retypes
 * EditableEntity so callers get a TimingEvent without casting. The implicit conversion maps null
 * to null and any other TimingEvent to a new wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over TimingEvent for its property dialog.</summary>
    public partial class TimingEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        public TimingEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Hides the base property only where the wrapper is typed as TimingEventEntityWrapper; the
        /// cast throws InvalidCastException if the base returns anything but a TimingEvent.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent)base.EditableEntity; }
        }

        public static implicit operator TimingEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent entity)
        {
            return entity == null ? null : new TimingEventEntityWrapper(entity);
        }
    }
}
