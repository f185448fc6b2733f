namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Entities.Properties;
	
	using torneTec.SystemDesk.Entities.Diagrams;
	
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
	using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
	
	/// <SmartDoc>A value of a software component.</SmartDoc>
	partial class SoftwareComponentValue : SoftwareSystemEntityValue, torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity{	

	    #region Sub-Value-Collections

			#region PortValueCollection
			/// <SmartDoc>Collection of all ports</SmartDoc>
			[Serializable, NotificationDelegation("ComponentOwnerValue", "OwnerValue")]
			public partial class PortValueCollection : SoftwareSystemValueCollection <PortValue, AssemblyPortPart>, SoftwareComponentValue.IReadOnlyPortValueCollection
			{

				/// <SmartDoc>Creates an empty port value collection for the given software component value.</SmartDoc>
				public PortValueCollection(SoftwareComponentValue owner) : base(owner) {
					// Roles are registered only for this exact type; a derived collection does
					// that itself.
					InitializeByConstructor();
				}

				protected override PortValue CreateNewValueType(AssemblyPortPart part) {
					// Each port value is created with the owning component value as its owner.
					return new PortValue(part, ComponentOwnerValue);
				}

				public override PortValue this[SystemDesk.Entities.EntityFoundation.Core.ObjectReference part] {
					get {
						// The base lookup covers ports reflected from the part; when that misses,
						// the loop also matches ports by their virtual delegation port part.
						var subValue = base[part];
						if (subValue == null) {
							foreach (PortValue virtualSubValue in this) {
								// The null check comes first because Equals would be called with a
								// null argument for ports without a virtual delegation part.
								if (virtualSubValue.VirtualDelegationPortPart != null && part.Equals(virtualSubValue.VirtualDelegationPortPart)) {
									return virtualSubValue;
								}
							}
						}
						return subValue;
					}
				}
			
				public PortValue this[SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart part] {
					get {
						// Wraps the delegation part in a temporary named reference so the
						// ObjectReference indexer and its virtual-port fallback serve this lookup
						// too.
						return this[SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference(part)];
					}
				}

				protected override bool IsCorrectReflectedList(object list) {
					// A combined port collection merges several source lists, so a list counts as
					// reflected if it is any one of them.
					if (ReflectedCollection is CombinedPortCollection) {
						return ((CombinedPortCollection)ReflectedCollection).IncludesList(list);
					}
					return base.IsCorrectReflectedList(list);
				}

    		        #region CopyConstructor and Clone functionality for sub-collection of SoftwareComponentValue

				/// <SmartDoc>Constructor internally called by copy constructors to clone this class.</SmartDoc>
				protected PortValueCollection(SoftwareComponentValue.PortValueCollection source,CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
			
					// Only deep and shallow copies are allowed; any other CopyKind throws
					// ArgumentException before the collection is used.
					switch (copyKind) {
					default:
						var message = String.Format("{0} is not a valid enum for CopyKind", ((System.Object)copyKind).ToString());
						throw new System.ArgumentException(message);
					case CopyKind.DeepCopy:
					case CopyKind.ShallowCopy:
						break;
					}

				}
    
        			internal override object DeepCopy(ICopyProtocol copyProtocol) {
    			
    				// The copy protocol maps each original to its copy, so an object reached twice
    				// in one deep copy is copied only once.
    				if (copyProtocol.Contains(this)) {
    					return copyProtocol[this];
    				}
    			
    				PortValueCollection copy = new PortValueCollection(this, CopyKind.DeepCopy, copyProtocol);
    				// The copy skips the user constructor, so the ORMapper initialization is
    				// needed to set its runtime-only members.
    				copy.InitializeByORMapper();
    				return copy;
        }
    
    			/// <SmartDoc>Performs a shallow copy of this instance.</SmartDoc>
			    public override object ShallowCopy() {

				    // A shallow copy passes no copy protocol, so shared references are not
				    // tracked.
				    PortValueCollection copy = new PortValueCollection(this, CopyKind.ShallowCopy, null);
				    copy.InitializeByORMapper();

				    return copy;
			    }
    
			    #endregion

				/// <SmartDoc>
				/// Initializes the subsetted rolls of a newly constructed collection.
				/// </SmartDoc>
				private void InitializeByConstructor() {
					if (this.GetType() == typeof(SoftwareComponentValue.PortValueCollection)) {
						InitializeSubsettedRolls();
					}
				}

					#region Composite Elements

						#region ComponentOwnerValue


					/// <SmartDoc>
					/// The software component value that owns the ports
					/// </SmartDoc>
					[Category("Debug")]
					public virtual SoftwareComponentValue ComponentOwnerValue {
						get {
							TryGetComponentOwnerValue(out var entity, ErrorHandlingEnum.None);
							return entity;
						}
					}

					/// <summary>
					/// Key under which availability errors are stored in PropertyErrorMessages; it
					/// names the Gui variant that a grid asks for.
					/// </summary>
					const string ComponentOwnerValuePropertyName = "ComponentOwnerValueGui";

					/// <SmartDoc>
					/// Checkes whether <see cref="ComponentOwnerValue"/>() is available for query. 
					///
					/// <listheader>
					///		<term></term><description>returns this when availability of ComponentOwnerValue is approved</description>
					///		<term> Throws in <see cref="ErrorHandlingEnum.Exception"/> mode. </term> <description>PropertyNotAvailableException when ComponentOwnerValue is not available.</description>
					///		<term> Returns in <see cref="ErrorHandlingEnum.Return"/> mode. </term><description>null if ComponentOwnerValue is not available.</description>
					/// </listheader>
					/// </SmartDoc>
					/// <param name="errorHandling">Controls, how the method reacts, if the collection is not availabe</param>
					/// <param name="messages">If the collection or another dependent entity is not availabe...<br/>
					///			<list type="bullet">
					///				<item><description> an MessageIsReadonly or</description></item>
					///				<item><description> an MessageIsNotAllowed or</description></item>
					///				<item><description> an MessageIsFaulty or</description></item></list>...
					///			 is <b>written</b> to the messages array. Should an element of the messages array be null or
					///			the array not large enough, the appropriate message(s) are ignored accordingly.</param>
						internal bool CheckGetComponentOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
						{
							// In Return mode a stale error from an earlier check is cleared first,
							// so only the outcome of this check remains.
							if (errorHandling == ErrorHandlingEnum.Return)
							{
								PropertyErrorMessages.Remove(ComponentOwnerValuePropertyName);
							}
							// The generic owner must be available before the typed subset check
							// runs; if it is not, the method returns false without the typed
							// check.
							var ret = CheckGetOwnerValue(errorHandling, messages);
							if (!ret)
							{
								return false;
							}
							return InternalCheckGetComponentOwnerValue(errorHandling, messages);
						}

					/// <SmartDoc>
					/// Returns a value that indicates whether the component owner value is available, or not available, and an exception is thrown.
					///
					/// <listheader>
					///		<term></term><description>Returns true, if ComponentOwnerValue is available, otherwise false..</description><br/>
					///		<term> Throws PropertyNotAvailableException in <see cref="ErrorHandlingEnum.Exception"/> mode. </term>
					///		<term> For more information, see <see cref="CheckGetComponentOwnerValue(ErrorHandlingEnum, EntityMessageContainer[])"/>.</term>
					/// </listheader>
					/// </SmartDoc>
					public bool CheckGetComponentOwnerValue(params EntityMessageContainer[] messages ) {
						return CheckGetComponentOwnerValue(ErrorHandlingEnum.Exception, messages);
					}

					internal bool InternalCheckGetComponentOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
						// Checks that OwnerValue is a SoftwareComponentValue, reporting the
						// failure under the ComponentOwnerValue name.
						return CheckGetSubsettedProperty<SoftwareComponentValue>(OwnerValue, nameof(OwnerValue), nameof(ComponentOwnerValue), this, errorHandling, messages);
					}

					/// <SmartDoc>Unchecked query of <see cref="ComponentOwnerValue"/>.</SmartDoc>
					private SoftwareComponentValue GetComponentOwnerValue() {
						// Unchecked cast; it is valid only after CheckGetComponentOwnerValue has
						// passed.
						return (SoftwareComponentValue)OwnerValue;
					}

					/// <SmartDoc>
					/// Reads <see cref="ComponentOwnerValue"/> when it is available, otherwise returns false and null.
					/// </SmartDoc>
					private bool TryGetComponentOwnerValue(out SoftwareComponentValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
						bool ret = true;
						if (CheckGetComponentOwnerValue(errorHandling, messages)) {
							value = GetComponentOwnerValue();
						} else {
							ret = false;
							value = null;
						}
						return ret;
					}

					/// <SmartDoc>
					/// Reads <see cref="ComponentOwnerValue"/> in <see cref="ErrorHandlingEnum.Exception"/> mode.
					/// </SmartDoc>
					public bool TryGetComponentOwnerValue(out SoftwareComponentValue value, params EntityMessageContainer[] messages) {
						return TryGetComponentOwnerValue(out value, ErrorHandlingEnum.Exception, messages);
					}
			
				#endregion
					#endregion

		}
		#endregion

			#region IReadOnlyPortValueCollection

			/// <summary>
			/// Read-only view of the port values, with lookups by reference and by delegation port
			/// part.
			/// </summary>
			public interface IReadOnlyPortValueCollection : torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyEntityCollection<PortValue>, IEntityValueCollection<PortValue, AssemblyPortPart> {
				PortValue this[ObjectReference part] {
					get;
				}

				PortValue this[DelegationPortPart part] {
					get;
				}
			}
			#endregion

		#endregion Sub-Value-Collections

	    #region Member Variables

	    /// <summary>
	    /// Created in Initialize; the constructors and ORMapper rely on it being set before any
	    /// other initialization step.
	    /// </summary>
	    private PortValueCollection portValuesInternal = null;

	    #endregion Member Variables

        #region Initializations

    #region Constructors

		/// <SmartDoc>Creates the value of a software component part inside the given composition value.</SmartDoc>
		public SoftwareComponentValue(SoftwareComponentPart entityPart, CompositionValue owner) :base(entityPart, owner) {
			// Order matters: the collection must exist and the entity part be linked before ports
			// are filled in and the ListChanged listener is attached.
			InitializeByConstructor();
			InitializeChildCollections(entityPart);
			UpdateInternalStructureChangedListeners();
		}

		/// <SmartDoc>ORM.Net constructor: Called directly by ORM.Net to instantiate an object.</SmartDoc>
		public SoftwareComponentValue(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init) {
			// The ORMapper path creates only the empty collection here; InitializeByORMapper
			// completes the setup once the persistent fields are loaded.
			Initialize();
		}

		/// <SmartDoc>Constructor internally called by copy constructors to clone this class.</SmartDoc>
		protected SoftwareComponentValue(SoftwareComponentValue source,CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {

			switch (copyKind) {
			case CopyKind.DeepCopy:
				// The port collection goes through the same copy protocol, so ports shared within
				// one deep copy map to a single copy.
				portValuesInternal = (PortValueCollection)source.portValuesInternal.DeepCopy(copyProtocol);
				InitializePrimitivesForCopy(source);
				break;
			case CopyKind.ShallowCopy:
				portValuesInternal = (PortValueCollection)source.portValuesInternal.ShallowCopy();
				InitializePrimitivesForCopy(source);
				break;
			default:
				var message = $"{((object)copyKind).ToString()} is not a valid enum for CopyKind";
				throw new ArgumentException(message);
			}

			// The copied collection still points at the source component until it is re-owned
			// here.
			portValuesInternal.UpdateOwnerValueAfterCopy(this);
		}

    #endregion

		#endregion Initializations

    #region Property Management

    #region Property Management Subsetted

		#region ComponentTypeDiagram

		/// <summary>
		/// Fails when the entity part reference is missing or has no target; the type diagram is
		/// read through that target.
		/// </summary>
		private bool CheckComponentTypeDiagram(ErrorHandlingEnum errorHandling,params EntityMessageContainer[] messages ) {
			var ret = CheckGetSoftwareComponentEntityPart(errorHandling, messages);
			if (!ret) {
				return false;
			}

			// The target must resolve, since the diagram is read from the referenced component
			// part.
			if ((SoftwareComponentEntityPart == null)  ||  !SoftwareComponentEntityPart.CheckGetTarget()) {
				ret = false;
				string message;
				switch (errorHandling) {
				case ErrorHandlingEnum.ThrowException:
					// Only Exception mode throws; the getter ComponentTypeDiagram passes None and
					// so gets false and null when the target is missing.
					throw new PropertyNotAvailableException(nameof(ComponentTypeDiagram), nameof(SoftwareComponentEntityPart));
				case ErrorHandlingEnum.StorePropertyErrorOutput:
					message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, nameof(ComponentTypeDiagram));
					PropertyErrorMessages.Append(ComponentTypeDiagramPropertyName, message);
					break;
				}
				// Only the first container in messages receives the message; a null first element
				// throws NullReferenceException.
				if (messages != null && messages.Length > 0) {
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage(nameof(ComponentTypeDiagram), nameof(SoftwareComponentEntityPart)));
				}
			}
			return ret;
		}

		internal bool CheckGetComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages ) {
			if (errorHandling == ErrorHandlingEnum.Return) {
				PropertyErrorMessages.Remove(ComponentTypeDiagramPropertyName);
			}
			var ret = CheckComponentTypeDiagram(errorHandling, messages);
			if (ret) {
				// After the reference passes, the target part's own availability of its diagram
				// decides the result.
				ret = ret && SoftwareComponentEntityPartTarget.CheckGetComponentTypeDiagram(errorHandling, messages);
				if (!ret && errorHandling == ErrorHandlingEnum.Return) {
					// In Return mode the target's error text for the same property name is copied,
					// so the Gui shows the underlying cause.
					PropertyErrorMessages.Append(ComponentTypeDiagramPropertyName, ((IDataErrorInfo)SoftwareComponentEntityPartTarget)[ComponentTypeDiagramPropertyName]);// we know the name that IDataErrorInfo is requested with, where no definition set is involved
				}
			}
			return ret;
		}
		#endregion ComponentTypeDiagram // Subsetted Element 

		#region PortValues

		public bool CheckGetPortValues(params EntityMessageContainer[] messages ) {
			return CheckGetPortValues(ErrorHandlingEnum.Exception, messages);
		}

		internal bool CheckGetPortValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages ) {

			// Clears an earlier error before rechecking; port availability follows the generic
			// Values availability.
			if (errorHandling == ErrorHandlingEnum.Return) {
				PropertyErrorMessages.Remove(PortValuesPropertyName);
			}
			var ret = CheckGetValues(errorHandling, messages);

				return ret;
		}

		#endregion PortValues // Subsetted Element 

		#region SoftwareComponentEntityPart


		/// <SmartDoc>
		/// Returns a value that indicates whether the software component description is available, or not available, and an exception is thrown.
		///
		/// <listheader>
		///		<term></term><description>Returns true, if SoftwareComponentEntityPart is available, otherwise false..</description><br/>
		///		<term> Throws PropertyNotAvailableException in <see cref="ErrorHandlingEnum.Exception"/> mode. </term>
		///		<term> For more information, see <see cref="CheckGetSoftwareComponentEntityPart(ErrorHandlingEnum, EntityMessageContainer[])"/>.</term>
		/// </listheader>
		/// </SmartDoc>
		public bool CheckGetSoftwareComponentEntityPart(params EntityMessageContainer[] messages ) {
			return CheckGetSoftwareComponentEntityPart(ErrorHandlingEnum.Exception, messages);
		}

		const string SoftwareComponentEntityPartPropertyName = "SoftwareComponentEntityPartGui";

		/// <SmartDoc>
		/// Checkes whether <see cref="SoftwareComponentEntityPart"/>() is available for query. 
		///
		/// <listheader>
		///		<term></term><description>returns true when availability of SoftwareComponentEntityPart is approved.</description>
		///		<term> Throws in <see cref="ErrorHandlingEnum.Exception"/> mode. </term> <description>PropertyNotAvailableException when SoftwareComponentEntityPart is not available.</description>
		///		<term> Returns false in <see cref="ErrorHandlingEnum.Return"/> mode. </term><description>if SoftwareComponentEntityPart is not available.</description>
		/// </listheader>
		/// </SmartDoc>
		/// <param name="errorHandling">Controls, how the method reacts, if the collection is not availabe</param>
		/// <param name="messages">If the collection or another dependent entity is not availabe...<br/>
		///			<list type="bullet">
		///				<item><description> an MessageIsReadonly or</description></item>
		///				<item><description> an MessageIsNotAllowed or</description></item>
		///				<item><description> an MessageIsFaulty or</description></item></list>...
		///			 is <b>written</b> to the messages array. Should an element of the messages array be null or
		///			the array not large enough, the appropriate message(s) are ignored accordingly.</param>
		internal bool CheckGetSoftwareComponentEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages ) {

			// Remove obsolete checks
			if (errorHandling == ErrorHandlingEnum.Return) {
				// Clears an earlier error so only the current outcome is recorded.
				PropertyErrorMessages.Remove(SoftwareComponentEntityPartPropertyName);
			}

			// Delegates to the base-class check of SoftwareComponentsEntityPart, which this
			// property exposes under another name.
			var ret = CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
				return ret;
		}
		#endregion SoftwareComponentEntityPart // Subsetted Element 

		#region SoftwareComponentParentValue


		/// <SmartDoc>
		/// Returns a value that indicates whether the parent value is available, or not available, and an exception is thrown.
		///
		/// <listheader>
		///		<term></term><description>Returns true, if SoftwareComponentParentValue is available, otherwise false..</description><br/>
		///		<term> Throws PropertyNotAvailableException in <see cref="ErrorHandlingEnum.Exception"/> mode. </term>
		///		<term> For more information, see <see cref="CheckGetSoftwareComponentParentValue(ErrorHandlingEnum, EntityMessageContainer[])"/>.</term>
		/// </listheader>
		/// </SmartDoc>
		public bool CheckGetSoftwareComponentParentValue(params EntityMessageContainer[] messages ) {
			return CheckGetSoftwareComponentParentValue(ErrorHandlingEnum.Exception, messages);
		}


		const string SoftwareComponentParentValuePropertyName = "SoftwareComponentParentValueGui";

		/// <SmartDoc>
		/// Checkes whether <see cref="SoftwareComponentParentValue"/>() is available for query. 
		///
		/// <listheader>
		///		<term></term><description>returns true when availability of SoftwareComponentParentValue is approved.</description>
		///		<term> Throws in <see cref="ErrorHandlingEnum.Exception"/> mode. </term> <description>PropertyNotAvailableException when SoftwareComponentParentValue is not available.</description>
		///		<term> Returns false in <see cref="ErrorHandlingEnum.Return"/> mode. </term><description>if SoftwareComponentParentValue is not available.</description>
		/// </listheader>
		/// </SmartDoc>
		/// <param name="errorHandling">Controls, how the method reacts, if the collection is not availabe</param>
		/// <param name="messages">If the collection or another dependent entity is not availabe...<br/>
		///			<list type="bullet">
		///				<item><description> an MessageIsReadonly or</description></item>
		///				<item><description> an MessageIsNotAllowed or</description></item>
		///				<item><description> an MessageIsFaulty or</description></item></list>...
		///			 is <b>written</b> to the messages array. Should an element of the messages array be null or
		///			the array not large enough, the appropriate message(s) are ignored accordingly.</param>
		internal bool CheckGetSoftwareComponentParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages ) {

			// Remove obsolete checks
			if (errorHandling == ErrorHandlingEnum.Return) {
				PropertyErrorMessages.Remove(SoftwareComponentParentValuePropertyName);
			}

			// The parent must be available before its type is checked.
			var ret = CheckGetParentValue(errorHandling, messages);
			if (!ret) {
				return false;
			}

			// The typed check fails if the parent is not a CompositionValue.
			ret = ret && InternalCheckGetSoftwareComponentParentValue(errorHandling, messages);

				return ret;
		}
		#endregion SoftwareComponentParentValue // Subsetted Element 
		#endregion Property Management Subsetted

    #endregion Property Management

		#region Advanced Public Methods

        #region Single Properties Event Handling (only private)
		internal bool InternalCheckGetSoftwareComponentParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return CheckGetSubsettedProperty<CompositionValue>(ParentValue, nameof(ParentValue), nameof(SoftwareComponentParentValue), this, errorHandling, messages);
        }
        #endregion // Single Properties Event Handling

    #region EntityBase abstract methods implementation
    #region PropertyChangedWrapperItems
		internal override System.Collections.Generic.IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
		{
			get {
				// Adds a forwarding entry so a change of the component part's diagram is reported
				// as a change of ComponentTypeDiagram on this value.
				var wrapperItems = new System.Collections.Generic.List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);

				// Reads SoftwareComponentEntityPart without a null check, so this getter throws if
				// that reference is null.
				if (this.SoftwareComponentEntityPart.CheckGetTarget())
				{
					wrapperItems.Add(new EntityBase.PropertyEventWrapperItem(this.SoftwareComponentEntityPartTarget, nameof(this.ComponentTypeDiagram), nameof(this.ComponentTypeDiagram)));
				}

				return wrapperItems;
			}
		}
    #endregion
    #endregion
		#endregion

        #region Copying Services

		/// <SmartDoc>Copy Constructor.</SmartDoc>
		internal override object DeepCopy(ICopyProtocol copyProtocol) {
		
			// Returns the existing copy when this object was already copied in the same operation.
			if (copyProtocol.Contains(this)) {
				return copyProtocol[this];
			}
		
			SoftwareComponentValue copy = new SoftwareComponentValue(this, CopyKind.DeepCopy, copyProtocol);
			// The copy skips the user constructor, so ORMapper initialization sets up its
			// runtime-only members.
			copy.InitializeByORMapper();
			return copy;
		}

		/// <SmartDoc>Performs a shallow copy of this instance.</SmartDoc>
		public override object ShallowCopy() {

			SoftwareComponentValue copy = new SoftwareComponentValue(this, CopyKind.ShallowCopy, null);
            		// A shallow copy uses InitializeShallowCopy rather than the ORMapper path.
            		copy.InitializeShallowCopy(this);

			return copy;
		}

        #endregion // Copying Services

	    #region Initializing Methods

		/// <SmartDoc>
		/// Initializes runtime only members during construction of a new object.<br/>
		/// Must be called by the constructor of this class that is used from user code only.
		/// </SmartDoc>
			private new void InitializeByConstructor()
			{
				// Initialize must run first because InternalInitialize uses portValuesInternal.
				Initialize();
				
				// called to initialize EntityPart.
				InternalInitialize();

				// initializes all subsetting rolls that are in the same object as this subsetted role.
				if (this.GetType() == typeof(SoftwareComponentValue)) {
					// Derived types register their roles and persist themselves in their own
					// constructors, after their own fields are set.
					InitializeSubsettedRolls();
				}

				if (this.GetType() == typeof(SoftwareComponentValue)) {
					MakePersistent();
				}
			}


		/// <SmartDoc>
		/// Initializes runtime only members during the creation of the persistent content of this object by the ORMapper.<br/>
		/// Must only be called by the ORMapper (InitializeByORMapper).
		/// </SmartDoc>
		public override void InitializeByORMapper() {
			base.InitializeByORMapper();
			// Links the loaded entity part to the port list and applies the stored sorting flag.
			InternalInitialize();

			if (this.GetType() == typeof(SoftwareComponentValue)) {
				InitializeSubsettedRolls();
			}

			// The ORMapper constructor does not attach the listener, so it is attached here.
			UpdateInternalStructureChangedListeners();
		}

		private void InitializePrimitivesForCopy(SoftwareComponentValue source) {
			// Only the sorting flag is a primitive copied field; port values are copied
			// separately.
			arePortSorted = source.arePortSorted;
		}

		#region Internal Management for Subsetted Rolls

		/// <SmartDoc>
		/// Initializes all redefined rolls that are subsetted by a sub-value object.
		/// </SmartDoc>
		protected override void InitializeSubsettedRolls() {
			((IReadOnlyUnionEntityList<EntityValue>)Values).RegisterEntityList((IEntityList)portValuesInternal);
			// Registers the port list in the union Values list, so generic value traversal sees
			// the ports.
			base.InitializeSubsettedRolls();
		}
		#endregion Internal Management for Subsetted Rolls
		#endregion
	}
		
}
