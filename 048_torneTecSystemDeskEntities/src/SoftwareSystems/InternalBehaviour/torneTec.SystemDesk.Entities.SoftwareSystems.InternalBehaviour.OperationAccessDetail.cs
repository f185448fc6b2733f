/*
 * Models how a Runnable, its owner, accesses a client port operation: an access type, a timeout in
 * a double, and a named reference to the operation. Each value is reached through layers: public
 * properties and Try/Check overloads choose an ErrorHandlingEnum mode, internal Check methods
 * validate writeability and ownership, and private Get or internal Set methods read or change the
 * field. Set methods record an undo command and raise a change notification. The Gui properties
 * use the Nothing mode, which first clears the stored error message for that property. Copies are
 * built by a protected constructor chosen by CopyKind, and DeepCopy reuses entries already in the
 * copy protocol.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	[Serializable]
	[NotificationDelegation("AccessDetailOwner", "Owner")]

	public partial class OperationAccessDetail : EntityFoundation.TypedElements.LibraryElement
	{

        /// <summary>
        /// The client-server interface part (in a port) that holds the associated operation, or
        /// null without an association.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart AssociatedClientServerInterfacePart
        {
            get
            {
                // The cast yields null when the reference has no target or the target is not a
                // port interface element, and the getter then returns null instead of
                // dereferencing it.
                torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortInterfaceElement operation = (this.AssociatedOperationTarget) as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortInterfaceElement;
                return operation == null ? null : operation.OwnerInterfacePart as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart;
            }
        }

        /// <summary>
        /// Tells whether the name of this detail is generated (none stored), which synchronization
        /// of the values needs.
        /// </summary>
        internal bool HasGeneratedName
        {
            // The stored name, as the sibling access details read it.
            get { return string.IsNullOrEmpty(base.Name); }
        }

		/// <summary>
		/// These keys index PropertyErrorMessages and are passed to DoErrorHandlingSetter. They
		/// name the Gui properties, so errors are tied to the editable variants.
		/// </summary>
		private const string AccessDetailOwnerPropertyName = "AccessDetailOwnerGui";
		private const string AccessTypePropertyName = "AccessTypeGui";
		private const string AssociatedOperationPropertyName = "AssociatedOperationGui";
		private const string TimeoutPropertyName = "TimeoutGui";

		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Only the two primitives are copied here. The cast throws InvalidCastException if the
			// source is another entity type.
			InitializePrimitivesForCopy((OperationAccessDetail)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		private OperationAccessTypeEnum accessType;
		private NamedObjectReference associatedOperation;
		[System.Obsolete("Use OperationAccessDetail() instead", false)]
		public OperationAccessDetail(PortOperationClient associatedOperation)
		{
			// The access type starts as Asynchronous and the timeout as 0.0, the default for the
			// double field.
			this.accessType = OperationAccessTypeEnum.Asynchronous;
			InitializeByConstructor();
		}

		public OperationAccessDetail()
		{
			this.accessType = OperationAccessTypeEnum.Asynchronous;
			// Creates an empty operation reference, registers it as an owned role and persists the
			// entity, in that order.
			InitializeByConstructor();
		}

		public void SetAssociatedOperation(PortOperation value)
		{
			// Uses ThrowException mode, so a failed check is reported by the error handler instead
			// of through a return value.
			TrySetAssociatedOperation(value, ErrorHandlingEnum.ThrowException);
		}

		internal bool CheckSetAssociatedOperation(PortOperation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// A null operation is stopped by the assertion before either ownership check runs.
			DoAssert.IfArgumentNull(value, "value");

			bool result = true;
			// Only client-side operations may be associated. Any other PortOperation records the
			// client error, and result becomes false.
			if (!(value is PortOperationClient))
			{
				result &= DoErrorHandlingSetter(AssociatedOperationPropertyName, SoftwareSystemsResources.CheckSetAssociatedOperationFromClientErrorProviderString, null, errorHandling, messages);
			}

			if (result == true)
			{
				// Reached only when the client check passed. The operation's interface part is
				// owned by a port type, and three owner steps above this detail must be an
				// AtomicSoftwareComponentType, otherwise the cast throws.
				PortType portType = (PortType)value.OwnerInterfacePart.Owner; // owner is typed -> direct cast works
				AtomicSoftwareComponentType softwareComponent = (AtomicSoftwareComponentType)Owner.Owner.Owner;
				bool componentOwnsParentPort = false;
				// Port types are matched by Id, not by object identity. For example, if a
				// component has assembly ports typed P1 and P2 and the operation lives in P2's
				// interface, the second iteration matches and the loop stops.
				foreach (AssemblyPortPart iterator in softwareComponent.AssemblyPorts)
				{
					if (iterator.EntityType.Id == portType.Id)
					{
						componentOwnsParentPort = true;
						break;
					}
				}
				if (!componentOwnsParentPort)
				{
					// Combined with &= so that one failed step keeps the overall result false.
					result &= DoErrorHandlingSetter(AssociatedOperationPropertyName, SoftwareSystemsResources.CheckSetAssociatedOperationErrorProviderString, null, errorHandling, messages);
				}
			}
			return result;
		}

		public bool CheckSetAssociatedOperation(PortOperation value, params EntityMessageContainer[] messages)
		{
			return CheckSetAssociatedOperation(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		internal bool TrySetAssociatedOperation(PortOperation value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetAssociatedOperation(value, errorHandling, messages))
			{
				// The existing reference object is updated in place instead of the field being
				// reassigned, so the instance registered as an owned role stays the same.
				associatedOperation.Update(NamedObjectReference.CreateTemporaryNamedReference(value));
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetAssociatedOperation(PortOperation value, params EntityMessageContainer[] messages)
		{
			return TrySetAssociatedOperation(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		internal override bool AreDeepUpdateIdentically(EntityBase sourceEntity)
		{
			bool isEqual = sourceEntity is OperationAccessDetail;
			// Both CheckGetAssociatedOperation calls always return true here, so the result
			// depends on the type test and on EqualsOref. Timeout and access type are not
			// compared.
			isEqual = isEqual && CheckGetAssociatedOperation() && ((OperationAccessDetail)sourceEntity).CheckGetAssociatedOperation();
			isEqual = isEqual && this.associatedOperation.EqualsOref(((OperationAccessDetail)sourceEntity).AssociatedOperation);
			return isEqual;
		}

		private System.Guid referenceID;

		/// <summary>
		/// The O/R mapper path only creates the empty reference. Role registration follows in
		/// InitializeByORMapper, and no MakePersistent call is made here.
		/// </summary>
		public OperationAccessDetail(ORInitialize init)
			: base(init)
		{
			Initialize();
		}

		protected OperationAccessDetail(OperationAccessDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// A deep copy routes the reference through the copy protocol so that shared targets
			// map to their copies. A shallow copy clones only the reference object. ReferenceCopy
			// or any other kind throws ArgumentException.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					this.associatedOperation = source.associatedOperation.DeepCopy(copyProtocol) as NamedObjectReference;
					InitializePrimitivesForCopy(source);
					break;
				case CopyKind.ShallowCopy:
					this.associatedOperation = source.associatedOperation.ShallowCopy() as NamedObjectReference;
					InitializePrimitivesForCopy(source);
					break;
				default: // CopyKind.ReferenceCopy
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
			// Called after either copy branch, because the new reference object must be attached
			// to this copy and not to the source.
			UpdateOwnerAfterCopy(this.associatedOperation);
		}

		public Runnable AccessDetailOwner
		{
			get
			{
				Runnable value;
				// The getter casts Owner to Runnable only after the owner checks succeed. In
				// ThrowException mode, a failed check goes to the error handler.
				TryGetAccessDetailOwner(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetAccessDetailOwner(value, ErrorHandlingEnum.ThrowException);
			}
		}

		
		[Category("Debug")]
		public OperationAccessTypeEnum AccessType
		{
			get
			{
				OperationAccessTypeEnum value;
				TryGetAccessType(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetAccessType(value, ErrorHandlingEnum.ThrowException);
			}
		}


		[Category("Content")]
		public OperationAccessTypeEnum AccessTypeGui
		{
			get
			{
				OperationAccessTypeEnum value;
				// In Nothing mode the previous error entry is cleared first. If a check fails, the
				// getter returns the enum default instead of throwing.
				TryGetAccessType(out value, ErrorHandlingEnum.Nothing);
				return value;
			}
			set
			{
				TrySetAccessType(value, ErrorHandlingEnum.Nothing);
			}
		}

		[Category("Debug")]
		public NamedObjectReference AssociatedOperation
		{
			get
			{
				NamedObjectReference value;
				TryGetAssociatedOperation(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
		}

		[Category("Debug")]
		public PortOperationClient AssociatedOperationTarget
		{
			get
			{
				NamedObjectReference objRef;
				TryGetAssociatedOperation(out objRef, ErrorHandlingEnum.ThrowException);
				// Returns null when the reference has no target or the target is not a client
				// operation.
				return objRef.NamedTarget as PortOperationClient;
			}
		}

		
		public bool CheckGetAccessDetailOwner(params EntityMessageContainer[] messages)
		{
			return CheckGetAccessDetailOwner(ErrorHandlingEnum.ReturnValue, messages);
		}

		internal bool CheckGetAccessDetailOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Nothing)
			{
				this.PropertyErrorMessages.Remove(AccessDetailOwnerPropertyName);
			}
			// && short-circuits, so the subsetted-role check runs only when the generic owner
			// check passes.
			bool __result = CheckGetOwner(errorHandling, messages);
			__result = __result && InternalCheckGetAccessDetailOwner(errorHandling, messages);
			return __result;
		}


		public bool CheckGetAccessType(params EntityMessageContainer[] messages)
		{
			return CheckGetAccessType(ErrorHandlingEnum.ReturnValue, messages);
		}

		internal bool CheckGetAccessType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Nothing)
			{
				this.PropertyErrorMessages.Remove(AccessTypePropertyName);
			}
			// No read condition exists for the access type. The only effect is clearing the stored
			// error in Nothing mode.
			return true;
		}

		public bool CheckGetAssociatedOperation(params EntityMessageContainer[] messages)
		{
			return CheckGetAssociatedOperation(ErrorHandlingEnum.ReturnValue, messages);
		}

		internal bool CheckGetAssociatedOperation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Nothing)
			{
				this.PropertyErrorMessages.Remove(AssociatedOperationPropertyName);
			}
			return true;
		}

		public bool CheckGetTimeout(params EntityMessageContainer[] messages)
		{
			return CheckGetTimeout(ErrorHandlingEnum.ReturnValue, messages);
		}

		internal bool CheckGetTimeout(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Nothing)
			{
				this.PropertyErrorMessages.Remove(TimeoutPropertyName);
			}
			return true;
		}

		public bool CheckSetAccessDetailOwner(Runnable value, params EntityMessageContainer[] messages)
		{
			return CheckSetAccessDetailOwner(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		internal bool CheckSetAccessDetailOwner(Runnable value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Nothing)
			{
				this.PropertyErrorMessages.Remove(AccessDetailOwnerPropertyName);
			}
			// Writeability is checked before the owner-specific rules, and a read-only entity
			// skips them.
			bool __result = CheckIsWriteable(errorHandling, messages);
			__result = __result && CheckSetOwner(value, errorHandling, messages);
			return __result;
		}

		public bool CheckSetAccessType(OperationAccessTypeEnum value, params EntityMessageContainer[] messages)
		{
			return CheckSetAccessType(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		internal bool CheckSetAccessType(OperationAccessTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Nothing)
			{
				this.PropertyErrorMessages.Remove(AccessTypePropertyName);
			}
			bool __result = CheckIsWriteable(errorHandling, messages);
			return __result;
		}

		internal bool CheckSetTimeout(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.Nothing)
			{
				this.PropertyErrorMessages.Remove(TimeoutPropertyName);
			}
			bool __result = CheckIsWriteable(errorHandling, messages);
			return __result;
		}

		public bool CheckSetTimeout(double value, params EntityMessageContainer[] messages)
		{
			return CheckSetTimeout(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this entity was already copied within the same protocol, that copy is returned.
			// An entity reached twice during one deep copy is therefore copied only once.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			OperationAccessDetail entityCopy = new OperationAccessDetail(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is finished like a loaded entity, which registers its owned reference role
			// for the exact type.
			entityCopy.InitializeByORMapper();
			return entityCopy;
		}

		
		private Runnable GetAccessDetailOwner()
		{
			// The direct cast throws if Owner is not a Runnable. Callers reach it only after
			// InternalCheckGetAccessDetailOwner.
			return (Runnable)this.Owner;
		}

		private OperationAccessTypeEnum GetAccessType()
		{
			return this.accessType;
		}

		private NamedObjectReference GetAssociatedOperation()
		{
			return associatedOperation;
		}

		private double GetTimeout()
		{
			return this.timeout;
		}

		private void Initialize()
		{
		    this.associatedOperation = new NamedObjectReference(null, typeof(PortOperationClient));
		}

		private void InitializeByConstructor()
		{
			Initialize();
			// Both steps run only for the exact type, so derived types skip role registration and
			// persistence in this method.
			if (this.GetType() == typeof(OperationAccessDetail))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(OperationAccessDetail))
			{
				MakePersistent();
			}
		}

		public override void InitializeByORMapper()
		{
			// The base initialization runs first, and then the reference role is registered for
			// the exact type only.
			base.InitializeByORMapper();
			if (this.GetType() == typeof(OperationAccessDetail))
			{
				InitializeSubsettedRolls();
			}
		}

		private void InitializePrimitivesForCopy(OperationAccessDetail source)
		{
			// Both primitives are copied by value, and the operation reference is handled
			// separately by the callers.
			this.timeout = source.timeout;
			this.accessType = source.accessType;
		}

		private double timeout;
		protected override void InitializeSubsettedRolls()
		{
			// Requires that Initialize has already created associatedOperation. If it is
			// registered while still null, the owned-role entry has no object.
			this.OwnedEntities.RegisterEntity(associatedOperation, this, "AssociatedOperation");
			base.InitializeSubsettedRolls();
		}

		internal bool InternalCheckGetAccessDetailOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Confirms that Owner fills the AccessDetailOwner subset of the generic Owner role as
			// a Runnable.
			return CheckGetSubsettedProperty<Runnable>(Owner, "Owner", "AccessDetailOwner", this, errorHandling, messages);
		}

		internal void SetAccessDetailOwner(Runnable value)
		{
			// Assigning the current owner again does nothing and raises no notification.
			if (Owner != value)
			{
				Owner = value;
				this.NotifyPropertyChanged("AccessDetailOwner");
			}
		}

		internal void SetAccessType(OperationAccessTypeEnum value)
		{
			if (this.accessType != value)
			{
				// The undo command stores the old and new values before the field changes. Setting
				// an equal value creates no command and no notification.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "AccessType", this.accessType, value);
				this.accessType = value;
				this.NotifyPropertyChanged("AccessType");
			}
		}

		internal void SetTimeout(double value)
		{
			// For example, changing 0.5 to 1.0 records an undo command with 0.5 and 1.0, while
			// setting 0.5 again does nothing. Because NaN != NaN, setting NaN always records a
			// change.
			if (this.timeout != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Timeout", this.timeout, value);
				this.timeout = value;
				this.NotifyPropertyChanged("Timeout");
			}
		}

		public override object ShallowCopy()
		{
			// A null copy protocol suffices because the shallow branch of the constructor never
			// uses it.
			OperationAccessDetail result = new OperationAccessDetail(this, CopyKind.ShallowCopy, null);
			result.InitializeShallowCopy(this);
			return result;
		}

		[Category("Debug")]
		public double Timeout
		{
			get
			{
				double value;
				TryGetTimeout(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetTimeout(value, ErrorHandlingEnum.ThrowException);
			}
		}


		[Category("Content")]
		public double TimeoutGui
		{
			get
			{
				double value;
				// Same Nothing-mode behaviour as AccessTypeGui: errors are cleared, a failed read
				// returns 0.0, and writes do not throw.
				TryGetTimeout(out value, ErrorHandlingEnum.Nothing);
				return value;
			}
			set
			{
				TrySetTimeout(value, ErrorHandlingEnum.Nothing);
			}
		}

		private bool TryGetAccessDetailOwner(out Runnable value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// A failed check returns false with value set to null, and Get is never called.
			if (CheckGetAccessDetailOwner(errorHandling, messages))
			{
				value = GetAccessDetailOwner();
			}
			else
			{
				result = false;
				value = default(Runnable);
			}
			return result;
		}

		
		public bool TryGetAccessDetailOwner(out Runnable value, params EntityMessageContainer[] messages)
		{
			return TryGetAccessDetailOwner(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		private bool TryGetAccessType(out OperationAccessTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetAccessType(errorHandling, messages))
			{
				value = GetAccessType();
			}
			else
			{
				result = false;
				// The enum default is its zero value, returned only when the read check fails.
				value = default(OperationAccessTypeEnum);
			}
			return result;
		}


		public bool TryGetAccessType(out OperationAccessTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TryGetAccessType(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		private bool TryGetAssociatedOperation(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// CheckGetAssociatedOperation always returns true, so this read always yields the
			// stored reference object.
			if (CheckGetAssociatedOperation(errorHandling, messages))
			{
				value = GetAssociatedOperation();
			}
			else
			{
				result = false;
				value = default(NamedObjectReference);
			}
			return result;
		}

		public bool TryGetAssociatedOperation(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetAssociatedOperation(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		private bool TryGetTimeout(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetTimeout(errorHandling, messages))
			{
				value = GetTimeout();
			}
			else
			{
				result = false;
				// Returns 0.0 alongside false, which matches an unset timeout in value.
				value = default(double);
			}
			return result;
		}

		public bool TryGetTimeout(out double value, params EntityMessageContainer[] messages)
		{
			return TryGetTimeout(out value, ErrorHandlingEnum.ReturnValue, messages);
		}

		private bool TrySetAccessDetailOwner(Runnable value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// SetAccessDetailOwner runs only after the writeability and owner checks pass, so a
			// rejected owner leaves Owner unchanged.
			if (CheckSetAccessDetailOwner(value, errorHandling, messages))
			{
				SetAccessDetailOwner(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetAccessDetailOwner(Runnable value, params EntityMessageContainer[] messages)
		{
			return TrySetAccessDetailOwner(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		private bool TrySetAccessType(OperationAccessTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// Apart from writeability, no rule limits the value, so any enum value a writable
			// entity receives is stored.
			if (CheckSetAccessType(value, errorHandling, messages))
			{
				SetAccessType(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetAccessType(OperationAccessTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TrySetAccessType(value, ErrorHandlingEnum.ReturnValue, messages);
		}

		private bool TrySetTimeout(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// Any double, including negative values or NaN, passes once the entity is writable.
			if (CheckSetTimeout(value, errorHandling, messages))
			{
				SetTimeout(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetTimeout(double value, params EntityMessageContainer[] messages)
		{
			return TrySetTimeout(value, ErrorHandlingEnum.ReturnValue, messages);
		}
	}
}
