namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents an operation interface element
    /// </summary>
    public interface IOperation : IInterfaceElement, INamedEntity, IOperationInformation {
        /// <summary>
        /// Represents the arguments associated with this operation
        /// </summary>
        /// <value>The arguments.</value>
        OperationType.OperationArgumentList Arguments {
            // The list is read-only as a property, so arguments are changed only through the list
            // itself.
            get;
        }
    }
}
