namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    public partial class ObjectReference
    {
        /// <summary>
        /// An owner of object references that is told when the target of one of them is deleted
        /// (com specs delete themselves when their data element goes).
        /// </summary>
        public interface ITargetDeletionObserver
        {
            void OnTargetDeletion(IObjectReference oRef);
        }
    }
}
