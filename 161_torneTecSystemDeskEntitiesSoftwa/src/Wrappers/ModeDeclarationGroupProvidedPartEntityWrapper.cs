/*
 * Wraps a ModeDeclarationGroupPart together with the element it is viewed from, for a property
 * dialog that needs that context. The owner is fixed at construction and can only be read
 * afterwards. Unlike its base class, it declares no implicit conversion, so instances come only
 * from the constructor, which requires the owner.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeDeclarationGroupPart for its property dialog.</summary>
    public partial class ModeDeclarationGroupProvidedPartEntityWrapper : global::torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers.ModeDeclarationGroupPartEntityWrapper
    {
        /// <summary>
        /// The field is typed as object, so any kind of owner can be stored. It is kept exactly as
        /// given, including null, and is never reassigned after construction.
        /// </summary>
        private readonly object owner;
        /// <summary>The element (interface part, port or component) the wrapped element is seen from.</summary>
        public object OwnerElement
        {
            get { return owner; }
        }
        public ModeDeclarationGroupProvidedPartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart entity, object owner)
            : base(entity)
        {
            this.owner = owner;
        }

        /// <summary>
        /// This property hides the base member rather than overriding it. Callers that hold this
        /// object as a ModeDeclarationGroupPartEntityWrapper get the base member instead.
        /// </summary>
        public new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart EditableEntity
        {
            get { return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart)base.EditableEntity; }
        }
    }
}
