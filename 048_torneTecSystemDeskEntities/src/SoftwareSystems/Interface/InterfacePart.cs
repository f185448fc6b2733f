using System;
using System.Resources;
using System.Collections.Generic;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	/// <summary>
	/// Represents an interface part.
	/// </summary>
	/// <remarks>
	/// <para>The <b>InterfacePart</b> is the instance specific counterpart of a <see cref="InterfaceType"/>. It associates 
	///  the <i>interface mode</i> with a <i>port interface type</i> or <i>service interface type</i> instance.
	/// </para>
	/// <para>
	/// <b>InterfacePart</b> is abstract. Use one of the derived types.</para>
	/// </remarks>
	[Serializable]
	[NotificationDelegation("InterfaceEntityType", "SoftwareComponentsEntityType")]
	[NotificationDelegation("InterfaceOwnerType", "OwnerType")]
	[NotificationDelegation("InterfaceMode", "ActualImage")]
	[NotificationDelegation("InterfaceLibraryReference", "SoftwareComponentsLibraryReference")]
	public abstract partial class InterfacePart : SoftwareSystemEntityPart, IInterfacePart
	{
		/// <summary>
		/// Each name constant is a key into PropertyErrorMessages. ReturnFalse checks remove the
		/// entry under this key before they check and append to it on failure, so the key must
		/// match the Gui property the editor binds to.
		/// </summary>
		[Obsolete]
		private const string ARPortInterfaceNamePropertyName = "ARPortInterfaceNameGui";
		/// <summary>
		/// The ARPortNameGui key is cleared both by CheckGetARPortName and by CheckSetARPortName,
		/// so a passing read also drops a stale set error.
		/// </summary>
		private const string ARPortNamePropertyName = "ARPortNameGui";
		private const string InterfaceElementsPropertyName = "InterfaceElementsGui";
		private const string InterfaceEntityTypePropertyName = "InterfaceEntityTypeGui";
		private const string InterfaceLibraryReferencePropertyName = "InterfaceLibraryReferenceGui";
		private const string InterfaceModePropertyName = "InterfaceModeGui";
		private const string InterfaceOwnerTypePropertyName = "InterfaceOwnerTypeGui";
		private const string IsARPortNameUserDefinedPropertyName = "IsARPortNameUserDefinedGui";
		private const string IsServicePropertyName = "IsServiceGui";
		private const string OwnedMembersPropertyName = "OwnedMembersGui";
		private const string PortInterfaceElementsPropertyName = "PortInterfaceElementsGui";
		/// <summary>
		/// Delegate type used by some interface algorithms.
		/// </summary>
		protected delegate bool CheckPortInterfaceElement( IPortInterfaceElement element );
		/// <summary>
		/// Compatibility test method delegate.
		/// Used for compability tests between two interface part elements (e.g. <see cref="InterfacePart.AreCompatibleConnectionPartners"/> )
		/// </summary>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check</param>
		/// <param name="checkConnectionMessage">Optional encapsulating connection message to enable transfer of errors. May be null if not needed.</param>
		/// <returns>True, if the interface elements are compatible</returns>
		public delegate bool CompatibilityTestMethod( InterfacePart firstInterface, InterfacePart secondInterface, CheckConnectionWarningSubMessage checkConnectionMessage );
		/// <summary>
		/// Type equality test method delegate.
		/// </summary>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check</param>
		/// <returns>True, if the interface elements are of equal type</returns>
		public delegate bool TypeEqualityTestMethod( InterfacePart firstInterface, InterfacePart secondInterface );
		/// <summary>
		/// This field is written only by the constructor, the InterfaceMode setter and
		/// InitializePrimitivesForCopy. Nothing here records an undo command for it.
		/// </summary>
		private InterfaceClass interfaceMode;
		/// <summary>
		/// When this flag is false, GetARPortName derives the port name and ignores arPortName.
		/// When it is true, the stored arPortName is returned as it stands.
		/// </summary>
		private bool isARPortNameUserDefined;
		/// <summary>
		/// Static method that checks, if two interface parts are of equal type.
		/// </summary>
		/// <remarks>
		/// The two interface parts are of equal type, if the Entity Type References of
		/// the associated InterfaceType are equal.
		/// </remarks>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check.</param>
		/// <param name="checkConnectionMessage">Optional message for reporting errors.</param>
		/// <returns>True, if the interface types are of equal types</returns>
		public static bool AreTypeEqualConnectionPartners( InterfacePart firstInterface, InterfacePart secondInterface,
			CheckConnectionWarningSubMessage checkConnectionMessage )
		{
			// The message argument is not used here. Only the Ids of the two entity types are
			// compared, so the delegate signature matches CompatibilityTestMethod.
			return firstInterface.IsTypeEqualInterface( secondInterface );
		}
		/// <summary>
		/// Static method that checks, if two interface parts are of equal type and opposite interface mode.
		/// </summary>
		/// <remarks>
		/// The two interface parts are of equal type, if the Entity Type References of
		/// the associated InterfaceType are equal.
		/// </remarks>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check.</param>
		/// <returns>True, if the interface types are of equal types</returns>
		public static bool AreTypeEqualAssemblyConnectionPartners( InterfacePart firstInterface, InterfacePart secondInterface )
		{
			// The type test runs first, so the mode is compared only when both entity types can be
			// read and share one Id.
			return firstInterface.IsTypeEqualInterface( secondInterface ) && firstInterface.HasOpositeInterfaceMode( secondInterface );
		}
		/// <summary>
		/// Static method that checks, if two interface parts are of equal type and of the same interface mode.
		/// </summary>
		/// <remarks>
		/// The two interface parts are of equal type, if the Entity Type References of
		/// the associated InterfaceType are equal.
		/// </remarks>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check.</param>
		/// <returns>True, if the interface types are of equal types</returns>
		public static bool AreTypeEqualDelegationConnectionPartners( InterfacePart firstInterface, InterfacePart secondInterface )
		{
			// A delegation connection needs the same mode on both sides, unlike an assembly
			// connection, which needs opposite modes.
			return firstInterface.IsTypeEqualInterface( secondInterface ) && firstInterface.HasEqualInterfaceMode( secondInterface );
		}


		/// <summary>
		/// Static method that checks, if two interface parts are compatible.
		/// </summary>
		/// <remarks>
		/// The two interface parts are compatible, if the associated InterfaceType element of the first
		/// part is compatible to the InterfaceType element of the second part.
		/// </remarks>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check.</param>
		/// <param name="checkConnectionMessage">Optional message for reporting errors.</param>
		/// <returns>True, if the interface types are compatible.</returns>
		public static bool AreCompatibleConnectionPartners( InterfacePart firstInterface, InterfacePart secondInterface,
			CheckConnectionWarningSubMessage checkConnectionMessage )
		{
			// With a message, the messages are first collected in a temporary container and then
			// re-parented under checkConnectionMessage. That way they appear as children of the
			// connection message rather than as loose messages.
			bool isCompatible;
			if ( checkConnectionMessage != null )
			{
				EntityMessageContainer tmpErrorMsg = new EntityMessageContainer();
				isCompatible = firstInterface.IsCompatibleInterface( secondInterface, tmpErrorMsg );
				foreach ( BaseMessage msg in tmpErrorMsg.Messages )
				{
					checkConnectionMessage.AddChild( msg );
				}
			}
			else
			{
				// With no message, the check runs without any container, so nothing is reported.
				isCompatible = firstInterface.IsCompatibleInterface( secondInterface );
			}
			return isCompatible;
		}
		/// <summary>
		/// Static method that checks, if two interface parts are compatible and of opposite interface modes.
		/// </summary>
		/// <remarks>
		/// The two interface parts are compatible, if the associated InterfaceType element of the first
		/// part is compatible to the InterfaceType element of the second part. Further the interface parts must
		/// be of opposite interface mode.
		/// </remarks>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check.</param>
		/// <returns>True, if the interface types are compatible.</returns>
		public static bool AreCompatibleAssemblyConnectionPartners( InterfacePart firstInterface, InterfacePart secondInterface )
		{
			// The cheap mode comparison runs first. IsCompatibleInterface, which subclasses
			// implement, is reached only for opposite modes.
			return (
				firstInterface.HasOpositeInterfaceMode( secondInterface ) &&
				firstInterface.IsCompatibleInterface( secondInterface )
				);
		}
		/// <summary>
		/// Static method that checks, if two interface parts are compatible and of the same interface mode.
		/// </summary>
		/// <remarks>
		/// The two interface parts are compatible, if the associated InterfaceType element of the first
		/// part is compatible to the InterfaceType element of the second part. Further the interface parts must
		/// be of the same interface mode.
		/// </remarks>
		/// <param name="firstInterface">First interface part to check.</param>
		/// <param name="secondInterface">Second interface part to check.</param>
		/// <returns>True, if the interface types are compatible.</returns>
		public static bool AreCompatibleDelegationConnectionPartners( InterfacePart firstInterface, InterfacePart secondInterface )
		{
			// Same as the assembly variant, except that here both parts must have equal modes.
			return (
				firstInterface.HasEqualInterfaceMode( secondInterface ) &&
				firstInterface.IsCompatibleInterface( secondInterface )
				);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="entityType">Associated <see cref="InterfaceType"/> entity object.</param>
		/// <param name="libraryReference">Associated <see cref="InterfaceType"/> entity object from libraries.</param>
		/// <param name="name">The name of the newly created instance.</param>
		/// <param name="owner">Owner instance to this interface part.</param>
		/// <param name="interfaceMode">The interface mode of this interface part instance.</param>
		protected InterfacePart( InterfaceType entityType, InterfaceType libraryReference,
			string name, PortType owner, InterfaceClass interfaceMode )
			: base( entityType, libraryReference, name, owner )
		{
			// The mode is assigned before the lists are created, because base construction and
			// Initialize do not depend on it.
			this.interfaceMode = interfaceMode;

			// This creates the empty portInterfaceElements and ownedMembers lists. Without it,
			// every list accessor on a new instance returns null.
			InitializeByConstructor();
		}

		protected override void ShallowEntityUpdate( EntityBase sourceEntity )
		{
			// The primitives (port name, user-defined flag, mode) are copied before the base
			// update runs. The base notifications then already see this part's copied values.
			InitializePrimitivesForCopy( sourceEntity as InterfacePart );
			base.ShallowEntityUpdate( sourceEntity );
		}

		#region InterfaceMode
		/// <summary>
		/// Gets or sets the direction of the interface mode.
		/// </summary>
		/// <remarks>If <i>InterfaceMode</i> is <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass">InterfaceClass</see>.<see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.IN">IN</see>, the direction of this port is <i>input</i>,
		/// otherwise it is <i>output</i>.</remarks>
		/// <value>A value of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass">InterfaceClass</see>.</value>
		public InterfaceClass InterfaceMode
		{
			get
			{
				return interfaceMode;
			}
			set
			{
				// Setting an equal value does nothing at all: no owner call, no element rebuild
				// and no notification. When the value differs, the owner port is told about the
				// new direction first, and then this part's elements are converted.
				if ( this.InterfaceMode != value )
				{
					( this.Owner as AssemblyPortType ).ChangeInterfaceDirection( value, this );
					// The converted elements are gathered in a separate list, because
					// ClearPortElementLists empties the very collection being enumerated. Each
					// element is replaced by whatever ChangeInterfaceDirection returns for the new
					// mode.
					List<IPortInterfaceElement> tempElements = new List<IPortInterfaceElement>();
					foreach ( IPortInterfaceElement elem in this.PortInterfaceElements )
					{
						tempElements.Add( elem.ChangeInterfaceDirection( value ) );
					}
					// The subclass clears every list it keeps. Each converted element is then
					// re-added through AddChangedPortInterfaceElement, so the subclass can sort it
					// into the right list.
					this.ClearPortElementLists();
					foreach ( IPortInterfaceElement elem in tempElements )
					{
						this.AddChangedPortInterfaceElement( elem );
					}

					// The field changes only after the rebuild, so InterfaceMode still reports the
					// old direction while the elements are being converted.
					this.interfaceMode = value;
					NotifyPropertyChanged( "InterfaceMode" );
				}
			}
		}

		/// <summary>
		/// Gets a value, that indicates, if a change of direction is possible
		/// </summary>
		/// <remarks>This property is thrue, if all required entities are available to apply a change direction.</remarks>
		public bool IsChangeDirectionPossible
		{
			get
			{
				// Each step short-circuits, so EntityType and Owner are read only after their
				// checks pass. Direction can be changed only when an entity type exists and the
				// owner is an AssemblyPortType, which is the type the setter calls into.
				bool result = this.CheckGetEntityType();
				result = result && ( this.EntityType != null );

				result = result && this.CheckGetOwner();
				result = result && ( this.Owner is AssemblyPortType );

				return result;
			}
		}

		/// <summary>
		/// Checks access to the <see cref="InterfaceMode">InterfaceMode</see> property.
		/// </summary>
		/// <param name="value">Is not used.</param>
		/// <param name="messages">Messages object to report errors.</param>
		/// <returns>True, if setting the property is possible</returns>
		public bool CheckSetInterfaceMode( InterfaceClass value, params EntityMessageContainer[] messages )
		{
			// The silent overload forwards to the full check with ReturnFalseSilent.
			return this.CheckSetInterfaceMode( value, ErrorHandlingEnum.ReturnFalseSilent, messages );
		}
		/// <summary>
		/// Checks access to the <see cref="InterfaceMode">InterfaceMode</see> property.
		/// </summary>
		/// <param name="value">Is not used.</param>
		/// <param name="errorHandling">Specifies the kind of handling for illegal access.</param>
		/// <param name="messages">Messages object to report errors.</param>
		/// <returns>True, if setting the property is possible</returns>
		public bool CheckSetInterfaceMode( InterfaceClass value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			// Always true: this check rejects no value and records no message.
			return true;
		}
		#endregion
		#region IsARPortNameUserDefined
		private string GetARPortName()
		{
			// Derived name: the owner port name alone when the port owns one interface. With more
			// interfaces, the owner builds a name from its own name and this part's name. For
			// example, port "P1" with two interfaces and this part "If1" gives
			// CreateNewAutosarPortName(owner, "P1", "If1"). With no owner, this part's own name is
			// used.
			if ( !IsARPortNameUserDefined )
			{
				if ( this.InterfaceOwnerType != null )
				{
					if ( this.InterfaceOwnerType.Interfaces.Count > 1 )
					{
						return Namespace.CreateNewAutosarPortName( this.InterfaceOwnerType, this.InterfaceOwnerType.Name, this.Name );
					}
					else
					{
						return this.InterfaceOwnerType.Name;
					}

				}
				return this.Name;
			}
			else
			{
				// A user-defined name is returned as stored, even if it is still String.Empty.
				return this.arPortName;
			}
		}

		/// <summary>
		/// This starts as String.Empty, so a part marked user-defined before a name is set reports
		/// an empty port name.
		/// </summary>
		private string arPortName = String.Empty;
		internal void SetARPortName( string value )
		{
			if ( this.arPortName != value )
			{
				// The undo command captures the old and new values before the field changes, so
				// undo restores the previous name.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand( this, "ARPortName", this.arPortName, value );
				// Setting a name marks it user-defined through the checked property. That records
				// its own undo command, so one name change leaves two undo entries, and derivation
				// stops from then on.
				this.IsARPortNameUserDefined = true;
				this.arPortName = value;
				this.NotifyPropertyChanged( "ARPortName" );
			}
		}

		internal void SetIsARPortNameUserDefined( bool value )
		{
			if ( this.isARPortNameUserDefined != value )
			{
				// The undo command is recorded only on a real change. Setting an equal value
				// neither records nor notifies.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand( this, "IsARPortNameUserDefined", this.isARPortNameUserDefined, value );
				this.isARPortNameUserDefined = value;
				this.NotifyPropertyChanged( "IsARPortNameUserDefined" );
			}
		}
		#endregion
		/// <summary>
		/// Removes an interface element from this instance. 
		/// </summary>
		/// <param name="element">Specifies the instance of the interface element to remove.</param>
		/// <returns>True, if the removal is successful; otherwise false. This result is as well false, if the
		/// interface element was part of OwnedMember list and could not be removed.</returns>
		/// <seealso cref="InterfaceType.RemoveInterfaceElement">InterfaceType.RemoveInterfaceElement Method</seealso>
		public bool RemoveInterfaceElement( InterfaceElementPart element )
		{
			// Removal is delegated to the entity type, so it affects every part that shares that
			// InterfaceType.
			return this.InterfaceEntityType.RemoveInterfaceElement( element );
		}

		/// <summary>
		/// Checks, if a given interface element can be removed.
		/// </summary>
		/// <remarks>
		/// This method does not check, if the given interface element is held
		/// by the list of OwnedMembers.
		/// </remarks>
		/// <param name="element">Specifies the instance of the interface element to check.</param>
		/// <param name="errorHandling">Specifies the kind of handling for illegal access.</param>
		/// <param name="messages">Messages object to report errors.</param>
		/// <returns>True, if the given InterfaceElementPart can be removed; otherwise false.</returns>
		/// <seealso cref="InterfaceType.RemoveInterfaceElement">InterfaceType.RemoveInterfaceElement Method</seealso>
		public bool CheckRemoveInterfaceElement( InterfaceElementPart element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool result = true;
			// With no entity type, an error is reported with the library-relevant text, and the
			// result is false unless the error handling throws.
			if ( this.InterfaceEntityType == null )
			{
				result &= this.DoErrorHandlingMethodCheck( EntityFoundationResources.LibRelevantValueNameErrorProviderString, errorHandling, messages );
				return result;
			}
			// Otherwise the entity type decides with the same error handling and messages.
			return this.InterfaceEntityType.CheckRemoveInterfaceElement( element, errorHandling, messages );
		}

		#region | INamedEntity |
		/// <summary>
		/// Creates a default name.
		/// </summary>
		/// <param name="owner">Namespace that holds this instance.</param>
		/// <returns>Default name for named entities.</returns>
		protected static string DefaultName( Namespace owner )
		{
			// A null proposal leaves the name choice to CreateNewDefaultNameCIdentifier.
			return DefaultName( owner, null );
		}
		/// <summary>
		/// Creates a new default C identifier name with the interface prefix.
		/// </summary>
		/// <param name="owner">Namespace that holds this instance.</param>
		/// <param name="proposalName">Proposed name; may be null.</param>
		/// <returns>Default name for named entities.</returns>
		protected static string DefaultName( Namespace owner , string proposalName )
		{
			// Default names carry the interface prefix and are created as C identifiers, in line
			// with the C identifier check that InternalCheckSetName adds.
			return Namespace.CreateNewDefaultNameCIdentifier( owner, SoftwareSystemsResources.InterfacePrefix, proposalName );
		}
		/// <summary>
		/// Creates a new default name for the object.
		/// </summary>
		/// <param name="namespaceContext">Namespace that holds this instance.</param>
		/// <returns>Default name for named entities.</returns>
		protected override string CreateDefaultName( Namespace namespaceContext )
		{
			// The default name is built in the given namespace context, through the static helper.
			return DefaultName( namespaceContext );
		}
		#endregion
		/// <summary>
		/// Check, if the interface element instance is of equal type to <paramref name="externInterface"></paramref>.
		/// </summary>
		/// <param name="externInterface">Is the intreface instance, that this interface is to check with.</param>
		/// <param name="messages">Messages object to report errors.</param>
		/// <remarks>
		/// The two interface parts are of equal type, if the Entity Type References of
		/// the associated InterfaceType are equal.
		/// </remarks>
		/// <returns>True, if the interface types are of equal types</returns>
		public bool IsTypeEqualInterface( InterfacePart externInterface, params EntityMessageContainer[] messages )
		{
			// Both entity types must be readable before their Ids are compared. If this side
			// fails, the extern side is not checked. Any failure message goes into the shared
			// containers.
			return this.CheckGetEntityType( messages ) && externInterface.CheckGetEntityType( messages ) && this.EntityType.Id == externInterface.EntityType.Id;
		}


		/// <summary>
		/// Check, if the interface element instance is compatible to the <paramref name="externInterface"/>.
		/// </summary>
		/// <param name="externInterface">Is the intreface instance, that this interface is to check with.</param>
		/// <param name="messages">Messages object to report errors.</param>
		/// <remarks>
		/// The two interface parts are compatible, if the associated InterfaceType element of the first
		/// part is compatible to the InterfaceType element of the second part.
		/// </remarks>
		/// <returns>True, if the interface types are compatible.</returns>
		public abstract bool IsCompatibleInterface( InterfacePart externInterface, params EntityMessageContainer[] messages );

		/// <summary>
		/// Check, if the interface mode of this interface is inverse to the outer interface.
		/// </summary>
		/// <param name="externInterface"></param>
		/// <returns></returns>
		public bool HasOpositeInterfaceMode( InterfacePart externInterface )
		{
			// This is a plain inequality of modes, so any two differing InterfaceClass values
			// count as opposite.
			return !( this.InterfaceMode == externInterface.InterfaceMode );
		}
		/// <summary>
		/// Check, if the interface mode of this interface is equal to the outer interface.
		/// </summary>
		/// <param name="externInterface"></param>
		/// <returns></returns>
		public bool HasEqualInterfaceMode( InterfacePart externInterface )
		{
			// This is defined as the negation of HasOpositeInterfaceMode, so the two never
			// disagree.
			return !HasOpositeInterfaceMode( externInterface );
		}

		/// <summary>
		/// Add a PortInterfaceElement to the list of port elements, when interface mode has changed.
		/// </summary>
		/// <remarks>
		/// Add a PortInterfaceElement to the list of port elements, when interface mode has changed.
		/// </remarks>
		/// <param name="portElement">PortInterfaceElement to add.</param>
		protected abstract void AddChangedPortInterfaceElement( IPortInterfaceElement portElement );

		/// <summary>
		/// Clears the lists of port interface elements.
		/// </summary>
		/// <remarks>
		/// This method is called, when the interface mode is changed.
		/// </remarks>
		protected abstract void ClearPortElementLists( );

		#region IInterfacePart

		[Obsolete]
		public string ARPortInterfaceName
		{
			get
			{
				// This returns the same derived or user-defined name as ARPortName, but without
				// the access check.
				return GetARPortName();
			}
		}
		#endregion
		#region Checks for property changes

		#region INamedEntity checks

		internal override bool InternalCheckSetName( string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			// This uses &= rather than &&, so the C identifier check runs even when the base check
			// fails, and both sets of messages are collected.
			bool ok = base.InternalCheckSetName( value, errorHandling, messages );
			ok &= this.InternalCheckSetNameCIdentifier( value, errorHandling, messages );
			return ok;
		}

		#endregion

		#region ARPortName checks

		internal bool InternalCheckSetARPortName( string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool result = true;
			// The ARPortNameGui key is passed so that an invalid identifier error is recorded
			// against the editor property.
			result = result && Namespace.CheckSetCIdentifierString( this, ARPortNamePropertyName, value, errorHandling, messages );
			return result;
		}
		#endregion

		#endregion

		/// <summary>
		/// Notify's all parent object and itself that a property has changed.
		/// </summary>
		/// <param name="includeSubsetDelegation">Should subsetted rolls be considered or not.</param>
		/// <param name="propertyName">The name of the changed property.</param>
		/// <param name="setIsDirty">Specifies if IsDirty property for the object should be set to true.</param>
		protected override void NotifyPropertyChanged( string propertyName, bool includeSubsetDelegation, NotifyPropertyChangedSetsIsDirty setIsDirty )
		{
			base.NotifyPropertyChanged( propertyName, includeSubsetDelegation, setIsDirty );
			// IsService is stored on the entity type. Its change is re-raised on the owner as
			// IsServiceInterfaceIncluded, after the normal notification, so the owner's derived
			// state refreshes.
			if ( propertyName == "IsService" )
			{
				// The event is raised only when the owner can be read and is set.
				if ( this.CheckGetOwner() && this.Owner != null )
				{
					this.Owner.FirePropertyChangedEvent( "IsServiceInterfaceIncluded" );
				}
			}
		}

		#region methods for updating port interface collection
		/// <summary>
		/// Method that checks for every port interface element, if the port interface element is still alive.
		/// </summary>
		public void UpdatePortInterfaceElementCollection()
		{
			// An element is deleted only when its referenced part can be read and is no longer
			// alive. Elements whose reference cannot be read are kept.
			foreach ( PortInterfaceElement element in this.PortInterfaceElements )
			{
				if ( element.CheckGetInterfaceElementEntityPart() && !element.InterfaceElementEntityPart.IsAlive )
				{
					element.Delete();
				}
			}
		}
		#endregion

	}
}
