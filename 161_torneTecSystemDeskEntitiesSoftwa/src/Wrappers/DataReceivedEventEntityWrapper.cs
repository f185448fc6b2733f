/*
 * Wraps a DataReceivedEvent over the RteEvent wrapper, exposing it through a hiding EditableEntity
 * of the exact type and accepting a raw DataReceivedEvent by implicit conversion.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataReceivedEvent for its property dialog.</summary>
    public partial class DataReceivedEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        public DataReceivedEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent EditableEntity
        {
            // The cast runs on every read and nothing is cached, so it always reflects what the
            // base currently returns.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent)base.EditableEntity; }
        }

        public static implicit operator DataReceivedEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceivedEvent entity)
        {
            // Null converts to null.
            return entity == null ? null : new DataReceivedEventEntityWrapper(entity);
        }
    }
}
