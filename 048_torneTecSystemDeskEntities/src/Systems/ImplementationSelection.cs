/*
 * Holds one selection that ties an internal behaviour entity to a chosen implementation entity and
 * an atomic component value, and is owned by an ARSystem through the base Owner. The three links
 * are kept as reference objects that are registered as owned entities; reads and writes go through
 * Check, Try and property layers, where the ErrorHandlingEnum value decides whether a failed check
 * throws or records a message. Construction first creates empty references, then hooks delete and
 * change handlers, records paired undo/redo commands for them, registers the references and, for
 * the exact type, makes the object persistent. When the internal behaviour is deleted the
 * selection deletes itself. When the implementation is deleted only the implementation reference
 * is cleared, and changes raised by that reference are passed on through ImplementationChanged.
 */
#pragma warning disable 0109

using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Xml.Serialization;


namespace torneTec.SystemDesk.Entities.Systems
{
	/// <summary>
	/// The owner is held in the base Owner and read back by casting it to ARSystem, so any owner
	/// assigned through the ARSystem setters is an ARSystem or null.
	/// </summary>
	[Serializable()]
	[NotificationDelegation("ARSystem", "Owner")]
	public class ImplementationSelection : Identifiable
	{
		#region Member Variables

		/// <summary>
		/// Keys into PropertyErrorMessages for the Gui properties; each ReturnErrorMessage check
		/// removes its key first, so a message left by an earlier failed check does not outlive a
		/// later one.
		/// </summary>
		private const String ARSystemPropertyName = "ARSystemGui";
		private const String ImplementationPropertyName = "ImplementationGui";
		private const String InternalBehaviorPropertyName = "InternalBehaviorGui";

		/// <summary>
		/// Points at an AtomicSoftwareComponentValue; it is filled by the entity constructor and
		/// registered as an owned entity under "InternalAtomicSwcValue".
		/// </summary>
		internal ObjectReference internalAtomicSwcValue;
		private Guid internalAtomicSwcValueId;
		/// <summary>
		/// Created once on first use and then reused, so the same delegate instance is attached to
		/// the event and handed to the undo/redo command.
		/// </summary>
		private PropertyChangedEventHandler implementationSelectionIBChangedEventHandler;

		/// <summary>
		/// Reference whose target is the selected ImplementationEntity; SelectedImplementation
		/// updates this object in place instead of replacing it.
		/// </summary>
		private NamedObjectReference implementation;
		/// <summary>
		/// Reference to the InternalBehaviourEntity this selection belongs to; deleting that entity
		/// deletes the selection.
		/// </summary>
		private NamedObjectReference internalBehavior;

		private System.Guid referenceId;
		private Guid variantValue;

		/// <summary>
		/// Backing field for the lazily created handler that deletes this selection when its
		/// internal behaviour entity is deleted.
		/// </summary>
		private System.EventHandler ibEntityNotifyDeletedEventHandler;

		/// <summary>
		/// Lazily builds the handler that passes the implementation reference's PropertyChanged on
		/// to ImplementationChanged subscribers.
		/// </summary>
		private PropertyChangedEventHandler ImplementationSelectionIBChangedEventHandler
		{
			get
			{
				if (this.implementationSelectionIBChangedEventHandler == null)
				{
					this.implementationSelectionIBChangedEventHandler = new PropertyChangedEventHandler(this.ImplementationSelectionIBChanged);
				}
				return this.implementationSelectionIBChangedEventHandler;
			}
		}

		/// <summary>
		/// Lazily builds the handler that calls Delete on this selection; it is attached to the
		/// internal behaviour entity's NotifyDeleted.
		/// </summary>
		private EventHandler IbEntityNotifyDeletedEventHandler
		{
			get
			{
				if (this.ibEntityNotifyDeletedEventHandler == null)
				{
					this.ibEntityNotifyDeletedEventHandler = new EventHandler(this.IbEntityNotifyDeleted);
				}
				return this.ibEntityNotifyDeletedEventHandler;
			}
		}

		#endregion

		#region Selected Implementation

		/// <summary>
		/// Public entry point that checks in ReturnErrorMessage mode, unlike the other public Check
		/// methods in this class, which use GetAllErrorMessages.
		/// </summary>
		public bool CheckSetSelectedImplementation(SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity implementationEntity, params SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return this.CheckSetSelectedImplementation(implementationEntity, SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnErrorMessage, messages);
		}

		/// <summary>
		/// Writability is checked first; only a writeable selection goes on to
		/// IsImplementationValid, whose outcome decides the result.
		/// </summary>
		internal bool CheckSetSelectedImplementation(SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity implementationEntity, SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool flag = false;
            if (this.CheckIsWriteable(errorHandling, messages))
            {
                flag = this.IsImplementationValid(implementationEntity, errorHandling, messages);
            }

            else
            {
                flag = false;
            }
			return flag;
		}

		/// <summary>
		/// Reads the target through the implementation reference and returns null when that target
		/// is missing or is not an ImplementationEntity.
		/// </summary>
		public SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity SelectedImplementation
		{
			get
			{
				torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity result;
				if (this.implementation.CheckTargetAs<SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>())
				{
					result = this.implementation.GetTargetAs<SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>();
				}
				else
				{
					result = null;
				}
				return result;
			}
			set
			{
				// The setter always uses ThrowException, so a write that fails its check is
				// expected to surface as an exception rather than as a message.
				torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandlingEnum = torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowException;
				if (this.CheckSetSelectedImplementation(value, errorHandlingEnum, new SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]))
				{
					// The delete handler is removed from the old target before the reference
					// changes, so deleting the previously selected implementation no longer clears
					// this selection.
					if (this.implementation.CheckTargetAs<SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>())
					{
						this.ImplementationTarget.NotifyDeleted -= this.implementationNotifyDeletedEventHandler;
						// An add command is recorded after the handler is removed, and a remove
						// command after it is attached, so each change to the subscription is
						// paired with a command for its reverse.
						Identifiable.UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.implementationNotifyDeletedEventHandler);
					}
					if (value != null)
					{
						// The reference object is updated in place, so the PropertyChanged
						// subscription made on it in InternalInitialize stays attached and
						// anything the reference raises reaches ImplementationChanged.
						this.Implementation.Update(NamedObjectReference.CreateTemporaryNamedReference(value));
						value.NotifyDeleted += this.ImplementationNotifyDeletedEventHandler;
						Identifiable.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.ImplementationNotifyDeletedEventHandler);
					}
					else
					{
						// A null value still leaves a reference typed to ImplementationEntity,
						// only with no target, so the getter then returns null.
						this.Implementation.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity)));
					}
				}
			}
		}

		/// <summary>
		/// Not serialized; after deserialization the field is null until the property below creates
		/// it again.
		/// </summary>
		[NonSerialized]
		private EventHandler implementationNotifyDeletedEventHandler;

		/// <summary>
		/// Lazily builds the handler that clears the implementation reference when the selected
		/// implementation is deleted.
		/// </summary>
		private EventHandler ImplementationNotifyDeletedEventHandler
		{
			get
			{
				if (this.implementationNotifyDeletedEventHandler == null)
				{
					this.implementationNotifyDeletedEventHandler = new EventHandler(this.ImplementationSelectionNotifyDeleted);
				}
				return this.implementationNotifyDeletedEventHandler;
			}
		}

		/// <summary>
		/// Deleting the implementation only empties the reference; the selection itself survives,
		/// unlike when its internal behaviour is deleted.
		/// </summary>
		private void ImplementationSelectionNotifyDeleted(object sender, EventArgs e)
		{
			this.implementation.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity)));
		}

		/// <summary>
		/// Requires ibEntity; the object is initialized and made persistent before any reference is
		/// filled, and the internal behaviour and atomic references are filled afterwards.
		/// </summary>
		public ImplementationSelection(SoftwareSystems.InternalBehaviour.InternalBehaviourEntity ibEntity, SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomic)
		{
			if (ibEntity == null)
			{
				throw new ArgumentNullException("ibEntity");
			}
			// The references created there have null targets, so the delete handler for ibEntity
			// is attached here directly after the reference is updated.
			this.InitializeByConstructor();
			this.InternalBehavior.Update(NamedObjectReference.CreateTemporaryNamedReference(ibEntity));
			ibEntity.NotifyDeleted += this.IbEntityNotifyDeletedEventHandler;
			Identifiable.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.IbEntityNotifyDeletedEventHandler);

			// The atomic component value goes into an ObjectReference instead of a
			// NamedObjectReference.
			this.internalAtomicSwcValue.Update(ObjectReference.CreateTemporaryReference(atomic));

		}

		/// <summary>
		/// Deleting the owning internal behaviour entity cascades to this selection through Delete.
		/// </summary>
		private void IbEntityNotifyDeleted(object sender, EventArgs e)
		{
			this.Delete();
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Used on the constructor path and after loading or deep copying; delete handlers are
		/// attached only for targets that resolve to the expected entity types.
		/// </summary>
		private void InternalInitialize()
		{
			if (this.InternalBehavior.CheckTargetAs<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>())
			{
				this.InternalBehaviorTarget.NotifyDeleted += this.IbEntityNotifyDeletedEventHandler;
				Identifiable.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.IbEntityNotifyDeletedEventHandler);
			}

			// The subscription is made on the reference object held in the field at this moment;
			// assigning another object through SetImplementation leaves it on this one.
			this.implementation.PropertyChanged += this.ImplementationSelectionIBChangedEventHandler;
			Identifiable.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", this.ImplementationSelectionIBChangedEventHandler);
			if (this.implementation.CheckTargetAs<SoftwareSystems.Implementation.ImplementationEntity>())
			{
				this.ImplementationTarget.NotifyDeleted += this.ImplementationNotifyDeletedEventHandler;
				Identifiable.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.ImplementationNotifyDeletedEventHandler);
			}
		}

		#endregion

		/// <summary>
		/// Passes the reference's arguments on unchanged, but with this selection as the sender.
		/// </summary>
		private void ImplementationSelectionIBChanged(object sender, PropertyChangedEventArgs e)
		{
			this.NotifyPropertyChanged(e);
		}

		#region Events

		/// <summary>
		/// Private backing event; outside code subscribes through ImplementationChanged.
		/// </summary>
		private event PropertyChangedEventHandler implementationChanged;

		/// <summary>
		/// Raises only implementationChanged; the NotifyPropertyChanged calls with a string
		/// argument in the setters below bind to a different overload.
		/// </summary>
		protected void NotifyPropertyChanged(PropertyChangedEventArgs args)
		{
			if (this.implementationChanged != null)
			{
				this.implementationChanged(this, args);
			}
		}

		public event PropertyChangedEventHandler ImplementationChanged
		{
			add { this.implementationChanged += value; }
			remove { this.implementationChanged -= value; }
		}

		#endregion

		/// <summary>
		/// Returns true only when the InternalBehavior reference exists and its target is an
		/// InternalBehaviourEntity; the outcome is decided by that reference alone.
		/// </summary>
		internal bool IsImplementationValid(SoftwareSystems.Implementation.ImplementationEntity implementationEntity, SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandlingEnum, params SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool flag = false;
			if (InternalBehavior != null)
			{
				if (InternalBehavior.CheckTargetAs<SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>())
				{
					flag = true;
				}
			}

            return flag;
		}
		#region Constructors

		/// <summary>
		/// Only creates empty references; event hooks and owned-entity registration happen in
		/// InitializeByORMapper, not in this constructor.
		/// </summary>
		public ImplementationSelection(SystemDesk.Entities.EntityFoundation.ORInitialize init)
			: base(init)
		{
			this.Initialize();
		}

		/// <summary>
		/// Copies the two named references and the atomic component reference by the requested kind. Any CopyKind other than deep or
		/// shallow throws ArgumentException.
		/// </summary>
		protected ImplementationSelection(ImplementationSelection source, SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{



			// Each of the three references is copied with the same kind; for example, an undefined
			// value such as (CopyKind)99 reaches the default branch and throws with the message
			// "99 is not a valid enum for CopyKind".
			switch (copyKind)
			{
				case SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
					this.internalBehavior = source.internalBehavior.DeepCopy(copyProtocol) as NamedObjectReference;
					this.implementation = source.implementation.DeepCopy(copyProtocol) as NamedObjectReference;
					this.internalAtomicSwcValue = source.internalAtomicSwcValue.DeepCopy(copyProtocol) as ObjectReference;
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
					this.internalBehavior = source.internalBehavior.ShallowCopy() as NamedObjectReference;
					this.implementation = source.implementation.ShallowCopy() as NamedObjectReference;
					this.internalAtomicSwcValue = source.internalAtomicSwcValue.ShallowCopy() as ObjectReference;
					this.InitializeForShallowCopy(source);
					break;
				default:
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}
			// The copied references are passed to UpdateOwnerAfterCopy after either branch; no
			// handlers are attached here, because DeepCopy and ShallowCopy finish initialization
			// afterwards.
			this.UpdateOwnerAfterCopy(this.implementation);
			this.UpdateOwnerAfterCopy(this.internalBehavior);
			this.UpdateOwnerAfterCopy(this.internalAtomicSwcValue);
		}


		#endregion

		#region ARSystem property implementation

		/// <summary>
		/// Debug properties check with ThrowException; the Gui twins below use ReturnErrorMessage
		/// and report through PropertyErrorMessages under the constants above.
		/// </summary>
		[Category("Debug")]
		public ARSystem ARSystem
		{
			get
			{
				ARSystem result;
				this.TryGetARSystem(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				this.TrySetARSystem(value, ErrorHandlingEnum.ThrowException);
			}
		}
		[Category("Content")]
		public ARSystem ARSystemGui
		{
			get
			{
				ARSystem result;
				this.TryGetARSystem(out result, ErrorHandlingEnum.ReturnErrorMessage);
				return result;
			}
			set
			{
				this.TrySetARSystem(value, ErrorHandlingEnum.ReturnErrorMessage);
			}
		}
		/// <summary>
		/// Reduces to InternalCheckARSystem, which returns true, so this step never fails as
		/// written.
		/// </summary>
		private bool CheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && this.InternalCheckARSystem(errorHandling, messages);
			return result;
		}
		public bool CheckGetARSystem(params EntityMessageContainer[] messages)
		{
			return this.CheckGetARSystem(ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Checks run in order: the general check, CheckGetOwner, then the subsetted-owner check;
		/// because of the &amp;&amp; chain, a failed step keeps later steps from running or adding
		/// messages.
		/// </summary>
		internal bool CheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnErrorMessage)
			{
				base.PropertyErrorMessages.Remove(ImplementationSelection.ARSystemPropertyName);
			}
			bool result = this.CheckARSystem(errorHandling, messages);
			result = result && this.CheckGetOwner(errorHandling, messages);
			result = result && this.InternalCheckGetARSystem(errorHandling, messages);
			return result;
		}
		public bool CheckGetImplementation(params EntityMessageContainer[] messages)
		{
			return this.CheckGetImplementation(ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Same pattern as CheckGetARSystem but without an owner step; with the hooks below
		/// returning true, this always succeeds.
		/// </summary>
		internal bool CheckGetImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnErrorMessage)
			{
				base.PropertyErrorMessages.Remove(ImplementationSelection.ImplementationPropertyName);
			}
			bool result = this.CheckImplementation(errorHandling, messages);
			result = result && this.InternalCheckGetImplementation(errorHandling, messages);
			return result;
		}
		public bool CheckGetInternalBehavior(params EntityMessageContainer[] messages)
		{
			return this.CheckGetInternalBehavior(ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Same pattern for the internal behaviour reference; both steps currently return true.
		/// </summary>
		internal bool CheckGetInternalBehavior(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnErrorMessage)
			{
				base.PropertyErrorMessages.Remove(ImplementationSelection.InternalBehaviorPropertyName);
			}
			bool result = this.CheckInternalBehavior(errorHandling, messages);
			result = result && this.InternalCheckGetInternalBehavior(errorHandling, messages);
			return result;
		}




		/// <summary>
		/// Reduces to InternalCheckImplementation, which returns true.
		/// </summary>
		private bool CheckImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && this.InternalCheckImplementation(errorHandling, messages);
			return result;
		}
		private bool CheckInternalBehavior(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && this.InternalCheckInternalBehavior(errorHandling, messages);
			return result;
		}
		public bool CheckSetARSystem(ARSystem value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetARSystem(value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Writability comes first, then the general check, CheckSetOwner with the new value, and
		/// the final hook; the first failure ends the chain.
		/// </summary>
		internal bool CheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnErrorMessage)
			{
				base.PropertyErrorMessages.Remove(ImplementationSelection.ARSystemPropertyName);
			}
			bool result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckARSystem(errorHandling, messages);
			result = result && this.CheckSetOwner(value, errorHandling, messages);
			result = result && this.InternalCheckSetARSystem(value, errorHandling, messages);
			return result;
		}
		public bool CheckSetImplementation(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetImplementation(value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Only writability can fail here, since both later hooks return true.
		/// </summary>
		internal bool CheckSetImplementation(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnErrorMessage)
			{
				base.PropertyErrorMessages.Remove(ImplementationSelection.ImplementationPropertyName);
			}
			bool result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckImplementation(errorHandling, messages);
			result = result && this.InternalCheckSetImplementation(value, errorHandling, messages);
			return result;
		}
		public bool CheckSetInternalBehavior(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetInternalBehavior(value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Same as CheckSetImplementation: writability is the only check that can fail.
		/// </summary>
		internal bool CheckSetInternalBehavior(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnErrorMessage)
			{
				base.PropertyErrorMessages.Remove(ImplementationSelection.InternalBehaviorPropertyName);
			}
			bool result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckInternalBehavior(errorHandling, messages);
			result = result && this.InternalCheckSetInternalBehavior(value, errorHandling, messages);
			return result;
		}
		#endregion

		#region Copy methods implementation

		/// <summary>
		/// When the copy protocol already contains this object, its existing copy is returned, so a
		/// selection reached twice during one deep copy is copied once.
		/// </summary>
		internal override object DeepCopy(SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			ImplementationSelection result = new ImplementationSelection(this, SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
			// The fresh copy is hooked up and registered as if it had been loaded, which attaches
			// handlers to the copied references' targets.
			result.InitializeByORMapper();
			return result;
		}

		#endregion
		#region Component accessor methods

		/// <summary>
		/// An explicit cast: a null Owner yields null, while an Owner that is not an ARSystem
		/// throws InvalidCastException.
		/// </summary>
		private ARSystem GetARSystem()
		{
			return (ARSystem)base.Owner;
		}
		private NamedObjectReference GetImplementation()
		{
			return this.implementation;
		}
		private NamedObjectReference GetInternalBehavior()
		{
			return this.internalBehavior;
		}
		[Category("Debug")]
		public NamedObjectReference Implementation
		{
			get
			{
				NamedObjectReference result;
				this.TryGetImplementation(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				this.TrySetImplementation(value, ErrorHandlingEnum.ThrowException);
			}
		}
		[Category("Content")]
		public NamedObjectReference ImplementationGui
		{
			get
			{
				NamedObjectReference result;
				this.TryGetImplementation(out result, ErrorHandlingEnum.ReturnErrorMessage);
				return result;
			}
			set
			{
				this.TrySetImplementation(value, ErrorHandlingEnum.ReturnErrorMessage);
			}
		}
		/// <summary>
		/// Throws if the get check fails; a target of another type gives null because of the as
		/// cast.
		/// </summary>
		[Category("Debug")]
		public SoftwareSystems.Implementation.ImplementationEntity ImplementationTarget
		{
			get
			{
				NamedObjectReference namedObjectReference;
				this.TryGetImplementation(out namedObjectReference, ErrorHandlingEnum.ThrowException);
				return namedObjectReference.NamedTarget as SoftwareSystems.Implementation.ImplementationEntity;
			}
		}

		/// <summary>
		/// Creates three empty references typed to their target entities; calling it again replaces
		/// the existing references and drops any handlers attached to them.
		/// </summary>
		private void Initialize()
		{
			this.internalAtomicSwcValue = new ObjectReference(null, typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue));
			this.internalBehavior = new NamedObjectReference(null, typeof(SoftwareSystems.InternalBehaviour.InternalBehaviourEntity));
			this.implementation = new NamedObjectReference(null, typeof(SoftwareSystems.Implementation.ImplementationEntity));
		}
		/// <summary>
		/// Registration of owned references and MakePersistent run only when the object is exactly
		/// ImplementationSelection; for a derived type neither step runs here.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
			InternalInitialize();
			if (GetType() == typeof(ImplementationSelection)) { this.InitializeSubsettedRolls();	}
			if (GetType() == typeof(ImplementationSelection))
			{
				MakePersistent();
			}
		}
		/// <summary>
		/// Base initialization runs first, then handlers are attached, then the references are
		/// registered for the exact type, matching the constructor path except for MakePersistent.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (GetType() == typeof(ImplementationSelection)) { this.InitializeSubsettedRolls();	}
		}
		private void InitializeForDeepCopy(ImplementationSelection source, SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
		}
		private void InitializeForShallowCopy(ImplementationSelection source)
		{
		}
		/// <summary>
		/// Registers the three reference objects held now; a reference later replaced through a
		/// setter is not registered again here.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			this.OwnedEntities.RegisterEntity(this.internalAtomicSwcValue, this, "InternalAtomicSwcValue");
			this.OwnedEntities.RegisterEntity(this.internalBehavior, this, "InternalBehavior");
			this.OwnedEntities.RegisterEntity(this.implementation, this, "Implementation");
			base.InitializeSubsettedRolls();
		}
		#endregion


		#region InternalBehavior property implementation

		/// <summary>
		/// Debug access that throws on a failed check; the Gui twin below records a message instead
		/// and returns null.
		/// </summary>
		[Category("Debug")]
		public NamedObjectReference InternalBehavior
		{
			get
			{
				NamedObjectReference result;
				this.TryGetInternalBehavior(out result, ErrorHandlingEnum.ThrowException);
				return result;
			}
			set
			{
				this.TrySetInternalBehavior(value, ErrorHandlingEnum.ThrowException);
			}
		}
		[Category("Content")]
		public NamedObjectReference InternalBehaviorGui
		{
			get
			{
				NamedObjectReference result;
				this.TryGetInternalBehavior(out result, ErrorHandlingEnum.ReturnErrorMessage);
				return result;
			}
			set
			{
				this.TrySetInternalBehavior(value, ErrorHandlingEnum.ReturnErrorMessage);
			}
		}
		/// <summary>
		/// Throws if the get check fails; returns null when the reference's target is not an
		/// InternalBehaviourEntity.
		/// </summary>
		[Category("Debug")]
		public SoftwareSystems.InternalBehaviour.InternalBehaviourEntity InternalBehaviorTarget
		{
			get
			{
				NamedObjectReference namedObjectReference;
				this.TryGetInternalBehavior(out namedObjectReference, ErrorHandlingEnum.ThrowException);
				return namedObjectReference.NamedTarget as SoftwareSystems.InternalBehaviour.InternalBehaviourEntity;
			}
		}

		
		/// <summary>
		/// Returns true, so the owner-related checks around it decide the ARSystem checks.
		/// </summary>
		private bool InternalCheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The one hook here with a real condition: it delegates to the base helper with the
			// owner, the role names "Owner" and "ARSystem", and the current error handling mode.
			return EntityBase.CheckGetSubsettedProperty<ARSystem>(base.Owner, "Owner", "ARSystem", this, errorHandling, messages);
		}
		/// <summary>
		/// This hook and those below it return true, so the Check chains that call them depend on
		/// writability and the owner checks alone.
		/// </summary>
		internal bool InternalCheckGetImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckGetInternalBehavior(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		private bool InternalCheckImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		private bool InternalCheckInternalBehavior(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckSetImplementation(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckSetInternalBehavior(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Compares by reference; assigning the current owner again raises no notification.
		/// </summary>
		internal void SetARSystem(ARSystem value)
		{
			if (base.Owner != value)
			{
				base.Owner = value;
				this.NotifyPropertyChanged("ARSystem");
			}
		}
		
		/// <summary>
		/// Replaces the field with another reference object instead of updating it in place as
		/// SelectedImplementation does; the notification fires only when the object differs.
		/// </summary>
		internal void SetImplementation(NamedObjectReference value)
		{
			if (this.implementation != value)
			{
                this.implementation = value;
				this.NotifyPropertyChanged("Implementation");
			}
		}

		/// <summary>
		/// Same pattern for the internal behaviour reference, compared by reference.
		/// </summary>
		internal void SetInternalBehavior(NamedObjectReference value)
		{
			if (this.internalBehavior != value)
			{
                this.internalBehavior = value;
				this.NotifyPropertyChanged("InternalBehavior");
			}
		}


		/// <summary>
		/// Passes a null copy protocol, which the shallow branch of the copy constructor does not
		/// read; the base InitializeShallowCopy then completes the copy.
		/// </summary>
		public override object ShallowCopy()
		{
			ImplementationSelection result = new ImplementationSelection(this, SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
			result.InitializeShallowCopy(this);
			return result;
		}

		#region TryGetARSystem

		/// <summary>
		/// On a failed check the out value is null and the method returns false; on success it
		/// returns true with the owner, which may itself be null.
		/// </summary>
		private bool TryGetARSystem(out ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetARSystem(errorHandling, messages))
			{
				value = this.GetARSystem();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		public bool TryGetARSystem(out ARSystem value, params EntityMessageContainer[] messages)
		{
			return this.TryGetARSystem(out value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Same pattern for the implementation reference: null and false on a failed check.
		/// </summary>
		private bool TryGetImplementation(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetImplementation(errorHandling, messages))
			{
				value = this.GetImplementation();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		public bool TryGetImplementation(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetImplementation(out value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Same pattern for the internal behaviour reference.
		/// </summary>
		private bool TryGetInternalBehavior(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetInternalBehavior(errorHandling, messages))
			{
				value = this.GetInternalBehavior();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		public bool TryGetInternalBehavior(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetInternalBehavior(out value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}

		#endregion
		#region TrySetARSystem

		/// <summary>
		/// The value is stored only after CheckSetARSystem passes; otherwise nothing changes and
		/// false is returned.
		/// </summary>
		private bool TrySetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetARSystem(value, errorHandling, messages))
			{
				this.SetARSystem(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		public bool TrySetARSystem(ARSystem value, params EntityMessageContainer[] messages)
		{
			return this.TrySetARSystem(value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		 
		/// <summary>
		/// Stores the given reference object only after CheckSetImplementation passes, with no
		/// handler or registration changes.
		/// </summary>
		private bool TrySetImplementation(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetImplementation(value, errorHandling, messages))
			{
				this.SetImplementation(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		public bool TrySetImplementation(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TrySetImplementation(value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		/// <summary>
		/// Stores the given reference object only after CheckSetInternalBehavior passes; the delete
		/// handler on the old target stays attached.
		/// </summary>
		private bool TrySetInternalBehavior(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetInternalBehavior(value, errorHandling, messages))
			{
				this.SetInternalBehavior(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		public bool TrySetInternalBehavior(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TrySetInternalBehavior(value, ErrorHandlingEnum.GetAllErrorMessages, messages);
		}
		#endregion
		#endregion
	}
}
