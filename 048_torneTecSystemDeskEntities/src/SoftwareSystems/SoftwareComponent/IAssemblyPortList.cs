namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    
    
    /// <summary>
    /// Represents a list of assembly ports.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform and ASAM AUTOSAR 4.0.1 - 4.1.2 for Classic Platform only.</b></p>
    /// </remarks>
    public interface IAssemblyPortList : IEntityList<AssemblyPortPart> {
        /// <summary>
        /// Pair with CheckAddNewAssemblyPort to find out beforehand whether adding is allowed.
        /// </summary>
        AssemblyPortPart AddNewAssemblyPort();
        /// <summary>
        /// Returns false when a new assembly port cannot be added; the reasons go into the given
        /// message containers.
        /// </summary>
        bool CheckAddNewAssemblyPort(params EntityMessageContainer[] messages);
        /// <param name="errorHandling">Defines if (existing) SystemDesk messages are added to the SystemDesk Message View.</param>
        bool CheckAddNewAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
        /// <summary>
        /// A read-only collection of the same assembly ports, for callers that must not change the
        /// list.
        /// </summary>
        IReadOnlyEntityCollection<AssemblyPortPart> AsReadOnlyAssemblyPortList();
        /// <param name="entity">The entity sending the events, not <b>null</b>.</param>
        void RemoveEventsOfEntity(EntityBase entity);
        
    }
}
