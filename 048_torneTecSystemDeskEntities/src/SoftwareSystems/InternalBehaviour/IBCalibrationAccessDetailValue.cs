/*
 * Models a calibration access detail owned by a runnable value, which points through an owned
 * object reference to a calibration parameter of the internal behaviour entity that owns that
 * runnable. Assigning the parameter runs two checks: no other access detail of this type on the
 * same runnable may already reference it, and it must belong to the same entity. Only when both
 * pass is the reference written and a default name cleared. When the referenced target is deleted,
 * this element deletes itself. Copying, library synchronization, default naming and ORM field
 * registration are handled by overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// The value element class for the <see cref="IBCalibrationAccessDetail"/> element.
    /// </summary>
    [ElementTypeName("Calibration Access Detail")]
    [ContextID(101, 720, 313)]
    [Persistent]
    [DomainClassInfo]
    public class IBCalibrationAccessDetailValue : CalibrationAccessDetailValue, IOrResolvable, ObjectReference.ITargetDeletionObserver
    {
        /// <summary>
        /// Indicates if the current <see cref="AssociatedCalibrationParameter"/> can be synchronized.
        /// </summary>
        internal bool IsAssociatedCalibrationParameterSynchronizable
        {
            get
            {
                return ObjectReference.IsSynchronizable(this.associatedCalibrationParameter);
            }
        }

        /// <summary>
        /// Gets or sets the associated <see cref="IBCalibrationParameterValue"/> of the <see cref="IBCalibrationAccessDetailValue"/>.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public IBCalibrationParameterValue AssociatedCalibrationParameter
        {
            // Returns null instead of failing when there is no reference or its target cannot be
            // resolved.
            get { return GetAssociatedCalibrationParameter(); }
            set
            {
                // Runs the same checks as TrySetAssociatedCalibrationParameter, then turns a
                // failing result into an exception.
                ElementCheckResult result = TrySetAssociatedCalibrationParameter(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private IBCalibrationParameterValue GetAssociatedCalibrationParameter()
        {
            // The result of CheckGetTarget is cast to bool, so an unresolved target yields null
            // rather than a stale object.
            if (this.associatedCalibrationParameter != null && (bool)this.associatedCalibrationParameter.CheckGetTarget())
            {
                return (IBCalibrationParameterValue)this.associatedCalibrationParameter.Target;
            }
            return null;
        }

        /// <summary>
        /// Stored as an owned ObjectReference rather than the parameter itself. DeletePropertyChild
        /// and CreateDomainClassInfo both refer to this field by identity or name.
        /// </summary>
        [DefaultFetchGroup(true)]
        [BaseElement.OwnedEntities]
        private ObjectReference associatedCalibrationParameter;

        /// <summary>
        /// Parameterless constructor used only when the ORM materializes instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private IBCalibrationAccessDetailValue() { }

        internal IBCalibrationAccessDetailValue(string name, RunnableValue owner) : base(name, owner) { }

        internal IBCalibrationAccessDetailValue(RunnableValue owner) : this(null, owner) { }

        /// <summary>
        /// The reference is deep-copied through the same copy protocol, so the copy gets its own
        /// reference object. UpdateOwnerAfterCopy is called even when the source had no reference.
        /// </summary>
        private IBCalibrationAccessDetailValue(IBCalibrationAccessDetailValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            if (source.associatedCalibrationParameter != null)
            {
                this.associatedCalibrationParameter = source.associatedCalibrationParameter.DeepCopy(copyProtocol) as ObjectReference;
            }
            UpdateOwnerAfterCopy(this.associatedCalibrationParameter); 
        }

        /// <summary>
        /// An access detail is not kept without its parameter: when the observed reference reports
        /// that its target was deleted, the whole element is deleted.
        /// </summary>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            if (oRef == this.associatedCalibrationParameter)
            {
                this.Delete();
            }
        }

        /// <summary>
        /// Returns true to signal that the reference child was handled here by clearing the field.
        /// Any other child is passed to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.associatedCalibrationParameter)
            {
                this.associatedCalibrationParameter = null;
                return true;
            }
            else
            {
                return base.DeletePropertyChild(child);
            }
        }

        private void SetAssociatedCalibrationParameter(IBCalibrationParameterValue value)
        {
            // SetORProperty gets the current reference, a callback that stores the replacement,
            // the new value and the property name used for synchronization relevance.
            BaseElement.SetORProperty(
                this.associatedCalibrationParameter, newOR => this.associatedCalibrationParameter = newOR, value, this,
                "AssociatedCalibrationParameter", SynchronizationRelevanceKind.DefaultName);
            // Clearing the name to empty is allowed by CheckSetName only while a parameter is
            // associated.
            if (DataAccessDetail.HasDefaultName(this) && value != null)
            {
                this.SetName(string.Empty);
            }
        }

        /// <summary>
        /// Example: a runnable holds details A and B, and B already references P. Setting P on A
        /// fails, but setting P on B again passes because B skips itself. Details of other types
        /// are ignored, and parameters are compared by reference.
        /// </summary>
        private ElementCheckResult DoesNoEquivalentCalibrationAccessExist(IBCalibrationParameterValue value)
        {
            RunnableValue runnable = (RunnableValue)this.Owner;

            foreach (CalibrationAccessDetailValue calibrationAccessDetails in runnable.CalibrationAccess)
            {
                if (calibrationAccessDetails != this && calibrationAccessDetails is IBCalibrationAccessDetailValue)
                {
                    var accessDetails = (IBCalibrationAccessDetailValue)calibrationAccessDetails;
                    if (accessDetails.AssociatedCalibrationParameter == value)
                    {
                        // Both the message and the exception are built lazily through delegates,
                        // so they are only created if the result is inspected or thrown.
                        return new ElementCheckResult(() => new EquivalentCalibrationAccessDetailMessage(runnable.Name, value.Name),
                            () => new EquivalentCalibrationAccessDetailException(new EquivalentCalibrationAccessDetailMessage(runnable.Name, value.Name)));
                    }
                }
            }
            return ElementCheckResult.Empty;
        }

        private ElementCheckResult DoesIBCalibrationParameterBelongToSameOwner(IBCalibrationParameterValue value)
        {
            // Compares the parameter's owner with the owner of this element's runnable by Id. Both
            // casts assume those owners are internal behaviour entities.
            InternalBehaviourEntityValue valueOwner = (InternalBehaviourEntityValue)value.Owner;
            InternalBehaviourEntityValue owner = (InternalBehaviourEntityValue)this.Owner.Owner;
            if (valueOwner.Id != owner.Id)
            {
                return new ElementCheckResult(() => new CheckSetAssociatedIBCalibrationParameterMessage(),
                    () => new CheckSetAssociatedIBCalibrationParameterException(new CheckSetAssociatedIBCalibrationParameterMessage()));
            }
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckSetAssociatedCalibrationParameter(IBCalibrationParameterValue value)
        {
            DoAssert.IfArgumentNull(value, "value");

            // The equivalence check is written first, and both results are combined with the
            // ElementCheckResult && operator.
            return DoesNoEquivalentCalibrationAccessExist(value) && DoesIBCalibrationParameterBelongToSameOwner(value);
        }
        
        /// <summary>
        /// An empty or null name skips the base name rules when the name is writable and a
        /// parameter is associated. That is the case after SetAssociatedCalibrationParameter clears
        /// a default name. Every other case goes to the base check.
        /// </summary>
        public override ElementCheckResult CheckSetName(string value)
        {
            ElementCheckResult result = this.CheckIsNameWriteable();
            if ((bool)result && string.IsNullOrEmpty(value) && this.AssociatedCalibrationParameter != null)
            {
                return result;
            }
            return base.CheckSetName(value);
        }

        /// <summary>
        /// Writes only on success but always returns the result, so callers can inspect failures
        /// without an exception.
        /// </summary>
        public ElementCheckResult TrySetAssociatedCalibrationParameter(IBCalibrationParameterValue value)
        {
            ElementCheckResult result = this.CheckSetAssociatedCalibrationParameter(value);
            if( (bool)result )
            {
                this.SetAssociatedCalibrationParameter(value);
            }
            return result;
        }

        /// <summary>
        /// Generates a default name for the <see cref="IBCalibrationAccessDetailValue"/> element.
        /// </summary>
        /// <returns>The default name for the <see cref="IBCalibrationAccessDetailValue"/> element.</returns>
        protected override string GenerateDefaultName()
        {
            // Without a parameter, the default name is the runtime type name. Example: a shared
            // parameter named Gain gives "SCPVA_Gain", and a non-shared one gives "PIMVA_Gain".
            string defaultName = GetType().Name;

            if (this.AssociatedCalibrationParameter != null)
            {
                if (this.AssociatedCalibrationParameter.IsSharedCalibrationParameter)
                {
                    defaultName = "SCPVA_" + this.AssociatedCalibrationParameter.Name;
                }
                else
                {
                    defaultName = "PIMVA_" + this.AssociatedCalibrationParameter.Name;
                }
            }

            return defaultName;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol remembers copies already made, so an element reached twice in one
            // copy operation maps to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            IBCalibrationAccessDetailValue copy = new IBCalibrationAccessDetailValue(this, copyProtocol);
            // The new copy is initialized for the ORM after construction.
            copy.InitializeByORMapper();
            return copy;
        }

        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            // The base references are synchronized first. The parameter link is then re-resolved
            // within the owning entity.
            List<ElementCheckResult> results = base.SynchronizeObjectReferences();

            IBCalibrationAccessDetail linkedLibraryElement = (IBCalibrationAccessDetail)this.LibraryElementLink;
            if (linkedLibraryElement != null)
            {
                // Looks for the per-instance parameter whose library link equals the library
                // element's parameter. If none matches, the shared parameters are searched next.
                IBCalibrationParameterValue newAssociatedCalibrationParameter = ((InternalBehaviourEntityValue)this.Owner.Owner).PerInstanceCalibrationParameters.FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.AssociatedCalibrationParameter);
                if (newAssociatedCalibrationParameter == null)
                {
                    newAssociatedCalibrationParameter = ((InternalBehaviourEntityValue)this.Owner.Owner).SharedCalibrationParameters.FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.AssociatedCalibrationParameter);
                }

                // Uses the private setter, so the equivalence and ownership checks are not run
                // here. If neither search matched, null is passed.
                SetAssociatedCalibrationParameter(newAssociatedCalibrationParameter); 
            }

            return results;
        }

        /// <summary>
        /// Creates the domain class information for the <see cref="IBCalibrationAccessDetailValue"/>.
        /// </summary>
        /// <returns>The domain class information for the <see cref="IBCalibrationAccessDetailValue"/>.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

            // Registers the reference field with its static getter and setter under the
            // owned-entities attribute ID, matching the field's attribute.
            info.AddElementScalarFieldInfo<ObjectReference>("associatedCalibrationParameter", ElementScalarFieldGetter_associatedCalibrationParameter, ElementScalarFieldSetter_associatedCalibrationParameter, BaseElement.OwnedEntitiesAttribute.ID);

            return info;
        }

        private static ObjectReference ElementScalarFieldGetter_associatedCalibrationParameter(IBaseElement item)
        {
            return ((IBCalibrationAccessDetailValue)item).associatedCalibrationParameter;
        }

        private static void ElementScalarFieldSetter_associatedCalibrationParameter(IBaseElement item, ObjectReference value)
        {
            ((IBCalibrationAccessDetailValue)item).associatedCalibrationParameter = value;
        }

        public static IBCalibrationAccessDetailValue CreateNew(RunnableValue owner)
        {
            // Creates a detail with a null name and no library link.
            return new IBCalibrationAccessDetailValue( owner);
        }

        internal static IBCalibrationAccessDetailValue CreateNew(RunnableValue owner, IBCalibrationAccessDetail libraryElement)
        {
            IBCalibrationAccessDetailValue instance = new IBCalibrationAccessDetailValue(owner);
            // The link must be set before SynchronizeFromLibrary, which reads it.
            instance.LibraryElementLink = libraryElement;
            instance.SynchronizeFromLibrary();
            return instance;
        }
    }
}
