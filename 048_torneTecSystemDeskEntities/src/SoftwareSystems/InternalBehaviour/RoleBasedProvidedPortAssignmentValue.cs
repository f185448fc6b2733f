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
    /// Value element of <see cref="RoleBasedProvidedPortAssignment"/>.
    /// </summary>
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Serializable]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class RoleBasedProvidedPortAssignmentValue : RoleBasedPortAssignmentValue
    {
        private static DomainClassInfo staticClassInfo;

        #region Create new instance via constructor

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="owner">Parent element of element to create.</param>
        /// <param name="libraryElement">Library element to reference.</param>
        internal static RoleBasedProvidedPortAssignmentValue CreateNew(
            ServiceNeedValue owner, RoleBasedProvidedPortAssignment libraryElement)
        {
            RoleBasedProvidedPortAssignmentValue createdInstance = new RoleBasedProvidedPortAssignmentValue(owner);
            // The link is set before synchronizing, since SynchronizeFromLibrary reads its values
            // from the linked library element.
            createdInstance.LibraryElementLink = libraryElement;
            ////Do not move, order should not be changed
            createdInstance.SynchronizeFromLibrary();
            // The returned value already holds the library element's state, so callers need not
            // synchronize again.
            return createdInstance;
        }

        #endregion

        #region DefaultName and ORMapper Constructors

        /// <summary>
        /// Constructor for ORMapper purposes.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected RoleBasedProvidedPortAssignmentValue() : base()
        {
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="owner">Parent element of element to create.</param>
        public RoleBasedProvidedPortAssignmentValue(ServiceNeedValue owner) : base(owner)
        {
        }

        #endregion

        #region Deep copy constructor

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source instance to copy all values from.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object provides the context for copying and protocol of copied model elements.</param>
        protected RoleBasedProvidedPortAssignmentValue(
            RoleBasedProvidedPortAssignmentValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Internal copy method, also used for constructor-free instantiations (e.g. by ORMapper).
        /// </summary>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object provides the context for copying and protocol of copied model elements.</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An element already copied in this copy operation is returned as is, so shared or
            // cyclic references map to one copy instead of being duplicated.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor registers nothing itself here; the base constructor receives
            // the protocol and carries the copy context.
            RoleBasedProvidedPortAssignmentValue copiedElement = new RoleBasedProvidedPortAssignmentValue(this, copyProtocol);
            // Copies are not built through the ORM, so the initialization it would run is called
            // by hand.
            copiedElement.InitializeByORMapper();
            return copiedElement;
        }

        #endregion

        #region Checks

        /// <summary>
        /// Accepts null and any interface whose mode is Provided; only a non-null interface of
        /// another mode fails.
        /// </summary>
        protected override ElementCheckResult HasProperInterfaceMode(InterfaceValue interfacePart)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // A null interface passes, so an unset reference is not reported by this check.
            if (interfacePart != null && interfacePart.InterfaceMode != InterfaceClass.Provided)
            {
                // Impossible
                CheckSetProvidedReferencedInterfaceMessage messageObject =
                    new CheckSetProvidedReferencedInterfaceMessage();
                CheckSetProvidedReferencedInterfaceException exceptionObject =
                    new CheckSetProvidedReferencedInterfaceException(messageObject);

                // Message and exception are wrapped in delegates so the result carries them
                // without raising anything yet.
                result = new ElementCheckResult(() => messageObject, () => exceptionObject);

                ////Do not move, order should not be changed
                BaseElement.EvaluateResultForException(result);
            }

            // Returns ElementCheckResult.Empty when the check passes.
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
