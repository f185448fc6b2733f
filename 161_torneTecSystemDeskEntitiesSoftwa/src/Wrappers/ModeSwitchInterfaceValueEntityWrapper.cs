/*
 * Wraps a ModeSwitchInterfaceValue for its property dialog on top of BaseEntityWrapper.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over ModeSwitchInterfaceValue for its property dialog.</summary>
    public partial class ModeSwitchInterfaceValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue>
    {
        public ModeSwitchInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue entity)
            : base(entity)
        {
        }

        public static implicit operator ModeSwitchInterfaceValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue entity)
        {
            // A null value is returned as null, and a non-null one is wrapped anew on every
            // conversion.
            return entity == null ? null : new ModeSwitchInterfaceValueEntityWrapper(entity);
        }
    }
}
