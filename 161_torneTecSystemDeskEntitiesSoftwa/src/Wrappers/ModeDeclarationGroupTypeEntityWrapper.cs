/*
 * Wraps a ModeDeclarationGroupType for its property dialog, adding only construction and
 * conversion to BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeDeclarationGroupType for its property dialog.</summary>
    public partial class ModeDeclarationGroupTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType>
    {
        public ModeDeclarationGroupTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType entity)
            : base(entity)
        {
        }

        public static implicit operator ModeDeclarationGroupTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType entity)
        {
            // A null type converts to null instead of throwing. Each non-null type gets a newly
            // created wrapper, so comparing two wrappers by identity says nothing about their
            // entities.
            return entity == null ? null : new ModeDeclarationGroupTypeEntityWrapper(entity);
        }
    }
}
