/*
 * Wraps an OperationArgumentValue in the generic base wrapper for dialog binding and adds an
 * implicit conversion from the bare entity.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationArgumentValue for its property dialog.</summary>
    public partial class OperationArgumentValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue>
    {
        /// <summary>
        /// Passes the entity to the base without a null check.
        /// </summary>
        public OperationArgumentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue entity)
            : base(entity)
        {
        }

        public static implicit operator OperationArgumentValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgumentValue entity)
        {
            // Null converts to null, not to a wrapper; every other call builds a fresh wrapper.
            return entity == null ? null : new OperationArgumentValueEntityWrapper(entity);
        }
    }
}
