namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class AdapterPartEntityWrapper
    {
        /// <summary>The name of the type the part is typed by (empty for none).</summary>
        public string EntityType
        {
            get { return EditableEntity.EntityType?.Name ?? string.Empty; }
        }
    }
}
