/*
 * Forwards the runnable value's wait point and exclusive area calls, its calibration access detail
 * removal and its wait point list to the dialog, and turns Category into a string.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class RunnableValueEntityWrapper
    {
        /// <summary>Calls the entity's AddNewWaitPoint.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointValue AddNewWaitPoint()
        {
            // Whatever the entity creates and returns is passed back as is.
            return EditableEntity.AddNewWaitPoint();
        }

        /// <summary>Calls the entity's AddUsedExclusiveAreaDetail.</summary>
        public global::System.Int32 AddUsedExclusiveAreaDetail(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.UsedExclusiveAreaDetail usedExclusiveAreaDetail)
        {
            // The Int32 comes straight from the entity; the wrapper does not interpret it.
            return EditableEntity.AddUsedExclusiveAreaDetail(usedExclusiveAreaDetail);
        }

        /// <summary>The runnable's category as the dialog shows it.</summary>
        public string Category
        {
            // Read-only and recomputed from the entity on every read by calling ToString on
            // Category.
            get { return EditableEntity.Category.ToString(); }
        }

        /// <summary>Calls the entity's RemoveCalibrationAccessDetail.</summary>
        public global::System.Boolean RemoveCalibrationAccessDetail(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.CalibrationAccessDetailValue calibrationAccessDetail)
        {
            // Passes back the entity's Boolean result without acting on it.
            return EditableEntity.RemoveCalibrationAccessDetail(calibrationAccessDetail);
        }

        /// <summary>Calls the entity's RemoveWaitPoint.</summary>
        public global::System.Boolean RemoveWaitPoint(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointValue WaitPointValue)
        {
            // Same pass-through of the entity's Boolean result.
            return EditableEntity.RemoveWaitPoint(WaitPointValue);
        }

        /// <summary>The entity's WaitPoints.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPointValue> WaitPoints
        {
            // Getter only, so the list reference can't be replaced here.
            get { return EditableEntity.WaitPoints; }
        }
    }
}
