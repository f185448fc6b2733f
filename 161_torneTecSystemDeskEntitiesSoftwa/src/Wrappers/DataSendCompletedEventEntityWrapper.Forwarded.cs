/*
 * Exposes the event's send point as a DataAccessDetail held through an ObjectReference, and
 * validates writes with the entity's check before storing them.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class DataSendCompletedEventEntityWrapper
    {
        /// <summary>The data access (send point) whose completion the event reports; null when none is set or it is gone.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.DataAccessDetail DataSendPoint
        {
            // A reference that is set but no longer alive reads as null, the same as an unset one.
            get { return EditableEntity.DataSendPoint != null && EditableEntity.DataSendPoint.IsAlive ? EditableEntity.DataSendPointTarget : null; }
            set
            {
                global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference reference = value == null ? null : new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference(value);
                bool allowed = EditableEntity.CheckSetDataSendPoint(reference);
                if (allowed)
                {
                    EditableEntity.DataSendPoint = reference;
                }

                // Reports the check result for DataSendPoint on both paths; a rejected value
                // leaves the entity unchanged.
                HandleErrorProvider(allowed, "DataSendPoint");
            }
        }
    }
}
