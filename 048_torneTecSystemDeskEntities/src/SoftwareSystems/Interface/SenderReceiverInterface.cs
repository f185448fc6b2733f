namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    
    
    /// <summary>
    /// Represents the AUTOSAR SenderReceiver interface.
    /// </summary>
    public interface ISenderReceiverInterface : IInterface, ISenderReceiverInterfaceInformation {
        /// <value>The data elements.</value>
        SenderReceiverInterfaceType.DataElementList DataElements {
            // Typed view that holds data elements only, while DataInterfaceElements below is a
            // union of data element kinds.
            get;
        }
        /// <value>The data interface elements.</value>
        INamedUnionEntityList<DataInterfaceElementPart> DataInterfaceElements {
            // Union list of data element kinds, so it may hold entries that are not in
            // DataElements or EventMessages alone.
            get;
        }
        /// <value>The event messages.</value>
        SenderReceiverInterfaceType.EventMessageList EventMessages {
            // Event messages are kept apart from data elements and so need their own list.
            get;
        }
    }
    
    /// <summary>
    /// Kind of an error condition when communication is required on an interface that is not available. This
    /// enumeration is used directly to specify whether the error is permanent or temporary. The errors are assumed to
    /// be temporary only with sporadic error occurrence.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the error handling behavior when communication is required on an interface that is not available:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">PERMANENT</span></td><td>The error is permanent with no further communication required.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">SPORADIC</span></td><td>The error is temporary with sporadic error occurrence.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum TemporarErrorType {
        /// <summary>
        /// The error is permanent with no further communication required.
        /// </summary>
        Permanent = 0,
        /// <summary>
        /// The error is temporary with sporadic error occurrence.
        /// </summary>
        Sporadic = 1,
    }
}
