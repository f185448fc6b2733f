/*
 * Represents a runnable's access to one mode declaration group through one mode switch interface,
 * held as two owned object references that resolve to their targets only when read. Callers
 * validate a pair with CheckSetAssociatedModeDeclarationGroup, which allows only provided
 * interfaces and rejects a duplicate pair within the same runnable, then store it through the Try
 * or Set methods, which share one internal setter. Deleting either target deletes the whole access
 * element. While the stored name is empty, Name is derived from the interface's port name and the
 * group's name. Copies go through a copy protocol, and value elements are synchronized back into
 * the references.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing.Design;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using Telerik.OpenAccess;

    /// <summary>
    /// Represents an access of a <see cref="Runnable">software unit</see> to a <see cref="ModeDeclarationGroupPart">Mode declaration group</see>.
    /// <para/>
    /// This class has been introduced to resolve the ambiguity in attaching <see cref="ModeDeclarationGroupPart">Mode declaration groups</see> to different
    /// <see cref="ModeSwitchInterfacePart">Mode switch interfaces</see> (provided/required) attached by a software unit.<br/>
    /// This access class has a direct composition relationship to a software units and uses the <see cref="ModeSwitchInterfacePart">ModeSwitchInterface</see> to
    /// allow ambiguous attachments of <see cref="ModeDeclarationGroupPart">Mode declaration groups</see>.
    /// </summary>
    [Serializable]
    [ElementTypeName("Mode Switch Point")] // adopt the ARXML element name of AUTOSAR 4.0
    [Persistent]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    [ContextID(101, 720, 182)]
    public sealed class ModeDeclarationGroupAccessDetail : LibraryElement, IOrResolvableLibraryElement, ITargetDeletionObserver
    {
        /// <summary>
        /// Owned reference to the mode declaration group; null until a group is set, and cleared
        /// again when this reference child is deleted.
        /// </summary>
        [OwnedEntities]
        [DefaultFetchGroup(true)]
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference associatedModeDeclarationGroup;

        /// <summary>
        /// Owned reference to the mode switch interface part; it is always written together with
        /// the group reference by SetAssociatedModeDeclarationGroupInternal.
        /// </summary>
        [DefaultFetchGroup(true)]
        [OwnedEntities]
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference associatedModeSwitchInterfacePart;

        /// <summary>
        /// The value element is linked back to the new instance before SynchronizeFromValue runs,
        /// so the synchronization already sees the instance as the value's library element.
        /// </summary>
        internal static ModeDeclarationGroupAccessDetail CreateNew(Runnable owner, ModeDeclarationGroupAccessDetailValue valueElement)
        {
            var instance = new ModeDeclarationGroupAccessDetail(owner);

            valueElement.LibraryElementLink = instance;

            instance.SynchronizeFromValue(valueElement);

            return instance;
        }

        /// <summary>
        /// Initializes a new empty instance of type <see cref="ModeDeclarationGroupAccessDetail"/>.
        /// </summary>
        /// <param name="owner">The <see cref="Runnable">software unit</see> that owns a <see cref="ModeDeclarationGroupAccessDetail"/> as a fundamental coordinate.</param>
        public ModeDeclarationGroupAccessDetail(Runnable owner)
            : base(null, owner)
        {
        }

        /// <summary>
        /// Parameterless constructor reserved for the object-relational mapper; it sets no owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ModeDeclarationGroupAccessDetail()
        {
        }

        /// <summary>
        /// Copy constructor: each reference is deep-copied through the same copy protocol, so
        /// references shared within one copy operation map to a single copy.
        /// </summary>
        private ModeDeclarationGroupAccessDetail(ModeDeclarationGroupAccessDetail source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A null reference in the source stays null in the copy.
            if (source.associatedModeDeclarationGroup != null)
            {
                this.associatedModeDeclarationGroup = source.associatedModeDeclarationGroup.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;
            }

            if (source.associatedModeSwitchInterfacePart != null)
            {
                this.associatedModeSwitchInterfacePart = source.associatedModeSwitchInterfacePart.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference;
            }

            // Runs for both fields, including one that stayed null because the source had no
            // reference.
            this.UpdateOwnerAfterCopy(this.associatedModeDeclarationGroup);
            this.UpdateOwnerAfterCopy(this.associatedModeSwitchInterfacePart);
        }

        /// <summary>
        /// Gets the <see cref="ModeDeclarationGroupPart">mode declaration group</see> the software unit accesses.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public ModeDeclarationGroupPart AssociatedModeDeclarationGroup
        {
            get
            {
                return this.GetAssociatedModeDeclarationGroup();
            }
        }

        /// <summary>
        /// Gets the <see cref="ModeSwitchInterfacePart">mode switch interface</see> the software unit accesses.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public ModeSwitchInterfacePart AssociatedModeSwitchInterfacePart
        {
            get
            {
                return this.GetAssociatedModeSwitchInterfacePart();
            }
        }

        /// <summary>
        /// Returns the interface part only when a reference exists and CheckGetTarget succeeds; an
        /// unset or unresolvable reference yields null, which the public property passes on.
        /// </summary>
        private ModeSwitchInterfacePart GetAssociatedModeSwitchInterfacePart()
        {
            if (this.associatedModeSwitchInterfacePart != null && this.associatedModeSwitchInterfacePart.CheckGetTarget())
            {
                return (ModeSwitchInterfacePart)this.associatedModeSwitchInterfacePart.Target;
            }

            return null;
        }

        /// <summary>
        /// Returns the copy already recorded in the protocol for this element, so repeated or
        /// cyclic visits during one copy yield the same instance.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var result = new ModeDeclarationGroupAccessDetail(this, copyProtocol);

            // The fresh copy is initialized through InitializeByORMapper before being handed back.
            result.InitializeByORMapper();

            return result;
        }

        /// <summary>
        /// Same pattern as the interface getter: null unless the reference exists and its target
        /// resolves.
        /// </summary>
        private ModeDeclarationGroupPart GetAssociatedModeDeclarationGroup()
        {
            if (this.associatedModeDeclarationGroup != null && this.associatedModeDeclarationGroup.CheckGetTarget())
            {
                return (ModeDeclarationGroupPart)this.associatedModeDeclarationGroup.Target;
            }

            return null;
        }

        /// <summary>
        /// <see cref="ITargetDeletionObserver.OnTargetDeletion"/>
        /// </summary>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            // Reacts only to the deletion of one of this element's own two references; other
            // notifications are ignored.
            if (oRef == this.associatedModeDeclarationGroup
                || oRef == this.associatedModeSwitchInterfacePart)
            {
                // Guards against deleting again when this element is already deleted, for example
                // when both references are reported.
                if (!this.IsDeleted)
                {
                    this.Delete();
                }
            }
        }

        /// <summary>
        /// Clears the matching field when an owned reference child is removed and returns true to
        /// show it was handled; any other child goes to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.associatedModeDeclarationGroup)
            {
                this.associatedModeDeclarationGroup = null;
                return true;
            }

            if (child == this.associatedModeSwitchInterfacePart)
            {
                this.associatedModeSwitchInterfacePart = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// <see cref="DataAccessDetail.SetAssociatedDataElementPorPrototype(DataElement, DataElementPortPrototype)"/>
        /// </summary>
        public ElementCheckResult CheckSetAssociatedModeDeclarationGroup(ModeSwitchInterfacePart value, ModeDeclarationGroupPart element)
        {
            // Writeability is checked first and later merged with the association checks.
            ElementCheckResult result = this.CheckIsWriteable();

            // only provided mode declaration groups are allowed
            if (value.InterfaceMode != InterfaceClass.Provided)
            {
                // A required interface ends the check at once, so neither the duplicate check nor
                // the component check runs.
                return new ElementCheckResult(delegate { return new OnlyProvidedModeDeclarationGroupMessage(); }, delegate { return new OnlyProvidedModeDeclarationGroupException(new OnlyProvidedModeDeclarationGroupMessage()); });
            }

            // Duplicate check against sibling accesses of the same runnable, then the check from
            // DataAccessDetail that interface and element belong to the same component as this
            // element.
            var isUniqueAssociationResult = this.DoesNoEquivalentModeDeclarationGroupAccessDetailExist(value, element);
            isUniqueAssociationResult = isUniqueAssociationResult && DataAccessDetail.DoesInterfaceElementBelongToSameAswc(value, element, this);

            // Merges the writeability result with the association result into the single result
            // returned.
            result = result & isUniqueAssociationResult;

            return result;
        }

        /// <summary>
        /// Scans all accesses of the owning runnable for another element with the same group and
        /// interface.
        /// </summary>
        private ElementCheckResult DoesNoEquivalentModeDeclarationGroupAccessDetailExist(ModeSwitchInterfacePart interfacePart, ModeDeclarationGroupPart element)
        {
            // Requires the owner to be a Runnable; the cast throws otherwise.
            Runnable runnable = (Runnable)this.Owner;
            foreach (ModeDeclarationGroupAccessDetail check in runnable.ModeDeclarationGroupAccess)
            {
                // Skips this element so re-checking its own current pair is not reported as a
                // duplicate; the comparison uses resolved targets, so an element whose references
                // do not resolve matches a null pair.
                if (check != this && check.AssociatedModeDeclarationGroup == element && check.AssociatedModeSwitchInterfacePart == interfacePart)
                {
                    return new ElementCheckResult(delegate { return new EquivalentModeDeclarationGroupAccessDetailMessage(runnable.ToString(), element.ToString()); }, delegate { return new EquivalentModeDeclarationGroupAccessDetailException(new EquivalentModeDeclarationGroupAccessDetailMessage(runnable.ToString(), element.ToString())); });
                }
            }

            // Empty result means no equivalent access exists.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// <see cref="DataAccessDetail.TrySetAssociatedDataElementPorPrototype(DataElement, DataElementPortPrototype)"/>
        /// </summary>
        public ElementCheckResult TrySetAssociatedModeDeclarationGroup(ModeSwitchInterfacePart interfacePart, ModeDeclarationGroupPart element)
        {
            // The check runs first; the pair is stored only when the result converts to true, and
            // the result is returned either way.
            ElementCheckResult elementCheckResult = this.CheckSetAssociatedModeDeclarationGroup(interfacePart, element);

            if ((bool)elementCheckResult)
            {
                this.SetAssociatedModeDeclarationGroupInternal(interfacePart, element);
            }

            return elementCheckResult;
        }

        /// <summary>
        /// <see cref="DataAccessDetail.SetAssociatedDataElementPorPrototype(DataElement, DataElementPortPrototype)"/>
        /// </summary>
        public void SetSetAssociatedModeDeclarationGroup(ModeSwitchInterfacePart value, ModeDeclarationGroupPart element)
        {
            // The check result is evaluated through EvaluateResultForException before the internal
            // setter runs.
            LibraryElement.EvaluateResultForException(this.CheckSetAssociatedModeDeclarationGroup(value, element));
            this.SetAssociatedModeDeclarationGroupInternal(value, element);
        }

        /// <summary>
        /// Stores the pair without any validation, so callers that skip the check can store a
        /// required interface or a null value.
        /// </summary>
        internal void SetAssociatedModeDeclarationGroupInternal(ModeSwitchInterfacePart value, ModeDeclarationGroupPart element)
        {
            // The interface reference is replaced before the group reference; both are marked as
            // not relevant for synchronization.
            BaseElement.SetORProperty(this.associatedModeSwitchInterfacePart, newOR => this.associatedModeSwitchInterfacePart = newOR, value, this, "AssociatedModeSwitchInterfacePart", SynchronizationRelevanceKind.NotRelevant);
            BaseElement.SetORProperty(this.associatedModeDeclarationGroup, newOR => this.associatedModeDeclarationGroup = newOR, element, this, "AssociatedModeDeclarationGroup", SynchronizationRelevanceKind.NotRelevant);

            // set default name ... in case of set only
            if (DataAccessDetail.HasDefaultName(this) && value != null && element != null)
            {
                // Clearing the stored name lets the Name getter fall back to the generated name
                // built from the new pair.
                this.SetName(string.Empty);
            }
        }

        /// <summary>
        /// Two elements count as deep-update identical if the base says so, or if both references
        /// here are set and resolve to the same targets as in the source.
        /// </summary>
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            if (base.AreDeepUpdateIdentically(sourceEntity))
            {
                return true;
            }

            bool result = sourceEntity is ModeDeclarationGroupAccessDetail;
            // A null field here makes the result false even when the source has no interface
            // either.
            result = result && (this.associatedModeSwitchInterfacePart != null && this.AssociatedModeSwitchInterfacePart == ((ModeDeclarationGroupAccessDetail)sourceEntity).AssociatedModeSwitchInterfacePart);
            result = result && (this.associatedModeDeclarationGroup != null && this.AssociatedModeDeclarationGroup == ((ModeDeclarationGroupAccessDetail)sourceEntity).AssociatedModeDeclarationGroup);
            return result;
        }

        /// <summary>
        /// <see cref="Component.Name"/>
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        public override string Name
        {
            get
            {
                // An empty stored name is never exposed; the generated default is returned
                // instead.
                if (string.IsNullOrEmpty(base.Name))
                {
                    return this.GenerateDefaultName();
                }

                return base.Name;
            }

            set
            {
                base.Name = value;
            }
        }

        /// <summary>
        /// <see cref="BaseElement.CheckSetName"/>
        /// </summary>
        public override ElementCheckResult CheckSetName(string value)
        {
            // Name writeability is checked first; an empty name is then accepted whenever both
            // associations resolve, because the generated name can fill it.
            ElementCheckResult result = this.CheckIsNameWriteable();

            if ((bool)result && string.IsNullOrEmpty(value) && this.AssociatedModeDeclarationGroup != null && this.AssociatedModeSwitchInterfacePart != null)
            {
                return result;
            }

            // All other cases, including an empty name without a complete pair, use the base
            // rules.
            return base.CheckSetName(value);
        }

        /// <summary>
        /// Builds the default name from the resolved pair.
        /// </summary>
        private string GenerateDefaultName()
        {
            // With either association missing or unresolved, the result is just the class name.
            string result = this.GetType().Name;

            if (this.AssociatedModeSwitchInterfacePart != null && this.AssociatedModeDeclarationGroup != null)
            {
                // The prefix depends on the interface mode: with a provided interface whose port
                // name is P1 and a group named G, the result is MSP_P1_G; otherwise it would be
                // MRP_P1_G.
                if (this.AssociatedModeSwitchInterfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    result = "MSP_" + this.AssociatedModeSwitchInterfacePart.ARPortName;
                }
                else
                {
                    result = "MRP_" + this.AssociatedModeSwitchInterfacePart.ARPortName;
                }

                result += "_" + this.AssociatedModeDeclarationGroup.Name;
            }

            return result;
        }

        /// <summary>
        /// <see cref="IOrResolvableLibraryElement.SynchronizeORFromValue(SynchronizableValueElement)"/>
        /// </summary>
        public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
        {
            // Returns an empty list when synchronization succeeds or is skipped, and one check
            // result when the association is not synchronizable.
            var result = new List<ElementCheckResult>();
            var data = value as ModeDeclarationGroupAccessDetailValue;
            // The value is cast with as, so a value of another type fails this assertion just like
            // a null one.
            DoAssert.IfArgumentNull(data, "sync blueprint is null");

            // A synchronizable association with a null group leaves both references unchanged and
            // adds no result.
            if (data.IsAssociatedModeDeclarationGroupSynchronizable)
            {
                if (data.AssociatedModeDeclarationGroup != null)
                {
                    // Value-side objects are mapped to their part-side counterparts via
                    // PartElementLink; the interface is taken from the group value's owner, which
                    // must be a ModeSwitchInterfaceValue or the member access throws.
                    var destActualElement = data.AssociatedModeDeclarationGroup.PartElementLink as ModeDeclarationGroupPart;
                    var destActualInterface = (data.AssociatedModeDeclarationGroup.Owner as ModeSwitchInterfaceValue).PartElementLink as ModeSwitchInterfacePart;
                    this.SetAssociatedModeDeclarationGroupInternal(destActualInterface, destActualElement);
                }
            }
            else
            {
                // The link info stays empty if encoding fails, so building the message never
                // throws.
                string linkInfo = string.Empty;
                try
                {
                    linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", data);
                }
                catch (Exception)
                {
                    // keep it empty in case of errors
                }

                // Not synchronizable: a single result is added, which carries both a message and
                // an exception factory.
                result.Add(new ElementCheckResult(delegate { return new OrNotSynchronizableMessage(data.Name, linkInfo, typeof(OperationValue).FullName); }, delegate { return new OrNotSynchronizableException(new OrNotSynchronizableMessage(data.Name, linkInfo, typeof(OperationValue).FullName)); }));
            }

            return result;
        }

        /// <summary>
        /// Gets a boolean value indicating whether this instance has a generated name or not.
        /// </summary>
        /// <returns><c>true</c> if this instance has a generated name; otherwise, <c>false</c>.</returns>
        internal bool HasGeneratedName
        {
            get
            {
                // Reads the stored base name directly, unlike Name, which never returns an empty
                // string.
                return string.IsNullOrEmpty(base.Name);
            }
        }
    }
}
