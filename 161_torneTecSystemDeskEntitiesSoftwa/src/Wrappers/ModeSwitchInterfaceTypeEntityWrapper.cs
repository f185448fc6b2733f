/*
 * Wraps a ModeSwitchInterfaceType for its property dialog on top of BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeSwitchInterfaceType for its property dialog.</summary>
    public partial class ModeSwitchInterfaceTypeEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType>
    {
        public ModeSwitchInterfaceTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType entity)
            : base(entity)
        {
        }

        public static implicit operator ModeSwitchInterfaceTypeEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType entity)
        {
            // Null stays null. Each other conversion constructs a fresh wrapper, so no two
            // conversions share an instance.
            return entity == null ? null : new ModeSwitchInterfaceTypeEntityWrapper(entity);
        }
    }
}
