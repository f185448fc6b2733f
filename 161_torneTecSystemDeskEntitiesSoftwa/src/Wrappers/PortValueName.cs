namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The General page's name and description fields of the port value dialog.</summary>
    public partial class PortValueEntityWrapper
    {
        /// <summary>
        /// The port value's name as the value element gives it (its port's name); written through the value's checked
        /// setter, a refused name (e.g. the port of a library component) is kept for the field. The named-entity name
        /// the base wrapper binds is hidden by the value element's own.
        /// </summary>
        public new string NameGui
        {
            get { return EditableEntity.Name; }
            set { HandleErrorProvider(EditableEntity.TrySetName(value), "NameGui"); }
        }

        /// <summary>The port value's description (its port's), written through the value's checked setter.</summary>
        public new string DescriptionGui
        {
            get { return EditableEntity.Description; }
            set { HandleErrorProvider(EditableEntity.TrySetDescription(value), "DescriptionGui"); }
        }
    }
}
