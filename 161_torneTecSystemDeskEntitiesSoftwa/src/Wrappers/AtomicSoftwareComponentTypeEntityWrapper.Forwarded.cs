/*
 * Exposes the component type's InternalBehaviours list through a get-only property, so the dialog
 * cannot replace the list itself.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class AtomicSoftwareComponentTypeEntityWrapper
    {
        /// <summary>The entity's InternalBehaviours.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType.InternalBehaviourList InternalBehaviours
        {
            get { return EditableEntity.InternalBehaviours; }
        }
    }
}
