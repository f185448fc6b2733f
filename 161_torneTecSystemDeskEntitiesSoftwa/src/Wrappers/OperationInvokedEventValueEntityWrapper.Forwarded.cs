/*
 * Forwards the event value's AssociatedOperation as a read-write wrapper property.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class OperationInvokedEventValueEntityWrapper
    {
        /// <summary>The entity's AssociatedOperation.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationValue AssociatedOperation
        {
            get { return EditableEntity.AssociatedOperation; }
            // The setter writes straight to the entity without keeping a copy.
            set { EditableEntity.AssociatedOperation = value; }
        }
    }
}
