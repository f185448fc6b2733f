using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// RoleBasedPortAssignmentValue
    /// </summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    [DomainClassInfo]
    [ElementTypeName("Role Based Port Assignment")]
    public abstract class RoleBasedPortAssignmentValue : SynchronizableValueElement, IOrResolvable
   {
        #region Private constructors
        /////////////////////////////////////////////////////
        /// PRIVATE METHODS                               /// 
        /////////////////////////////////////////////////////
        private void Initialize()
        {
            // Makes this element the owner of the interface reference, which is marked as owned by
            // the OwnedEntities attribute.
            UpdateOwner(referencedInterface);
        }

        private void InitializeByConstructor()
        {
            Initialize();
        }

        #region Support for cloning

        [OwnedEntities]
        private ObjectReference referencedInterface;

        private string role = string.Empty;
        #endregion
        #endregion

        #region Constructors
        #region Constructors for necessary purposes
        /// <summary>
        /// Use this constructor only for ORM purposes. Never except for
        /// SystemDesk ORM layer use this constructor. If another use is detected
        /// a runtime exception NotSupportedException will be
        /// thrown.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected RoleBasedPortAssignmentValue()
        {
        }
        #endregion

        #region Constructors which should be used by external consumer

        /// <summary>
        /// Initializes a port assignment value. This constructor is to support 
        /// modelling scenarios. 
        /// For consumers entirely based on models from model loaders (like M2MLoader 
        ///  or ArxmlLoader) this constructor should not be used.
        /// </summary>
        /// <param name="owner">The owner of this value element in its 
        /// underlying namespace.</param>
        public RoleBasedPortAssignmentValue(ServiceNeedValue owner)
            : base(null, owner, null)
        {
            this.InitializeByConstructor();
        }

        #endregion

        #endregion

        #region Copy constructor

        /// <summary>
        /// Copies values of <paramref name="source"/> and adds a new owner Specification element
        /// </summary>
        /// <remarks>
        /// copyProtocol is the responsible for AtPByNSE alllocations
        /// </remarks>
        /// <param name="source"> entity that is to be copied</param>
        /// <param name="copyProtocol">protocol responsible for construction of relating elements</param>
        protected RoleBasedPortAssignmentValue(RoleBasedPortAssignmentValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A source without an interface reference leaves the copy's reference null.
            if (source.referencedInterface != null)
            {
                // Deep copies the owned reference through the protocol, so an element copied
                // earlier in the same operation is reused.
                this.referencedInterface = source.referencedInterface.DeepCopy(copyProtocol) as ObjectReference;
            }

            //single primitive
            this.InitializePrimitivesForCopy(source);

            // Runs after the reference is copied so the new reference is owned by this copy and
            // not by the source.
            UpdateOwnerAfterCopy(referencedInterface);
        }

        #endregion

        #region Child management methods
        
        /// <summary>
        /// Lets the owned interface reference be removed as a child; any other child goes to the
        /// base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.referencedInterface)
            {
                this.referencedInterface = null;

                return true;
            }

            return base.DeletePropertyChild(child);
        }

        #endregion

        #region ShallowUpdates
        private void InitializePrimitivesForCopy(RoleBasedPortAssignmentValue source)
        {
                this.role = source.role;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast fails when the source is not a RoleBasedPortAssignmentValue. Only the role
            // is taken from the source here; the base class does the rest.
            this.InitializePrimitivesForCopy((RoleBasedPortAssignmentValue)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region PublicProperties
        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets or sets the value for generated Role.
        /// </summary>
        /// <exception cref="T:Exceptions.CheckSetRoleException">Thrown whenever a <see cref="M:TrySetRole(string)"/> 
        /// call is not successful.</exception>
        public string Role
        {
            get
            {
                return this.role;
            }

            set
            {
                // Throws through EvaluateResultForException when the check fails; use TrySetRole
                // to get the result without an exception.
                ElementCheckResult ecr = TrySetRole((string)value);
                BaseElement.EvaluateResultForException(ecr);
            }
        }

        /// <summary>
        /// Sets the corresponding member. Be sure helper method should only be
        /// used after calling <see cref="M:CheckSetRole(string)"/>. Calling CheckSet- and 
        /// SetRole sequentially gives the same as calling <see cref="M:TrySetRole(string)"/>.
        /// </summary>
        /// <param name="value">New value.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult TrySetRole(string value)
        {
            ElementCheckResult ecr = CheckSetRole(value);

            // The role is written only when the combined check passes; otherwise the field keeps
            // its old value.
            if (ecr)
            {
                SetRole(value);
            }

            return ecr;
        }

        /// <summary>
        /// Sets only generated role. The helper method is an internal method
        /// to support TrySetRole and setter of the property. 
        /// WARNING this method DESTROYS functionality. For normal usage please
        /// use property setter or TrySetter. This method does NOT call Check- Method!
        /// </summary>
        /// <remarks>
        /// The helper method is generated only if the property isn't readonly.
        /// </remarks>
        /// <param name="value">New value.</param>
        internal void SetRole(string value)
        {
            // Writing an equal string does nothing, so no change update is made when the role is
            // set to the value it already has.
            if (this.role != value)
            {
                this.role = value;

                    // Records the change as UpdateCounter relevant, so role edits take part in
                    // synchronization with the library element.
                    this.UpdateAfterPrimitiveChange("Role", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the validity of generated role for writing.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>The <see cref="ElementCheckResult"/> detailing the writing ability and other relevant check results.</returns>
        /// <seealso cref="CheckIsRoleWriteable"/>
        /// <seealso cref="CheckSetCIdentifierString"/>
        /// <seealso cref="TrySetRole"/>
        public ElementCheckResult CheckSetRole(string value)
        {
            var availibilityCheckResult = CheckIsRoleWriteable();
            // Both checks always run and are combined with &, so a failed writability check and an
            // invalid identifier are reported together in one result.
            var paramCheckResult = availibilityCheckResult
                // parameter checks 
                & Namespace.CheckSetCIdentifierString(value);

            return paramCheckResult;
        }

        /// <summary>
        /// Checks if value of generated Role is writeable. Its not writeable if the property is
        /// read-only or during synchronization if the property is set locally in 
        /// original context.
        /// </summary>
        /// <returns><see cref="ElementCheckResult" /> The check result.</returns>
        /// <seealso cref="CheckSetRole"/>
        public ElementCheckResult CheckIsRoleWriteable()
        {
            // Role and ReferencedInterface use the same synchronized writability rule.
            return CheckIsSynchronizedPropertyWritable();
        }

            #region ReferencedInterface

        internal bool IsReferencedInterfaceSynchronizable
        {
            get
            {
                // Synchronizability depends only on the held reference and works even when it is
                // null.
                return ObjectReference.IsSynchronizable(this.referencedInterface);
            }
        }

        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets a reference to an <see cref="InterfaceValue"/> element to which this service need uses.
        /// </summary>
        /// <remarks>
        /// Writing the reference (assigning an object) switches a synchronized
        /// Interface Value element into the desynchronized state.
        /// </remarks>
        /// <exception cref="T:Exceptions.SetInterfaceException">Thrown whenever a <see cref="M:TrySetInterface(InterfaceValue)"/> 
        /// call is not successful.</exception>
        public InterfaceValue ReferencedInterface
        {
            get
            {
                return this.GetReferencedInterface();
            }

            set
            {
                // Throws on a failed check; TrySetReferencedInterface returns the result instead.
                ElementCheckResult ecr = TrySetReferencedInterface(value);
                BaseElement.EvaluateResultForException(ecr);
            }
        }

        /// <summary>
        /// Sets a <see cref="InterfaceValue"/> element to which this service need uses. 
        ///  <para>Assigning an Interface Value element switches a synchronized Interface Value element into the desynchronized state.</para>
        /// </summary>
        /// <param name="value">The new Interface value element to be assigned.</param>
        /// <returns><see cref="ElementCheckResult" />. The check result.</returns>
        /// <exception cref="T:Exceptions.SetInterfaceException">Thrown whenever the <see cref="P:ReferencedInterface"/>
        /// was not written.</exception>
        public ElementCheckResult TrySetReferencedInterface(InterfaceValue value)
        {
            ElementCheckResult ecr = this.CheckSetReferencedInterface(value);

            // The reference is replaced only when the check passes.
            if (ecr)
            {
                this.SetReferencedInterface(value);
            }

            return ecr;
        }

        private InterfaceValue GetReferencedInterface()
        {
            // Gives null both when no reference is held and when the reference's target cannot be
            // resolved, so callers cannot tell a missing reference from a broken one.
            return this.referencedInterface != null && this.referencedInterface.CheckGetTarget()
                ? (InterfaceValue)this.referencedInterface.Target
                : null;
        }

        private void SetReferencedInterface(InterfaceValue value)
        {
            // Passes the current reference and a callback that stores the new one. The reference
            // is recorded with SynchronizationRelevanceKind.None, while a role change counts as
            // UpdateCounter.
            BaseElement.SetORProperty(
                this.referencedInterface, 
                (ObjectReference newOR) =>
                {
                    this.referencedInterface = newOR;
                },
                value,
                true,
                this,
                "ReferencedInterface",
                SynchronizationRelevanceKind.None);
        }

        /// <summary>
        /// Checks the validity of this service need’s <see cref="InterfaceValue"/> element reference for writing.
        /// <para>Assigning an Interface Value element switches a synchronized Interface Value element into the desynchronized state.</para>
        /// </summary>
        /// <param name="value">The value that this <see cref="P:ReferencedInterface"/> should be set to.</param>
        /// <returns><see cref="ElementCheckResult" />. The check result.</returns>
        /// <seealso cref="CheckIsReferencedInterfaceWriteable"/>
        /// <seealso cref="CheckSetNamedElement"/>
        /// <seealso cref="TrySetReferencedInterface"/>
        public ElementCheckResult CheckSetReferencedInterface(InterfaceValue value)
        {
            // The writability check and the subclass interface mode check are combined with &, so
            // both results end up in the returned value.
            ElementCheckResult availibilityCheckResult = this.CheckIsReferencedInterfaceWriteable();
            ElementCheckResult paramCheckResult = availibilityCheckResult
                // parameter checks 
                & HasProperInterfaceMode(value);

            return paramCheckResult;
        }

        /// <summary>
        /// Checks if value of this service need’s <see cref="InterfaceValue"/> element reference is writeable. Its not writeable if the property is
        /// read-only or during synchronization if the property is set locally in 
        /// original context.
        /// </summary>
        /// <returns><see cref="ElementCheckResult" />. The check result.</returns>
        /// <seealso cref="CheckSetReferencedInterface"/>
        public ElementCheckResult CheckIsReferencedInterfaceWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        #endregion
        #endregion
        
        #region Synchronization Methods
        /////////////////////////////////////////////////////
        /// SYNCHRONIZATION METHODS                       /// 
        /////////////////////////////////////////////////////

        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();

            // Copies the library element's role straight into the field. This skips CheckSetRole
            // and the change update that SetRole makes.
            results.AddRange(
                SynchronizePrimitiveProperty(
                    () => ((RoleBasedPortAssignment)this.LibraryElementLink).Role,
                    item => this.role = item));

            return results;
        }

        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> results = base.SynchronizeObjectReferences();

            var link = (RoleBasedPortAssignment)this.LibraryElementLink;
            // Only a library link that has a referenced interface can be mapped; otherwise the
            // base results are returned unchanged.
            if (link != null && link.ReferencedInterface != null)
            {
                // Walks three owner levels up to the atomic software component and picks the local
                // port whose library link is the owner of the library element's interface, so the
                // reference points at this component's own copy of the interface and not at the
                // library one.
                PortValue refPort = ((AtomicSoftwareComponentValue)this.Owner.Owner.Owner).PortValues.FirstOrDefault(item => item.LibraryElementLink == link.ReferencedInterface.Owner);
                // When no local port matches, the reference is left as it is and nothing is
                // reported in the returned list.
                if (refPort != null)
                {
                    // Goes through TrySetReferencedInterface, so the writability and interface mode
                    // checks apply, and the check result is added to the results.
                    results.Add(this.TrySetReferencedInterface(refPort.InterfaceValue));
                }
            }

            return results;
        }

        #endregion

        #region Check Methods

        /// <summary>
        /// Each subclass decides which interface modes are allowed for the referenced interface;
        /// this is the only parameter check on a new reference.
        /// </summary>
        protected abstract ElementCheckResult HasProperInterfaceMode(InterfaceValue interfacePart);

        #endregion

        #region Class Loader Stuff Methods
        /////////////////////////////////////////////////////
        /// METHODS STUFF GENERATED BY CLASS LOADER       /// 
        /////////////////////////////////////////////////////

        // inherit doc/>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // The names role and referencedInterface must match the field names, because the class
            // info reads and writes the fields through these accessors.
            DomainClassInfo myInfo = base.CreateDomainClassInfo();

            // adds primitive and primitive array fields to instance 
            myInfo.AddPrimitiveScalarFieldInfo<string>(
            "role",
            PrimitiveScalarFieldGetter_role,
            PrimitiveScalarFieldSetter_role);

            // adds non abstract property children
            myInfo.AddElementScalarFieldInfo<ObjectReference>(
                "referencedInterface",
                ElementScalarFieldGetter_referencedInterface,
                ElementScalarFieldSetter_referencedInterface,
                OwnedEntitiesAttribute.ID);

            return myInfo;
        }
        
        private static string PrimitiveScalarFieldGetter_role(IBaseElement item)
        {
            RoleBasedPortAssignmentValue typedItem = (RoleBasedPortAssignmentValue)item;

            return typedItem.role;
        }
        
        private static void PrimitiveScalarFieldSetter_role(IBaseElement item, string value)
        {
            RoleBasedPortAssignmentValue typedItem = (RoleBasedPortAssignmentValue)item;
                        // Writes the field directly with no check and no change update, unlike
                        // SetRole.
                        typedItem.role = value;
        }

        private static ObjectReference ElementScalarFieldGetter_referencedInterface(IBaseElement item)
        {
            RoleBasedPortAssignmentValue typedItem = (RoleBasedPortAssignmentValue)item;

            return typedItem.referencedInterface;
        }

        private static void ElementScalarFieldSetter_referencedInterface(IBaseElement item, ObjectReference value)
        {
            RoleBasedPortAssignmentValue typedItem = (RoleBasedPortAssignmentValue)item;

            // Replaces the owned reference directly without updating its owner.
            typedItem.referencedInterface = value;
        }

        #endregion
    }
}
