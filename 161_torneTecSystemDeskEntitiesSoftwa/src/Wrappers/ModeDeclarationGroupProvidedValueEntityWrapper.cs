/*
 * Wraps a ModeDeclarationGroupValue as the provided-side variant of
 * ModeDeclarationGroupValueEntityWrapper for its property dialog. It adds a typed EditableEntity
 * and its own implicit conversion from the same entity type its base class converts from. The
 * declared target type of a conversion therefore decides which wrapper class gets created.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeDeclarationGroupValue for its property dialog.</summary>
    public partial class ModeDeclarationGroupProvidedValueEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ModeDeclarationGroupValueEntityWrapper
    {
        public ModeDeclarationGroupProvidedValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue entity)
            : base(entity)
        {
        }

        /// <summary>
        /// This casts what the base class returns to ModeDeclarationGroupValue, and an entity of
        /// any other type would throw InvalidCastException here. Because it hides the base member,
        /// it applies only through a reference of this type.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue)base.EditableEntity; }
        }

        public static implicit operator ModeDeclarationGroupProvidedValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupValue entity)
        {
            // Null maps to null. Otherwise a new provided-value wrapper is created on every
            // conversion.
            return entity == null ? null : new ModeDeclarationGroupProvidedValueEntityWrapper(entity);
        }
    }
}
