namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CalibrationInterfacePartEntityWrapper
    {
        /// <summary>The name of the type the part is typed by (empty for none).</summary>
        public string EntityType
        {
            get { return EditableEntity.EntityType?.Name ?? string.Empty; }
        }

        /// <summary>The elements of the part's interface type, each seen through the part (for its com spec).</summary>
        public global::System.Collections.Generic.IList<CalibrationElementPartEntityWrapper> InterfaceElements
        {
            get { return PartElementWrappers.CalibrationElements(EditableEntity); }
        }
    }
}
