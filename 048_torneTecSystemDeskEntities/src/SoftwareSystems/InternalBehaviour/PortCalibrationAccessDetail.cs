namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using Telerik.OpenAccess;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

    /// <summary>
    /// Calibration access detail of a runnable that refers to a calibration parameter
    /// of the calibration interface part of a port.
    /// </summary>
    /// <remarks>automatically generated</remarks>
    [PersistentAttribute]
    [DomainClassInfo]
    [ContextID(
        101, // systema.entities.softwaresystems
        720, // elementtype
        290)]
    [ElementTypeName("Calibration Access Detail")]
    public sealed class PortCalibrationAccessDetail : CalibrationAccessDetail, IOrResolvableLibraryElement, ObjectReference.ITargetDeletionObserver
    {

        #region Fields

        /// <summary>
        /// Associated calibration parameters of the service or AUTOSAR operation.
        /// </summary>
        [DefaultFetchGroupAttribute(true)]
        [OwnedEntities]
        private ObjectReference associatedCalibrationParameter;

        /// <summary>
        /// Calibration interface part of the service or AUTOSAR operation.
        /// </summary>
        [NonSynchronized]
        [DefaultFetchGroupAttribute(true)]
        [OwnedEntities]
        private ObjectReference associatedCalibrationInterfacePart;

        /// <summary>
        /// Represents the domainclass.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region Generated stuff

        /// <summary>
        /// Creates the new.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="valueElement">The value element.</param>
        /// <returns>The newly created PortCalibrationAccessDetail instance created based on the value element.</returns>
        internal static PortCalibrationAccessDetail CreateNew(Runnable owner, PortCalibrationAccessDetailValue valueElement)
        {
        	// The value element's name is passed both as the name and as the proposal, so the new
        	// link gets that name or a variant that is unique in the owner.
        	string name = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            PortCalibrationAccessDetail link = new PortCalibrationAccessDetail(name, owner);
            // The value element is linked back to the new link before synchronizing, so the
            // synchronization runs with that link already in place.
            valueElement.LibraryElementLink = link;
        	link.SynchronizeFromValue(valueElement);
            return link;
        }

        #region Properties

        /// <summary>
        /// Gets the link to the associated calibration parameter of the service or AUTOSAR operation. Link to all the calibration elements
        /// of the Port-Signatures associated with the calibration interface. Supports only L2-Service-Calibration interface part.
        /// In case of L3-Calibration-Interface-Part on AUTOSAR ports irrelevant.
        /// </summary>
        /// <remarks>Generated.</remarks>
        /// <value>Link of the associated calibration parameter.</value>
        [PropertyChangedEvent]
		[UncheckedGetter]
		public CalibrationElement AssociatedCalibrationParameter
		{
		    get 
		    {
		        // Returns null both when no reference is stored and when CheckGetTarget fails.
		        // Callers cannot tell those two cases apart.
		        return OpenAccessEnhancedGetassociatedCalibrationParameter(this) != null && OpenAccessEnhancedGetassociatedCalibrationParameter(this).CheckGetTarget() ? (CalibrationElement)(OpenAccessEnhancedGetassociatedCalibrationParameter(this).Target) : null;
		    }
		}

        /// <summary>
        /// Gets the reference to the calibration interface part of the service or AUTOSAR operation.
        /// </summary>
        /// <remarks>Generated.</remarks>
        /// <value>Link of the associated calibration interface part.</value>
        [UncheckedGetter]
        [NonSynchronized]
        [PropertyChangedEvent]
        public CalibrationInterfacePart AssociatedCalibrationInterfacePart
        {
            get
            {
                // Same null rule as AssociatedCalibrationParameter: a missing reference or a
                // target that fails CheckGetTarget both give null.
                return OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this) != null && OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this).CheckGetTarget() ? (CalibrationInterfacePart)(OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this).Target) : null;
            }
        }

        /// <summary>
        /// Attempts to set the link to the associated calibration parameter of the service or AUTOSAR operation.
        /// Link to all the calibration elements of the Port-Signatures associated with the calibration interface. 
        /// Supports only L2-Service-Calibration interface part.
        /// In case of L3-Calibration-Interface-Part on AUTOSAR ports irrelevant.
        /// </summary>
        /// <remarks>Generated.</remarks>
        /// <param name="value">The calibration interface part element.</param>
        /// <param name="parameter">The associated parameter you want to connect to the CalibrationAccessDetail element.</param>
        /// <returns>The ElementCheckResult of the action.</returns>
        public ElementCheckResult TrySetAssociatedCalibrationParameter(CalibrationInterfacePart value, CalibrationElement parameter)
		{
            // The check and the write are separate steps. Nothing is changed when the check fails,
            // and the failed result is returned to the caller instead of being thrown.
            ElementCheckResult result = CheckSetAssociatedCalibrationParameter(value, parameter);
			if (result)
			{
                SetAssociatedCalibrationParameterInternal(value, parameter);
			}
		    return result;
		}
        /// <summary>
        /// Checks whether it is possible to set the link to the associated calibration parameter of the service or AUTOSAR operation.
        /// Link to all the calibration elements of the Port-Signatures associated with the calibration interface. 
        /// Supports only L2-Service-Calibration interface part.
        /// In case of L3-Calibration-Interface-Part on AUTOSAR ports irrelevant.
        /// </summary>
        /// <remarks>Generated.</remarks>
        /// <param name="value">The calibration interface part element.</param>
        /// <param name="element">The associated parameter you want to connect to the CalibrationAccessDetail element.</param>
        /// <returns>The ElementCheckResult of the action.</returns>
        public ElementCheckResult CheckSetAssociatedCalibrationParameter(CalibrationInterfacePart value, CalibrationElement element)
		{
			ElementCheckResult result = CheckIsWriteable();

            // The write-access result is combined with the equivalence and ownership checks. The
            // ownership check is evaluated only if no equivalent detail was found.
            result = result
                      & (DoesNoEquivalentDataAccessDetailExist(value, element)
                      && DataAccessDetail.DoesInterfaceElementBelongToSameAswc(value, element, this));

			return result;
		}

        /// <summary>
        /// Checks whether it is valid to assign the given name to this PortCalibrationAccessDetail element.
        /// </summary>
        /// <param name="value">
        /// The name to check.
        /// </param>
        /// <returns>
        /// The ElementCheckResult of the action.
        /// </returns>
        public override ElementCheckResult CheckSetName(string value)
        {
            //If an empty name is entered, this is allowed if both, associated calibration interface part and calibration parameter are not null.
            //In this case the calibration access detail element gets a meta data attribute and uses its original treeview name.
            //The element can be renamed when one of the associations is removed.
        
            ElementCheckResult result = CheckIsNameWriteable();
            // An empty name is accepted without the base rules only while both associations are
            // set. The name then falls back to the generated default. Once either association is
            // null, empty names go through the normal base check.
            if (result && string.IsNullOrEmpty(value) && this.AssociatedCalibrationInterfacePart != null && this.AssociatedCalibrationParameter != null)
            {
                //return true
                return result;
            }
            //execute standard check method for non empty names
            return base.CheckSetName(value);
        }

        /// <summary>
        /// Fails when another port calibration access detail of the same runnable already refers to
        /// the same parameter and interface part. This instance is skipped, so re-setting its own
        /// pair is not reported as a duplicate. The comparison is by reference, so two nulls also
        /// count as equal.
        /// </summary>
        private ElementCheckResult DoesNoEquivalentDataAccessDetailExist(CalibrationInterfacePart interfacePart, CalibrationElement element)
        {
            // The owner is assumed to be a Runnable. Any other owner throws an invalid-cast
            // exception here.
            var runnable = ((Runnable)Owner);
            foreach (CalibrationAccessDetail calAccess in runnable.CalibrationAccess)
            {
                if ((calAccess != this) && (calAccess is PortCalibrationAccessDetail))
                {
                    var cad = (PortCalibrationAccessDetail)calAccess;
                    {
                        if (cad.AssociatedCalibrationParameter == element && cad.AssociatedCalibrationInterfacePart == interfacePart)
                            return new ElementCheckResult(() => new EquivalentCalibrationAccessDetailMessage(runnable.ToString(), element.ToString()),
                        () => new EquivalentCalibrationAccessDetailException(new EquivalentCalibrationAccessDetailMessage(runnable.ToString(), element.ToString())));
                    }
                }
            }
            // An empty result means the check passed.
            return ElementCheckResult.Empty;
        }
        #endregion

        #region Setter
        /// <summary>
        /// Sets the link to the associated calibration parameter of the service or AUTOSAR operation.
		/// Link to all the calibration elements of the Port-Signatures associated with the calibration interface. 
		/// Supports only L2-Service-Calibration interface part.
		/// In case of L3-Calibration-Interface-Part on AUTOSAR ports irrelevant.
        /// </summary>
        /// <remarks>Generated.</remarks>
        /// <param name="value">The calibration interface part element.</param>
        /// <param name="element">The associated parameter you want to connect to the CalibrationAccessDetail element.</param>
		public void SetAssociatedCalibrationParameter(CalibrationInterfacePart value, CalibrationElement element)
		{
			// When the check fails this throws, so the internal setter is only reached after a
			// successful check.
			BaseElement.EvaluateResultForException(CheckSetAssociatedCalibrationParameter(value, element));
			SetAssociatedCalibrationParameterInternal(value, element);
		}

		private void SetAssociatedCalibrationParameterInternal(CalibrationInterfacePart value, CalibrationElement element)
		{
		    // The interface part is written before the parameter. Both are written
		    // unconditionally, so passing null clears the association.
		    BaseElement.SetORProperty(OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this), delegate(ObjectReference newOR) { OpenAccessEnhancedSetassociatedCalibrationInterfacePart(this, newOR); }, value, this, "AssociatedCalibrationInterfacePart", SynchronizationRelevanceKind.Default);
		    BaseElement.SetORProperty(OpenAccessEnhancedGetassociatedCalibrationParameter(this), delegate(ObjectReference newOR) { OpenAccessEnhancedSetassociatedCalibrationParameter(this, newOR); }, element, this, "AssociatedCalibrationParameter", SynchronizationRelevanceKind.Default);

            //Reset AccessDetail's name to its default name when a new parameter is assigned
            if (DataAccessDetail.HasDefaultName(this) && value != null && element != null)
            {
                // An empty name makes the element use its generated default name, which is rebuilt
                // from the new port and parameter.
                this.SetName(string.Empty);
            }
		}

		#endregion
        #region Constructor
        /// <summary>
        /// Reserved for the mapper and the registration prototype. It leaves the reference fields
        /// unset.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private PortCalibrationAccessDetail()
        {
        }

        internal PortCalibrationAccessDetail(string name, Runnable owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// A null name is passed on to the base constructor, which decides how to name the element.
        /// </summary>
        internal PortCalibrationAccessDetail(Runnable owner)
            : this(null, owner)
        {
        }

        /// <summary>
        /// Copy constructor used by DeepCopy. Each reference is copied only if the source has one,
        /// and the copies are made through the same copy protocol so shared objects map
        /// consistently.
        /// </summary>
        private PortCalibrationAccessDetail(PortCalibrationAccessDetail source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
			if (OpenAccessEnhancedGetassociatedCalibrationParameter(source) != null)
			{
                OpenAccessEnhancedSetassociatedCalibrationParameter(this, OpenAccessEnhancedGetassociatedCalibrationParameter(source).DeepCopy(copyProtocol) as ObjectReference);
			}

			if (OpenAccessEnhancedGetassociatedCalibrationInterfacePart(source) != null)
			{
                OpenAccessEnhancedSetassociatedCalibrationInterfacePart(this, OpenAccessEnhancedGetassociatedCalibrationInterfacePart(source).DeepCopy(copyProtocol) as ObjectReference);
            }

            // The owner of the copied references is updated after both have been assigned. A
            // missing reference is passed as null.
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetassociatedCalibrationParameter(this));
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this));
        }

        #endregion
        #region ITargetDeletionObserver            

		/// <summary>
		/// Called when the target of wrapped 'oRef' is going to be deleted.
		/// </summary>
		/// <param name="oRef">Object reference which target will be deleted.</param>
        /// <remarks>Generated.</remarks>
		public void OnTargetDeletion(IObjectReference oRef)
		{
			// Losing either target makes the detail meaningless, so the whole element is deleted
			// and not just cleared. References other than these two are ignored.
			if (oRef == OpenAccessEnhancedGetassociatedCalibrationParameter(this) || oRef == OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this))
			{
				// This guard prevents a second Delete when the element is already being deleted,
				// for example when both targets go away.
				if (!this.IsDeleted)
				{
					this.Delete();
				}
			}
		}
        #endregion

        #region EntityDeleting (BaseElement)
        /// <summary>
        /// Performs the deletion of property children.
        /// </summary>
        /// <param name="child">
        /// The property child that should be deleted.
        /// </param>
        /// <returns>
        /// True when child was deleted, false otherwise.
        /// </returns>
        /// <remarks>
        /// Generated.
        /// </remarks>
        protected override bool DeletePropertyChild(BaseElement child)
        {
			// Only the two owned references are handled here. They are cleared by setting null,
			// and true reports that the child was handled.
			if (child == OpenAccessEnhancedGetassociatedCalibrationParameter(this))
			{
                OpenAccessEnhancedSetassociatedCalibrationParameter(this, null);
				return true;
			}

			if (child == OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this))
			{
                OpenAccessEnhancedSetassociatedCalibrationInterfacePart(this, null);
				return true;
			}

            return base.DeletePropertyChild(child);
        }

		#endregion

        #region Creation

        /// <summary>
        /// Generates a new default name for a CalibrationAccessDetail element that is a child of the given namespace.
        /// </summary>
        /// <returns>
        /// A valid default name for a new CalibrationAccessDetail-Element that is not in the given namespace.
        /// </returns>
        /// <param name="owner">
        /// The owning namespace.
        /// </param>
        /// <remarks>
        /// Generated.
        /// </remarks>
        private static string DefaultName(Namespace owner) 
        {
            return DefaultName(owner, null);
        }

        /// <summary>
        /// Generates a new default name for a CalibrationAccessDetail element that is a child of the given namespace with a specific proposal name.
        /// </summary>
        /// <returns>
        /// A valid default name for a new CalibrationAccessDetail-Element that is not in the given namespace.
        /// </returns>
        /// <param name="owner">
        /// The owning namespace.
        /// </param>
        /// <param name="proposalName">
        /// The proposal name.
        /// </param>
        /// <remarks>
        /// Generated.
        /// </remarks>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.IBCalibrationAccessDetailPrefix, proposalName);
        }

        /// <summary>
        /// Creates a new item for the given parent.
        /// </summary>
        /// <returns>
        /// The new PortCalibrationAccessDetail item.
        /// </returns>
        /// <param name="owner">
        /// The parent of the new item.
        /// </param>
        /// <remarks>
        /// Generated.
        /// </remarks>
        public static PortCalibrationAccessDetail CreateNew(Runnable owner)
        {
            return new PortCalibrationAccessDetail(owner);
        }

        /// <summary>
        /// Without both associations this falls back to the class name. Example: port "P1" and
        /// parameter "K" give "CPA_P1_K".
        /// </summary>
        protected override string GenerateDefaultName()
        {
            var name = this.GetType().Name;
            if (AssociatedCalibrationInterfacePart != null && AssociatedCalibrationParameter != null)
            {
                name = "CPA_" + this.AssociatedCalibrationInterfacePart.ARPortName + "_" + this.AssociatedCalibrationParameter.Name;
            }
            return name;
        }
        #endregion

        #region Copy	

        /// <summary>
        /// Creates a deep copy of the item.
        /// </summary>
        /// <returns>
        /// The copy.
        /// </returns>
        /// <param name="copyProtocol">
        /// The CopyProtocol.
        /// </param>
        /// <exception cref="System.NotSupportedException">
        /// Exception in case <paramref name="copyProtocol"/> is <see langword="null"/>.
        /// </exception>
        /// <remarks>
        /// Generated.
        /// </remarks>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Elements already copied in this protocol return their existing copy. This keeps
            // shared or cyclic references to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            PortCalibrationAccessDetail copy = new PortCalibrationAccessDetail(this, copyProtocol);
            // The copy is initialized for the mapper only after the copy constructor has set its
            // references.
            copy.InitializeByORMapper();
            return copy;
            }

        #endregion
        #region IVariable Members

        /// <summary>
        /// Updates the properties of this element as a copy of the given one of the same type.
        /// </summary>
        /// <param name="sourceEntity">
        /// The source of the shallow update.
        /// </param>
        /// <remarks>
        /// Generated.
        /// </remarks>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Adds nothing to the base update. The references are handled by the deep-copy and
            // synchronization paths.
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Gets the deep update identically.
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        /// <returns>True, when object references of both elements point to the same elements.</returns>
        /// <remarks>
        /// Generated.
        /// </remarks>
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            // When the base comparison already reports equality, the references are not compared.
            if (base.AreDeepUpdateIdentically(sourceEntity))
            {
                return true;
            }

            // Equal only if the source is of this type and both references are set on this element
            // and match the source's references. A null reference on this element always gives
            // false.
            bool isEqual = sourceEntity is PortCalibrationAccessDetail;
			isEqual = isEqual && OpenAccessEnhancedGetassociatedCalibrationParameter(this) != null && OpenAccessEnhancedGetassociatedCalibrationParameter(this).EqualsOref(OpenAccessEnhancedGetassociatedCalibrationParameter((PortCalibrationAccessDetail)sourceEntity));
			isEqual = isEqual && OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this) != null && OpenAccessEnhancedGetassociatedCalibrationInterfacePart(this).EqualsOref(OpenAccessEnhancedGetassociatedCalibrationInterfacePart((PortCalibrationAccessDetail)sourceEntity));
			return isEqual;
        }
        #endregion

		#region IOrSynchronizable Members
		/// <summary>
		/// Synchronizes the ORs of this instance with the ORs of the SyncBlueprint.
		/// </summary>
		/// <param name="value">The blueprint.</param>
		/// <returns>The results of the operation.</returns>
        /// <remarks>Generated.</remarks>

        public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
		{
            List<ElementCheckResult> results = new List<ElementCheckResult>();

            // A blueprint of any other type becomes null here and fails the assertion.
            PortCalibrationAccessDetailValue typedValue = value as PortCalibrationAccessDetailValue;
            DoAssert.IfArgumentNull(typedValue, "sync blueprint is null");


			// Synchronizable with a null parameter is a no-op, so the existing association is kept
			// and not cleared.
			if (typedValue.IsAssociatedCalibrationParameterSynchronizable)
			{
				if (typedValue.AssociatedCalibrationParameter != null)
				{
					CalibrationElement link = typedValue.AssociatedCalibrationParameter.LibraryElementLink as CalibrationElement;
					// This assumes the parameter's owner is a CalibrationInterfaceValue. If it is
					// not, the as-cast gives null and accessing the member throws.
					CalibrationInterfacePart interfacePart= (typedValue.AssociatedCalibrationParameter.Owner as CalibrationInterfaceValue).PartElementLink as CalibrationInterfacePart;
					// This goes through the checked setter, so an invalid pair throws here instead
					// of being added to the results.
					this.SetAssociatedCalibrationParameter(interfacePart, link);
				}
			}
			else
			{
                // Link info is optional. If encoding it fails, the message is still produced with
                // an empty string.
                string linkInfo = string.Empty;
                try
                {
                    linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", typedValue);
                }
                catch (Exception)
                {
                }

				// Non-synchronizable links are reported as a result and not thrown, so the caller
				// can gather them. The current association stays unchanged.
				results.Add(new ElementCheckResult(
					() => new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(CalibrationElement).FullName),
					() => new OrNotSynchronizableException(new OrNotSynchronizableMessage(typedValue.Name, linkInfo, typeof(CalibrationElement).FullName))));
			}
            return results;
		}

		#endregion

        /// <summary>
        /// Creates the domain class info.
        /// </summary>
        /// <returns>The created domain class info.</returns>
        /// <remarks>Generated.</remarks>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The field names are given as strings and must match the private field names exactly.
            // Both fields are registered with the owned-entities attribute, like their field
            // declarations.
            info.AddElementScalarFieldInfo<ObjectReference>("associatedCalibrationParameter", ElementScalarFieldGetter_associatedCalibrationParameter, ElementScalarFieldSetter_associatedCalibrationParameter, BaseElement.OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>("associatedCalibrationInterfacePart", ElementScalarFieldGetter_associatedCalibrationInterfacePart, ElementScalarFieldSetter_associatedCalibrationInterfacePart, BaseElement.OwnedEntitiesAttribute.ID);
            return info;
        }

        /// <summary>
        /// Returns the value of the AssociatedCalibrationParameter property of the item.
        /// </summary> 
        /// <param name="item">The item.</param>
        /// <returns>The value of the AssociatedCalibrationParameter property.</returns> 
        /// <remarks>Generated.</remarks>
        private static ObjectReference ElementScalarFieldGetter_associatedCalibrationParameter(IBaseElement item)
        {
            return OpenAccessEnhancedGetassociatedCalibrationParameter((PortCalibrationAccessDetail)item);
        }

        /// <summary>
        /// Sets the value of the AssociatedCalibrationParameter property of the item.
        /// </summary> 
        /// <param name="item">The item.</param>
        /// <param name="value">The value.</param>
        /// <remarks>Generated.</remarks>
        private static void ElementScalarFieldSetter_associatedCalibrationParameter(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetassociatedCalibrationParameter((PortCalibrationAccessDetail)item, (ObjectReference)value);
        }

        /// <summary>
        /// Returns the value of the AssociatedCalibrationInterfacePart property of the item.
        /// </summary> 
        /// <param name="item">The item.</param>
        /// <returns>The value of the AssociatedCalibrationInterfacePart property.</returns> 
        /// <remarks>Generated.</remarks>
        private static ObjectReference ElementScalarFieldGetter_associatedCalibrationInterfacePart(IBaseElement item)
        {
            return OpenAccessEnhancedGetassociatedCalibrationInterfacePart((PortCalibrationAccessDetail)item);
        }

        /// <summary>
        /// Sets the value of the AssociatedCalibrationInterfacePart property of the item.
        /// </summary> 
        /// <param name="item">The item.</param>
        /// <param name="value">The value.</param>
        /// <remarks>Generated.</remarks>
        private static void ElementScalarFieldSetter_associatedCalibrationInterfacePart(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetassociatedCalibrationInterfacePart((PortCalibrationAccessDetail)item, (ObjectReference)value);
        }

        #region DomainClassInfo

        /// <summary>
        /// Gets the domain class info.
        /// </summary>
        /// <returns>The domain class info. Not null.</returns>
        /// <remarks>Generated.</remarks>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built lazily on first request and then cached in a static field
            // for all instances.
            if (PortCalibrationAccessDetail.staticClassInfo == null)
            {
                PortCalibrationAccessDetail.staticClassInfo = CreateDomainClassInfo();
            }

            return PortCalibrationAccessDetail.staticClassInfo;
        }

        #endregion 

        #region Open Access

        #region Enhanced Fields
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetassociatedCalibrationInterfacePart(PortCalibrationAccessDetail instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Offset 0 is the interface part, matching persistentFields[0] in the static
                    // constructor.
                    int fieldIndex = (0 + PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount);
                    // The state manager is asked only when the field is not loaded yet. Otherwise
                    // the value held in memory is returned directly.
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return ((ObjectReference)(stateManager.getObjectField(instance, fieldIndex, instance.associatedCalibrationInterfacePart)));
                    }
                }
            }
            return instance.associatedCalibrationInterfacePart;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetassociatedCalibrationInterfacePart(PortCalibrationAccessDetail instance, ObjectReference value)
        {
            // This test is != 0, while the getters test > 0, so a negative flag value still routes
            // writes through the state manager.
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // The old and the new value both go to the state manager so it can track the
                    // change. The backing field itself is not written on this path.
                    stateManager.setObjectField(instance, (0 + PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount), instance.associatedCalibrationInterfacePart, value);
                    return;
                }
            }
            instance.associatedCalibrationInterfacePart = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetassociatedCalibrationParameter(PortCalibrationAccessDetail instance)
        {
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Offset 1 is the calibration parameter, matching persistentFields[1] in the
                    // static constructor.
                    int fieldIndex = (1 + PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.isLoaded(instance, fieldIndex) == false))
                    {
                        return ((ObjectReference)(stateManager.getObjectField(instance, fieldIndex, instance.associatedCalibrationParameter)));
                    }
                }
            }
            return instance.associatedCalibrationParameter;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetassociatedCalibrationParameter(PortCalibrationAccessDetail instance, ObjectReference value)
        {
            if ((instance.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.setObjectField(instance, (1 + PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount), instance.associatedCalibrationParameter, value);
                    return;
                }
            }
            instance.associatedCalibrationParameter = value;
        }
        #endregion

        #region Enhanced Methods
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Indexes below this class's range fall through to the base class. Case 0 and case 1
            // must stay in line with the order of persistentFields.
            switch ((index - PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.associatedCalibrationInterfacePart = ((ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 1:
                    this.associatedCalibrationParameter = ((ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    return;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // The same index mapping as OpenAccessEnhancedReplaceField: 0 is the interface part, 1
            // is the parameter, and anything else goes to the base class.
            switch ((index - PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.associatedCalibrationInterfacePart);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.associatedCalibrationParameter);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    return;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }
        #endregion

        #region StaticOpenAccess
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static PortCalibrationAccessDetail()
        {
            // Two persistent fields, matching the two entries of persistentFields below and the 2
            // added in OpenAccessEnhancedGetManagedFieldCount. Adding a persisted field means
            // raising all three together and extending the switch statements.
            OpenAccessEnhancedSlotCount = 2;
            // This class's fields are numbered after the base class's managed fields. If the base
            // has 5 fields, associatedCalibrationInterfacePart gets index 5 and
            // associatedCalibrationParameter gets index 6.
            PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount = CalibrationAccessDetail.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[2];
            // The order of this array fixes the field indexes: slot 0 is the interface part and
            // slot 1 is the parameter. The getters, setters, ReplaceField and ProvideField all use
            // the same offsets, so the order must not be swapped.
            persistentFields[0] = typeof(PortCalibrationAccessDetail).GetField("associatedCalibrationInterfacePart", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[1] = typeof(PortCalibrationAccessDetail).GetField("associatedCalibrationParameter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type inheritedType = typeof(CalibrationAccessDetail);
            // The registered prototype instance is built with the parameterless constructor that
            // is reserved for the mapper.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PortCalibrationAccessDetail), persistentFields, inheritedType, new PortCalibrationAccessDetail());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // The number of managed fields a subclass would count past. It is the base count plus
            // the 2 fields declared here.
            return (2 + PortCalibrationAccessDetail.OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
        {
            // Instances created for the mapper get the state manager first and then their flags.
            // Ordinary constructors are not run for them.
            PortCalibrationAccessDetail instance = new PortCalibrationAccessDetail();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            PortCalibrationAccessDetail instance = new PortCalibrationAccessDetail();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            PortCalibrationAccessDetail instance = ((PortCalibrationAccessDetail)(base.OpenAccessEnhancedMemberwiseClone()));
            return instance;
        }
        #endregion

        #endregion

        #endregion
    }
}
