/*
 * Wraps a TimingEventValue through RteEventValueEntityWrapper, passing the entity to that base,
 * and retypes EditableEntity so callers read a TimingEventValue directly. The implicit conversion
 * maps null to null and any other value to a new wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over TimingEventValue for its property dialog.</summary>
    public partial class TimingEventValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventValueEntityWrapper
    {
        public TimingEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEventValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Hides the base property only for code holding a TimingEventValueEntityWrapper; the cast
        /// throws InvalidCastException if the base returns anything but a TimingEventValue.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEventValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEventValue)base.EditableEntity; }
        }

        public static implicit operator TimingEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEventValue entity)
        {
            return entity == null ? null : new TimingEventValueEntityWrapper(entity);
        }
    }
}
