/*
 * Lets code treat a ServiceNeed as this BaseEntityWrapper subtype. The constructor hands the
 * entity to the base. The implicit conversion turns null into null and any other ServiceNeed into
 * a new wrapper, so converting one entity twice gives two distinct wrapper objects.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ServiceNeed for its property dialog.</summary>
    public partial class ServiceNeedsEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeed>
    {
        public ServiceNeedsEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeed entity)
            : base(entity)
        {
        }

        public static implicit operator ServiceNeedsEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeed entity)
        {
            return entity == null ? null : new ServiceNeedsEntityWrapper(entity);
        }
    }
}
