/*
 * Wraps a UsedExclusiveAreaDetail in a BaseEntityWrapper subtype, with the constructor passing the
 * entity to the base. The implicit conversion lets such a detail be used where the wrapper is
 * expected: null stays null, and every other detail gets a new wrapper object.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over UsedExclusiveAreaDetail for its property dialog.</summary>
    public partial class UsedExclusiveAreaDetailEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.UsedExclusiveAreaDetail>
    {
        public UsedExclusiveAreaDetailEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.UsedExclusiveAreaDetail entity)
            : base(entity)
        {
        }

        public static implicit operator UsedExclusiveAreaDetailEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.UsedExclusiveAreaDetail entity)
        {
            return entity == null ? null : new UsedExclusiveAreaDetailEntityWrapper(entity);
        }
    }
}
