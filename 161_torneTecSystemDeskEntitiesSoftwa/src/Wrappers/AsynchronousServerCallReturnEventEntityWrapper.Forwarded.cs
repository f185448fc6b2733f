/*
 * Adds the ServerCallPoint property to the event wrapper. Reading resolves the entity's stored
 * reference to its target only while the referenced object is alive. Writing wraps the chosen
 * detail in a new ObjectReference, which the entity must accept before it is stored.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class AsynchronousServerCallReturnEventEntityWrapper
    {
        /// <summary>The operation access (server call point) the event waits on; null when none is set or it is gone.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OperationAccessDetail ServerCallPoint
        {
            // Both a missing reference and one whose object is no longer alive read as null.
            get { return EditableEntity.ServerCallPoint != null && EditableEntity.ServerCallPoint.IsAlive ? EditableEntity.ServerCallPointTarget : null; }
            set
            {
                // Clearing the property passes a null reference through the same check rather than
                // an empty ObjectReference.
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference reference = value == null ? null : new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(value);
                // The entity's own check decides; when it refuses, the reference already held is
                // kept.
                bool allowed = EditableEntity.CheckSetServerCallPoint(reference);
                if (allowed)
                {
                    EditableEntity.ServerCallPoint = reference;
                }

                // The outcome is reported under "ServerCallPoint" whether or not the value was
                // stored.
                HandleErrorProvider(allowed, "ServerCallPoint");
            }
        }
    }
}
