/*
 * Wraps an OperationAccessDetailValue for its property dialog, adding a constructor and an
 * implicit conversion to BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationAccessDetailValue for its property dialog.</summary>
    public partial class OperationAccessDetailValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue>
    {
        public OperationAccessDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue entity)
            : base(entity)
        {
        }

        public static implicit operator OperationAccessDetailValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue entity)
        {
            // Null in gives null out. Otherwise each conversion allocates a new wrapper, so
            // wrappers from two conversions of one value are not reference-equal.
            return entity == null ? null : new OperationAccessDetailValueEntityWrapper(entity);
        }
    }
}
