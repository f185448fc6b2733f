namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CalibrationComponentPartEntityWrapper
    {
        /// <summary>The entity's EntityType.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityType EntityType
        {
            get { return EditableEntity.EntityType; }
        }
    }
}
