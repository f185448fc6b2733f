/*
 * Wraps a ModeDeclaration from InterfaceElements for its property dialog through
 * BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeDeclaration for its property dialog.</summary>
    public partial class ModeDeclarationEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclaration>
    {
        public ModeDeclarationEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclaration entity)
            : base(entity)
        {
        }

        public static implicit operator ModeDeclarationEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclaration entity)
        {
            // A null declaration returns null. Any other declaration gets a new wrapper on each
            // call, so two conversions of the same declaration give separate objects.
            return entity == null ? null : new ModeDeclarationEntityWrapper(entity);
        }
    }
}
