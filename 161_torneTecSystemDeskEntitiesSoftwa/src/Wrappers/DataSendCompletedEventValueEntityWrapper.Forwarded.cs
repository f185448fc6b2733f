/*
 * Forwards DataSendPoint of the wrapped DataSendCompletedEventValue directly as a
 * DataAccessDetailValue, with no reference wrapping, liveness test or validation.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataSendCompletedEventValueEntityWrapper
    {
        /// <summary>The entity's DataSendPoint.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessDetailValue DataSendPoint
        {
            get { return EditableEntity.DataSendPoint; }
            set { EditableEntity.DataSendPoint = value; }
        }
    }
}
