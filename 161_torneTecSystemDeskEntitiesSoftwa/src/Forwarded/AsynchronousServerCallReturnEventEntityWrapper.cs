namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class AsynchronousServerCallReturnEventEntityWrapper
    {
        /// <summary>The target of the entity's ServerCallPoint reference; setting it points the reference at the given access.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetail ServerCallPoint
        {
            get { return EditableEntity.ServerCallPointTarget; }
            set { EditableEntity.ServerCallPoint.Update(value); }
        }
    }
}
