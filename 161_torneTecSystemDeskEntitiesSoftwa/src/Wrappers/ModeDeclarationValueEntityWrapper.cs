/*
 * Wraps a ModeDeclarationValue, the type of ModeSwitchEventValue's Mode property, for its property
 * dialog.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeDeclarationValue for its property dialog.</summary>
    public partial class ModeDeclarationValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationValue>
    {
        public ModeDeclarationValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationValue entity)
            : base(entity)
        {
        }

        public static implicit operator ModeDeclarationValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationValue entity)
        {
            // Null returns null. Otherwise a new wrapper is made each time, so wrappers of the
            // same value are separate objects.
            return entity == null ? null : new ModeDeclarationValueEntityWrapper(entity);
        }
    }
}
