namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents a collection of AUTOSAR entities of type ModeDeclarationGroup.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>A ModeDeclarationGroup represents an AUTOSAR entity that describes a specific ModeDeclarationGroup in SystemDesk.
    /// This AUTOSAR entity allows for modifiable and non-modifiable access to all attributes describing the
    /// ModeDeclarationGroup. Additionally, adding and removing other AUTOSAR entities is available, like
    /// ModeDeclaration etc..</p>
    /// </remarks>
    public interface IModeDeclarationGroup : IModeDeclarationGroupInformation, IInterfaceElement {
        /// <value>The mode declarations.</value>
        ModeDeclarationGroupType.ModeDeclarationList ModeDeclarations {
            // Read-only property; mode declarations are added and removed through the returned
            // list.
            get;
        }
    }
}
