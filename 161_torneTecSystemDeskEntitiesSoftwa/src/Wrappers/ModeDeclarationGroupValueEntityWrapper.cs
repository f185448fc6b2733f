/*
 * Wraps a ModeDeclarationGroupValue for its property dialog, and serves as the base of the
 * provided-value wrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeDeclarationGroupValue for its property dialog.</summary>
    public partial class ModeDeclarationGroupValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue>
    {
        public ModeDeclarationGroupValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue entity)
            : base(entity)
        {
        }

        public static implicit operator ModeDeclarationGroupValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue entity)
        {
            // This operator creates only the base wrapper; the provided variant has its own
            // operator over the same entity type. Null yields null.
            return entity == null ? null : new ModeDeclarationGroupValueEntityWrapper(entity);
        }
    }
}
