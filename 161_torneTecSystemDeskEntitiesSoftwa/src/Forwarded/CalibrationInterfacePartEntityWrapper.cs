namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class CalibrationInterfacePartEntityWrapper
    {
        /// <summary>The name of the type the part is typed by (empty for none).</summary>
        public string EntityType
        {
            get { return EditableEntity.EntityType?.Name ?? string.Empty; }
        }

        /// <summary>The entity's InterfaceElements.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart> InterfaceElements
        {
            get { return EditableEntity.InterfaceElements; }
        }
    }
}
