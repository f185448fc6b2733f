/*
 * Wraps a DataReceiveErrorEventValue on top of the RteEventValue wrapper. The narrowed
 * EditableEntity here is what the forwarded AssociatedInterfaceElement property reads and writes,
 * and a raw value converts to this wrapper implicitly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over DataReceiveErrorEventValue for its property dialog.</summary>
    public partial class DataReceiveErrorEventValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.RteEventValueEntityWrapper
    {
        public DataReceiveErrorEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEventValue entity)
            : base(entity)
        {
        }

        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEventValue EditableEntity
        {
            // The cast is explicit, so a base entity of another type raises InvalidCastException
            // on first access, not at construction.
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEventValue)base.EditableEntity; }
        }

        public static implicit operator DataReceiveErrorEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataReceiveErrorEventValue entity)
        {
            // Null stays null.
            return entity == null ? null : new DataReceiveErrorEventValueEntityWrapper(entity);
        }
    }
}
