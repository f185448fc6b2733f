/*
 * Wraps a DataReceiveErrorEvent on top of the RteEvent wrapper and narrows EditableEntity to
 * DataReceiveErrorEvent, so members in this class can use event-specific properties without
 * casting. A raw event converts to this wrapper implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataReceiveErrorEvent for its property dialog.</summary>
    public partial class DataReceiveErrorEventEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventEntityWrapper
    {
        public DataReceiveErrorEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent EditableEntity
        {
            // Hides rather than overrides the base property, so a caller typed as
            // RteEventEntityWrapper still sees the base return type.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent)base.EditableEntity; }
        }

        public static implicit operator DataReceiveErrorEventEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEvent entity)
        {
            return entity == null ? null : new DataReceiveErrorEventEntityWrapper(entity);
        }
    }
}
