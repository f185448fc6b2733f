/*
 * Wraps a ModeDeclarationGroupPart for its property dialog. It is also the base class of
 * ModeDeclarationGroupProvidedPartEntityWrapper, which adds an owner element.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeDeclarationGroupPart for its property dialog.</summary>
    public partial class ModeDeclarationGroupPartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart>
    {
        public ModeDeclarationGroupPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart entity)
            : base(entity)
        {
        }

        public static implicit operator ModeDeclarationGroupPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart entity)
        {
            // This conversion always produces this base type, never the provided-part subclass,
            // since it has no owner to supply. A null part stays null.
            return entity == null ? null : new ModeDeclarationGroupPartEntityWrapper(entity);
        }
    }
}
