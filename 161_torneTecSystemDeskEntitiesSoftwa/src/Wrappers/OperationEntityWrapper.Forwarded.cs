/*
 * Adds the operation's Arguments list to the operation wrapper.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class OperationEntityWrapper
    {
        /// <summary>The entity's Arguments.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationArgument> Arguments
        {
            // Getter only, so the list reference can't be replaced through the wrapper.
            get { return EditableEntity.Arguments; }
        }
    }
}
