/*
 * Wraps an OperationAccessDetail for its property dialog through BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over OperationAccessDetail for its property dialog.</summary>
    public partial class OperationAccessDetailEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetail>
    {
        public OperationAccessDetailEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetail entity)
            : base(entity)
        {
        }

        public static implicit operator OperationAccessDetailEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetail entity)
        {
            // The null check keeps a null detail from being wrapped. Each non-null detail produces
            // a separate new wrapper.
            return entity == null ? null : new OperationAccessDetailEntityWrapper(entity);
        }
    }
}
