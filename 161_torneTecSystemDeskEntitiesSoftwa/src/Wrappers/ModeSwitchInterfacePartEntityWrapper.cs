/*
 * Wraps a ModeSwitchInterfacePart from the Interface namespace for its property dialog.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeSwitchInterfacePart for its property dialog.</summary>
    public partial class ModeSwitchInterfacePartEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart>
    {
        public ModeSwitchInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart entity)
            : base(entity)
        {
        }

        public static implicit operator ModeSwitchInterfacePartEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart entity)
        {
            // A null part converts to null rather than to a wrapper over null. Non-null parts each
            // get a new wrapper.
            return entity == null ? null : new ModeSwitchInterfacePartEntityWrapper(entity);
        }
    }
}
