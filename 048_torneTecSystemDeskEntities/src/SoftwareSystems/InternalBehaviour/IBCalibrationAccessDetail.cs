using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents an IBCalibrationAccessDetail.
    /// </summary>
    [ContextID(101, 720, 291)]
    [Telerik.OpenAccess.Persistent]
    [ElementTypeName("Calibration Access Detail")]
    [DomainClassInfo]
    public sealed class IBCalibrationAccessDetail : CalibrationAccessDetail, IOrResolvableLibraryElement, ObjectReference.ITargetDeletionObserver
    {
        /// <summary>
        /// Creates a new IBCalibrationAccessDetail with the given properties.
        /// </summary>
        /// <param name="owner">The Owner of the new IBCalibrationAccessDetail.</param>
        /// <param name="valueElement">The corresponding value element for copy actions.</param>
        /// <returns></returns>
        internal static IBCalibrationAccessDetail CreateNew(Runnable owner, IBCalibrationAccessDetailValue valueElement)
        {
            // The value's name is used both as prefix and proposal, so a clash in the owner yields
            // a new unique variant of it.
            string uniqueName = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            IBCalibrationAccessDetail result = new IBCalibrationAccessDetail(uniqueName, owner);
            // The link is set before synchronizing, so the value already points to the new element
            // while its references are resolved.
            valueElement.LibraryElementLink = result;
            result.SynchronizeFromValue(valueElement);
            return result;
        }

        #region C-O-R attribute

        /// <summary>
        /// Gets the AssociatedCalibrationParameter.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public IBCalibrationParameter AssociatedCalibrationParameter
        {
            get
            {
                return GetAssociatedCalibrationParameter();
            }
            set
            {
                ElementCheckResult result = TrySetAssociatedCalibrationParameter(value);
                // Unlike TrySetAssociatedCalibrationParameter, the property turns a failed check
                // into an exception.
                EvaluateResultForException(result);
            }
        }

        private IBCalibrationParameter GetAssociatedCalibrationParameter()
        {
            // A reference whose target can no longer be resolved reads as null rather than
            // throwing.
            if ((associatedCalibrationParameter == null) || !associatedCalibrationParameter.CheckGetTarget())
            {
                return null;
            }
            else
            {
                return (IBCalibrationParameter)associatedCalibrationParameter.Target;
            }
        }
        #endregion

        #region ORM code

        /// <summary>
        /// Only ORM purposes.
        /// </summary>
        /// <exclude/>
        [Obsolete("Only ORM purposes")]
        private IBCalibrationAccessDetail()
            : base()
        {
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the IBCalibrationAccessDetail class.
        /// </summary>
        /// <param name="name">The name of the new IBCalibrationAccessDetail.</param>
        /// <param name="owner">The Runnable in which the new CalibrationAccessDetail is inserted.</param>
        internal IBCalibrationAccessDetail(string name, Runnable owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a new instance of the IBCalibrationAccessDetail class.
        /// </summary>
        /// <param name="owner">The Runnable in which the new IBCalibrationAccessDetail is inserted</param>
        internal IBCalibrationAccessDetail(Runnable owner)
            : this(null, owner)
        {
        }

        /// <summary> 
        /// Copy-Constructor
        /// </summary>
        /// <param name="source">The entity which is copied.</param>
        /// <param name="copyProtocol">The copy protocol which controls the copy actions.</param>
        private IBCalibrationAccessDetail(IBCalibrationAccessDetail source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The reference is copied through the protocol so copies made in the same operation
            // share the same mapped target.
            if(source.associatedCalibrationParameter != null)
            {
                associatedCalibrationParameter = source.associatedCalibrationParameter.DeepCopy(copyProtocol) as ObjectReference;
            }

            // Called even when the reference is null, so the copy's ownership is updated in either
            // case.
            UpdateOwnerAfterCopy(associatedCalibrationParameter);
        }
        #endregion Constructors

        #region ITargetDeletionObserver Members

        public void OnTargetDeletion(IObjectReference oRef)
        {
            // The access has no meaning without its parameter, so it deletes itself when that
            // parameter is deleted.
            if (oRef == associatedCalibrationParameter)
            {
                Delete();
            }
        }

        #endregion // ITargetDeletionObserver Members

        #region ownedPropertyChildrenHandling
        /// <summary>
        /// This method deletes the given property child.
        /// </summary>
        /// <remarks>
        /// If an inherited element overrides the GetOwnedPropertyChildren methods
        /// also the DeletePropertyChild method need to be overridden.
        /// Otherwise an assert fails if an containing property child element is deleted.
        /// </remarks>
        /// <param name="child"></param>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Returning true tells the caller the child was handled here and the base must not
            // process it.
            if (child == associatedCalibrationParameter)
            {
                // Set reference relation to null to disable it
                this.associatedCalibrationParameter = null;

                return true;
            }
            else
            {
                return base.DeletePropertyChild(child);
            }
        }
        #endregion

        #region Static Protected Functions

        private static string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }

        private static string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.IBCalibrationAccessDetailPrefix, proposalName);
        }
        #endregion

        #region Public functions

        /// <summary>
        /// Creates a new IBCalibrationAccessDetail with the given properties.
        /// </summary>
        /// <param name="owner">The Runnable in which the new IBCalibrationAccessDetail is inserted</param>
        /// <returns></returns>
        static public IBCalibrationAccessDetail CreateNew(Runnable owner)
        {
            return new IBCalibrationAccessDetail(owner);
        }
        #endregion

        #region Private Functions

        #region Set/Create
        /// <summary>
        /// This set function sets the AssociatedCalibrationParameter attribute.
        /// </summary>
        /// <param name="value">The target element of the link.</param>
        private void SetAssociatedCalibrationParameter(IBCalibrationParameter value)
        {
            SetORProperty(associatedCalibrationParameter, delegate(ObjectReference newOR) { associatedCalibrationParameter = newOR; }, value, this, "AssociatedCalibrationParameter", SynchronizationRelevanceKind.SynchronizationORsOnly);

            // Once a parameter is linked, a default name is cleared so GenerateDefaultName can
            // derive the prefixed name from the parameter.
            if (DataAccessDetail.HasDefaultName(this)
                && value != null)
            {
                // An empty name is accepted by CheckSetName only while a parameter is associated,
                // which holds here since value is not null.
                SetName(string.Empty);
            }
        }
        #endregion

        #region Check
        #region CheckSubFunctions

        /// <summary>
        /// Performs checks, whether an equivalent IBCalibrationAccessDetail exists or not.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <returns>Returns ElementCheckResult.Empty if no equivalent IBCalibrationAccessDetail exists, otherwise a ElementCheckResult which contains a message and a matching exception.</returns>
        private ElementCheckResult DoesNoEquivalentCalibrationAccessExist(IBCalibrationParameter value)
        {
            // Assumes the owner is always a Runnable, as both constructors require.
            Runnable owningRunnable = (Runnable)Owner;
            foreach (CalibrationAccessDetail access in owningRunnable.CalibrationAccess)
            {
                // Accesses of other CalibrationAccessDetail types are ignored, and this element is
                // skipped so re-setting its own parameter is not reported as a duplicate.
                if (access != this && access is IBCalibrationAccessDetail)
                {
                    IBCalibrationAccessDetail castedAccess = (IBCalibrationAccessDetail)access;
                    // Comparison is by reference; two accesses in the same Runnable may never
                    // point to the same parameter.
                    if (castedAccess.AssociatedCalibrationParameter == value)
                    {
                        return new ElementCheckResult(
                            delegate { return new EquivalentCalibrationAccessDetailMessage(owningRunnable.Name, value.Name); },
                            delegate { return new EquivalentCalibrationAccessDetailException(new EquivalentCalibrationAccessDetailMessage(owningRunnable.Name, value.Name)); });
                    }
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks, whether the given IBCalibrationParameter belongs to the same InternalBehaviour as this element or not.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <returns>Returns ElementCheckResult.Empty if the given target belongs to the same InternalBehaviour, otherwise a ElementCheckResult which contains a message and a matching exception.</returns>
        private ElementCheckResult DoesIBCalibrationParameterBelongToSameOwner(IBCalibrationParameter value)
        {
            InternalBehaviourEntity valueOwner = (InternalBehaviourEntity)value.Owner;
            // The owner of the owning Runnable is expected to be the InternalBehaviourEntity;
            // comparison is by Id, not by reference.
            InternalBehaviourEntity owner = (InternalBehaviourEntity)Owner.Owner;
            if (valueOwner.Id != owner.Id)
            {
                return new ElementCheckResult(
                    delegate { return new CheckSetAssociatedIBCalibrationParameterMessage(); },
                    delegate { return new CheckSetAssociatedIBCalibrationParameterException(new CheckSetAssociatedIBCalibrationParameterMessage()); });
            }

            return ElementCheckResult.Empty;
        }
        #endregion

        /// <summary>
        /// This check function checks whether the name given as argument is valid or not.
        /// </summary>
        /// <param name="value">The name which is to be checked.</param>
        /// <returns>Returns True if the name is valid, otherwise a ElementCheckResult which contains a warning message and an matching exception.</returns>
        public override ElementCheckResult CheckSetName(string value)
        {
            ElementCheckResult result = CheckIsNameWriteable();
            // An empty name is allowed only when a parameter is linked, because the name can then
            // be generated from it; otherwise the base rules apply.
            if (result && string.IsNullOrEmpty(value) && (AssociatedCalibrationParameter != null))
            {
                return result;
            }

            return base.CheckSetName(value);
        }

        /// <summary>
        /// This check function checks whether the associatedCalibrationParameter could be set or not.
        /// </summary>
        /// <param name="value">The target IBCalibrationParameter.</param>
        /// <returns>Returns True if the associatedCalibrationParameter can be set, otherwise a ElementCheckResult which contains a warning message and an matching exception.</returns>
        public ElementCheckResult CheckSetAssociatedCalibrationParameter(IBCalibrationParameter value)
        {
            // Null is rejected here, so the public setter cannot clear the link; clearing only
            // happens through DeletePropertyChild or deletion.
            DoAssert.IfArgumentNull(value, "value");
            ElementCheckResult result;
            result = DoesNoEquivalentCalibrationAccessExist(value);
            // The ownership check runs only if no duplicate was found, so a single failure is
            // reported.
            result = result && DoesIBCalibrationParameterBelongToSameOwner(value);

            return result;
        }
        #endregion //Check

        #region TrySet
        /// <summary>
        /// This set function checks whether the associatedCalibrationParameter could be set. If not an error message is shown and the attribute is not set.
        /// </summary>
        /// <param name="value">The target IBCalibrationParameter.</param>
        /// <returns>Returns True if the value can be set, otherwise a ElementCheckResult which contains a warning message and an matching exception.</returns>
        public ElementCheckResult TrySetAssociatedCalibrationParameter(IBCalibrationParameter value)
        {
            ElementCheckResult result = CheckSetAssociatedCalibrationParameter(value);
            // Nothing is changed when either check fails; the caller receives the result with its
            // message and exception.
            if (result)
            {
                SetAssociatedCalibrationParameter(value);
            }

            return result;
        }
        #endregion
        #endregion

		#region GenerateDefaultName
		/// <summary>
		/// This enables entities to generate default names by looking at their properties.
		/// </summary>
		/// <returns>Returns the generated default name</returns>
		protected override string GenerateDefaultName()
		{
            // Without a parameter the name falls back to the class name.
            string prefix = this.GetType().Name;

            if (AssociatedCalibrationParameter != null)
            {
                if (AssociatedCalibrationParameter.IsSharedCalibrationParameter)
                {
                    // For example, a shared parameter named Gain gives SCPVA_Gain; a non-shared
                    // one gives PIMVA_Gain.
                    prefix = "SCPVA_" + AssociatedCalibrationParameter.Name;
                }
                else
                {
                    prefix = "PIMVA_" + AssociatedCalibrationParameter.Name;
                }
            }
			
			return prefix;
		}
		#endregion

		#region InternalDeepCopy Helpers
        /// <summary>
        /// Creates a deep copy of this instance
        /// </summary>
        /// <returns>An entity copy</returns>
        /// <param name="copyProtocol">A protocol which controls the copy actions.</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the existing copy keeps one copy per source when it is reached through
            // several references.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                IBCalibrationAccessDetail copyObject = new IBCalibrationAccessDetail(this, copyProtocol);
                // The copy is initialized as if loaded by the ORM, since the copy constructor does
                // not do it.
                copyObject.InitializeByORMapper();
                return copyObject;
            }
        }

        /// <summary>
        /// Must be implemented by deeply derived classes to update their CopyObject from the CopySource.
        /// Default implementation in CalibrationAccessDetail.
        /// </summary>
        /// <param name="sourceEntity">The source IBCalibrationAccessDetail</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region ILibraryElement Members

        /// <summary>
        /// Synchronizes all or reference attributes of the current element from the given BaseElementValue.
        /// </summary>
        /// <param name="value">The source BaseElementValue.</param>
        /// <returns>A list of ElementCheckResults (one for references only and one for all attributes but references).</returns>
        public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> synResult = new List<ElementCheckResult>();
            IBCalibrationAccessDetailValue blueprint = value as IBCalibrationAccessDetailValue;
            DoAssert.IfArgumentNull(blueprint, "sync blueprint is null");

            //Special handling for AssociatedCalibrationParameter
            if (blueprint.IsAssociatedCalibrationParameterSynchronizable)
            {
                if (blueprint.AssociatedCalibrationParameter != null)
                {
                    // The blueprint holds a library value, so the live parameter is reached
                    // through its LibraryElementLink; a link that is not an IBCalibrationParameter
                    // becomes null and clears the reference.
                    IBCalibrationParameter test = ((blueprint.AssociatedCalibrationParameter.LibraryElementLink)) as IBCalibrationParameter;
                    // This bypasses CheckSetAssociatedCalibrationParameter, so neither the
                    // duplicate check nor the same-behaviour check runs during synchronization.
                    SetAssociatedCalibrationParameter(test);
                }
            }
            else
            {
                //Notification about incomplete synchronization
                string linkInfo = String.Empty;
                // Encoding the link info is optional for the message; any failure falls back to an
                // empty string so the notification is still reported.
                try
                {
                    linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", blueprint);
                }
                catch (Exception)
                {
                    // Just omit the link info
                }
                // When the reference cannot be synchronized, the result list carries one entry
                // describing it; otherwise the list is returned empty.
                synResult.Add(new ElementCheckResult(
                    delegate { return new OrNotSynchronizableMessage(blueprint.Name, linkInfo, typeof(IBCalibrationParameterValue).FullName); },
                    delegate { return new OrNotSynchronizableException(new OrNotSynchronizableMessage(blueprint.Name, linkInfo, typeof(IBCalibrationParameterValue).FullName)); }));
            }
            return synResult;
        }
        #endregion // ILibraryElement Members

        #region DomainClassInfo

        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddElementScalarFieldInfo<ObjectReference>(
              "associatedCalibrationParameter",
              delegate(IBaseElement item) { return ((IBCalibrationAccessDetail)item).associatedCalibrationParameter; },
              delegate(IBaseElement item, ObjectReference value) { ((IBCalibrationAccessDetail)item).associatedCalibrationParameter = value; },
              BaseElement.OwnedEntitiesAttribute.ID
          );

            return info;
        }

        protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
        {
            // Built lazily once and shared by all instances; the check is not locked, so
            // concurrent first calls may each build it.
            if (staticClassInfo == null) staticClassInfo = CreateDomainClassInfo();
            return staticClassInfo;
        }

        #endregion

        #region Attributes, Associations and Components of the entity
        /// <summary>
        /// Marked as owned, so the reference is deleted and copied together with this element.
        /// </summary>
        [OwnedEntities]
        [Telerik.OpenAccess.DefaultFetchGroup(true)]
        private ObjectReference associatedCalibrationParameter;

        #endregion

        #region Static Fields
        static EntityFoundation.Core.DomainClassInfo staticClassInfo;
        #endregion

    }
}
