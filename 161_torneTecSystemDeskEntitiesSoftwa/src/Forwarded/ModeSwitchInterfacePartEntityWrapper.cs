namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class ModeSwitchInterfacePartEntityWrapper
    {
        /// <summary>The entity's EntityType.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityType EntityType
        {
            get { return EditableEntity.EntityType; }
        }

        /// <summary>The entity's InterfaceElements.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart> InterfaceElements
        {
            get { return EditableEntity.InterfaceElements; }
        }
    }
}
