namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents the AUTOSAR ModeSwitch interface.
    /// </summary>
    public interface IModeSwitchInterface : IModeSwitchInterfaceInformation {
        /// <value>The mode declaration group interface elements.</value>
        ModeSwitchInterfaceType.ModeDeclarationGroupList ModeDeclarationGroupInterfaceElements {
            // Read-only list of mode declaration groups; groups are added and removed through the
            // list, not by replacing it.
            get;
        }
    }
}
