/*
 * An abstract, persistent library element that links a port to an interface part through an owned
 * ObjectReference and carries a role string that must pass the C identifier check. Each property
 * follows a Check, TrySet, Set sequence: the public setter calls TrySet, TrySet runs the
 * writability and parameter checks, calls the internal Set method only on success, and the setter
 * then turns a failed result into an exception. Subclasses decide through HasProperInterfaceMode
 * which interface parts are acceptable. The same two fields are exposed to the domain framework
 * through static accessors, copied in the copy constructor and shallow update, and filled from a
 * RoleBasedPortAssignmentValue during synchronization.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using Telerik.OpenAccess;

    /// <summary>
    /// Role based port assignment class.
    /// </summary>
    [Serializable]
    [Summary(@"The <see cref=""RoleBasedPortAssignment""/> represents a port asignment to an interface with a defined role")]
    [ElementTypeName(@"Role Based Port Assignment")]
    [DomainClassInfo(@"ROLEBASEDPORTASSIGNMENT|../images/RoleBasedPortAssignment.svg#RoleBasedPortAssignment|Role Based Port Assignment|A Role Base Port Assignment defines a port to interface assignment with an additional role attribut. This copy of an interface is used within a software component.|Local Type Collection|False|False|False|SWINTERNALBEHAVIOUR")]
    [Persistent(SchemaModifier = global::Telerik.OpenAccess.SchemaModifierType.Create)]
    public abstract partial class RoleBasedPortAssignment : LibraryElement, IOrResolvableLibraryElement
    {
        /// <summary>
        /// The reference is owned, so it is deep-copied with this element, attached to it through
        /// UpdateOwner, and cleared by DeletePropertyChild.
        /// </summary>
        [OwnedEntities]
        private ObjectReference referencedInterface;
        /// <summary>
        /// Defaults to an empty string. The copy, shallow-update, synchronization and field-setter
        /// paths assign it directly and bypass SetRole's change notification.
        /// </summary>
        private string role = string.Empty;

        /// <summary>
        /// Subclass hook that judges the given interface part. Its result is combined into
        /// CheckSetReferencedInterface, and a null value is passed to it as is.
        /// </summary>
        protected abstract ElementCheckResult HasProperInterfaceMode(InterfacePart interfacePart);

        /// <summary>
        /// Lets the ORM create instances; no owner wiring runs here.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected RoleBasedPortAssignment()
        {
        }

        public RoleBasedPortAssignment(Namespace owner)
            : base(owner)
        {
            InitializeByConstructor();
        }

        protected RoleBasedPortAssignment(RoleBasedPortAssignment source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.referencedInterface != null)
            {
                // If the copied element is not an ObjectReference, the as-cast leaves the field
                // null.
                referencedInterface = source.referencedInterface.DeepCopy(copyProtocol) as ObjectReference;
            }

            InitializePrimitivesForCopy(source);
            // Runs after the deep copy, so it is the copied reference that gets attached to this
            // element.
            UpdateOwnerAfterCopy(referencedInterface);
        }

        [UncheckedGetter]
        [PropertyChangedEvent]
        public string Role
        {
            get
            {
                return role;
            }

            set
            {
                ElementCheckResult result = TrySetRole(value);
                // Throws when the check fails. Call TrySetRole to get the result without an
                // exception.
                EvaluateResultForException(result);
            }
        }

        [UncheckedGetter]
        [PropertyChangedEvent]
        public InterfacePart ReferencedInterface
        {
            get
            {
                // Returns null when no reference exists or its target cannot be resolved.
                return GetReferencedInterface();
            }

            set
            {
                ElementCheckResult result = TrySetReferencedInterface(value);
                EvaluateResultForException(result);
            }
        }

        public ElementCheckResult TrySetRole(string value)
        {
            ElementCheckResult result = CheckSetRole(value);
            if (result)
            {
                SetRole(value);
            }

            return result;
        }

        internal void SetRole(string value)
        {
            // Skips writes of an equal value, so the update counter is bumped only on a real
            // change.
            if (role != value)
            {
                role = value;
                UpdateAfterPrimitiveChange("Role", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        public ElementCheckResult CheckSetRole(string value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // The && short-circuits: when the element is not writeable, the identifier check is
            // skipped and the writability failure is returned.
            result = result && Namespace.CheckSetCIdentifierString(value);
            return result;
        }

        public ElementCheckResult TrySetReferencedInterface(InterfacePart value)
        {
            ElementCheckResult result = CheckSetReferencedInterface(value);
            if (result)
            {
                SetReferencedInterface(value);
            }

            return result;
        }

        public ElementCheckResult CheckSetReferencedInterface(InterfacePart value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // Same short-circuit: the interface mode is checked only when the element is
            // writeable.
            result = result && HasProperInterfaceMode(value);
            return result;
        }

        /// <summary>
        /// Pulls the referenced interface from a value element into this library element. The
        /// argument must be a RoleBasedPortAssignmentValue, otherwise the assert fails. A reference
        /// that is not synchronizable changes nothing and yields one result describing that.
        /// </summary>
        public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> results = new List<ElementCheckResult>();
            RoleBasedPortAssignmentValue typedValue = value as RoleBasedPortAssignmentValue;
            DoAssert.IfArgumentNull(typedValue, "sync blueprint is null");
            if (typedValue.IsReferencedInterfaceSynchronizable)
            {
                // A null reference on the value leaves the current one unchanged and adds no
                // result.
                if (typedValue.ReferencedInterface != null)
                {
                    // Calls SetReferencedInterface directly, skipping the writability and mode
                    // checks. A link that is not an InterfacePart becomes null through the
                    // as-cast.
                    InterfacePart interfacePart = typedValue.ReferencedInterface.PartElementLink as InterfacePart;
                    SetReferencedInterface(interfacePart);
                }
            }
            else
            {
                string linkInfo = string.Empty;
                try
                {
                    // Link info is optional. If encoding throws, the message is built with an
                    // empty string instead.
                    linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", typedValue);
                }
                catch (Exception)
                {
                    // The link info is optional for the message.
                }

                // Both factories are lazy and describe the same condition, one as a message and
                // one as an exception.
                results.Add(new ElementCheckResult(
                    () => new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(InterfacePart).FullName),
                    () => new OrNotSynchronizableException(new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(InterfacePart).FullName))));
            }

            return results;
        }

        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Casting to object forces a reference comparison, so any == overload on BaseElement
            // is not used.
            if ((object)child == (object)referencedInterface)
            {
                referencedInterface = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Throws InvalidCastException when the source is not a RoleBasedPortAssignment. The
            // role is copied before the base update runs.
            InitializePrimitivesForCopy((RoleBasedPortAssignment)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> results = base.InternalSynchronizeFromValue(value);
            // Writes the field directly, without the identifier check or the change notification
            // that SetRole would perform.
            results.AddRange(SynchronizePrimitiveProperty<string>(
                () => ((RoleBasedPortAssignmentValue)value).Role,
                newItem => role = newItem));
            return results;
        }

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddPrimitiveScalarFieldInfo<string>("role", PrimitiveScalarFieldGetter_role, PrimitiveScalarFieldSetter_role);
            // OwnedEntitiesAttribute.ID matches the [OwnedEntities] attribute on the field, so the
            // framework treats the reference as owned.
            info.AddElementScalarFieldInfo<ObjectReference>("referencedInterface", ElementScalarFieldGetter_referencedInterface, ElementScalarFieldSetter_referencedInterface, OwnedEntitiesAttribute.ID);
            return info;
        }

        /// <summary>
        /// These static accessors read and write the raw fields for the framework, with no checks
        /// and no notifications.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_role(IBaseElement item)
        {
            return ((RoleBasedPortAssignment)item).role;
        }

        private static void PrimitiveScalarFieldSetter_role(IBaseElement item, string value)
        {
            ((RoleBasedPortAssignment)item).role = value;
        }

        private static ObjectReference ElementScalarFieldGetter_referencedInterface(IBaseElement item)
        {
            return ((RoleBasedPortAssignment)item).referencedInterface;
        }

        private static void ElementScalarFieldSetter_referencedInterface(IBaseElement item, ObjectReference value)
        {
            ((RoleBasedPortAssignment)item).referencedInterface = value;
        }

        private void Initialize()
        {
            UpdateOwner(referencedInterface);
        }

        private void InitializeByConstructor()
        {
            Initialize();
        }

        private void InitializePrimitivesForCopy(RoleBasedPortAssignment source)
        {
            role = source.role;
        }

        private InterfacePart GetReferencedInterface()
        {
            if (referencedInterface == null || !referencedInterface.CheckGetTarget())
            {
                return null;
            }

            // This is a hard cast, so a resolved target of another type throws.
            return (InterfacePart)referencedInterface.Target;
        }

        private void SetReferencedInterface(InterfacePart value)
        {
            // The callback stores whatever ObjectReference SetORProperty produces. Unlike Role,
            // the change is reported with SynchronizationRelevanceKind.None.
            SetORProperty(
                referencedInterface,
                newOR => referencedInterface = newOR,
                value,
                true,
                this,
                "ReferencedInterface",
                SynchronizationRelevanceKind.None);
        }
    }
}
