namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    
    
    /// <summary>
    /// Generic interface.
    /// </summary>
    public interface IInterface : IInterfaceInformation, INamedEntity, IContainsIcons {
        /// <param name="messages">Container for EntityMessages.</param>
        bool CheckGetInterfaceElements(params EntityMessageContainer[] messages);
        /// <value>The interface elements.</value>
        INamedUnionEntityList<InterfaceElementPart> InterfaceElements {
            // A union of all element kinds of the interface; the typed lists on derived interfaces
            // show a single kind each.
            get;
        }
        /// <param name="element">Element.</param>
        bool RemoveInterfaceElement(InterfaceElementPart element);
        /// <summary>
        /// Gets or sets whether the generic interface is a service.
        /// </summary>
        /// <remarks>
        /// <p>Indicates whether the port interface is a service interface.</p>
        /// 
        /// </remarks>
        /// <value>
        /// 	<b>True</b> Port interface is a service interface. 
        /// 			<b>False</b> Port interface is no service interface.
        /// </value>
        bool IsService {
            // Unlike the read-only element lists, this flag is settable on every interface kind.
            get;
            set;
        }
    }
    
    /// <summary>
    /// Indicates whether an interface is of requird or provided type.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>This enumeration is used directly to specify
    /// whether an interface is required or provided:</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">Provided</span></td><td>An interface of provided type.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">Required</span></td><td>An interface of required type.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum InterfaceClass {
        /// <summary>
        /// An interface of provided type.
        /// </summary>
        Provided = 1,
        /// <summary>
        /// An interface of required type.
        /// </summary>
        Required = 2,
    }
}
