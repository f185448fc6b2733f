namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CalibrationInterfaceEntityWrapper
    {
        /// <summary>The entity's CalibrationElements.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.CalibrationElement> CalibrationElements
        {
            get { return EditableEntity.CalibrationElements; }
        }
    }
}
