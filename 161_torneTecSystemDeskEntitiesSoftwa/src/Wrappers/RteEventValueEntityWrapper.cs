/*
 * Wraps an RteEventValue for binding and serves as base for
 * OperationInvokedEventValueEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over RteEventValue for its property dialog.</summary>
    public partial class RteEventValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEventValue>
    {
        /// <summary>
        /// Takes any RteEventValue, including derived ones, and hands it to the base.
        /// </summary>
        public RteEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEventValue entity)
            : base(entity)
        {
        }

        public static implicit operator RteEventValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEventValue entity)
        {
            // Null maps to null; otherwise always this exact wrapper type, even for a derived
            // value.
            return entity == null ? null : new RteEventValueEntityWrapper(entity);
        }
    }
}
