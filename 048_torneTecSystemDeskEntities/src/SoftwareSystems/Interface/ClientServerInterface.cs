namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    
    /// <summary>
    /// Represents the AUTOSAR ClientServer interface.
    /// </summary>
    public interface IClientServerInterface : IInterface, IClientServerInformation {
        /// <value>The operation interface elements.</value>
        ClientServerInterfaceType.OperationList OperationInterfaceElements {
            // Read-only on this interface, so callers change the operations through the returned
            // list rather than by replacing it.
            get;
        }
    }
    
    /// <summary>
    /// Indicates whether an error occurrec is of hardware or software error type.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the type of error. Corresponds to the AUTOSAR ErrorClassification enumeration:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Literal</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">HARDWARE_ERROR</span></td><td>Indicates that the error is caused by hardware.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">SOFTWARE_ERROR</span></td><td><para>Indicates that the error is caused by software (e.g. by algorithms).</para></td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum ErrorType {
        /// <summary>
        /// Indicates that the error is caused by hardware.
        /// </summary>
        HardwareError = 0,
        /// <summary>
        /// Indicates that the error is caused by software (e.g. by algorithms).
        /// </summary>
        SoftwareError = 1,
    }
}
