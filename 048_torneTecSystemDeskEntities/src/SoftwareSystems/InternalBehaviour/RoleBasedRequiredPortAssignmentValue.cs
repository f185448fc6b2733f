namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

    #region ORMapper

#pragma warning disable

#pragma warning restore

    #endregion

    /// <summary>
    /// Value element of <see cref="RoleBasedRequiredPortAssignment"/>.
    /// </summary>
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Serializable]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class RoleBasedRequiredPortAssignmentValue : RoleBasedPortAssignmentValue
    {
        private static DomainClassInfo staticClassInfo;

        #region Create new instance via constructor

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="owner">Parent element of element to create.</param>
        /// <param name="libraryElement">Library element to reference.</param>
        internal static RoleBasedRequiredPortAssignmentValue CreateNew(ServiceNeedValue owner, RoleBasedRequiredPortAssignment libraryElement)
        {
            RoleBasedRequiredPortAssignmentValue createdInstance = new RoleBasedRequiredPortAssignmentValue(owner);
            // The library link must exist before SynchronizeFromLibrary, which takes its values
            // from that element.
            createdInstance.LibraryElementLink = libraryElement;
            ////Do not move, order should not be changed
            createdInstance.SynchronizeFromLibrary();
            // The returned value already mirrors the linked library element.
            return createdInstance;
        }

        #endregion

        #region DefaultName and ORMapper Constructors

        /// <summary>
        /// Constructor for ORMapper purposes.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected RoleBasedRequiredPortAssignmentValue() : base()
        {
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="owner">Parent element of element to create.</param>
        public RoleBasedRequiredPortAssignmentValue(ServiceNeedValue owner): base(owner)
        {
        }

        #endregion

        #region Deep copy constructor

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source instance to copy all values from.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object provides the context for copying and protocol of copied model elements.</param>
        protected RoleBasedRequiredPortAssignmentValue(
            RoleBasedRequiredPortAssignmentValue source,
            ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Internal copy method, also used for constructor-free instantiations (e.g. by ORMapper).
        /// </summary>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object provides the context for copying and protocol of copied model elements.</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this element was copied earlier in the same operation, that copy is reused to
            // keep references consistent.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor passes the protocol to the base so nested elements are copied
            // in the same context.
            RoleBasedRequiredPortAssignmentValue copiedElement = new RoleBasedRequiredPortAssignmentValue(this, copyProtocol);
            // Performs the setup the ORM would run for loaded instances.
            copiedElement.InitializeByORMapper();
            return copiedElement;
        }

        #endregion

        #region Checks

        /// <summary>
        /// Only a non-null interface whose mode is not Required fails; null passes.
        /// </summary>
        protected override ElementCheckResult HasProperInterfaceMode(InterfaceValue interfacePart)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            if (interfacePart != null && interfacePart.InterfaceMode != InterfaceClass.Required)
            {
                // Impossible
                CheckSetRequiredReferencedInterfaceMessage message =
                    new CheckSetRequiredReferencedInterfaceMessage();
                CheckSetRequiredReferencedInterfaceException exception =
                    new CheckSetRequiredReferencedInterfaceException(message);

                // Delegates defer creating the message and exception until the result is
                // evaluated; this check does not call EvaluateResultForException itself.
                result = new ElementCheckResult(() => message, () => exception);
            }
            // Returns ElementCheckResult.Empty when the interface mode matches or no interface is
            // given.
            return result;
        }

        #endregion

        #region ClassInfo

        /// <inheritdoc />
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
#pragma warning disable

#pragma warning restore
            return info;
        }

        #endregion
    }
}
