/*
 * Forwards ServerCallPoint straight to the entity's OperationAccessDetailValue, with no check and
 * no error reporting.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class AsynchronousServerCallReturnEventValueEntityWrapper
    {
        /// <summary>The entity's ServerCallPoint.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetailValue ServerCallPoint
        {
            get { return EditableEntity.ServerCallPoint; }
            set { EditableEntity.ServerCallPoint = value; }
        }
    }
}
