#region using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
#endregion

namespace torneTec.SystemDesk.Entities.Systems {
	#region class InternalBehaviourSelection
	[SerializableAttribute()]
	[NotificationDelegation("ARSystem", "Owner")]
	public class InternalBehaviourSelection : Identifiable {

		#region constants
		private const string ARSystemPropertyName = "ARSystemGui";
		private const string AtomicSoftwareComponentValuePropertyName = "AtomicSoftwareComponentValueGui";
		private const string InternalBehaviourPropertyName = "InternalBehaviourGui";
		#endregion

		#region variables
		private event PropertyChangedEventHandler internalBehaviourChanged;
		// Internal events
		private PropertyChangedEventHandler internalBehaviorSelectionIBChangedEventHandler;
		private EventHandler atomicSwcValNotifyDeletedEventHandler;
		// Role attributes
		private NamedObjectReference atomicSoftwareComponentValue;
		private NamedObjectReference internalBehaviour;
		[NonSerialized]
		private EventHandler internalBehaviourNotifyDeletedEventHandler;
		private Guid referenceId;
		// Variant management attributes
		private Guid variantValue;
		#endregion

		#region properties
		private EventHandler InternalBehaviourNotifyDeletedEventHandler {
			get {
				if (internalBehaviourNotifyDeletedEventHandler == null) {
					internalBehaviourNotifyDeletedEventHandler = new EventHandler(InternalBehaviourNotifyDeleted);
				}
				return internalBehaviourNotifyDeletedEventHandler;
			}
		}
		private PropertyChangedEventHandler InternalBehaviorSelectionIBChangedEventHandler {
			get {
				if (internalBehaviorSelectionIBChangedEventHandler == null) {
					internalBehaviorSelectionIBChangedEventHandler = new PropertyChangedEventHandler(InternalBehaviorSelectionIBChanged);
				}
				return internalBehaviorSelectionIBChangedEventHandler;
			}
		}
		private EventHandler AtomicSwcValNotifyDeletedEventHandler {
			get {
				if (atomicSwcValNotifyDeletedEventHandler == null) {
					atomicSwcValNotifyDeletedEventHandler = new EventHandler(AtomicSwcValNotifyDeleted);
				}
				return atomicSwcValNotifyDeletedEventHandler;
			}
		}
		#endregion

		#region CheckSet
		/// <summary>
		/// This method checks setting of selected internalBehaviour.
		/// </summary>
		/// <param name="internalBehaviourEntity">The target that reference to  shall be set to.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool CheckSetSelectedInternalBehaviour(InternalBehaviourEntity internalBehaviourEntity, params EntityMessageContainer[] messages) {
			return CheckSetSelectedInternalBehaviour(internalBehaviourEntity, ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages, messages);
		}
		/// <summary>
		/// This method checks setting of selected internalBehaviour.
		/// </summary>
		/// <param name="internalBehaviourEntity">The target that reference to  shall be set to.</param>
		/// <param name="errorHandling">Specifies how the method will notify and react on errors it encounters.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		internal bool CheckSetSelectedInternalBehaviour(InternalBehaviourEntity internalBehaviourEntity, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = false;
			if (CheckIsWriteable(errorHandling, messages)) {
				result = IsInternalBehaviourValid(internalBehaviourEntity, errorHandling, messages);
			}
			return result;
		}
		internal bool IsInternalBehaviourValid(InternalBehaviourEntity internalBehaviourEntity, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = false;
			// All four steps must succeed, in this order, because each one reaches through the
			// target of the one before it. If any link cannot be resolved, the result stays false
			// and no exception is thrown, whatever the error handling is.
			if (AtomicSoftwareComponentValue.CheckGetTarget(messages)
				&& AtomicSoftwareComponentValueTarget.CheckGetAtomicSoftwareComponentEntityPart(messages)
				&& AtomicSoftwareComponentValueTarget.AtomicSoftwareComponentEntityPart.CheckGetTarget(messages)
				&& AtomicSoftwareComponentValueTarget.AtomicSoftwareComponentEntityPartTarget.CheckGetEntityType(messages)) {
				// A null behaviour is accepted here and means "no selection", so clearing the
				// choice passes the check even when the component type has behaviours. Any
				// non-null behaviour must be one of the InternalBehaviours of the type reached
				// through the component value, its entity part and that part's target.
				if (AtomicSoftwareComponentValueTarget.AtomicSoftwareComponentEntityPartTarget.AtomicSoftwareComponentEntityType.InternalBehaviours.Contains(internalBehaviourEntity) || internalBehaviourEntity == null) {
					result = true;
				} else {
					// Only the throwing mode raises an exception for a behaviour outside the
					// component type. The other modes just return false, so the
					// SelectedInternalBehaviour setter, which always passes the throwing mode,
					// never fails silently on a foreign behaviour.
					if (errorHandling == ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray) {
						throw new ApplicationException("Internal Behaviour is not part of parent AtomicSoftwareComponentType");
					}
					result = false;
				}
			}
			return result;
		}
		#endregion
		#region Selected Element Methods

		/// <summary>
		/// SelectedInternalBehaviour
		/// Property <c ref="SelectedInternalBehaviour">SelectedInternalBehaviour</c> 
		/// of <c ref="InternalBehaviourSelection">InternalBehaviourSelection</c> class.
		/// 
		/// </summary>
		/// <remarks>
		/// This method returns the target of the internalBehaviourReference. If the target is <c ref="InternalBehaviourEntity">InternalBehaviourEntity</c>  the method returns this target. Otherwise it returns null
		/// </remarks>
		public InternalBehaviourEntity SelectedInternalBehaviour {
			get {
				if (internalBehaviour.CheckTargetAs<InternalBehaviourEntity>()) {
					// Result is specific entity:
					return internalBehaviour.GetTargetAs<InternalBehaviourEntity>();
				}
				return null;
			}
			set {
				// The setter changes nothing when the check fails. Setting a foreign behaviour
				// throws from the check, and a read-only entity gets whatever CheckIsWriteable
				// does in the throwing mode.
				if (CheckSetSelectedInternalBehaviour(value, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray, new EntityMessageContainer[] {})) {
					// Unregister from the previous target:
					if (InternalBehaviour.CheckTargetAs<InternalBehaviourEntity>()) {
						InternalBehaviourTarget.NotifyDeleted -= InternalBehaviourNotifyDeletedEventHandler;
					}
					if (value != null) {
						// Remove from dependency list of parent swc
						if (InternalBehaviour.CheckTargetAs<InternalBehaviourEntity>()) {
							this.ARSystem.RemoveFromRunnablesOfMappedSwc(this, InternalBehaviourTarget, null);
						}

						// A temporary named reference wraps the new behaviour. The reference
						// object stays the same and is updated in place, so the PropertyChanged
						// subscription made in InternalInitialize keeps working.
						InternalBehaviour.Update(NamedObjectReference.CreateTemporaryNamedReference(value));
						// Register the target:
						value.NotifyDeleted += InternalBehaviourNotifyDeletedEventHandler;
						// Registers an undo/redo command so that the handler just added is removed
						// again on undo, which keeps subscriptions matched with the selection
						// state.
						UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", InternalBehaviourNotifyDeletedEventHandler);
					} else {
						// Clearing builds a null reference that still carries the
						// InternalBehaviourEntity type, so the reference keeps its declared target
						// type while empty.
						InternalBehaviour.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(InternalBehaviourEntity)));
					}
				}
			}
		}

		/// <summary>
		/// Runs when the selected behaviour is deleted and clears the selection to a typed null
		/// reference. The instance itself is kept, and the old handler is not detached here.
		/// </summary>
		private void InternalBehaviourNotifyDeleted(object sender, EventArgs e) {
			internalBehaviour.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(InternalBehaviourEntity)));
		}

		/// <summary>
		/// Creates a selection bound to the given component value and makes it persistent through
		/// InitializeByConstructor. The value must not be null, because its NotifyDeleted event is
		/// subscribed straight away.
		/// </summary>
		public InternalBehaviourSelection(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomicSwcVal) {
			InitializeByConstructor();

			// The reference must be updated after InitializeByConstructor, since Initialize
			// replaces atomicSoftwareComponentValue with a fresh empty reference.
			AtomicSoftwareComponentValue.Update(atomicSwcVal);
			// Ties this selection's lifetime to the component value. Deleting the value deletes
			// this selection through AtomicSwcValNotifyDeleted.
			atomicSwcVal.NotifyDeleted += AtomicSwcValNotifyDeletedEventHandler;
			UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", AtomicSwcValNotifyDeletedEventHandler);
		}

		/// <summary>
		/// A selection without its component value is meaningless, so it deletes itself when that
		/// value is deleted.
		/// </summary>
		private void AtomicSwcValNotifyDeleted(object sender, EventArgs e) {
			this.Delete();
		}
		#endregion


		/// <summary>
		/// InternalInitialize
		/// </summary>
		/// <remarks>
		/// Is called by the ORMapper after the full object is loaded from the Database (on request).
		/// 
		/// </remarks>
		private void InternalInitialize() {
			// Forwards changes of the InternalBehaviour reference to InternalBehaviourChanged
			// listeners through InternalBehaviorSelectionIBChanged.
			InternalBehaviour.PropertyChanged += new PropertyChangedEventHandler(InternalBehaviorSelectionIBChangedEventHandler);
			UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", InternalBehaviorSelectionIBChangedEventHandler);
			//internal events registration
			if (AtomicSoftwareComponentValue.CheckTargetAs<AtomicSoftwareComponentValue>()) {
				AtomicSoftwareComponentValueTarget.NotifyDeleted += AtomicSwcValNotifyDeletedEventHandler;
				UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", AtomicSwcValNotifyDeletedEventHandler);
			}
			if (InternalBehaviour.CheckTargetAs<InternalBehaviourEntity>()) {
				InternalBehaviourTarget.NotifyDeleted += InternalBehaviourNotifyDeletedEventHandler;
				UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", InternalBehaviourNotifyDeletedEventHandler);
			}
		}

		// Notifies about property changes of the contained elements
		private void InternalBehaviorSelectionIBChanged(object sender, PropertyChangedEventArgs e) {
			// The event arguments are passed through unchanged, so listeners see the property name
			// of the inner reference and not a name on this class.
			this.NotifyPropertyChanged(e);
		}

		#region NotifyPropertyChanged
		/// <summary>
		/// This method is the handler for the <c>PropertyChanged</c> event. It calls the delegates of
		/// the registered methods.
		/// </summary>
		/// <param name="args">The <c>PropertyChangedEventArgs</c> that contains information about the changed property.</param>
		protected void NotifyPropertyChanged(PropertyChangedEventArgs args) {
			// The null check skips raising the event when nobody has subscribed.
			if (internalBehaviourChanged != null) {
				internalBehaviourChanged(this, args);
			}
		}
		#endregion

		#region event accessors
		public event PropertyChangedEventHandler InternalBehaviourChanged {
			add {
				internalBehaviourChanged += value;
			}
			remove {
				internalBehaviourChanged -= value;
			}
		}
		#endregion
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">Parameter for ORM framework.</param>
		public InternalBehaviourSelection(ORInitialize init)
			: base(init) {
			// The ORM constructor only creates the empty references. Event wiring happens later in
			// InitializeByORMapper, after the full object is loaded.
			Initialize();
		}

		#region Copy

		protected InternalBehaviourSelection(InternalBehaviourSelection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol) {
			// A deep copy duplicates both references through the copy protocol. A shallow copy
			// copies them with ShallowCopy. Any other CopyKind throws ArgumentException before the
			// owner updates run.
			switch (copyKind) {
				case CopyKind.DeepCopy:
					atomicSoftwareComponentValue = source.atomicSoftwareComponentValue.DeepCopy(copyProtocol) as NamedObjectReference;
					internalBehaviour = source.internalBehaviour.DeepCopy(copyProtocol) as NamedObjectReference;
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					atomicSoftwareComponentValue = source.atomicSoftwareComponentValue.ShallowCopy() as NamedObjectReference;
					internalBehaviour = source.internalBehaviour.ShallowCopy() as NamedObjectReference;
					InitializeForShallowCopy(source);
					break;
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
			// Both copied references are reparented so that the copy, not the source, is their
			// owner.
			UpdateOwnerAfterCopy(internalBehaviour);
			UpdateOwnerAfterCopy(atomicSoftwareComponentValue);
		}
		#endregion

		#region Virtual roles
		/// <summary>
		/// Role 'ARSystem' of association 'InternalBehaviourSelNeedsARSystem'.
		/// </summary>
		public ARSystem ARSystem {
			get {
				ARSystem retVal;
				// This getter passes the throwing mode, so a failed get check throws and does not
				// return null. TryGetARSystem is the non-throwing alternative.
				TryGetARSystem(out retVal, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
				return retVal;
			}
			set {
				TrySetARSystem(value, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
			}
		}
		#region AtomicSoftwareComponentValue
		/// <summary>
		/// Role 'AtomicSoftwareComponentValue' of association 'InternalBehaSelNeedsAtomicSoftwareCompValue'.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public NamedObjectReference AtomicSoftwareComponentValue {
			get {
				NamedObjectReference retVal;
				TryGetAtomicSoftwareComponentValue(out retVal, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
				return retVal;
			}
			set {
				TrySetAtomicSoftwareComponentValue(value, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
			}
		}
		/// <summary>
		/// Role 'AtomicSoftwareComponentValue' of association 'InternalBehaSelNeedsAtomicSoftwareCompValue'.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public NamedObjectReference AtomicSoftwareComponentValueGui {
			get {
				NamedObjectReference retVal;
				// The Gui variant does not throw. A failed check leaves its message in
				// PropertyErrorMessages under AtomicSoftwareComponentValueGui and returns null.
				TryGetAtomicSoftwareComponentValue(out retVal, ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages);
				return retVal;
			}
			set {
				TrySetAtomicSoftwareComponentValue(value, ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages);
			}
		}

		[System.ComponentModel.Category("Debug")]
		public AtomicSoftwareComponentValue AtomicSoftwareComponentValueTarget {
			get {
				NamedObjectReference retVal;
				TryGetAtomicSoftwareComponentValue(out retVal, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
				// Returns null when the reference has no target or the target is not an
				// AtomicSoftwareComponentValue. The check in IsInternalBehaviourValid guards
				// callers against that case.
				return retVal.NamedTarget as AtomicSoftwareComponentValue;
			}
		}
		#endregion

		#region Check role
		private bool CheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			result = result && InternalCheckARSystem(errorHandling, messages);
			return result;
		}
		private bool CheckAtomicSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			result = result && InternalCheckAtomicSoftwareComponentValue(errorHandling, messages);
			return result;
		}
		#endregion

		#region CheckGet methods
		/// <summary>
		/// This method checks getting of ARSystem.
		/// </summary>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool CheckGetARSystem(params EntityMessageContainer[] messages) {
			return CheckGetARSystem(ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		/// <summary>
		/// This method checks getting of ARSystem.
		/// </summary>
		/// <param name="errorHandling">Specifies how the method will notify and react on errors it encounters.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		internal bool CheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			// Only the property-error mode clears the stale message for this property first, so
			// that a check which now succeeds does not leave an old error behind.
			if (errorHandling == ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages) {
				PropertyErrorMessages.Remove(ARSystemPropertyName);
			}
			bool result = CheckARSystem(errorHandling, messages);
			// ARSystem is the Owner, so the owner must pass its get check before the
			// subsetted-property check.
			result = result && CheckGetOwner(errorHandling, messages);
			result = result && InternalCheckGetARSystem(errorHandling, messages);
			return result;
		}
		/// <summary>
		/// This method checks getting of AtomicSoftwareComponentValue.
		/// </summary>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool CheckGetAtomicSoftwareComponentValue(params EntityMessageContainer[] messages) {
			return CheckGetAtomicSoftwareComponentValue(ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		/// <summary>
		/// This method checks getting of AtomicSoftwareComponentValue.
		/// </summary>
		/// <param name="errorHandling">Specifies how the method will notify and react on errors it encounters.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		internal bool CheckGetAtomicSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			if (errorHandling == ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages) {
				PropertyErrorMessages.Remove(AtomicSoftwareComponentValuePropertyName);
			}
			bool result = CheckAtomicSoftwareComponentValue(errorHandling, messages);
			result = result && InternalCheckGetAtomicSoftwareComponentValue(errorHandling, messages);
			return result;
		}
		/// <summary>
		/// This method checks getting of InternalBehaviour.
		/// </summary>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool CheckGetInternalBehaviour(params EntityMessageContainer[] messages) {
			return CheckGetInternalBehaviour(ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		/// <summary>
		/// This method checks getting of InternalBehaviour.
		/// </summary>
		/// <param name="errorHandling">Specifies how the method will notify and react on errors it encounters.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		internal bool CheckGetInternalBehaviour(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			if (errorHandling == ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages) {
				PropertyErrorMessages.Remove(InternalBehaviourPropertyName);
			}
			bool result = CheckInternalBehaviour(errorHandling, messages);
			result = result && InternalCheckGetInternalBehaviour(errorHandling, messages);
			return result;
		}
		private bool CheckInternalBehaviour(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			result = result && InternalCheckInternalBehaviour(errorHandling, messages);
			return result;
		}
		#endregion

		#region CheckSet methods
		/// <summary>
		/// This method checks setting of ARSystem.
		/// </summary>
		/// <param name="value">The target that reference to  <c>ARSystem</c> shall be set to.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool CheckSetARSystem(ARSystem value, params EntityMessageContainer[] messages) {
			return CheckSetARSystem(value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		/// <summary>
		/// This method checks setting of ARSystem.
		/// </summary>
		/// <param name="value">The target that reference to  <c>ARSystem</c> shall be set to.</param>
		/// <param name="errorHandling">Specifies how the method will notify and react on errors it encounters.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		internal bool CheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			if (errorHandling == ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages) {
				PropertyErrorMessages.Remove(ARSystemPropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckARSystem(errorHandling, messages);
			// The cast to HierarchicallyEntity is needed because the owner check is typed on the
			// base, and ARSystem is stored as Owner.
			result = result && CheckSetOwner((HierarchicallyEntity)value, errorHandling, messages);
			result = result && InternalCheckSetARSystem(value, errorHandling, messages);
			return result;
		}
		/// <summary>
		/// This method checks setting of AtomicSoftwareComponentValue.
		/// </summary>
		/// <param name="value">The target that reference to  <c>AtomicSoftwareComponentValue</c> shall be set to.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool CheckSetAtomicSoftwareComponentValue(NamedObjectReference value, params EntityMessageContainer[] messages) {
			return CheckSetAtomicSoftwareComponentValue(value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		/// <summary>
		/// This method checks setting of AtomicSoftwareComponentValue.
		/// </summary>
		/// <param name="value">The target that reference to  <c>AtomicSoftwareComponentValue</c> shall be set to.</param>
		/// <param name="errorHandling">Specifies how the method will notify and react on errors it encounters.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		internal bool CheckSetAtomicSoftwareComponentValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			if (errorHandling == ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages) {
				PropertyErrorMessages.Remove(AtomicSoftwareComponentValuePropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckAtomicSoftwareComponentValue(errorHandling, messages);
			result = result && InternalCheckSetAtomicSoftwareComponentValue(value, errorHandling, messages);
			return result;
		}
		/// <summary>
		/// This method checks setting of InternalBehaviour.
		/// </summary>
		/// <param name="value">The target that reference to  <c>InternalBehaviour</c> shall be set to.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		public bool CheckSetInternalBehaviour(NamedObjectReference value, params EntityMessageContainer[] messages) {
			return CheckSetInternalBehaviour(value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		/// <summary>
		/// This method checks setting of InternalBehaviour.
		/// </summary>
		/// <param name="value">The target that reference to  <c>InternalBehaviour</c> shall be set to.</param>
		/// <param name="errorHandling">Specifies how the method will notify and react on errors it encounters.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>true on success, false otherwise.</returns>
		internal bool CheckSetInternalBehaviour(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			if (errorHandling == ErrorHandlingEnum.IgnoreAndAttachToPropertyErrorMessages) {
				PropertyErrorMessages.Remove(InternalBehaviourPropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckInternalBehaviour(errorHandling, messages);
			result = result && InternalCheckSetInternalBehaviour(value, errorHandling, messages);
			return result;
		}
		#endregion


		#region Copy
		internal override object DeepCopy(ICopyProtocol copyProtocol) {
			// Each source is copied at most once per protocol. A source already in the protocol
			// returns its existing copy, which keeps shared references and cycles consistent.
			if (copyProtocol.Contains(this)) {
				return copyProtocol[this];
			}
			InternalBehaviourSelection copy = new InternalBehaviourSelection(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy gets the same wiring as an object loaded from the database, including
			// event handlers and owned-entity registration.
			copy.InitializeByORMapper();
			return copy;
		}
		#endregion

		#region GetSet
		private ARSystem GetARSystem() {
			// The cast throws InvalidCastException if Owner is set to something other than an
			// ARSystem.
			return (ARSystem)(Owner);
		}
		private NamedObjectReference GetAtomicSoftwareComponentValue() {
			return atomicSoftwareComponentValue;
		}
		private NamedObjectReference GetInternalBehaviour() {
			return internalBehaviour;
		}
		#endregion

		#region Initialization
		private void Initialize() {
			// Empty but typed references, so their target type is known before any target is set.
			this.atomicSoftwareComponentValue = new NamedObjectReference(null, typeof(AtomicSoftwareComponentValue));
			this.internalBehaviour = new NamedObjectReference(null, typeof(InternalBehaviourEntity));
		}

		private void InitializeByConstructor() {
			Initialize();
			InternalInitialize();
			// Subclasses skip owned-entity registration and persistence here, so they can finish
			// their own initialisation first.
			if (GetType() == typeof(InternalBehaviourSelection)) {
				InitializeSubsettedRolls();
			}

			if (GetType() == typeof(InternalBehaviourSelection)) {
				MakePersistent();
			}
		}

		/// <summary>
		/// Called after the ORM loads the object. Event wiring must run after the base class
		/// finishes loading, because the references it reads come from the loaded data.
		/// </summary>
		public override void InitializeByORMapper() {
			base.InitializeByORMapper();
			this.InternalInitialize();
			if (GetType() == typeof(InternalBehaviourSelection)) {
				InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(InternalBehaviourSelection source, ICopyProtocol copyProtocol) {
		}

		private void InitializeForShallowCopy(InternalBehaviourSelection source) {
		}
		/// <summary>
		/// Initialise the derived roles of of the object.
		/// </summary>
		protected override void InitializeSubsettedRolls() {
			// Subunions:
			this.OwnedEntities.RegisterEntity(atomicSoftwareComponentValue, this, "AtomicSoftwareComponentValue");
			this.OwnedEntities.RegisterEntity(internalBehaviour, this, "InternalBehaviour");
			// Call the method of the base class to initialize the subsetted roles of this class
			base.InitializeSubsettedRolls();
		}
		/// <summary>
		/// Role 'InternalBehaviour' of association 'InternalBehaviourSelNeedsInternalBeh'.
		/// </summary>
		public NamedObjectReference InternalBehaviour {
			get {
				NamedObjectReference retVal;
				TryGetInternalBehaviour(out retVal, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
				return retVal;
			}
			set {
				TrySetInternalBehaviour(value, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
			}
		}

		public InternalBehaviourEntity InternalBehaviourTarget {
			get {
				NamedObjectReference retVal;
				TryGetInternalBehaviour(out retVal, ErrorHandlingEnum.ExceptionAndAttachToIndexedArrayOrCreateNewArray);
				return retVal.NamedTarget as InternalBehaviourEntity;
			}
		}
		#endregion

		#region Internal Checks
		private bool InternalCheckARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		private bool InternalCheckAtomicSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		// Check the value 'ARSystem' for get access
		internal bool InternalCheckGetARSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return CheckGetSubsettedProperty<ARSystem>(this.Owner, "Owner", "ARSystem", this, errorHandling, messages);
		}
		// Check the value 'AtomicSoftwareComponentValue' for get access
		internal bool InternalCheckGetAtomicSoftwareComponentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		// Check the value 'InternalBehaviour' for get access
		internal bool InternalCheckGetInternalBehaviour(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		private bool InternalCheckInternalBehaviour(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		// Check the value 'ARSystem' for set access
		internal bool InternalCheckSetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		// Check the value 'AtomicSoftwareComponentValue' for set access
		internal bool InternalCheckSetAtomicSoftwareComponentValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		// Check the value 'InternalBehaviour' for set access
		internal bool InternalCheckSetInternalBehaviour(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}
		#endregion

		#region InternalGet/Set
		internal void SetARSystem(ARSystem value) {
			// Change notification is raised only when the value differs. Setting the same
			// reference again is silent.
			if (this.Owner != value) {
				this.Owner = value;
				NotifyPropertyChanged("ARSystem");
			}
		}
		internal void SetAtomicSoftwareComponentValue(NamedObjectReference value) {
			// Compares by reference identity, so assigning an equal but different reference object
			// still counts as a change.
			if (this.atomicSoftwareComponentValue != value) {
				this.atomicSoftwareComponentValue = value;
				NotifyPropertyChanged("AtomicSoftwareComponentValue");
			}
		}
		internal void SetInternalBehaviour(NamedObjectReference value) {
			if (this.internalBehaviour != value) {
				this.internalBehaviour = value;
				NotifyPropertyChanged("InternalBehaviour");
			}
		}
		#endregion

		#region Shallow Copy
		public override object ShallowCopy() {
			// No copy protocol is used for a shallow copy, so shared sources are not deduplicated.
			InternalBehaviourSelection copy = new InternalBehaviourSelection(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);
			return copy;
		}
		#endregion

		#region Try methods
		private bool TryGetARSystem(out ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			if (CheckGetARSystem(errorHandling, messages)) {
				value = GetARSystem();
			} else {
				result = false;
				value = null;
			}
			return result;
		}
		/// <summary>
		/// This method tries to get the target of the role ARSystem.
		/// </summary>
		/// <param name="value"> This out parameter will be set to the target of the role.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns> True if successful, false otherwise</returns>
		public bool TryGetARSystem(out ARSystem value, params EntityMessageContainer[] messages) {
			// The public overloads use the mode that collects messages into the given array and
			// never throw.
			return TryGetARSystem(out value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		private bool TryGetAtomicSoftwareComponentValue(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			if (CheckGetAtomicSoftwareComponentValue(errorHandling, messages)) {
				value = GetAtomicSoftwareComponentValue();
			} else {
				result = false;
				value = null;
			}
			return result;
		}
		/// <summary>
		/// This method tries to get the target of the role AtomicSoftwareComponentValue.
		/// </summary>
		/// <param name="value"> This out parameter will be set to the target of the role.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns> True if successful, false otherwise</returns>
		public bool TryGetAtomicSoftwareComponentValue(out NamedObjectReference value, params EntityMessageContainer[] messages) {
			return TryGetAtomicSoftwareComponentValue(out value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		private bool TryGetInternalBehaviour(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			if (CheckGetInternalBehaviour(errorHandling, messages)) {
				value = GetInternalBehaviour();
			} else {
				result = false;
				value = null;
			}
			return result;
		}
		/// <summary>
		/// This method tries to get the target of the role InternalBehaviour.
		/// </summary>
		/// <param name="value"> This out parameter will be set to the target of the role.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns> True if successful, false otherwise</returns>
		public bool TryGetInternalBehaviour(out NamedObjectReference value, params EntityMessageContainer[] messages) {
			return TryGetInternalBehaviour(out value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		private bool TrySetARSystem(ARSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			if (CheckSetARSystem(value, errorHandling, messages)) {
				SetARSystem(value);
			} else {
				result = false;
			}
			return result;
		}
		/// <summary>
		/// This method sets the target of the role 'ARSystem'.
		/// </summary>
		/// <param name="value">The target that reference to  <c>ARSystem</c> shall be set to.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public bool TrySetARSystem(ARSystem value, params EntityMessageContainer[] messages) {
			return TrySetARSystem(value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		private bool TrySetAtomicSoftwareComponentValue(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			if (CheckSetAtomicSoftwareComponentValue(value, errorHandling, messages)) {
				SetAtomicSoftwareComponentValue(value);
			} else {
				result = false;
			}
			return result;
		}
		/// <summary>
		/// This method sets the target of the role 'AtomicSoftwareComponentValue'.
		/// </summary>
		/// <param name="value">The target that reference to  <c>AtomicSoftwareComponentValue</c> shall be set to.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public bool TrySetAtomicSoftwareComponentValue(NamedObjectReference value, params EntityMessageContainer[] messages) {
			return TrySetAtomicSoftwareComponentValue(value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		private bool TrySetInternalBehaviour(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool result = true;
			if (CheckSetInternalBehaviour(value, errorHandling, messages)) {
				SetInternalBehaviour(value);
			} else {
				result = false;
			}
			return result;
		}
		/// <summary>
		/// This method sets the target of the role 'InternalBehaviour'.
		/// </summary>
		/// <param name="value">The target that reference to  <c>InternalBehaviour</c> shall be set to.</param>
		/// <param name="messages">Array for collecting messages. If not null messages will be attached to this array.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public bool TrySetInternalBehaviour(NamedObjectReference value, params EntityMessageContainer[] messages) {
			return TrySetInternalBehaviour(value, ErrorHandlingEnum.IgnoreAndAttachToIndexedArrayOrCreateNewArray, messages);
		}
		#endregion
		#endregion
	}
	#endregion
}
