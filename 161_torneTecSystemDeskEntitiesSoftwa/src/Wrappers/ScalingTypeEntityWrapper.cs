using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ScalingType for its property dialog.</summary>
    public class ScalingTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType>
    {
        public ScalingTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType entity)
            : base(entity)
        {
        }

        public static implicit operator ScalingTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingType entity)
        {
            return entity == null ? null : new ScalingTypeEntityWrapper(entity);
        }
    }
}
