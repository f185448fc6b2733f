namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class ModeSwitchInterfacePartEntityWrapper
    {
        /// <summary>The name of the type the part is typed by (empty for none).</summary>
        public string EntityType
        {
            get { return EditableEntity.EntityType?.Name ?? string.Empty; }
        }

        /// <summary>The entity's InterfaceElements.</summary>
        private readonly global::System.Collections.Generic.List<ModeDeclarationGroupPartEntityWrapper> interfaceElements = new global::System.Collections.Generic.List<ModeDeclarationGroupPartEntityWrapper>();

        /// <summary>
        /// The mode declaration groups of the port as rows: provided rows (which carry the port for their com spec)
        /// for a provided port. The list keeps its instance and is rebuilt on each read.
        /// </summary>
        public global::System.Collections.Generic.List<ModeDeclarationGroupPartEntityWrapper> InterfaceElements
        {
            get
            {
                interfaceElements.Clear();
                bool provided = EditableEntity.InterfaceMode == global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided;
                foreach (object element in EditableEntity.InterfaceElements)
                {
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart group = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart;
                    if (group != null)
                    {
                        interfaceElements.Add(provided ? new ModeDeclarationGroupProvidedPartEntityWrapper(group, EditableEntity) : new ModeDeclarationGroupPartEntityWrapper(group));
                    }
                }

                return interfaceElements;
            }
        }
    }
}
