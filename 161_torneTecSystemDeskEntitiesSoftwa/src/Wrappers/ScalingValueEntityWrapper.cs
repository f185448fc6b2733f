using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ScalingValue for its property dialog.</summary>
    public class ScalingValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue>
    {
        public ScalingValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue entity)
            : base(entity)
        {
        }

        public static implicit operator ScalingValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.ScalingValue entity)
        {
            return entity == null ? null : new ScalingValueEntityWrapper(entity);
        }
    }
}
