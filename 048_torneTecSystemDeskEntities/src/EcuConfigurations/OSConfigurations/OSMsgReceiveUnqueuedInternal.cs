/*
 * Models an internal, unqueued receive message property that holds an integer initial value and a
 * named reference to a sending OSMessage. Each property has two public faces: a plain one that
 * uses ThrowOnError and a Gui one that uses SaveErrors. Both call private Try methods, which run
 * Check methods (writeability, then per-property hooks that here return true) and touch the field
 * only when every check passes. Copies are made through DeepCopy or ShallowCopy, which run the
 * protected copy constructor and then finish initialization. The reference is registered as an
 * owned entity under "SendingMessage" when roles are initialized.
 */
using System.Collections;
using System.ComponentModel;
using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{

	#region generated code

	#region OSMsgReceiveUnqueuedInternal

	/// <summary>
	/// object implementation for metaclass OSMsgReceiveUnqueuedInternal
	/// </summary>
	/// <remarks>
	/// (<formalname>OSMsgReceiveUnqueuedInternal</formalname>, <codecomment>object OSMsgReceiveUnqueuedInternal as specialisation of object OSMessageProperty.</codecomment>)
	/// </remarks>
	[Serializable]
	public class OSMsgReceiveUnqueuedInternal : OSMessageProperty
	{
		#region property names and member variables

		/// <summary>
		/// Keys into PropertyErrorMessages, named after the Gui properties. In SaveErrors mode
		/// these entries are cleared before each check.
		/// </summary>
		private const string SendingMessagePropertyName = "SendingMessageGui";
		private const string InitialValuePropertyName = "InitialValueGui";

		/// <summary>
		/// Plain value field. Copies receive it through InitializePrimitivesForCopy rather than
		/// through the copy constructor's reference handling.
		/// </summary>
		private int initialValue;

		/// <summary>
		/// Created empty and typed to OSMessage in Initialize. In DeepCopy and ShallowCopy it is
		/// replaced by a copy and re-owned by UpdateOwnerAfterCopy.
		/// </summary>
		private NamedObjectReference sendingMessage;

		private Guid sendingMessageId;
		#endregion

		#region ShallowCopy
		/// <summary>
		/// The cast fails with InvalidCastException when sourceEntity is not an
		/// OSMsgReceiveUnqueuedInternal. Primitives are copied before the base update runs.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((OSMsgReceiveUnqueuedInternal)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		#region CheckAnfterDeepCopy
		/// <summary>
		/// After a deep copy, the reference is blanked if it is empty, its target cannot be
		/// resolved, or the target is not among the values in the copy protocol. This keeps a copy
		/// from pointing at an object outside the copied set. The short-circuit order means Target
		/// is read only after CheckGetTarget has succeeded.
		/// </summary>
		internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
		{
			if ((this.SendingMessage.IsEmpty == true) ||
				((this.SendingMessage.CheckGetTarget() == false))
				|| ((this.SendingMessage.Target == null)) || ((protocol as System.Collections.Hashtable).ContainsValue(this.SendingMessageTarget) == false))
			{
				// The existing reference object is updated in place rather than the field being
				// reassigned. The object registered in OwnedEntities therefore stays the one held
				// by the field.
				this.SendingMessage.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(global::torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSMessage)));
			}
		}
		#endregion
		#region constructors

		// Constructors

		public OSMsgReceiveUnqueuedInternal(ORInitialize init): base(init)
		{
			// Unlike the default constructor, this path only builds the empty reference. It
			// neither registers roles nor calls MakePersistent.
			this.Initialize();
		}

		/// <summary>
		/// Copy-constructor
		/// </summary>
		/// <param name="source"></param>
		/// <param name="copyKind">DeepCopy or ShallowCopy</param>
		/// <param name="copyProtocol">if <paramref name="copyKind"/> is DeepCopy,
		/// a CopyProtocol as an instance of <see cref="ICopyProtocol"/>. </param>
		/// <remarks>
		/// Do not call this constructor explicitly. Copies of instances have to be created by calling <see cref="ShallowCopy"/> respective <see cref="DeepCopy"/>.
		/// <para>
		/// Copy-constructor for this and inherited types.
		/// </para>
		/// </remarks>
		protected OSMsgReceiveUnqueuedInternal(OSMsgReceiveUnqueuedInternal source,
			CopyKind copyKind, ICopyProtocol copyProtocol): base(source, copyKind, copyProtocol)
		{
			// Copy constructor that the DeepCopy and ShallowCopy methods call. The base copy runs
			// first, then the reference and primitives for this type are copied.
			switch( copyKind )
			{
				case CopyKind.ShallowCopy:
					// A shallow copy of the reference is taken without a protocol. The deep branch
					// below passes the protocol on, so targets already copied can be mapped to
					// their copies.
					sendingMessage = source.sendingMessage.ShallowCopy() as NamedObjectReference;
					InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
					break;
				case CopyKind.DeepCopy:
					sendingMessage = source.sendingMessage.DeepCopy(copyProtocol)  as NamedObjectReference;
					InitializePrimitivesForCopy(source);
					InitializeForDeepCopy(source, copyProtocol);
					break;
				default:
					// Any CopyKind value other than the two handled ones throws here, before the
					// owner update is reached.
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}
			// This runs after either branch, so the copied reference is attached to the new entity
			// instead of the source.
			UpdateOwnerAfterCopy(sendingMessage);
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public OSMsgReceiveUnqueuedInternal():base()
		{
			// Unlike the ORInitialize constructor, this path also registers roles and makes the
			// entity persistent, but only for this exact type.
			this.InitializeByConstructor();
		}

		#endregion
		#region SendingMessage

		/// <summary>
		/// role property for OSMsgReceiveUnqueuedInternal / SendingMessage (non-persistent)
		/// </summary>
		[Category("Debug")]
		public NamedObjectReference SendingMessage
		{
			get
			{
				NamedObjectReference tVal;
				// ThrowOnError is passed down to the checks. When a check fails, tVal keeps its
				// default value of null.
				TryGetSendingMessage(out tVal, ErrorHandlingEnum.ThrowOnError);
				return tVal;
			}
			set
			{
				TrySetSendingMessage(value, ErrorHandlingEnum.ThrowOnError);
			}
		}

		#region SendingMessageGui


		/// <summary>
		/// role property Getter|Setter for GUI for OSMsgReceiveUnqueuedInternal / SendingMessage (non-persistent)
		/// </summary>
		[Category("Content")]
		public NamedObjectReference SendingMessageGui
		{
			get
			{
				NamedObjectReference tVal;
				// SaveErrors mode is used for GUI binding. Check results are stored in
				// PropertyErrorMessages under SendingMessagePropertyName, and a failed read yields
				// null.
				TryGetSendingMessage(out tVal, ErrorHandlingEnum.SaveErrors);
				return tVal;
			}
			set
			{
				TrySetSendingMessage(value, ErrorHandlingEnum.SaveErrors);
			}
		}

		#endregion
		#region GetSendingMessage, SetSendingMessage, TrySetSendingMessage and CheckSetSendingMessage

		private NamedObjectReference GetSendingMessage()
		{
			return this.sendingMessage;
		}

		internal void SetSendingMessage(NamedObjectReference value)
		{
			// This is a reference comparison, so assigning the same object raises no notification.
			// Unlike SetInitialValue, no undo command is recorded.
			if (this.sendingMessage != value)
			{
				this.sendingMessage = value;
				NotifyPropertyChanged("SendingMessage");
			}
		}

		private bool TrySetSendingMessage(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// The field changes only if every check passes. On failure the method returns false
			// and the old value stays.
			if (CheckSetSendingMessage(value, errorHandling, messages))
			{
				SetSendingMessage(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		///<summary>
		/// tries to set the value for metaclass OSMsgReceiveUnqueuedInternal / SendingMessage (non-persistent)
		///</summary>
		public bool TrySetSendingMessage(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			// GetErrors mode: the caller-supplied message containers collect any check results.
			return TrySetSendingMessage(value, ErrorHandlingEnum.GetErrors, messages);
		}
		internal bool InternalCheckSetSendingMessage(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		///<summary>
		/// check setting value for metaclass OSMsgReceiveUnqueuedInternal / SendingMessage (non-persistent)
		///</summary>
		public bool CheckSetSendingMessage(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetSendingMessage(value, ErrorHandlingEnum.GetErrors, messages);
		}

		internal bool CheckSetSendingMessage(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Stored errors for this property are cleared first. A check that now passes therefore
			// leaves no stale entry from an earlier failure.
			if (errorHandling == ErrorHandlingEnum.SaveErrors)
			{
				PropertyErrorMessages.Remove(SendingMessagePropertyName);
			}

			// Writeability is checked first. Each later check uses &&, so it is skipped once an
			// earlier one has failed.
			bool check = CheckIsWriteable(errorHandling, messages);

			check = check && CheckSendingMessage(errorHandling, messages);
			check = check && InternalCheckSetSendingMessage(value, errorHandling, messages);
			return check;
		}

		#endregion
		#region GetSendingMessage

		private bool TryGetSendingMessage(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The out value is set before the check so that it has a defined value of null when
			// the read is refused.
			value = default(NamedObjectReference);
			bool result = true;
			if (CheckGetSendingMessage(errorHandling, messages))
			{
				value = GetSendingMessage();
			}
			else
			{
				result = false;
			}
			return result;
		}

		///<summary>
		/// tries to get the value for metaclass OSMsgReceiveUnqueuedInternal / SendingMessage (non-persistent)
		///</summary>
		public bool TryGetSendingMessage(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetSendingMessage(out value, ErrorHandlingEnum.GetErrors, messages);
		}
		internal bool InternalCheckGetSendingMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		///<summary>
		/// check getting the value for metaclass OSMsgReceiveUnqueuedInternal / SendingMessage (non-persistent)
		///</summary>
		public bool CheckGetSendingMessage(params EntityMessageContainer[] messages)
		{
			return CheckGetSendingMessage(ErrorHandlingEnum.GetErrors, messages);
		}
		internal bool CheckGetSendingMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SaveErrors)
			{
				PropertyErrorMessages.Remove(SendingMessagePropertyName);
			}
			// The set check also calls the shared CheckSendingMessage, so a rule added there
			// limits both reading and writing.
			bool check = CheckSendingMessage(errorHandling, messages);
			check = check && InternalCheckGetSendingMessage(errorHandling, messages);
			return check;
		}


		#endregion
		#region CheckSendingMessage

		/// <summary>
		/// This per-property check is used by both the get and set paths.
		/// InternalCheckSendingMessage is its only hook.
		/// </summary>
		private bool CheckSendingMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			check = check && InternalCheckSendingMessage(errorHandling, messages);
			return check;
		}

		private bool InternalCheckSendingMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion

		#region SendingMessageTarget


		/// <summary>
		/// role property shortcut for OSMsgReceiveUnqueuedInternal / SendingMessageTarget (non-persistent)
		/// </summary>
		[Category("Debug")]
		public OSMessage SendingMessageTarget
		{
			get
			{
				NamedObjectReference val;
				this.TryGetSendingMessage(out val, ErrorHandlingEnum.ThrowOnError);
				// Reads through the checked getter. The as cast gives null when the reference has
				// no target or the target is not an OSMessage.
				return val.NamedTarget as OSMessage;
			}
		}

		#endregion

		#endregion

		#region InitialValue

		#region GetInitialValue, SetInitialValue, TrySetInitialValue and CheckSetInitialValue

		private int GetInitialValue()
		{
			return this.initialValue;
		}

		internal void SetInitialValue(int value)
		{
			// Equal values return early, with no undo entry and no notification. For example,
			// changing 0 to 5 records a command holding old value 0 and new value 5, then assigns
			// the field and notifies "InitialValue".
			if (this.initialValue != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "InitialValue", this.initialValue, value);
				this.initialValue = value;
				NotifyPropertyChanged("InitialValue");
			}
		}

		private bool TryGetInitialValue(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// A refused read returns false and leaves value at 0.
			value = default(int);
			bool result = true;
			if (CheckGetInitialValue(errorHandling, messages))
			{
				value = GetInitialValue();
			}
			else
			{
				result = false;
			}
			return result;
		}

		///<summary>
		/// tries to get the value for metaclass OSMsgReceiveUnqueuedInternal / InitialValue (non-persistent)
		///</summary>
		public bool TryGetInitialValue(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetInitialValue(out value, ErrorHandlingEnum.GetErrors, messages);
		}

		internal bool CheckGetInitialValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SaveErrors)
			{
				PropertyErrorMessages.Remove(InitialValuePropertyName);
			}
			// The initial value goes through the same layered check as the reference: the shared
			// per-property check first, then the get-specific hook.
			bool check = CheckInitialValue(errorHandling, messages);
			check = check && InternalCheckGetInitialValue(errorHandling, messages);
			return check;
		}
		internal bool InternalCheckGetInitialValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		///<summary>
		/// check getting value for metaclass OSMsgReceiveUnqueuedInternal / InitialValue (non-persistent)
		///</summary>
		public bool CheckGetInitialValue(params EntityMessageContainer[] messages)
		{
			return CheckGetInitialValue(ErrorHandlingEnum.GetErrors, messages);
		}

		private bool TrySetInitialValue(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetInitialValue(value, errorHandling, messages))
			{
				SetInitialValue(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		///<summary>
		/// tries to set the value for metaclass OSMsgReceiveUnqueuedInternal / InitialValue (non-persistent)
		///</summary>
		public bool TrySetInitialValue(int value, params EntityMessageContainer[] messages)
		{
			return TrySetInitialValue(value, ErrorHandlingEnum.GetErrors, messages);
		}

		internal bool CheckSetInitialValue(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SaveErrors)
			{
				PropertyErrorMessages.Remove(InitialValuePropertyName);
			}

			// Writing requires the entity to be writeable, then the shared check, then the set
			// hook, in that order.
			bool check = CheckIsWriteable(errorHandling, messages);

			check = check && CheckInitialValue(errorHandling, messages);
			check = check && InternalCheckSetInitialValue(value, errorHandling, messages);
			return check;
		}
		internal bool InternalCheckSetInitialValue(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		///<summary>
		/// check setting value for metaclass OSMsgReceiveUnqueuedInternal / InitialValue (non-persistent)
		///</summary>
		public bool CheckSetInitialValue(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetInitialValue(value, ErrorHandlingEnum.GetErrors, messages);
		}

		#endregion
		#region CheckInitialValue

		private bool CheckInitialValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool check = true;
			check = check && InternalCheckInitialValue(errorHandling, messages);
			return check;
		}

		private bool InternalCheckInitialValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion


		/// <summary>
		/// property InitialValue of OSMsgReceiveUnqueuedInternal (non-persistent)
		/// </summary>
		[Category("Debug")]
		public int InitialValue
		{
			get
			{
				int tVal;
				// A failed check in ThrowOnError mode still falls through to return tVal, which
				// holds 0.
				TryGetInitialValue(out tVal, ErrorHandlingEnum.ThrowOnError);
				return tVal;
			}
			set
			{
				TrySetInitialValue(value, ErrorHandlingEnum.ThrowOnError);
			}
		}

		#region InitialValueGui


		/// <summary>
		/// property InitialValueGui for GUI for OSMsgReceiveUnqueuedInternal (non-persistent)
		/// </summary>
		[Category("Content")]
		public int InitialValueGui
		{
			get
			{
				int tVal;
				// In GUI mode, a refused read shows 0 and the error is kept in
				// PropertyErrorMessages under InitialValuePropertyName.
				TryGetInitialValue(out tVal, ErrorHandlingEnum.SaveErrors);
				return tVal;
			}
			set
			{
				TrySetInitialValue(value, ErrorHandlingEnum.SaveErrors);
			}
		}

		#endregion


		#endregion
		#region Initialize

		private void Initialize()
		{
			// The reference starts with a null target but a fixed target type of OSMessage. Every
			// constructor path calls this, except the copy constructor, which takes its reference
			// from the source.
			this.sendingMessage = new NamedObjectReference(null, typeof(OSMessage));
		}

		private void InitializeByConstructor()
		{
			this.Initialize();
			InternalInitialize();
			// The exact-type tests mean roles are registered and MakePersistent runs only for this
			// class itself. For a subclass instance, both steps are skipped here.
			if (this.GetType() == typeof(OSMsgReceiveUnqueuedInternal))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(OSMsgReceiveUnqueuedInternal))
			{
				this.MakePersistent();
			}
		}

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// This path does not call MakePersistent. DeepCopy uses it to finish a new copy.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (this.GetType() == typeof(OSMsgReceiveUnqueuedInternal))
			{
				InitializeSubsettedRolls();
			}
		}
		#endregion
		#region InitializeForCopy

		// Suppress compiler warnings for unused variable copyProtocol in method InitializeForDeepCopy
#pragma warning disable 0168

		private void InitializeForDeepCopy(OSMsgReceiveUnqueuedInternal source, ICopyProtocol copyProtocol)
		{
		}

#pragma warning restore 0168
		private void InitializeForShallowCopy(OSMsgReceiveUnqueuedInternal source)
		{
		}

		/// <summary>
		/// DeepCopy for this object.
		/// </summary>
		///<!--
		/// <param name="copyProtocol">the copy protocol, must not be <see langword="null"/></param>
		///<return>a deep copy of self</return>
		///-->
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// A source already in the protocol returns its existing copy. This way an entity
			// reached by several references, or through a cycle, is copied only once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			// The copy constructor takes the DeepCopy branch and deep-copies the reference through
			// the protocol.
			OSMsgReceiveUnqueuedInternal copy = new OSMsgReceiveUnqueuedInternal(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is finished the same way as a mapper-loaded entity, so role registration
			// happens without MakePersistent.
			copy.InitializeByORMapper();
			return copy;
		}

		///<summary>
		///ShallowCopy for this object.
		///</summary>
		///<!--<returns>a shallow copy of the class entity</returns>-->
		public override object ShallowCopy()
		{
			// A shallow copy passes no protocol. InitializeShallowCopy then runs on the new object
			// with the source.
			OSMsgReceiveUnqueuedInternal copy = new OSMsgReceiveUnqueuedInternal(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);
			return copy;
		}

		#endregion
		#region InitializeForCopy primitives

		///<summary>
		/// initialization of copies for primitive properties
		///</summary>
		private void InitializePrimitivesForCopy(OSMsgReceiveUnqueuedInternal source)
		{
			// Only the integer is copied here. The reference is copied separately in the copy
			// constructor, so ShallowEntityUpdate does not change it.
			this.initialValue = source.initialValue;
		}
		#endregion
		#region InitializeRolls

		/// <summary>
		/// Initialize named rolls only (for ROM initializer).
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			// The reference field is registered as an owned entity of this object under
			// "SendingMessage", before the base class registers its own roles.
			this.OwnedEntities.RegisterEntity(this.sendingMessage, this, "SendingMessage");
			base.InitializeSubsettedRolls();
		}

		#endregion
	}
	#endregion
	#endregion generated code

}
