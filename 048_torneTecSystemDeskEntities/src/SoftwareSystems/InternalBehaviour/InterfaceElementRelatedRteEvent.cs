using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;



using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;

using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
	/// <summary>
	/// Abstract base for RTE events that refer to one data element of a port. The reference is held
	/// in a NamedObjectReference that is always created by Initialize, so it is never null once
	/// construction has finished. Only an element whose port type is used by an assembly port of
	/// the owning component can be assigned.
	/// </summary>
	[SerializableAttribute()]
	public abstract partial class InterfaceElementRelatedRteEvent : RteEvent {

        /// <summary>
        /// The sender-receiver interface part (in a port) that holds the associated interface
        /// element, or null without an association.
        /// </summary>
        internal torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart AssociatedSenderReceiverInterfacePart
        {
            get { return this.AssociatedInterfaceElementTarget == null ? null : this.AssociatedInterfaceElementTarget.OwnerInterfacePart as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart; }
        }

        /// <summary>
        /// The interface element part the associated port element stands for, or null without an
        /// association.
        /// </summary>
        internal torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart AssociatedDataInterfaceElement
        {
            get { return this.AssociatedInterfaceElementTarget == null ? null : this.AssociatedInterfaceElementTarget.InterfaceElementEntityPartTarget; }
        }

		
		//////////////////////////////////////////////////////////////////////////////////
		////////////////////////////// Fields, Constants /////////////////////////////////
		//////////////////////////////////////////////////////////////////////////////////

		private const string AssociatedInterfaceElementPropertyName = "AssociatedInterfaceElementGui";

		/// <summary>
		/// Owned reference to the assigned element. It is registered in OwnedEntities under
		/// "AssociatedInterfaceElement", so it is copied and persisted together with this event.
		/// </summary>
		private NamedObjectReference associatedInterfaceElement;

		private Guid variantValue;

		//////////////////////////////////////////////////////////////////////////////////
		///////////////////////////// Constructors ///////////////////////////////////////
		//////////////////////////////////////////////////////////////////////////////////

        [System.Obsolete("Use InterfaceElementRelatedRteEvent(string, InternalBehaviourEntity, Runnable) instead")]
		public InterfaceElementRelatedRteEvent(
			string name, 
			PortDataElement dataElement, 
			InternalBehaviourEntity owner, 
			Runnable runnable)
			: base(name, owner, runnable)
		{
			// parameters of constructor are checked in called constructor -> but it's necessary to initialize some properties by constructor
			InitializeByConstructor();
		}

        /// <summary>
        /// The name, owner and runnable are validated by the base constructor. This constructor
        /// only creates the empty element reference; it does not register it or make the event
        /// persistent.
        /// </summary>
        public InterfaceElementRelatedRteEvent(
			string name,
            InternalBehaviourEntity owner,
            Runnable runnable)
			: base(name, owner, runnable)
        {
            // parameters of constructor are checked in called constructor -> but it's necessary to initialize some properties by constructor
            InitializeByConstructor();
        }

		//////////////////////////////////////////////////////////////////////////////////
		////////////////////////////// Accessors /////////////////////////////////////////
		//////////////////////////////////////////////////////////////////////////////////


		/// <summary>
		/// Sets the <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> to the given <see cref="PortDataInterfaceElement"/>.
		/// </summary>
		/// <param name="value">The <see cref="PortDataInterfaceElement"/> to set.</param>
		public void SetAssociatedInterfaceElement(PortDataInterfaceElement value) {
			// ThrowError makes a rejected element raise an error here instead of posting messages.
			// When the check fails, the reference stays unchanged.
			TrySetAssociatedInterfaceElement(value, ErrorHandlingEnum.ThrowError);
		}

		/// <summary>
		/// Checks, if the <see cref="PortDataInterfaceElement"/> could be set by method <see cref="SetAssociatedInterfaceElement"/>.
		/// </summary>
		/// <param name="value">The <see cref="PortDataInterfaceElement"/> to check for settability.</param>
		/// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> which defines the desired error handling behavior of the method.</param>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>False, if setting <see cref="PortDataInterfaceElement"/> is not possible, else true.</returns>
		internal bool CheckSetAssociatedInterfaceElement(PortDataInterfaceElement value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			// A null element is rejected before the owner casts below are reached.
			DoAssert.IfArgumentNull(value, "value");

			bool returnValue = true;

			// Both casts assume a fixed ownership chain. The element's interface part must be
			// owned by a PortType, and this event's owner must be owned by an
			// AtomicSoftwareComponentType. Any other owner makes the cast throw an
			// InvalidCastException.
			PortType portType = (PortType)value.OwnerInterfacePart.Owner;
			AtomicSoftwareComponentType componentType = (AtomicSoftwareComponentType)Owner.Owner;

			bool isFound = false;
			// The port type is matched by reference against each assembly port's EntityType. If
			// the component has no assembly ports, the element is always rejected.
			foreach (AssemblyPortPart actual in componentType.AssemblyPorts) {
				if (actual.EntityType == portType) {
					isFound = true;
					break;
				}
			}

			if (!isFound) {
				// The non-short-circuit & keeps returnValue false once it is false, whatever
				// DoErrorHandlingSetter returns. The error is reported against the property name
				// that the GUI binds to.
				returnValue = returnValue & DoErrorHandlingSetter(AssociatedInterfaceElementPropertyName, SoftwareSystemsProperties.SoftwareSystemsResources.CheckSetAssociatedInterfaceElementErrorProviderString, null, errorHandling, messages);
			}

			return returnValue;
		}

		/// <summary>
		/// Checks, if the <see cref="PortDataInterfaceElement"/> could be set by method <see cref="SetAssociatedInterfaceElement"/>.
		/// </summary>
		/// <param name="value">The <see cref="PortDataInterfaceElement"/> to check for settability.</param>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>False, if setting <see cref="PortDataInterfaceElement"/> is not possible, else true.</returns>
		public bool CheckSetAssociatedInterfaceElement(PortDataInterfaceElement value, params EntityMessageContainer[] messages) {
			// The public overload always reports through messages and never throws.
			return CheckSetAssociatedInterfaceElement(value, ErrorHandlingEnum.PostMessages, messages);
		}

		/// <summary>
		/// Sets the <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> to the given <see cref="PortDataInterfaceElement"/>.
		/// </summary>
		/// <param name="value">The <see cref="PortDataInterfaceElement"/> to set.</param>
		/// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> which defines the desired error handling behavior of the method.</param>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>True, if the <see cref="PortDataInterfaceElement"/> could be set, else False.</returns>
		internal bool TrySetAssociatedInterfaceElement(PortDataInterfaceElement value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool returnValue = true;

			if (CheckSetAssociatedInterfaceElement(value, errorHandling, messages)) {
				// The existing reference object is updated in place rather than replaced. This
				// keeps the instance that was registered in OwnedEntities.
				associatedInterfaceElement.Update(NamedObjectReference.CreateTemporaryNamedReference(value));
			}
			else {
				returnValue = false;
			}
			return returnValue;
		}

		/// <summary>
		/// Sets the <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> to the given <see cref="PortDataInterfaceElement"/>.
		/// </summary>
		/// <param name="value">The <see cref="PortDataInterfaceElement"/> to set.</param>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>True, if the <see cref="PortDataInterfaceElement"/> could be set to new value, else False.</returns>
		public bool TrySetAssociatedInterfaceElement(PortDataInterfaceElement value, params EntityMessageContainer[] messages) {
			// Posts messages instead of throwing. A rejected element leaves the current reference
			// unchanged and returns false.
			return TrySetAssociatedInterfaceElement(value, ErrorHandlingEnum.PostMessages, messages);
		}

		//////////////////////////////////////////////////////////////////////////////////
		////////////////////////////// Redefined operations //////////////////////////////
		//////////////////////////////////////////////////////////////////////////////////


		public override bool IsCompatible(RteEvent compareRteEvent) {
			// The cast below assumes that base.IsCompatible only returns true when compareRteEvent
			// is also an InterfaceElementRelatedRteEvent.
			bool returnValue = base.IsCompatible(compareRteEvent);

			if (returnValue) {
				InterfaceElementRelatedRteEvent compRteEvent = (InterfaceElementRelatedRteEvent)compareRteEvent;

				// First, both events must agree on whether a target is set. Two events without a
				// target count as compatible at this step.
				returnValue =
					returnValue
						 && AssociatedInterfaceElement.CheckGetTarget()
						 == compRteEvent.AssociatedInterfaceElement.CheckGetTarget();
				// The targets are compared only when both events have one. They are compared by
				// reference, not by name.
				if (returnValue && AssociatedInterfaceElement.CheckGetTarget()) {
					returnValue =
						returnValue
						 && AssociatedInterfaceElementTarget == compRteEvent.AssociatedInterfaceElementTarget;
				}
			}

			return returnValue;
		}

		//////////////////////////////////////////////////////////////////////////////////
		///////////////////////////// Copy Constructors //////////////////////////////
		//////////////////////////////////////////////////////////////////////////////////


		#region ORMSupport

		/// <summary>
		/// Standard constructor for the ORMapper, used to create an instance from DB.
		/// We use automatic property persistence in this constructor to set properties from the DB!
		/// </summary>
		/// <param name="init">Needed for ORMapper</param>
		public InterfaceElementRelatedRteEvent(ORInitialize init)
			: base(init) {
			// we have to initialize some fields even ORMapper is used
			Initialize();
		}

		#endregion ORMSupport

		#region Copy Constructor

		/// <summary>
		/// Copy constructor. It creates deep or shallow copy of InterfaceElementRelatedRteEvent, depending on <see cref="CopyKind" />.
		/// In case of deep copy, all additional entities belonging to this RteEvent are recursively copied via <see cref="ICopyProtocol"/>.
		/// See <see cref="WaitPoint.WaitPoint(WaitPoint, CopyKind, ICopyProtocol)" /> for an example how to subclass this constructor..
		/// </summary>
		/// <param name="source"> Source RteEvent to be copied by the respective kind of <paramref name="copyKind"/>.</param>
		/// <param name="copyKind">Defines the kind of copy. Use <see cref="CopyKind.DeepCopy"/> or <see cref="CopyKind.ShallowCopy"/>.</param>
		/// <param name="copyProtocol"> The protocol used for deep copying, needed to control the copy behavior. </param>
		protected InterfaceElementRelatedRteEvent(InterfaceElementRelatedRteEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol) {
			// The base constructor has already copied the inherited state. Here, only the element
			// reference is duplicated: deep through the copy protocol, or shallow.
			switch (copyKind) {
				case CopyKind.DeepCopy:
					// Deep copy goes through copyProtocol, so a reference that was already copied
					// in the same operation is reused rather than duplicated.
					associatedInterfaceElement = source.associatedInterfaceElement.DeepCopy(copyProtocol) as NamedObjectReference;
					break;
				case CopyKind.ShallowCopy:
					associatedInterfaceElement = source.associatedInterfaceElement.ShallowCopy() as NamedObjectReference;
					break;
				default:
					string specificMsg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					// Only DeepCopy and ShallowCopy are accepted. Any other CopyKind value aborts
					// the copy.
					throw new ArgumentException(specificMsg);
			}
			// The copied reference still belongs to the source until it is re-owned here. Without
			// this step, the copy would share ownership with the original.
			UpdateOwnerAfterCopy(associatedInterfaceElement);
		}
		#endregion
		//////////////////////////////////////////////////////////////////////////////////
		///////////////////////////////// Properties /////////////////////////////////////
		//////////////////////////////////////////////////////////////////////////////////


		/// <summary>
		/// Getter for the associated <see cref="NamedObjectReference"/>.
		/// </summary>
		[Category("Debug")]
		public NamedObjectReference AssociatedInterfaceElement {
			// Always goes through the ThrowError path. Since the check never fails, this returns
			// the stored reference, which is never null once constructed.
			get {
				NamedObjectReference returnValue;
				TryGetAssociatedInterfaceElement(out returnValue, ErrorHandlingEnum.ThrowError);
				return returnValue;
			}
		}

		/// <summary>
		/// Getter for the target of associated <see cref="NamedObjectReference"/>.
		/// </summary>
		[Category("Debug")]
		public PortDataInterfaceElement AssociatedInterfaceElementTarget {
			get {
				NamedObjectReference returnValue;
				TryGetAssociatedInterfaceElement(out returnValue, ErrorHandlingEnum.ThrowError);
				// The reference is created for PortDataInterfaceElement, but the "as" cast yields
				// null if no target is set.
				return returnValue.NamedTarget as PortDataInterfaceElement;
			}
		}
		//////////////////////////////////////////////////////////////////////////////////
		////////////////////////// Get/Set implementation ////////////////////////////////
		//////////////////////////////////////////////////////////////////////////////////

		#region Get Methods

		/// <summary>
		/// Checks, if <see cref="PortDataInterfaceElement"/> could be retrieved by call of method <see cref="TryGetAssociatedInterfaceElement(out NamedObjectReference)"/>.
		/// </summary>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>True in any case.</returns>
		public bool CheckGetAssociatedInterfaceElement(params EntityMessageContainer[] messages) {
			return CheckGetAssociatedInterfaceElement(ErrorHandlingEnum.PostMessages, messages);
		}

		/// <summary>
		/// Checks, if <see cref="PortDataInterfaceElement"/> could be retrieved by call of method <see cref="TryGetAssociatedInterfaceElement(out NamedObjectReference)"/>.
		/// </summary>
		/// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> which defines the desired error handling behavior of the method.</param>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>True in any case.</returns>
		internal bool CheckGetAssociatedInterfaceElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			// Under ErrorProvider handling, any stale error shown for this property is cleared on
			// every read.
			if (errorHandling == ErrorHandlingEnum.ErrorProvider) {
				PropertyErrorMessages.Remove(AssociatedInterfaceElementPropertyName);
			}

			// Reading is never refused, so the TryGet callers always succeed.
			return true;
		}

		/// <summary>
		/// Gets the <see cref="NamedObjectReference"/> provided by <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/>.
		/// </summary>
		/// <returns>The <see cref="NamedObjectReference"/> provided by <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/>.</returns>
		NamedObjectReference GetAssociatedInterfaceElement() {
			return associatedInterfaceElement;
		}

		#endregion Get Methods

		#region Initialization

		/// <summary>
		/// Used to initialize values for constructor and ORMapper
		/// </summary>
		private void Initialize() {
			// Shared by the normal and ORMapper constructors. It always creates a fresh, empty
			// reference typed to PortDataInterfaceElement before any assignment or load.
			associatedInterfaceElement = new NamedObjectReference(null, typeof(PortDataInterfaceElement));
		}

		private void InitializeByConstructor() {

			Initialize();
		}

		public override void InitializeByORMapper() {
			base.InitializeByORMapper();
			// no more initialization code needed here, done by Initialize()
		}

		/// <summary>
		/// Registers the element reference as an owned entity before the base roles are registered.
		/// The base call must stay last so the registration order matches the constructor chain.
		/// </summary>
		protected override void InitializeSubsettedRolls() {
			// make IReadOnlyUnionEntityList<HierarchicallyEntity> since base class InternalBehaviourEntity
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity( associatedInterfaceElement, this, "AssociatedInterfaceElement" );
			
			// call base class so that we can stop overwriting in derived classes where we used OwnedEntities (see above) as rhs.
			// otherwise we build wrong constructor chain.
			base.InitializeSubsettedRolls();
		}
		#endregion Initialization
		#region Private Get Methods

		/// <summary>
		/// Tries to retrieve <see cref="NamedObjectReference"/> provided by <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/>.
		/// </summary>
		/// <param name="value">Out parameter for retrieved <see cref="NamedObjectReference"/> by <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/>.</param>
		/// <param name="errorHandling">The <see cref="ErrorHandlingEnum"/> which defines the desired error handling behavior of the method.</param>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>True, because this method simply returns an internal value.</returns>
		private bool TryGetAssociatedInterfaceElement(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool returnValue = true;

			// The else branch is reached only if the check fails, in which case the out value is
			// null.
			if (CheckGetAssociatedInterfaceElement(errorHandling, messages)) {
				value = GetAssociatedInterfaceElement();
			}
			else {
				returnValue = false;
				value = null;
			}

			return returnValue;
		}

		/// <summary>
		/// Tries to retrieve <see cref="NamedObjectReference"/> provided by <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/>.
		/// </summary>
		/// <param name="value">Out parameter for retrieved <see cref="NamedObjectReference"/> by <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/>.</param>
		/// <param name="messages">Message container of type <see cref="EntityMessageContainer"/> to which the method will post its check result messages.</param>
		/// <returns>True, because this method simply returns an internal value.</returns>
		public bool TryGetAssociatedInterfaceElement(out NamedObjectReference value, params EntityMessageContainer[] messages) {
			return TryGetAssociatedInterfaceElement(out value, ErrorHandlingEnum.PostMessages, messages);
		}

		#endregion Private Get Methods
	}
}
