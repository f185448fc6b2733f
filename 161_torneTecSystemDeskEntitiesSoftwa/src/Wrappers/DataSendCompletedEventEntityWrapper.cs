/*
 * Wraps a DataSendCompletedEvent on top of the RteEvent wrapper, and a raw event converts to this
 * wrapper implicitly. Its narrowed EditableEntity is what the forwarded DataSendPoint property
 * uses to read the reference, run the set check and store the result.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataSendCompletedEvent for its property dialog.</summary>
    public partial class DataSendCompletedEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        public DataSendCompletedEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent EditableEntity
        {
            // The cast is explicit and throws InvalidCastException if the base holds another
            // entity type.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent)base.EditableEntity; }
        }

        public static implicit operator DataSendCompletedEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEvent entity)
        {
            return entity == null ? null : new DataSendCompletedEventEntityWrapper(entity);
        }
    }
}
