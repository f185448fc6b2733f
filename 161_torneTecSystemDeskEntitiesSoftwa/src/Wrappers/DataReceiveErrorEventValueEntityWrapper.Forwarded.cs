/*
 * Forwards AssociatedInterfaceElement of the wrapped DataReceiveErrorEventValue as a read-write
 * property, reading and writing the entity directly with no check.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataReceiveErrorEventValueEntityWrapper
    {
        /// <summary>The entity's AssociatedInterfaceElement.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue AssociatedInterfaceElement
        {
            get { return EditableEntity.AssociatedInterfaceElement; }
            set { EditableEntity.AssociatedInterfaceElement = value; }
        }
    }
}
