/*
 * Holds six on/off hook switches for an OS configuration and exposes the entity's owner as an
 * OSGeneral, all through one layered access path. A public property or Try/Check method picks an
 * ErrorHandlingEnum mode and calls a private TryGet or TrySet. That method runs a Check chain of
 * short-circuited conditions and only then reaches the raw Get or Set. The Gui-suffixed properties
 * use ContinueOnError and first drop that property's stored entry in PropertyErrorMessages. Hook
 * setters record an undo/redo command before writing the field, raise a change notification, and
 * do neither when the value is unchanged. Copying goes through the protected copy constructor,
 * which copies the six flags before the deep or shallow step; ShallowEntityUpdate copies them into
 * an existing instance.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.Simulations;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
	/// <summary>
	/// Instances come from three places: the parameterless constructor, the ORInitialize
	/// constructor, or the protected copy constructor that DeepCopy and ShallowCopy call. The six
	/// hook flags are plain bool fields, while the OSGeneral association is kept in the inherited
	/// Owner rather than in a field of its own.
	/// </summary>
	[Serializable()]
	[NotificationDelegation("OSGeneral", "Owner")]
	public class OSHooks : EcuConfigurationContainer
	{
		#region <constants>
		// Property names
		private const string OSGeneralPropertyName = "OSGeneralGui";
		/// <summary>
		/// Keys into PropertyErrorMessages. Each one names the Gui property, not the plain one. A
		/// ContinueOnError check for OSErrorHook therefore clears the entry filed under
		/// "OSErrorHookGui", while change notifications and undo commands use "OSErrorHook".
		/// </summary>
		private const string OSErrorHookPropertyName = "OSErrorHookGui";
		private const string OSPostTaskHookPropertyName = "OSPostTaskHookGui";
		private const string OSPreTaskHookPropertyName = "OSPreTaskHookGui";
		private const string OSProtectionHookPropertyName = "OSProtectionHookGui";
		private const string OSShutdownHookPropertyName = "OSShutdownHookGui";
		private const string OSStartupHookPropertyName = "OSStartupHookGui";
		#endregion
		#region <variables>
		// Properties
		private bool osErrorHook;
		/// <summary>
		/// Like osErrorHook, each flag is false until written by its Set method.
		/// InitializePrimitivesForCopy also overwrites the flags directly.
		/// </summary>
		private bool osPostTaskHook;
		private bool osPreTaskHook;
		private bool osProtectionHook;
		private bool osShutdownHook;
		private bool osStartupHook;
		#endregion
        /// <summary>
        /// Refreshes an existing instance from another one. The six flags are assigned straight to
        /// the fields, so no undo command and no OSHooks change notification is raised for them;
        /// then the base class updates its own state. If sourceEntity is not an OSHooks, the cast
        /// throws InvalidCastException before any field is written.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The flags are copied before the base update, so they already hold the source values
            // while base.ShallowEntityUpdate runs.
            InitializePrimitivesForCopy((OSHooks)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
		}		
		#region <constructors>
		/// <summary>
		/// Builds a fresh entity. The argument true goes straight to EcuConfigurationContainer.
		/// InitializeByConstructor then runs the local setup and, for an exact OSHooks only, the
		/// subsetted-role setup and MakePersistent.
		/// </summary>
		public OSHooks()
:
base(true)
		{
			InitializeByConstructor();
		}


		/// <summary>
		/// Runs only the empty Initialize. Subsetted-role setup lives in InitializeByORMapper,
		/// which this constructor does not call itself.
		/// </summary>
		public OSHooks(ORInitialize init)
		: base(init)
		{
			Initialize();
		}


		/// <summary>
		/// Copy constructor behind DeepCopy and ShallowCopy. The base constructor runs first with
		/// the same arguments. Both valid branches copy the six flags first and then call the
		/// kind-specific initializer, and both initializers are empty in this class.
		/// </summary>
		protected OSHooks(OSHooks source, CopyKind copyKind, ICopyProtocol copyProtocol)
		: base(source, copyKind, copyProtocol)
		{
			// The flags are copied in both branches, so even a shallow copy starts with the
			// source's hook settings rather than false.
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
				// Any other CopyKind ends in an ArgumentException whose message names the value,
				// for example an integer cast to the enum that matches neither member.
				default:
					string errorMsg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(errorMsg);
			} // end switch
		}
		#endregion

		
		#region <operations>
		#region <properties>
		#endregion
		#region <associations>
		/// <summary>
		/// Strict owner accessor: reads and writes go through the checks in ThrowException mode. If
		/// the check chain returns false instead of throwing, the getter returns null and the
		/// setter leaves Owner as it was.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public OSGeneral OSGeneral
		{
			get
			{
OSGeneral returnValue;
TryGetOSGeneral(out returnValue, ErrorHandlingEnum.ThrowException);
return returnValue;
			}
			set
			{
TrySetOSGeneral(value, ErrorHandlingEnum.ThrowException);
			}
		}


		/// <summary>
		/// Editor-facing twin of OSGeneral using ContinueOnError. Before checking, it removes the
		/// "OSGeneralGui" entry from PropertyErrorMessages. A failed get yields null and a failed
		/// set leaves Owner unchanged; neither reports the bool result to the caller.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public OSGeneral OSGeneralGui
		{
			get
			{
OSGeneral returnValue;
TryGetOSGeneral(out returnValue, ErrorHandlingEnum.ContinueOnError);
return returnValue;
			}
			set
			{
TrySetOSGeneral(value, ErrorHandlingEnum.ContinueOnError);
			}
		}




		


		/// <summary>
		/// Raw read with no checks. The cast yields null when Owner is null and throws
		/// InvalidCastException when Owner holds an object of another type.
		/// </summary>
		private OSGeneral GetOSGeneral()
		{
			return (OSGeneral)Owner;
		}


		/// <summary>
		/// Raw write with no checks, called only after CheckSetOSGeneral has passed. The reference
		/// comparison skips both the assignment and the "OSGeneral" notification when the same
		/// owner is set again.
		/// </summary>
		internal void SetOSGeneral(OSGeneral value)
		{
			if (this.Owner != value)
			{
				Owner = value;
				NotifyPropertyChanged("OSGeneral");
			}
		}


		/// <summary>
		/// Runs CheckSetOSGeneral in the given mode and writes only when it passes. The return
		/// value tells whether the set step was reached.
		/// </summary>
		private bool TrySetOSGeneral(OSGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckSetOSGeneral(value, errorHandling, messages))
			{
				SetOSGeneral(value);
			}
			else
			{
				condition = false;
			}

			return condition;
		}


		/// <summary>
		/// Public entry point: checks in CheckOnly mode and writes on success. The messages array
		/// is passed unchanged to every check in the chain.
		/// </summary>
		public bool TrySetOSGeneral(OSGeneral value, params EntityMessageContainer[] messages)
		{
			return TrySetOSGeneral(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Always returns true, so it never blocks the set chain; it is the last link after the
		/// owner check.
		/// </summary>
		internal bool InternalCheckSetOSGeneral(OSGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Dry run of the set path in CheckOnly mode. It reports whether the value could be written
		/// but does not write it.
		/// </summary>
		public bool CheckSetOSGeneral(OSGeneral value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSGeneral(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Set chain order: writeability, then the shared association check, then CheckSetOwner on
		/// the new value, then the local hook. Because of &amp;&amp;, the first false stops the
		/// chain; for example, when CheckIsWriteable returns false, CheckSetOwner is never
		/// evaluated.
		/// </summary>
		internal bool CheckSetOSGeneral(OSGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSGeneralPropertyName);
			}
			bool condition = CheckIsWriteable(errorHandling, messages);
			condition = condition && CheckOSGeneral(errorHandling, messages);
			condition = condition && CheckSetOwner(value, errorHandling, messages);
			condition = condition && InternalCheckSetOSGeneral(value, errorHandling, messages);
			return condition;
		}


		/// <summary>
		/// Reads Owner only when CheckGetOSGeneral passes. On failure the out value is set to null
		/// and the method returns false.
		/// </summary>
		private bool TryGetOSGeneral(out OSGeneral value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckGetOSGeneral(errorHandling, messages))
			{
				value = GetOSGeneral();
			}
			else
			{
				condition = false;
				value = null;
			}
			return condition;
		}


		/// <summary>
		/// Public read in CheckOnly mode. A failed check also returns a null value, so the bool is
		/// what marks the failure.
		/// </summary>
		public bool TryGetOSGeneral(out OSGeneral value, params EntityMessageContainer[] messages)
		{
			return TryGetOSGeneral(out value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Get-side association checks: CheckGetOwner, then CheckGetSubsettedProperty with the
		/// current Owner, the role names "Owner" and "OSGeneral" and this entity. The chain stops
		/// at the first false.
		/// </summary>
		internal bool InternalCheckGetOSGeneral(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = CheckGetOwner(errorHandling, messages);
			condition = condition && CheckGetSubsettedProperty<OSGeneral>(this.Owner, "Owner", "OSGeneral", this, errorHandling, messages);
			return condition;
		}


		public bool CheckGetOSGeneral(params EntityMessageContainer[] messages)
		{
			return CheckGetOSGeneral(ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Get chain order: the shared association check, CheckGetOwner, then
		/// InternalCheckGetOSGeneral. In ContinueOnError mode the "OSGeneralGui" message is removed
		/// first, so the get path and the set path clear the same entry.
		/// </summary>
		internal bool CheckGetOSGeneral(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSGeneralPropertyName);
			}
			bool condition = CheckOSGeneral(errorHandling, messages);
			condition = condition && CheckGetOwner(errorHandling, messages);
			condition = condition && InternalCheckGetOSGeneral(errorHandling, messages);
			return condition;
		}


		/// <summary>
		/// Shared by the get and set chains of the owner. It passes whenever InternalCheckOSGeneral
		/// does, which as written is always.
		/// </summary>
		private bool CheckOSGeneral(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			condition = condition && InternalCheckOSGeneral(errorHandling, messages);
			return condition;
		}


		private bool InternalCheckOSGeneral(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		
		}
		#endregion
		#region <attributes>
		/// <summary>
		/// Raw field read, reached only after CheckGetOSErrorHook has passed.
		/// </summary>
		private bool GetOSErrorHook()
		{
			return osErrorHook;
		}


		/// <summary>
		/// Change path for the flag. Example: with the field false, SetOSErrorHook(true) records an
		/// undo command holding false and true, stores true and notifies "OSErrorHook"; a second
		/// call with true does nothing. The command is created before the assignment so it receives
		/// the old value.
		/// </summary>
		internal void SetOSErrorHook(bool value)
		{
			if (this.osErrorHook != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSErrorHook", this.osErrorHook, value);
				this.osErrorHook = value;
				NotifyPropertyChanged("OSErrorHook");
			}
		}


		/// <summary>
		/// Returns false with the value false when the get check fails. A false flag from this
		/// method cannot by itself be told apart from a failed read; only the returned bool
		/// separates them.
		/// </summary>
		private bool TryGetOSErrorHook(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckGetOSErrorHook(errorHandling, messages))
			{
				value = GetOSErrorHook();
			}
			else
			{
				condition = false;
				value = false;
			}
			return condition;
		}
	

		/// <summary>
		/// Public read in CheckOnly mode that forwards the messages array to the check chain.
		/// </summary>
		public bool TryGetOSErrorHook(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetOSErrorHook(out value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Get check for the flag. In ContinueOnError mode it clears the "OSErrorHookGui" message,
		/// then runs the shared flag check and the get hook. Both return true, so as written the
		/// chain passes in every mode.
		/// </summary>
		internal bool CheckGetOSErrorHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSErrorHookPropertyName);
			}
			bool condition = CheckOSErrorHook(errorHandling, messages);
			condition = condition && InternalCheckGetOSErrorHook(errorHandling, messages);
			return condition;
		}
		

		internal bool InternalCheckGetOSErrorHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckGetOSErrorHook(params EntityMessageContainer[] messages)
		{
			return CheckGetOSErrorHook(ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Writes only when CheckSetOSErrorHook passes. Otherwise it returns false and leaves the
		/// field and the undo history untouched.
		/// </summary>
		private bool TrySetOSErrorHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckSetOSErrorHook(value, errorHandling, messages))
			{
			SetOSErrorHook(value);
			}
			else
			{
				condition = false;
			}

			return condition;
		}


		/// <summary>
		/// Public write in CheckOnly mode; the returned bool tells whether the flag was written or
		/// blocked.
		/// </summary>
		public bool TrySetOSErrorHook(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetOSErrorHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Set check for the flag. Since the two later checks return true, CheckIsWriteable alone
		/// decides the result. When it returns false, the flag cannot change in any mode.
		/// </summary>
		internal bool CheckSetOSErrorHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSErrorHookPropertyName);
			}
			bool condition = CheckIsWriteable(errorHandling, messages);
			condition = condition && CheckOSErrorHook(errorHandling, messages);
			condition = condition && InternalCheckSetOSErrorHook(value, errorHandling, messages);
			return condition;
		}


		internal bool InternalCheckSetOSErrorHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		/// <summary>
		/// Dry run that reports whether the value would be accepted, without writing or recording
		/// undo.
		/// </summary>
		public bool CheckSetOSErrorHook(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSErrorHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Condition shared by the get and set chains of this flag; it passes whenever
		/// InternalCheckOSErrorHook does.
		/// </summary>
		private bool CheckOSErrorHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			condition = condition && InternalCheckOSErrorHook(errorHandling, messages);
			return condition;
		}
		

		private bool InternalCheckOSErrorHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		
		}
		
		#endregion
		#region <shallow properties>
		/// <summary>
		/// Strict flag property in ThrowException mode. If the check returns false instead of
		/// throwing, the getter yields false.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public bool OSErrorHook
		{
			get
			{
bool returnValue;
TryGetOSErrorHook(out returnValue, ErrorHandlingEnum.ThrowException);
return returnValue;
			}
			set
			{
TrySetOSErrorHook(value, ErrorHandlingEnum.ThrowException);
			}
		}


		/// <summary>
		/// Gui twin in ContinueOnError mode. It clears the "OSErrorHookGui" message before each
		/// check and ignores the bool result, so a blocked set keeps the old value without telling
		/// the caller.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public bool OSErrorHookGui
		{
			get
			{
bool returnValue;
TryGetOSErrorHook(out returnValue, ErrorHandlingEnum.ContinueOnError);
return returnValue;
			}
			set
			{
TrySetOSErrorHook(value, ErrorHandlingEnum.ContinueOnError);
			}
		}


		#endregion
		#region <attributes>
		private bool GetOSPostTaskHook()
		{
			return osPostTaskHook;
		}


		/// <summary>
		/// Uses the same undo, assign and notify order as SetOSErrorHook, under the name
		/// "OSPostTaskHook". An unchanged value records nothing and raises nothing.
		/// </summary>
		internal void SetOSPostTaskHook(bool value)
		{
			if (this.osPostTaskHook != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSPostTaskHook", this.osPostTaskHook, value);
				this.osPostTaskHook = value;
				NotifyPropertyChanged("OSPostTaskHook");
			}
		}


		private bool TryGetOSPostTaskHook(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			// The out value becomes false when this check fails, matching the other hook readers.
			if (CheckGetOSPostTaskHook(errorHandling, messages))
			{
				value = GetOSPostTaskHook();
			}
			else
			{
				condition = false;
				value = false;
			}
			return condition;
		}
	

		public bool TryGetOSPostTaskHook(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetOSPostTaskHook(out value, ErrorHandlingEnum.CheckOnly, messages);
		}


		internal bool CheckGetOSPostTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSPostTaskHookPropertyName);
			}
			bool condition = CheckOSPostTaskHook(errorHandling, messages);
			condition = condition && InternalCheckGetOSPostTaskHook(errorHandling, messages);
			return condition;
		}
		

		internal bool InternalCheckGetOSPostTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckGetOSPostTaskHook(params EntityMessageContainer[] messages)
		{
			return CheckGetOSPostTaskHook(ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool TrySetOSPostTaskHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckSetOSPostTaskHook(value, errorHandling, messages))
			{
			SetOSPostTaskHook(value);
			}
			else
			{
				condition = false;
			}

			return condition;
		}


		public bool TrySetOSPostTaskHook(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetOSPostTaskHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Mirrors CheckSetOSErrorHook with the "OSPostTaskHookGui" message key. Again,
		/// CheckIsWriteable is the only link that can return false.
		/// </summary>
		internal bool CheckSetOSPostTaskHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSPostTaskHookPropertyName);
			}
			bool condition = CheckIsWriteable(errorHandling, messages);
			condition = condition && CheckOSPostTaskHook(errorHandling, messages);
			condition = condition && InternalCheckSetOSPostTaskHook(value, errorHandling, messages);
			return condition;
		}


		internal bool InternalCheckSetOSPostTaskHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckSetOSPostTaskHook(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSPostTaskHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool CheckOSPostTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			condition = condition && InternalCheckOSPostTaskHook(errorHandling, messages);
			return condition;
		}
		

		private bool InternalCheckOSPostTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		
		}
		
		#endregion
		#region <shallow properties>
		[System.ComponentModel.Category("Debug")]
		public bool OSPostTaskHook
		{
			get
			{
bool returnValue;
TryGetOSPostTaskHook(out returnValue, ErrorHandlingEnum.ThrowException);
return returnValue;
			}
			set
			{
TrySetOSPostTaskHook(value, ErrorHandlingEnum.ThrowException);
			}
		}


		/// <summary>
		/// ContinueOnError twin of OSPostTaskHook. A blocked write leaves osPostTaskHook as it was,
		/// and the property gives no result back.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public bool OSPostTaskHookGui
		{
			get
			{
bool returnValue;
TryGetOSPostTaskHook(out returnValue, ErrorHandlingEnum.ContinueOnError);
return returnValue;
			}
			set
			{
TrySetOSPostTaskHook(value, ErrorHandlingEnum.ContinueOnError);
			}
		}


		#endregion
		#region <attributes>
		private bool GetOSPreTaskHook()
		{
			return osPreTaskHook;
		}


		/// <summary>
		/// Records the pre-task change for undo with the old and new values before storing it, then
		/// notifies "OSPreTaskHook". Setting the same value twice produces one command, not two.
		/// </summary>
		internal void SetOSPreTaskHook(bool value)
		{
			if (this.osPreTaskHook != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSPreTaskHook", this.osPreTaskHook, value);
				this.osPreTaskHook = value;
				NotifyPropertyChanged("OSPreTaskHook");
			}
		}


		private bool TryGetOSPreTaskHook(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckGetOSPreTaskHook(errorHandling, messages))
			{
				value = GetOSPreTaskHook();
			}
			else
			{
				condition = false;
				value = false;
			}
			return condition;
		}
	

		public bool TryGetOSPreTaskHook(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetOSPreTaskHook(out value, ErrorHandlingEnum.CheckOnly, messages);
		}


		internal bool CheckGetOSPreTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSPreTaskHookPropertyName);
			}
			bool condition = CheckOSPreTaskHook(errorHandling, messages);
			condition = condition && InternalCheckGetOSPreTaskHook(errorHandling, messages);
			return condition;
		}
		

		internal bool InternalCheckGetOSPreTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckGetOSPreTaskHook(params EntityMessageContainer[] messages)
		{
			return CheckGetOSPreTaskHook(ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool TrySetOSPreTaskHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckSetOSPreTaskHook(value, errorHandling, messages))
			{
			SetOSPreTaskHook(value);
			}
			else
			{
				condition = false;
			}

			return condition;
		}


		public bool TrySetOSPreTaskHook(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetOSPreTaskHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Set check for the pre-task flag: it clears "OSPreTaskHookGui" only in ContinueOnError
		/// mode, then checks writeability first.
		/// </summary>
		internal bool CheckSetOSPreTaskHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSPreTaskHookPropertyName);
			}
			bool condition = CheckIsWriteable(errorHandling, messages);
			condition = condition && CheckOSPreTaskHook(errorHandling, messages);
			condition = condition && InternalCheckSetOSPreTaskHook(value, errorHandling, messages);
			return condition;
		}


		internal bool InternalCheckSetOSPreTaskHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckSetOSPreTaskHook(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSPreTaskHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool CheckOSPreTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			condition = condition && InternalCheckOSPreTaskHook(errorHandling, messages);
			return condition;
		}
		

		private bool InternalCheckOSPreTaskHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		
		}
		
		#endregion
		#region <shallow properties>
		[System.ComponentModel.Category("Debug")]
		public bool OSPreTaskHook
		{
			get
			{
bool returnValue;
TryGetOSPreTaskHook(out returnValue, ErrorHandlingEnum.ThrowException);
return returnValue;
			}
			set
			{
TrySetOSPreTaskHook(value, ErrorHandlingEnum.ThrowException);
			}
		}


		/// <summary>
		/// ContinueOnError twin for the pre-task flag. Its getter returns false when the check
		/// fails.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public bool OSPreTaskHookGui
		{
			get
			{
bool returnValue;
TryGetOSPreTaskHook(out returnValue, ErrorHandlingEnum.ContinueOnError);
return returnValue;
			}
			set
			{
TrySetOSPreTaskHook(value, ErrorHandlingEnum.ContinueOnError);
			}
		}


		#endregion
		#region <attributes>
		private bool GetOSProtectionHook()
		{
			return osProtectionHook;
		}


		/// <summary>
		/// Undo-tracked write of the protection flag, skipped entirely when the value matches the
		/// field.
		/// </summary>
		internal void SetOSProtectionHook(bool value)
		{
			if (this.osProtectionHook != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSProtectionHook", this.osProtectionHook, value);
				this.osProtectionHook = value;
				NotifyPropertyChanged("OSProtectionHook");
			}
		}


		private bool TryGetOSProtectionHook(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckGetOSProtectionHook(errorHandling, messages))
			{
				value = GetOSProtectionHook();
			}
			else
			{
				condition = false;
				value = false;
			}
			return condition;
		}
	

		public bool TryGetOSProtectionHook(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetOSProtectionHook(out value, ErrorHandlingEnum.CheckOnly, messages);
		}


		internal bool CheckGetOSProtectionHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSProtectionHookPropertyName);
			}
			bool condition = CheckOSProtectionHook(errorHandling, messages);
			condition = condition && InternalCheckGetOSProtectionHook(errorHandling, messages);
			return condition;
		}
		

		internal bool InternalCheckGetOSProtectionHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckGetOSProtectionHook(params EntityMessageContainer[] messages)
		{
			return CheckGetOSProtectionHook(ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool TrySetOSProtectionHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckSetOSProtectionHook(value, errorHandling, messages))
			{
			SetOSProtectionHook(value);
			}
			else
			{
				condition = false;
			}

			return condition;
		}


		public bool TrySetOSProtectionHook(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetOSProtectionHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Set check for the protection flag. The order is the same as for the other hooks, so
		/// writeability is always tested before the always-true flag hooks.
		/// </summary>
		internal bool CheckSetOSProtectionHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSProtectionHookPropertyName);
			}
			bool condition = CheckIsWriteable(errorHandling, messages);
			condition = condition && CheckOSProtectionHook(errorHandling, messages);
			condition = condition && InternalCheckSetOSProtectionHook(value, errorHandling, messages);
			return condition;
		}


		internal bool InternalCheckSetOSProtectionHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckSetOSProtectionHook(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSProtectionHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool CheckOSProtectionHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			condition = condition && InternalCheckOSProtectionHook(errorHandling, messages);
			return condition;
		}
		

		private bool InternalCheckOSProtectionHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		
		}
		
		#endregion
		#region <shallow properties>
		[System.ComponentModel.Category("Debug")]
		public bool OSProtectionHook
		{
			get
			{
bool returnValue;
TryGetOSProtectionHook(out returnValue, ErrorHandlingEnum.ThrowException);
return returnValue;
			}
			set
			{
TrySetOSProtectionHook(value, ErrorHandlingEnum.ThrowException);
			}
		}


		/// <summary>
		/// ContinueOnError twin for the protection flag, keyed "OSProtectionHookGui" in
		/// PropertyErrorMessages.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public bool OSProtectionHookGui
		{
			get
			{
bool returnValue;
TryGetOSProtectionHook(out returnValue, ErrorHandlingEnum.ContinueOnError);
return returnValue;
			}
			set
			{
TrySetOSProtectionHook(value, ErrorHandlingEnum.ContinueOnError);
			}
		}


		#endregion
		#region <attributes>
		private bool GetOSShutdownHook()
		{
			return osShutdownHook;
		}


		/// <summary>
		/// Undo-tracked write of the shutdown flag, notified as "OSShutdownHook".
		/// </summary>
		internal void SetOSShutdownHook(bool value)
		{
			if (this.osShutdownHook != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSShutdownHook", this.osShutdownHook, value);
				this.osShutdownHook = value;
				NotifyPropertyChanged("OSShutdownHook");
			}
		}


		private bool TryGetOSShutdownHook(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckGetOSShutdownHook(errorHandling, messages))
			{
				value = GetOSShutdownHook();
			}
			else
			{
				condition = false;
				value = false;
			}
			return condition;
		}
	

		public bool TryGetOSShutdownHook(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetOSShutdownHook(out value, ErrorHandlingEnum.CheckOnly, messages);
		}


		internal bool CheckGetOSShutdownHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSShutdownHookPropertyName);
			}
			bool condition = CheckOSShutdownHook(errorHandling, messages);
			condition = condition && InternalCheckGetOSShutdownHook(errorHandling, messages);
			return condition;
		}
		

		internal bool InternalCheckGetOSShutdownHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckGetOSShutdownHook(params EntityMessageContainer[] messages)
		{
			return CheckGetOSShutdownHook(ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool TrySetOSShutdownHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckSetOSShutdownHook(value, errorHandling, messages))
			{
			SetOSShutdownHook(value);
			}
			else
			{
				condition = false;
			}

			return condition;
		}


		public bool TrySetOSShutdownHook(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetOSShutdownHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Set check for the shutdown flag: it clears "OSShutdownHookGui" in ContinueOnError mode,
		/// then runs the short-circuited chain.
		/// </summary>
		internal bool CheckSetOSShutdownHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSShutdownHookPropertyName);
			}
			bool condition = CheckIsWriteable(errorHandling, messages);
			condition = condition && CheckOSShutdownHook(errorHandling, messages);
			condition = condition && InternalCheckSetOSShutdownHook(value, errorHandling, messages);
			return condition;
		}


		internal bool InternalCheckSetOSShutdownHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckSetOSShutdownHook(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSShutdownHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool CheckOSShutdownHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			condition = condition && InternalCheckOSShutdownHook(errorHandling, messages);
			return condition;
		}
		

		private bool InternalCheckOSShutdownHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		
		}
		
		#endregion
		#region <shallow properties>
		[System.ComponentModel.Category("Debug")]
		public bool OSShutdownHook
		{
			get
			{
bool returnValue;
TryGetOSShutdownHook(out returnValue, ErrorHandlingEnum.ThrowException);
return returnValue;
			}
			set
			{
TrySetOSShutdownHook(value, ErrorHandlingEnum.ThrowException);
			}
		}


		/// <summary>
		/// ContinueOnError twin for the shutdown flag. A blocked set leaves the field and undo
		/// history unchanged.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public bool OSShutdownHookGui
		{
			get
			{
bool returnValue;
TryGetOSShutdownHook(out returnValue, ErrorHandlingEnum.ContinueOnError);
return returnValue;
			}
			set
			{
TrySetOSShutdownHook(value, ErrorHandlingEnum.ContinueOnError);
			}
		}


		#endregion
		#region <attributes>
		private bool GetOSStartupHook()
		{
			return osStartupHook;
		}


		/// <summary>
		/// Undo-tracked write of the startup flag. As with every hook setter, the command is
		/// created before the field changes so it holds the old value.
		/// </summary>
		internal void SetOSStartupHook(bool value)
		{
			if (this.osStartupHook != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSStartupHook", this.osStartupHook, value);
				this.osStartupHook = value;
				NotifyPropertyChanged("OSStartupHook");
			}
		}


		private bool TryGetOSStartupHook(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckGetOSStartupHook(errorHandling, messages))
			{
				value = GetOSStartupHook();
			}
			else
			{
				condition = false;
				value = false;
			}
			return condition;
		}
	

		public bool TryGetOSStartupHook(out bool value, params EntityMessageContainer[] messages)
		{
			return TryGetOSStartupHook(out value, ErrorHandlingEnum.CheckOnly, messages);
		}


		internal bool CheckGetOSStartupHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSStartupHookPropertyName);
			}
			bool condition = CheckOSStartupHook(errorHandling, messages);
			condition = condition && InternalCheckGetOSStartupHook(errorHandling, messages);
			return condition;
		}
		

		internal bool InternalCheckGetOSStartupHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckGetOSStartupHook(params EntityMessageContainer[] messages)
		{
			return CheckGetOSStartupHook(ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool TrySetOSStartupHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			if (CheckSetOSStartupHook(value, errorHandling, messages))
			{
			SetOSStartupHook(value);
			}
			else
			{
				condition = false;
			}

			return condition;
		}


		public bool TrySetOSStartupHook(bool value, params EntityMessageContainer[] messages)
		{
			return TrySetOSStartupHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		/// <summary>
		/// Set check for the startup flag, keyed "OSStartupHookGui". As with the other hooks, only
		/// CheckIsWriteable can reject the value.
		/// </summary>
		internal bool CheckSetOSStartupHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ContinueOnError)
			{
				PropertyErrorMessages.Remove(OSStartupHookPropertyName);
			}
			bool condition = CheckIsWriteable(errorHandling, messages);
			condition = condition && CheckOSStartupHook(errorHandling, messages);
			condition = condition && InternalCheckSetOSStartupHook(value, errorHandling, messages);
			return condition;
		}


		internal bool InternalCheckSetOSStartupHook(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}


		public bool CheckSetOSStartupHook(bool value, params EntityMessageContainer[] messages)
		{
			return CheckSetOSStartupHook(value, ErrorHandlingEnum.CheckOnly, messages);
		}


		private bool CheckOSStartupHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool condition = true;
			condition = condition && InternalCheckOSStartupHook(errorHandling, messages);
			return condition;
		}
		

		private bool InternalCheckOSStartupHook(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		
		}
		
		#endregion
		#region <shallow properties>
		[System.ComponentModel.Category("Debug")]
		public bool OSStartupHook
		{
			get
			{
bool returnValue;
TryGetOSStartupHook(out returnValue, ErrorHandlingEnum.ThrowException);
return returnValue;
			}
			set
			{
TrySetOSStartupHook(value, ErrorHandlingEnum.ThrowException);
			}
		}


		/// <summary>
		/// ContinueOnError twin for the startup flag; its getter yields false when the check fails.
		/// </summary>
		[System.ComponentModel.Category("Content")]
		public bool OSStartupHookGui
		{
			get
			{
bool returnValue;
TryGetOSStartupHook(out returnValue, ErrorHandlingEnum.ContinueOnError);
return returnValue;
			}
			set
			{
TrySetOSStartupHook(value, ErrorHandlingEnum.ContinueOnError);
			}
		}


		#endregion
		#endregion
		
		/// <summary>
		/// Empty. It is called by the ORInitialize constructor and by InitializeByConstructor.
		/// </summary>
		private void Initialize()
		{

		}
		
		/// <summary>
		/// Setup for the parameterless constructor: the empty Initialize and InternalInitialize,
		/// then subsetted-role setup and MakePersistent. Both of the last two run only when the
		/// runtime type is exactly OSHooks, so for a derived type neither runs here.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			// Avoid redundant initialization.
			if (GetType() == typeof(OSHooks))
			{
				InitializeSubsettedRolls();
			}

			if (GetType() == typeof(OSHooks))
			{
				// Persistence is requested only after role setup, and only for an exact OSHooks.
				MakePersistent();
			}
		}
		
		private void InternalInitialize()
		{
		}
		
		/// <summary>
		/// Setup after mapper loading, also called on every deep copy. It runs the base version
		/// first, then the empty InternalInitialize, and sets up subsetted roles only for an exact
		/// OSHooks so a derived type does not run them twice.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			// Avoid redundant initialization.
			if (GetType() == typeof(OSHooks))
			{
				InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(OSHooks source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(OSHooks source)
		{
		}
		
		/// <summary>
		/// Deep copy through the copy protocol. If the protocol already holds this instance, the
		/// recorded entry is returned instead of a second copy. Otherwise the copy constructor
		/// copies the flags and the new object runs InitializeByORMapper, the same setup a
		/// mapper-loaded entity gets.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			var copy = new OSHooks(this, CopyKind.DeepCopy, copyProtocol);
			copy.InitializeByORMapper();
			return copy;
		}

		/// <summary>
		/// Shallow copy without a copy protocol; the shallow branch of the copy constructor never
		/// uses it. InitializeShallowCopy is then called on the copy with this instance as the
		/// source.
		/// </summary>
		public override object ShallowCopy()
		{
			var copy = new OSHooks(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
		}

    /// <summary>
    /// Copies all six hook flags field by field and bypasses the Set methods, so no undo command or
    /// notification results. It is used by the copy constructor and ShallowEntityUpdate, and a new
    /// flag must be added here or copies will keep its default false.
    /// </summary>
    private void InitializePrimitivesForCopy(OSHooks source)
    {
            osErrorHook = source.osErrorHook;
            osPostTaskHook = source.osPostTaskHook;
            osPreTaskHook = source.osPreTaskHook;
            osProtectionHook = source.osProtectionHook;
            osShutdownHook = source.osShutdownHook;
            osStartupHook = source.osStartupHook;
    }

        /// <summary>
        /// Only calls the base version; OSHooks adds no subsetted roles of its own here.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }
    }
}
