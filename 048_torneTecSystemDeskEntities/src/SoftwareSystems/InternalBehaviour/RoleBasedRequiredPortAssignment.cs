namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

    #region ORMapper

#pragma warning disable

#pragma warning restore

    #endregion

    /// <summary>
    /// Library element of <see cref="RoleBasedRequiredPortAssignment"/>.
    /// </summary>
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [Serializable]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class RoleBasedRequiredPortAssignment : RoleBasedPortAssignment
    {
        private static DomainClassInfo staticClassInfo;

        #region Create new instance via constructor

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="owner">Parent element of element to create.</param>
        /// <param name="valueElement">Values will be taken from this instance.</param>
        internal static RoleBasedRequiredPortAssignment CreateNew(LibraryElement owner, RoleBasedRequiredPortAssignmentValue valueElement)
        {
            // The library element is created empty first and then filled from the value element.
            RoleBasedRequiredPortAssignment createdInstance = new RoleBasedRequiredPortAssignment(owner);
            // The value element is linked to the new library element before synchronizing, so
            // afterwards the value element references the library element built from it.
            valueElement.LibraryElementLink = createdInstance;
            // Copies the value element's data into the new library element; this runs after the
            // link is set.
            createdInstance.SynchronizeFromValue(valueElement);
            return createdInstance;
        }

        #endregion

        #region DefaultName and ORMapper Constructors

        /// <summary>
        /// Constructor for ORMapper purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected RoleBasedRequiredPortAssignment()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="owner">Parent element of the element to create.</param>
        public RoleBasedRequiredPortAssignment(Namespace owner)
            : base(owner)
        {
        }

        #endregion

        #region Deep copy constructor

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source instance to copy all values from.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object provides the context for copying and protocol of copied model elements.</param>
        protected RoleBasedRequiredPortAssignment(RoleBasedRequiredPortAssignment source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Internal copy method, also used for constructor-free instantiations (e.g. by ORMapper).
        /// </summary>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object provides the context for copying and protocol of copied model elements.</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made in this copy operation, so each source maps to exactly
            // one copy even when referenced several times.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            RoleBasedRequiredPortAssignment copiedElement = new RoleBasedRequiredPortAssignment(this, copyProtocol);
            // Runs the initialization the ORM would otherwise perform, since this instance is
            // built by a constructor.
            copiedElement.InitializeByORMapper();
            return copiedElement;
        }

        #endregion

        #region Checks

        /// <summary>
        /// Unlike the provided-port value check, this one only builds the result and does not call
        /// EvaluateResultForException; the caller decides what to do with it.
        /// </summary>
        protected override ElementCheckResult HasProperInterfaceMode(InterfacePart interfacePart)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // Null passes; only a non-null interface whose mode is not Required is rejected.
            if (interfacePart != null && interfacePart.InterfaceMode != InterfaceClass.Required)
            {
                // Impossible
                CheckSetRequiredReferencedInterfaceMessage message =
                    new CheckSetRequiredReferencedInterfaceMessage();
                CheckSetRequiredReferencedInterfaceException exception =
                    new CheckSetRequiredReferencedInterfaceException(message);

                // The message and exception are supplied lazily through delegates.
                result = new ElementCheckResult(() => message, () => exception);
            }

            // ElementCheckResult.Empty means the interface mode fits a required port.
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
