namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class ModeSwitchInterfacePartEntityWrapper
    {
        /// <summary>The name of the type the part is typed by (empty for none).</summary>
        public string EntityType
        {
            get { return EditableEntity.EntityType?.Name ?? string.Empty; }
        }

        /// <summary>The entity's InterfaceElements (its mode declaration group parts), each in its binding wrapper.</summary>
        public global::System.Collections.Generic.IList<ModeDeclarationGroupPartEntityWrapper> InterfaceElements
        {
            get
            {
                global::System.Collections.Generic.List<ModeDeclarationGroupPartEntityWrapper> wrappers = new global::System.Collections.Generic.List<ModeDeclarationGroupPartEntityWrapper>();
                foreach (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart element in EditableEntity.InterfaceElements)
                {
                    global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart groupPart = element as global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart;
                    if (groupPart != null)
                    {
                        wrappers.Add(new ModeDeclarationGroupPartEntityWrapper(groupPart));
                    }
                }
                return wrappers;
            }
        }
    }
}
