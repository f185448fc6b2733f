/*
 * Forwards the variable value's CalibrationAccess kind to the wrapped entity, reading and writing
 * it directly with no caching or checks.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class InterRunnableVariableValueEntityWrapper
    {
        /// <summary>The entity's CalibrationAccess.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.CalibrationAccessKind CalibrationAccess
        {
            get { return EditableEntity.CalibrationAccess; }
            set { EditableEntity.CalibrationAccess = value; }
        }
    }
}
