namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents a collection of AUTOSAR entities of type AtomicSoftwareComponent.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform and ASAM AUTOSAR 4.0.1 - 4.1.2 for Classic Platform only.</b></p>
    /// <p>An AtomicSoftwareComponent represents an AUTOSAR entity that describes a specific AtomicSoftwareComponent in SystemDesk.
    /// This AUTOSAR entity allows for modifiable and non-modifiable access to all attributes describing the
    /// AtomicSoftwareComponent.</p>
    /// </remarks>
    public interface IAtomicSoftwareComponent : ISoftwareComponent {
        /// <value>The internal behaviours.</value>
        AtomicSoftwareComponentType.InternalBehaviourList InternalBehaviours {
            // A list, so an atomic component may hold several internal behaviours.
            get;
        }
        /// <summary>
        /// Gets wat the AtomicSoftwareComponent contains an internal behaviour.
        /// </summary>
        /// <value>
        /// 	<b>true</b> internal behaviour is defined. 
        /// 	<b>false</b> internal behaviour is not defined.
        /// </value>
        bool IsInternalBehaviourDefined {
            // Read-only flag, so it cannot be set here; it tells whether an internal behaviour
            // exists.
            get;
        }
        /// <summary>
        /// Gets wat the AtomicSoftwareComponent contains an implementation.
        /// </summary>
        /// <value>
        /// 	<b>true</b> implementation is defined. 
        /// 	<b>false</b> implementation is not defined.
        /// </value>
        bool IsImplementationDefined {
            // Read-only flag, so it cannot be set here; it tells whether an implementation exists.
            get;
        }
    }
}
