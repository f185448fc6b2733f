namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataSendCompletedEventEntityWrapper
    {
        /// <summary>The target of the entity's DataSendPoint reference; setting it points the reference at the given access.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessDetail DataSendPoint
        {
            get { return EditableEntity.DataSendPointTarget; }
            set { EditableEntity.DataSendPoint.Update(value); }
        }
    }
}
