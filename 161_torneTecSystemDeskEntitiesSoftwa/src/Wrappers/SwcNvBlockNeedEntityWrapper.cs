/*
 * Lets a SwcNvBlockNeed stand in for this BaseEntityWrapper subtype. The constructor passes the
 * entity to the base. The implicit conversion maps null to null and builds a fresh wrapper for any
 * other entity, so two conversions never share one wrapper object.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SwcNvBlockNeed for its property dialog.</summary>
    public partial class SwcNvBlockNeedEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeed>
    {
        public SwcNvBlockNeedEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeed entity)
            : base(entity)
        {
        }

        public static implicit operator SwcNvBlockNeedEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeed entity)
        {
            return entity == null ? null : new SwcNvBlockNeedEntityWrapper(entity);
        }
    }
}
