namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	using System;
	using System.Collections.Generic;
	using torneTec;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities.EcuConfigurations;
	using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;

	/// <summary>
	/// Represents an OS alarm that is a kind of an alarm action.
	///
	/// @bmg ifx CvcOsAlarmCallback
	/// </summary>
	[Serializable]
	public class OSAlarmCallback 
		: EcuConfigurationContainer
		, IOSAlarmAction
	{
		/// <summary>
		/// The error-message key is the Gui property name, not AlarmCallbackName, so messages
		/// raised by the throwing accessors are filed under the property a user edits.
		/// </summary>
		private const string AlarmCallbackNamePropertyName = "AlarmCallbackNameGui";

		private string alarmCallbackName;

		/// <summary>
		/// Initializes a new instance of the <see cref="OSAlarmCallback"/> class.
		/// </summary>
		public OSAlarmCallback()
			: base(true)
		{
			InitializeByConstructor();
		}

		/// @cond c3bSystemDeskAPI
		/// <summary>
		/// directly assigns the source entity to this instance
		/// </summary>
		/// <param name="sourceEntity">The source entity which in this case must be of the same type of this instance.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The cast throws if the source is another type; callers must pass an OSAlarmCallback.
			OSAlarmCallback source = (OSAlarmCallback)sourceEntity;
	
			// Copy primitive properties
			InitializePrimitivesForCopy(source);

			// Local fields are copied before the base update runs.
			base.ShallowEntityUpdate(sourceEntity);
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		internal bool InternalCheckSetAlarmCallbackName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			// Both checks run in order and short-circuit: once the plain string check fails, the C
			// identifier check is skipped and adds no further messages.
			result = result &&  Namespace.CheckSetString(this, AlarmCallbackNamePropertyName, value, errorHandling, messages);
			// The callback name must also be a valid C identifier, because it names a function to
			// be called at alarm expiry.
			result = result &&  Namespace.CheckSetCIdentifierString(this, AlarmCallbackNamePropertyName, value, errorHandling, messages);
			
			return result;
		}
		/// @endcond


		/// <summary>
		/// Initializes a new instance of the <see cref="OSAlarmCallback"/> class.
		/// @cond c3bSystemDeskAPI
		/// </summary>
		/// <param name="init">Instance of ORInitialize supplied by ORMapper.</param>
		/// @endcond
		public OSAlarmCallback(ORInitialize init)
			: base(init)
		{
			Initialize();
		}

		/// @cond c3bSystemDeskAPI
		///
		/// <summary>
		/// Copy in Deep or Shallow mode.
		/// </summary>
		/// <param name="source">The source entity.</param>
		/// <param name="copyKind">The copy kind.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <exception cref="ArgumentException">CopyKind enum has invalid value.</exception>
		protected OSAlarmCallback(OSAlarmCallback source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// Primitives are copied in both modes; the modes differ only in the trailing
					// initializer.
					InitializePrimitivesForCopy(source);
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
					break;
				default:
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());

					// Reached only for a CopyKind value outside DeepCopy and ShallowCopy, such as
					// an undefined cast integer.
					throw new System.ArgumentException(msg);
			}
		}
		/// @endcond

		#region Data Owner Property AlarmCallbackName

		/// @cond c3bSystemDeskAPI
		private String GetAlarmCallbackName()
		{
			return alarmCallbackName;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		internal void SetAlarmCallbackName(String value)
		{
			// String comparison here is by value, so assigning an equal but distinct string is a
			// no-op.
			if (alarmCallbackName != value)
			{
				// The undo command is recorded before the field changes, so it captures the old
				// value; an equal value records nothing and raises no change notification.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "AlarmCallbackName", alarmCallbackName, value);
				alarmCallbackName = value;
				// The notification names AlarmCallbackName, not AlarmCallbackNameGui, although
				// both properties read this field.
				NotifyPropertyChanged("AlarmCallbackName");
			}
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private bool TryGetAlarmCallbackName(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetAlarmCallbackName(errorHandling, messages))
			{
				value = GetAlarmCallbackName();
			}
			else
			{ 
				result = false;
				// On a failed check the out value is null, so the IgnoreAll getter returns null
				// rather than the stored name.
				value = null;
			}
			return result;
		}
		/// @endcond

		#region Member TryGetAlarmCallbackName
		/// <summary>
		/// Tries to get the value of the AlarmCallbackName property and provides a message reference in case of an error.
		/// </summary>
		/// <param name="value">Current string.</param>
		/// <param name="messages">Message container for error messages.</param>
		/// <returns><b>true</b> if property value was successfully gotten; otherwise <b>false</b>.</returns>
		public bool TryGetAlarmCallbackName(out String value, params EntityMessageContainer[] messages)
		{
			return TryGetAlarmCallbackName(out value, ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion


		/// @cond c3bSystemDeskAPI
		internal bool CheckGetAlarmCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ThrowEntityMessageContainerException)
			{
				// Old messages for this property are cleared only in throwing mode, so a fresh
				// check does not report stale errors; other modes leave earlier messages in place.
				PropertyErrorMessages.Remove(AlarmCallbackNamePropertyName);
			}

			bool result = true;

			result = result && CheckAlarmCallbackName(errorHandling, messages);
			result = result && InternalCheckGetAlarmCallbackName(errorHandling, messages);
			return result;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		internal bool InternalCheckGetAlarmCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// @endcond

		#region Member CheckGetAlarmCallbackName
		/// <summary>
		/// Checks the property AlarmCallbackName for being gotten.
		/// </summary>
		/// <param name="messages">Message container for messages.</param>
		/// <returns><b>true</b> if no error occurs; otherwise, <b>false</b> and error messages are provided.</returns>
		public bool CheckGetAlarmCallbackName(params EntityMessageContainer[] messages)
		{
			return CheckGetAlarmCallbackName(ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion


		/// @cond c3bSystemDeskAPI
		private bool TrySetAlarmCallbackName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetAlarmCallbackName(value,errorHandling,messages))
			{
				SetAlarmCallbackName(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// @endcond

		#region Member TrySetAlarmCallbackName
		/// <summary>
		/// Tries to set the value of the AlarmCallbackName property and provides a message reference in case of an error.
		/// </summary>
		/// <param name="value">New string.</param>
		/// <param name="messages">Message container for error messages.</param>
		/// <returns><b>true</b> if property value was successfully set; otherwise <b>false</b>.</returns>
		public bool TrySetAlarmCallbackName(String value, params EntityMessageContainer[] messages)
		{
			return TrySetAlarmCallbackName(value, ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion

		/// @cond c3bSystemDeskAPI
		internal bool CheckSetAlarmCallbackName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
		 	if (errorHandling == ErrorHandlingEnum.ThrowEntityMessageContainerException)
			{
				PropertyErrorMessages.Remove(AlarmCallbackNamePropertyName);
			}
	
			bool result = true;
 
		 	// Writeability is checked first; a read-only entity fails before any value validation
		 	// runs.
		 	result = result &&  CheckIsWriteable(errorHandling, messages);
			result = result &&  CheckAlarmCallbackName(errorHandling, messages);	
			// Value-specific validation comes last, so it only runs once the generic property
			// checks pass.
			result = result &&  InternalCheckSetAlarmCallbackName(value, errorHandling, messages);
		
			return result;
		}
		/// @endcond

		#region Member CheckSetAlarmCallbackName
		/// <summary>
		/// Checks the property AlarmCallbackName for being writeable.
		/// </summary>
		/// <param name="value">The value for which writing of property should be checked.</param>
		/// <param name="messages">Message container for messages.</param>
		/// <returns><b>true</b> if no error occurs; otherwise, <b>false</b> and error messages are provided.</returns>
		public bool CheckSetAlarmCallbackName(String value, params EntityMessageContainer[] messages)
		{
			return CheckSetAlarmCallbackName(value, ErrorHandlingEnum.GetMessageReferences, messages);
		}
		#endregion


		/// @cond c3bSystemDeskAPI
		private bool CheckAlarmCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result &&  InternalCheckAlarmCallbackName(errorHandling, messages);
				
			return result;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private bool InternalCheckAlarmCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{

			return true;
		}
		/// @endcond

		#endregion

		#region Wrapper Properties

		/// <summary>
		/// Gets or sets the value of the AlarmCallbackName property.
		/// </summary>
		/// <value>String specifying the callback name.</value>
		[System.ComponentModel.Category("Debug")]
		public String AlarmCallbackName
		{
			get
			{
				String returnValue;
				// Errors are ignored here; a failed read yields null instead of throwing.
				TryGetAlarmCallbackName(out returnValue, ErrorHandlingEnum.IgnoreAll);
				return returnValue;
			}
			set	
			{
				// With IgnoreAll a rejected value is dropped silently, leaving the old name in
				// place.
				TrySetAlarmCallbackName(value, ErrorHandlingEnum.IgnoreAll);
			}
		}

		/// <summary>
		/// Gets or sets the value of the AlarmCallbackNameGui property.
		/// @renbelix
		/// Callback function to be executed upon alarm expiry.
		/// @edsc
		/// @bmg source CvcOsAlarmCallback.CallbackName
		///
		/// @renbelix
		/// _de_A callback function to be called at alarm expiry.
		/// @edsc
		/// </summary>
		/// <value>String specifying the callback name.</value>
		[System.ComponentModel.Category("Content")]
		public string AlarmCallbackNameGui
		{
			get
			{
				string returnValue;
				// This path throws an entity message exception when the check fails, which is how
				// the UI surfaces invalid input.
				TryGetAlarmCallbackName(out returnValue, ErrorHandlingEnum.ThrowEntityMessageContainerException);
				return returnValue;
			}
			set
			{
				TrySetAlarmCallbackName(value, ErrorHandlingEnum.ThrowEntityMessageContainerException);
			}
		}

		#endregion 

		/// @cond c3bSystemDeskAPI
		private void Initialize()
		{
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();

			// The type test keeps a derived class from registering roles and persisting before its
			// own constructor has finished; the derived class does these steps itself.
			if (this.GetType() == typeof(OSAlarmCallback))
			{
				InitializeSubsettedRolls();
			}
			
			if (this.GetType() == typeof(OSAlarmCallback))
			{
				// Persisting happens last, after roles are registered, so the stored entity is
				// fully set up.
				MakePersistent();
			}
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private void InternalInitialize()
		{
		}
		/// @endcond

		/// <summary>
		/// Initializes the object after a new instance was created by the ORMapper.
		/// For internal use only.
		/// @cond c3bSystemDeskAPI
		/// </summary>
		/// @endcond
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();

			// Only the exact type initializes roles here, so in a derived class it happens once,
			// in the most derived override.
			if (this.GetType() == typeof(OSAlarmCallback))
			{
				InitializeSubsettedRolls();
			}
		}

		#region Deep and Shallow Copy Implementation
		/// @cond c3bSystemDeskAPI
		private void InitializeForDeepCopy(OSAlarmCallback source, ICopyProtocol copyProtocol)
		{
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		private void InitializeForShallowCopy(OSAlarmCallback source)
		{
		}
		/// @endcond


		/// <summary>
		/// Deep copy.
		/// @cond c3bSystemDeskAPI
		///
		/// To give full control over the deep copying process the copy mechanism is implement
		/// in three methods:
		///
		/// 1. The public <see cref="DeepCopy"/> method provides an external interface
		///    with the return type required by the framework.
		///
		/// 2. The internal <see cref="DeepCopy" (CopyProtocol)/> checks whether (a) the object has
		///    been copied before and should not be copied again
		///    or (b) check whether it should be considered as deep copied.
		///    If a new copy is required an instance is created using the
		///    internal copy constructor.
		///
		/// 3. The internal copy constructor is where the various attributes of the most derived class
		///    are copied using the partial private initialize made for that purpose.
		///    (Other source specific code may be added in this constructor as needed)
		///
		///    Attributes set (using the constructor) by the framework to fixed values are initialized
		///    via private initialization methods called at the end of the constructor.
		///    This allows the specific copy constructor implementation to focus on the actual copying
		///    and ignore all constant fields.
		///
		/// @endcond
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The protocol maps originals to copies; returning an existing copy keeps shared or
			// cyclic references pointing at one copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OSAlarmCallback target = new OSAlarmCallback(this, CopyKind.DeepCopy, copyProtocol);
			// The copy gets the same post-load initialization as an entity created by the mapper.
			target.InitializeByORMapper();
			return target;
		}


		/// <summary>
		/// Shallow copy.
		/// @cond c3bSystemDeskAPI
		///
		/// To give full control over the shallow copying process the copy mechanism is implemented
		/// in two methods:
		///
		/// 1. The public <see cref="ShallowCopy"/> method provides an external interface
		///    with the return type required by the framework.
		///    An instance is created using the internal copy constructor.
		///
		/// 2. The internal copy constructor is where the various attributes of the most derived class
		///    are copied using the partial private initialize made for that purpose.
		///    (Other source specific code may be added in this constructor as needed)
		///
		///    Attributes set (using the constructor) by the framework to fixed values are initialized
		///    via private initialization methods called at the end of the constructor.
		///    This allows the specific copy constructor implementation to focus on the actual copying
		///    and ignore all constant fields.
		///
		/// @endcond
		/// </summary>
		public override object ShallowCopy()
		{
			OSAlarmCallback target = new OSAlarmCallback(this, CopyKind.ShallowCopy, null);
			target.InitializeShallowCopy(this);
			return target;
		}
		#endregion

		#region Copy Constructor Support
		/// @cond c3bSystemDeskAPI
		private void InitializePrimitivesForCopy(OSAlarmCallback source)
		{
			// Only the field is copied, bypassing the setter, so no undo command or change
			// notification is produced.
			alarmCallbackName = source.alarmCallbackName;
		}
		/// @endcond

		/// @cond c3bSystemDeskAPI
		///
		/// <summary>
		/// Initializes subsetted rolls.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}
		/// @endcond
		
		#endregion
	}
}
