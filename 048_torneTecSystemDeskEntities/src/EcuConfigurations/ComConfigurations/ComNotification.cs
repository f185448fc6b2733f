/*
 * Holds a COM notification entity with two values, a callback name and a notification type, and
 * routes every read and write of them through a check pipeline. The public properties, the
 * NotificationTypeGui property and the public Try/Check methods all call private TryGet/TrySet
 * methods, which differ only in the ErrorHandlingEnum mode they pass. A write runs
 * CheckIsWriteable, a per-property precondition and a value rule, and only when all of these pass
 * does the raw setter change the field, create an undo command and raise a change notification.
 * Copying goes through the protected copy constructor, which copies both fields, and
 * ShallowEntityUpdate reuses the same field copy. Parameterless construction and OR-mapper loading
 * both run InternalInitialize and, for an exact ComNotification only, InitializeSubsettedRolls.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities;
using torneTec.Common.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
	/// <summary>
	/// Base of ComNotificationError and ComNotificationSignal, which add no fields, so both values
	/// and all their checks live here.
	/// </summary>
	[Serializable()]
	public class ComNotification : EcuConfigurationContainer
	{
				#region MetaData Properties
			/// <summary>
			/// Key for this property's entry in PropertyErrorMessages, cleared before each
			/// UseErrorSink check; it names NotificationTypeGui, not NotificationType.
			/// </summary>
			const string NotificationTypePropertyName = "NotificationTypeGui";
			/// <summary>
			/// Key for the callback name, used to clear its PropertyErrorMessages entry and passed
			/// to DoErrorHandlingSetter when the length rule fails.
			/// </summary>
			const string CallbackNamePropertyName = "CallbackNameGui";
			/// <summary>
			/// The callbackName of the entity.
			/// </summary>
			string callbackName; 
			/// <summary>
			/// The notificationType of the entity.
			/// </summary>
			torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum notificationType; 

		#endregion
		#region Constructor
	/// <summary>
	/// Initializes a new instance of the <see cref="ComNotification" /> class.
	/// </summary>
	public ComNotification()
			: base(true)
		{
			// base(true) has already run; InitializeByConstructor finishes setup, calling
			// InitializeSubsettedRolls and MakePersistent only when the object is exactly a
			// ComNotification.
			InitializeByConstructor();
		}

		#endregion
		#region ShallowEntityUpdate
	protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Fields are copied before the base update runs; the cast throws InvalidCastException
			// if sourceEntity is not a ComNotification or subclass.
			InitializePrimitivesForCopy((ComNotification)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
	/// <summary>
	/// Shallow-copy hook with nothing to do, since InitializePrimitivesForCopy has already copied
	/// both fields.
	/// </summary>
	private void InitializeForShallowCopy(ComNotification source)
		{
		}

		#endregion
		#region Setters
	/// <summary>
	/// Value rule for CallbackName: null and empty skip the check, up to 128 characters pass, and a
	/// 129-character name triggers DoErrorHandlingSetter.
	/// </summary>
	internal bool InternalCheckSetCallbackName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (!string.IsNullOrEmpty(value))
			{
				if ((value.Length) > 128  ) 
				{
					// success starts true, so after &= the result is whatever
					// DoErrorHandlingSetter returns.
					success &= DoErrorHandlingSetter(CallbackNamePropertyName, EntityFoundationResources.CheckUserInputTooLongErrorMessage,
						null, errorHandling, messages);
				}	
			}
			return success;
		}

		#endregion
		#region Constructor
	public ComNotification(ORInitialize init)
			: base(init)
		{
			// Unlike the parameterless constructor, this calls only Initialize, not
			// InternalInitialize, InitializeSubsettedRolls or MakePersistent; InitializeByORMapper
			// runs the first two of those.
			Initialize();
		}

		#endregion
		#region ShallowCopy Constructor
	protected ComNotification(ComNotification source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Both copy kinds copy the two fields first and then run their own hook; any other
			// CopyKind value throws ArgumentException after the base constructor has run.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy(source);            
					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);            
					InitializeForShallowCopy(source);
					break;
				default:
					string error = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(error);
			}
		}

		#endregion
		#region Properties

		/// <summary><para> The notificationType of the entity.</para></summary>
		[CategoryAttribute("Debug")]
		public torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum NotificationType
		{
			get 
			{ 
			torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum temp;
				// The bool result is discarded, so when the read check fails the property returns
				// the fallback ComCallback set by TryGetNotificationType.
				TryGetNotificationType(out temp, ErrorHandlingEnum.ThrowWithoutErrorVariable); 
				return temp; 
			}
			set 
			{ 
				// The result is discarded; if a check fails, the field keeps its old value.
				TrySetNotificationType(value, ErrorHandlingEnum.ThrowWithoutErrorVariable); 
			}
		}


		/// <summary><para> The notificationType of the entity.</para></summary>
		[CategoryAttribute("Content")]
		public torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum NotificationTypeGui
		{
			get 
			{ 
			torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum temp;
				// Reads the same field as NotificationType, but in UseErrorSink mode, which first
				// clears the NotificationTypeGui entry in PropertyErrorMessages.
				TryGetNotificationType(out temp, ErrorHandlingEnum.UseErrorSink); 
				return temp; 
			}
			set 
			{ 
				TrySetNotificationType(value, ErrorHandlingEnum.UseErrorSink); 
			}
		}
		private torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum GetNotificationType()
		{
			return notificationType;
		}
		/// <summary>
		/// Tries to set the notificationType without any error handling
		/// </summary>
		/// <param name="value">The new notificationType</param>
		internal void SetNotificationType(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value)
		{
			// Only an actual change is recorded; assigning the current value creates no undo
			// command and no notification.
			if(notificationType != value)
			{
				// Called before the assignment, so the old value is still in the field when it is
				// passed with the new one.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "NotificationType", notificationType, value);
				notificationType = value;
				NotifyPropertyChanged("NotificationType");
			}
		}
		/// <summary>
		/// Tries to set the notificationType
		/// </summary>
		/// <param name="value">The new notificationType</param>
		/// <returns>does the set operation succeeded</returns>
		private bool TrySetNotificationType(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			// The field, the undo history and listeners are touched only when every check passes;
			// otherwise the method returns false and changes nothing.
			if( CheckSetNotificationType(value, errorHandling, messages))
			{
				SetNotificationType(value);
			}
			else
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Tries to set the notificationType
		/// </summary>
		/// <param name="value">The new notificationType</param>
		/// <returns>does the set operation succeeded</returns>
		public bool TrySetNotificationType(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TrySetNotificationType(value, ErrorHandlingEnum.UseMessageSink, messages);
		}
		/// <summary>
		/// Value rule for the notification type: every enum value is accepted, so this returns true
		/// in every case.
		/// </summary>
		internal bool InternalCheckSetNotificationType(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
		return success;
		}
		public bool CheckSetNotificationType(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value, params EntityMessageContainer[] messages)
		{
			return CheckSetNotificationType(value, ErrorHandlingEnum.UseMessageSink, messages);
		}
		internal bool CheckSetNotificationType(torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.UseErrorSink)
			{
				// Removing the old entry first means a check that now passes leaves no earlier
				// error behind for this property.
				PropertyErrorMessages.Remove(NotificationTypePropertyName);
			}
			// && short-circuits: if CheckIsWriteable fails, the precondition and value rule are
			// not run, so only the first failing check can report.
			bool success = CheckIsWriteable(errorHandling, messages);
			success = success && CheckNotificationType(errorHandling, messages);
			success = success && InternalCheckSetNotificationType(value, errorHandling, messages);
			return success;
		}

		#endregion
		#region Getters
		private bool TryGetNotificationType(out torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			// Reads go through CheckGetNotificationType, which runs the precondition without
			// CheckIsWriteable, so a read is not blocked by the writeability test.
			if (CheckGetNotificationType(errorHandling, messages))
			{
				value = GetNotificationType();
			}
			else
			{
				success = false;
				// Fallback when the read check fails; ComCallback is also a normal stored value,
				// so callers must look at the bool to tell the cases apart.
				value = torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum.ComCallback;
			}
			return success;
		}
		public bool TryGetNotificationType(out torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNotificationTypeEnum value, params EntityMessageContainer[] messages)
		{
			return TryGetNotificationType(out value, ErrorHandlingEnum.UseMessageSink, messages);
		}
		internal bool InternalCheckGetNotificationType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
		return success;
		}
		public bool CheckGetNotificationType(params EntityMessageContainer[] messages)
		{
			return CheckGetNotificationType(ErrorHandlingEnum.UseMessageSink, messages);
		}
		internal bool CheckGetNotificationType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.UseErrorSink)
			{
				PropertyErrorMessages.Remove(NotificationTypePropertyName);
			}
			// Same precondition as the set path, followed by the get-specific rule, which accepts
			// everything.
			bool success = CheckNotificationType(errorHandling, messages);
			success = success && InternalCheckGetNotificationType(errorHandling, messages);
			return success;
		}
		/// <summary>
		/// This method checks the precondition to get the notificationType
		/// </summary>
		private bool CheckNotificationType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			// InternalCheckNotificationType returns true, so this precondition passes in every
			// case.
			success = success && InternalCheckNotificationType(errorHandling, messages);
			return success;
		}
		private bool InternalCheckNotificationType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			return success;
		}

		#endregion
		#region Setters
		private string GetCallbackName()
		{
			return callbackName;
		}
		/// <summary>
		/// Tries to set the callbackName without any error handling
		/// </summary>
		/// <param name="value">The new callbackName</param>
		internal void SetCallbackName(string value)
		{
			// String != compares contents, so assigning an equal string creates no undo command,
			// while null and empty count as different values.
			if(callbackName != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "CallbackName", callbackName, value);
				callbackName = value;
				NotifyPropertyChanged("CallbackName");
			}
		}

		#endregion
		#region Getters
		private bool TryGetCallbackName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (CheckGetCallbackName(errorHandling, messages))
			{
				value = GetCallbackName();
			}
			else
			{
				success = false;
				// Fallback when the read check fails, so callers of the public TryGetCallbackName
				// see null together with false.
				value = null;
			}
			return success;
		}
		public bool TryGetCallbackName(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetCallbackName(out value, ErrorHandlingEnum.UseMessageSink, messages);
		}
		internal bool CheckGetCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.UseErrorSink)
			{
				PropertyErrorMessages.Remove(CallbackNamePropertyName);
			}
			// Read path for the callback name: precondition, then the get rule; CheckIsWriteable
			// is not part of it.
			bool success = CheckCallbackName(errorHandling, messages);
			success = success && InternalCheckGetCallbackName(errorHandling, messages);
			return success;
		}
		internal bool InternalCheckGetCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
		return success;
		}
		public bool CheckGetCallbackName(params EntityMessageContainer[] messages)
		{
			return CheckGetCallbackName(ErrorHandlingEnum.UseMessageSink, messages);
		}

		#endregion
		#region Setters
		private bool TrySetCallbackName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			// Example: with errorHandling UseMessageSink and a 129-character value,
			// CheckSetCallbackName reaches DoErrorHandlingSetter; if that reports failure, the
			// field stays as it was.
			if( CheckSetCallbackName(value, errorHandling, messages))
			{
				SetCallbackName(value);
			}
			else
			{
				success = false;
			}
			return success;
		}
		/// <summary>
		/// Tries to set the callbackName
		/// </summary>
		/// <param name="value">The new callbackName</param>
		/// <returns>does the set operation succeeded</returns>
		public bool TrySetCallbackName(string value, params EntityMessageContainer[] messages)
		{
			return TrySetCallbackName(value, ErrorHandlingEnum.UseMessageSink, messages);
		}
		internal bool CheckSetCallbackName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.UseErrorSink)
			{
				PropertyErrorMessages.Remove(CallbackNamePropertyName);
			}
			// Same order as the notification type: writeability, precondition, then the length
			// rule, each run only if the previous one passed.
			bool success = CheckIsWriteable(errorHandling, messages);
			success = success && CheckCallbackName(errorHandling, messages);
			success = success && InternalCheckSetCallbackName(value, errorHandling, messages);
			return success;
		}
		public bool CheckSetCallbackName(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetCallbackName(value, ErrorHandlingEnum.UseMessageSink, messages);
		}
		/// <summary>
		/// This method checks the precondition to get the callbackName
		/// </summary>
		private bool CheckCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckCallbackName(errorHandling, messages);
			return success;
		}
		private bool InternalCheckCallbackName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			return success;
		}
		/// <summary>
		/// Gets or sets the CallbackName of the entity.
		/// </summary>
		public string CallbackName
		{
			get
			{
				string value;
				// The bool result is discarded, so a failed read check makes this property return
				// null.
				TryGetCallbackName(out value, ErrorHandlingEnum.ThrowWithoutErrorVariable);
				return value;
			}
			set
			{
				// The result is discarded; a name longer than 128 characters goes to
				// DoErrorHandlingSetter in ThrowWithoutErrorVariable mode.
				TrySetCallbackName(value, ErrorHandlingEnum.ThrowWithoutErrorVariable);
			}
		}

		#endregion
		#region Initialize Methods

		//*******************************************************************
		//Desription: initializes class data members                   
		//*******************************************************************
		private void Initialize()
		{
		}

		//*******************************************************************
		//Desription: initializes class data members by constructor    
		//*******************************************************************
		private void InitializeByConstructor()
		{
			// Member setup runs before InitializeSubsettedRolls, and MakePersistent comes last,
			// after the roles are set up.
			Initialize();
			InternalInitialize();
			// Exact-type test: when a subclass constructor reaches here through base(), both steps
			// are skipped, and the subclass's own InitializeByConstructor performs them once,
			// after its own setup.
			if (GetType() == typeof(ComNotification))
				InitializeSubsettedRolls();
			if (GetType() == typeof(ComNotification))
				MakePersistent();
		}

		//*******************************************************************
		//Desription: internal initialization                          
		//NOTE: Always write code for initialization of members 
		//      in InternalInitialize not in constructors!!!  
		//*******************************************************************
		private void InternalInitialize()
		{
		}

		//*******************************************************************
		//Desription: initializes class data members by ORMapper        
		//*******************************************************************
		public override void InitializeByORMapper() 
		{
			// Base state is loaded first, then this class's members, then subsetted roles, again
			// only for the exact type.
			base.InitializeByORMapper();
			InternalInitialize();
			if (GetType() == typeof(ComNotification))
				InitializeSubsettedRolls();
		}
		#endregion
		#region InitializeForDeepCopy
	private void InitializeForDeepCopy(ComNotification source, ICopyProtocol copyProtocol)
		{
		}

		#endregion
		#region Copy Methods
	internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// An entity already copied in this copy operation is returned from the protocol
			// instead of being copied a second time.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			ComNotification retObject;
			retObject = new ComNotification(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is finished through InitializeByORMapper rather than
			// InitializeByConstructor.
			retObject.InitializeByORMapper();
			return retObject;
		}

		/// <summary>
		/// Creates a shallow copy of this ComNotification.
		/// </summary>
		public override Object ShallowCopy()
		{
			// Passing null as the protocol is accepted, since the ShallowCopy branch never uses
			// it.
			ComNotification retObject =
			  new ComNotification(this, CopyKind.ShallowCopy, null);
			// The source is passed on so base-level shallow-copy setup can take from it.
			retObject.InitializeShallowCopy(this);
			return retObject;
		}

		#endregion
		#region InitializePrimitivesForCopy
	private void InitializePrimitivesForCopy(ComNotification source)
		{
			// Fields are assigned directly, bypassing the setters, so copying runs no checks and
			// creates no undo commands or notifications.
			callbackName = source.callbackName;
			notificationType = source.notificationType;
		}

		#endregion
		#region Subsetted Roll Initialization
	protected override void InitializeSubsettedRolls() 
		{
			// Adds no roles of its own; subclasses override this and call it through base.
			base.InitializeSubsettedRolls();
		}

		#endregion
	}
}
