/*
 * Wraps a DataSendCompletedEventValue on top of the RteEventValue wrapper and narrows
 * EditableEntity so the forwarded DataSendPoint can be read and written directly. A raw value
 * converts implicitly to this wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataSendCompletedEventValue for its property dialog.</summary>
    public partial class DataSendCompletedEventValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventValueEntityWrapper
    {
        public DataSendCompletedEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEventValue entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEventValue EditableEntity
        {
            // Hides the base property, so callers holding an RteEventValueEntityWrapper reference
            // get the base type instead.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEventValue)base.EditableEntity; }
        }

        public static implicit operator DataSendCompletedEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataSendCompletedEventValue entity)
        {
            // Null gives null rather than a wrapper.
            return entity == null ? null : new DataSendCompletedEventValueEntityWrapper(entity);
        }
    }
}
