namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The read-only fields GenericArElementDialog binds: the element's schema version and contained element.</summary>
    public partial class GenericArElementEntityWrapper
    {
        public string AutosarSchemaVersion
        {
            get { return EditableEntity.AutosarSchemaVersion; }
        }

        public string ContainedAutosarElement
        {
            get { return EditableEntity.ContainedAutosarElement; }
        }
    }
}
