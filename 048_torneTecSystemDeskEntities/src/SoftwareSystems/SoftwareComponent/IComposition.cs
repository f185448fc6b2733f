namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents a collection of AUTOSAR entities of type Composition.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform and ASAM AUTOSAR 4.0.1 - 4.1.2 for Classic Platform only.</b></p>
    /// <p>A Composition represents an AUTOSAR entity that describes a specific Composition in SystemDesk. This AUTOSAR entity
    /// allows for modifiable and non-modifiable access to all attributes describing the Composition. Additionally, adding and
    /// removing other AUTOSAR entities is available, like AtomicSoftwareComponent etc..</p>
    /// </remarks>
    public interface IComposition : ICompositionInformation, ISoftwareComponent {
        /// <value>The adapter components.</value>
        INamedUnionEntityList<SoftwareComponentPart> AdapterComponents {
            // Union list across component kinds, so its entries may also appear in the typed
            // lists.
            get;
        }
        /// <value>The adapter software components.</value>
        CompositionType.AdapterSoftwareComponentList AdapterSoftwareComponents {
            get;
        }
        /// <value>The assembly connections.</value>
        CompositionType.AssemblyConnectionList AssemblyConnections {
            // Read-only property; connections are added and removed through the list itself.
            get;
        }
        /// <value><i>Local Name:</i>atomicSoftwareComponents
        /// <br /><i>Description:</i>The AtomicSoftwareComponents associated with this Composition
        /// <br />Atomic components (as opposed to composite components) are the fundamental hardware independent units of
        /// application design from the point of view of the VFB modelling.
        /// <br /><i>Atp-Type:</i> atpMixedStringDict
        /// <br /><i>Origin:</i>R3R2.1 Rev 0018
        /// Changed from atpObjectDict to atpMixedStringDict.
        /// <br />Added to SystemDesk R3R2.1 September 2005, revised with 2.1 September 2006; Please use it only with <b>ApplicationSoftwareComponent</b>
        /// packages prior than
        /// <i>AUTOSAR 3.x</i>
        /// standard.</value>
        CompositionType.AtomicSoftwareComponentList AtomicSoftwareComponents {
            // Typed list of atomic components only; Components and SoftwareComponents hold several
            // kinds together.
            get;
        }
        /// <value>The components.</value>
        INamedUnionEntityList<SoftwareComponentPart> Components {
            // Union list that may hold the same entries as the typed component lists.
            get;
        }
        /// <value>The compositions.</value>
        CompositionType.CompositionList Compositions {
            get;
        }
        /// <value>The delegation connections.</value>
        CompositionType.DelegationConnectionList DelegationConnections {
            // Read-only property; delegation connections are added and removed through the list
            // itself.
            get;
        }
        /// <value>The delegation ports.</value>
        IDelegationPortList DelegationPorts {
            // The port list that can be changed, while ReadOnlyDelegationPortList gives the same
            // ports without write access.
            get;
        }
        /// <value>The read only assembly port list.</value>
        IReadOnlyEntityCollection<AssemblyPortPart> ReadOnlyAssemblyPortList {
            // No matching writable assembly port list is part of this interface, so here assembly
            // ports can only be read.
            get;
        }
        /// <value>The read only delegation port list.</value>
        IReadOnlyEntityCollection<DelegationPortPart> ReadOnlyDelegationPortList {
            get;
        }
        /// <value>The selector software components.</value>
        CompositionType.SelectorSoftwareComponentList SelectorSoftwareComponents {
            get;
        }
        /// <value>The software components.</value>
        INamedUnionEntityList<SoftwareComponentPart> SoftwareComponents {
            // Union list across component kinds, like Components; entries may also be in the typed
            // lists.
            get;
        }
    }
}
