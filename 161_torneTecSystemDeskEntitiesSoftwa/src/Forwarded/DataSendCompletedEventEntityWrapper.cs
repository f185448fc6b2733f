namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataSendCompletedEventEntityWrapper
    {
        /// <summary>The entity's DataSendPoint.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference DataSendPoint
        {
            get { return EditableEntity.DataSendPoint; }
            set { EditableEntity.DataSendPoint = value; }
        }
    }
}
