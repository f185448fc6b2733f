namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class AsynchronousServerCallReturnEventEntityWrapper
    {
        /// <summary>The entity's ServerCallPoint.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ServerCallPoint
        {
            get { return EditableEntity.ServerCallPoint; }
            set { EditableEntity.ServerCallPoint = value; }
        }
    }
}
