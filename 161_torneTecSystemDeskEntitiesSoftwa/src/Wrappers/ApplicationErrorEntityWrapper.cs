/*
 * Wraps an ApplicationError in BaseEntityWrapper for dialog binding. The constructor hands the
 * entity to the base, and the implicit conversion turns an ApplicationError straight into its
 * wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ApplicationError for its property dialog.</summary>
    public partial class ApplicationErrorEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError>
    {
        public ApplicationErrorEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError entity)
            : base(entity)
        {
        }

        public static implicit operator ApplicationErrorEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ApplicationError entity)
        {
            // Null in gives null out, so callers must still check the converted wrapper.
            return entity == null ? null : new ApplicationErrorEntityWrapper(entity);
        }
    }
}
