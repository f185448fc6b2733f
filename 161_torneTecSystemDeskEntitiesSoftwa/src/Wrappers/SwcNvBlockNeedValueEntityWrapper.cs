/*
 * Wraps a SwcNvBlockNeedValue in a BaseEntityWrapper subtype, with the constructor passing the
 * entity to the base. The implicit conversion lets a SwcNvBlockNeedValue be used where the wrapper
 * is expected: null stays null, and every other value gets a new wrapper object.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over SwcNvBlockNeedValue for its property dialog.</summary>
    public partial class SwcNvBlockNeedValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeedValue>
    {
        public SwcNvBlockNeedValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeedValue entity)
            : base(entity)
        {
        }

        public static implicit operator SwcNvBlockNeedValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.SwcNvBlockNeedValue entity)
        {
            return entity == null ? null : new SwcNvBlockNeedValueEntityWrapper(entity);
        }
    }
}
