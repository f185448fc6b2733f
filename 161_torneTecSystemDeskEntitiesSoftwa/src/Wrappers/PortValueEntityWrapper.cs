using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PortValue for its property dialog.</summary>
    public class PortValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue>
    {
        public PortValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue entity)
            : base(entity)
        {
        }

        public static implicit operator PortValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue entity)
        {
            return entity == null ? null : new PortValueEntityWrapper(entity);
        }
    }
}
