/*
 * Holds three timing settings for an event-controlled timing built on Timing: a float debounce
 * time, an int repeat count and a float repeat cycle time. Every read and write goes through the
 * same chain: the public property or Try method calls a private Try overload with an
 * ErrorHandlingEnum, which runs the Check methods and only then reaches the raw Get or Set.
 * Setters change a field only when the value differs, and they record an undo command before
 * assigning and raising a change notification. Objects come from three paths: the default
 * constructor, the OR-mapper constructor, or the copy constructor behind DeepCopy and ShallowCopy.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
	[Serializable()]
	public class EventControlledTiming : Timing
	{
		#region PropertyNames

		/// <summary>
		/// These strings are keys into PropertyErrorMessages. They end in "Gui", so they differ
		/// from the names passed to the undo command and NotifyPropertyChanged, such as
		/// "DebounceTime".
		/// </summary>
		private const string DebounceTimePropertyName = "DebounceTimeGui";
		private const string NumberOfRepeatsPropertyName = "NumberOfRepeatsGui";
		private const string RepeatCycleTimePropertyName = "RepeatCycleTimeGui";

		#endregion

		#region AttributeMembers

		/// <summary>
		/// Backing fields are written only by the SetX methods and InitializePrimitivesForCopy, and
		/// read by the GetX methods.
		/// </summary>
		private float debounceTime;

		private int numberOfRepeats;

		private float repeatCycleTime;

		#endregion


		#region Constructor - ORMapper

		/// <summary>
		/// Constructor to use with ORInitialize-object for object-relational-mapper
		/// </summary>
		/// <param name="init">Initialize-object for ORInitialize</param>
		public EventControlledTiming(ORInitialize init)
			: 
				base(init)
		{
			// Only the empty Initialize runs here. InternalInitialize and the subsetted-role setup
			// run in InitializeByORMapper, which DeepCopy calls on its new object.
			this.Initialize();
		}

		#endregion

		#region Constructor - DeepCopy/ShallowCopy

		/// <summary>
		/// Copy-Constructor to DeepCopy/ShallowCopy the object
		/// </summary>
		/// <param name="source">source-object to make the copy from</param>
		/// <param name="copyKind">Indicator if DeepCopy or ShallowCopy is wanted</param>
		/// <param name="copyProtocol">Protocol for the DeepCopy (null for SallowCopy)</param>
		protected EventControlledTiming(EventControlledTiming source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: 
				base(source, copyKind, copyProtocol)
		{
			// Both copy kinds copy the three primitive fields first. An enum value outside
			// DeepCopy and ShallowCopy, for example an integer cast to CopyKind, throws
			// ArgumentException after the base constructor has already run.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
				{
					this.InitializePrimitivesForCopy(source);
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				}
				case CopyKind.ShallowCopy:
				{
					this.InitializePrimitivesForCopy(source);
					this.InitializeForShallowCopy(source);
					break;
				}
				default:
				{
					var exceptionString = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(exceptionString);
				}
			}
		}

		#endregion

		#region Constructor - Default

		/// <summary>
		/// Constructor of class  EventControlledTiming  with default values
		/// </summary>
		public EventControlledTiming()
		{
			// This path alone can call MakePersistent, and only for an object whose runtime type
			// is exactly EventControlledTiming.
			this.InitializeByConstructor();
		}

		#endregion

		#region Check-Methods

		private bool CheckDebounceTime(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			// The && chain short-circuits, so any check added after a failing one is skipped.
			retVal = retVal && this.InternalCheckDebounceTime(errorHandling, messages);

			return retVal;
		}

		internal bool CheckGetDebounceTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// With RecomputeAttributes, the stored error for this property is cleared before
			// rechecking, so a message from an earlier failure does not outlive a passing check.
			// Other modes leave existing entries alone.
			if (errorHandling == ErrorHandlingEnum.RecomputeAttributes)
			{
				this.PropertyErrorMessages.Remove(DebounceTimePropertyName);
			}

			// A read check is the field-level check followed by the get-specific check. If the
			// first returns false, the second never runs.
			var retVal = this.CheckDebounceTime(errorHandling, messages);

			retVal = retVal && this.InternalCheckGetDebounceTime(errorHandling, messages);

			return retVal;
		}

		public bool CheckGetDebounceTime(params EntityMessageContainer[] messages)
		{
			// The public overloads always use StoreError. Only internal callers can choose another
			// mode, such as RecomputeAttributes.
			var retVal = this.CheckGetDebounceTime(ErrorHandlingEnum.StoreError, messages);

			return retVal;
		}

		internal bool CheckGetNumberOfRepeats(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.RecomputeAttributes)
			{
				this.PropertyErrorMessages.Remove(NumberOfRepeatsPropertyName);
			}

			var retVal = this.CheckNumberOfRepeats(errorHandling, messages);

			retVal = retVal && this.InternalCheckGetNumberOfRepeats(errorHandling, messages);

			return retVal;
		}

		public bool CheckGetNumberOfRepeats(params EntityMessageContainer[] messages)
		{
			var retVal = this.CheckGetNumberOfRepeats(ErrorHandlingEnum.StoreError, messages);

			return retVal;
		}

		internal bool CheckGetRepeatCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.RecomputeAttributes)
			{
				this.PropertyErrorMessages.Remove(RepeatCycleTimePropertyName);
			}

			var retVal = this.CheckRepeatCycleTime(errorHandling, messages);

			retVal = retVal && this.InternalCheckGetRepeatCycleTime(errorHandling, messages);

			return retVal;
		}

		public bool CheckGetRepeatCycleTime(params EntityMessageContainer[] messages)
		{
			var retVal = this.CheckGetRepeatCycleTime(ErrorHandlingEnum.StoreError, messages);

			return retVal;
		}

		private bool CheckNumberOfRepeats(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			retVal = retVal && this.InternalCheckNumberOfRepeats(errorHandling, messages);

			return retVal;
		}

		private bool CheckRepeatCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			retVal = retVal && this.InternalCheckRepeatCycleTime(errorHandling, messages);

			return retVal;
		}

		internal bool CheckSetDebounceTime(
			float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.RecomputeAttributes)
			{
				this.PropertyErrorMessages.Remove(DebounceTimePropertyName);
			}

			// The write check runs in a fixed order: writeability, then the field check, then the
			// value-specific check. If CheckIsWriteable returns false, the value itself is never
			// examined and the field stays unchanged.
			var retVal = this.CheckIsWriteable(errorHandling, messages);

			retVal = retVal && this.CheckDebounceTime(errorHandling, messages);

			retVal = retVal && this.InternalCheckSetDebounceTime(value, errorHandling, messages);

			return retVal;
		}

		public bool CheckSetDebounceTime(float value, params EntityMessageContainer[] messages)
		{
			var retVal = this.CheckSetDebounceTime(value, ErrorHandlingEnum.StoreError, messages);

			return retVal;
		}

		internal bool CheckSetNumberOfRepeats(
			int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.RecomputeAttributes)
			{
				this.PropertyErrorMessages.Remove(NumberOfRepeatsPropertyName);
			}

			var retVal = this.CheckIsWriteable(errorHandling, messages);

			retVal = retVal && this.CheckNumberOfRepeats(errorHandling, messages);

			retVal = retVal && this.InternalCheckSetNumberOfRepeats(value, errorHandling, messages);

			return retVal;
		}

		public bool CheckSetNumberOfRepeats(int value, params EntityMessageContainer[] messages)
		{
			var retVal = this.CheckSetNumberOfRepeats(value, ErrorHandlingEnum.StoreError, messages);

			return retVal;
		}

		internal bool CheckSetRepeatCycleTime(
			float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.RecomputeAttributes)
			{
				this.PropertyErrorMessages.Remove(RepeatCycleTimePropertyName);
			}

			var retVal = this.CheckIsWriteable(errorHandling, messages);

			retVal = retVal && this.CheckRepeatCycleTime(errorHandling, messages);

			retVal = retVal && this.InternalCheckSetRepeatCycleTime(value, errorHandling, messages);

			return retVal;
		}

		public bool CheckSetRepeatCycleTime(float value, params EntityMessageContainer[] messages)
		{
			var retVal = this.CheckSetRepeatCycleTime(value, ErrorHandlingEnum.StoreError, messages);

			return retVal;
		}

		#endregion

		#region Get-Methods

		/// <summary>
		/// Gets/sets the DebounceTime-value as float
		/// </summary>
		public float DebounceTime
		{
			get
			{
				float retVal;
				// The getter discards the success flag and uses Normal mode. On a failed check it
				// returns 0.0f, which cannot be told apart from a stored zero.
				this.TryGetDebounceTime(out retVal, ErrorHandlingEnum.Normal);
				return retVal;
			}
			set
			{
				// The setter ignores the result, so a value rejected by the checks is dropped
				// without any signal to the caller.
				this.TrySetDebounceTime(value, ErrorHandlingEnum.Normal);
			}
		}

		#endregion

		#region Shallow-/DeepCopy-Methods

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The protocol maps originals to their copies. Returning an existing entry means an
			// object reached twice during one deep copy yields a single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			var retVal = new EventControlledTiming(this, CopyKind.DeepCopy, copyProtocol);

			// The deep copy gets the OR-mapper initialization, not InitializeByConstructor, so
			// MakePersistent is not called for it here.
			retVal.InitializeByORMapper();

			return retVal;
		}

		private float GetDebounceTime()
		{
			return this.debounceTime;
		}

		private int GetNumberOfRepeats()
		{
			return this.numberOfRepeats;
		}

		private float GetRepeatCycleTime()
		{
			return this.repeatCycleTime;
		}

		#endregion

		#region Initialize-Methods

		private void Initialize()
		{

		}

		private void InitializeByConstructor()
		{
			this.Initialize();
			this.InternalInitialize();
			// For an instance of a derived class, both exact-type tests fail, so subsetted-role
			// setup and MakePersistent are skipped in this constructor path.
			if (this.GetType() == typeof(EventControlledTiming))
			{
				this.InitializeSubsettedRolls();
			}

			if (this.GetType() == typeof(EventControlledTiming))
			{
				this.MakePersistent(); 
			}
		}

		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			this.InternalInitialize();
			// The same exact-type guard applies here: a derived class's override of
			// InitializeSubsettedRolls is not called from this level.
			if (this.GetType() == typeof(EventControlledTiming))
			{
				this.InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(EventControlledTiming source, ICopyProtocol copyProtocol)
		{

		}

		private void InitializeForShallowCopy(EventControlledTiming source)
		{

		}

		/// <summary>
		/// Plain value copy of the three fields, shared by deep and shallow copies. Value types
		/// need no per-kind handling.
		/// </summary>
		private void InitializePrimitivesForCopy(EventControlledTiming source)
		{
			this.debounceTime = source.debounceTime;
			this.numberOfRepeats = source.numberOfRepeats;
			this.repeatCycleTime = source.repeatCycleTime;
		}

		/// <summary>
		/// Only delegates to the base implementation; this class adds no roles of its own.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
			
		}

		/// <summary>
		/// Each InternalCheck method returns true without reading its arguments. As written, every
		/// get check succeeds, and a set check fails only when CheckIsWriteable fails.
		/// </summary>
		private bool InternalCheckDebounceTime(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		internal bool InternalCheckGetDebounceTime(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		internal bool InternalCheckGetNumberOfRepeats(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		internal bool InternalCheckGetRepeatCycleTime(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		private bool InternalCheckNumberOfRepeats(
			ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		private bool InternalCheckRepeatCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		internal bool InternalCheckSetDebounceTime(
			float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		internal bool InternalCheckSetNumberOfRepeats(
			int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		internal bool InternalCheckSetRepeatCycleTime(
			float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var retVal = true;

			return retVal;
		}

		private void InternalInitialize()
		{

		}

		/// <summary>
		/// Gets/sets the NumberOfRepeats-value as int
		/// </summary>
		public int NumberOfRepeats
		{
			get
			{
				int retVal;
				this.TryGetNumberOfRepeats(out retVal, ErrorHandlingEnum.Normal);
				return retVal;
			}
			set
			{
				this.TrySetNumberOfRepeats(value, ErrorHandlingEnum.Normal);
			}
		}

		/// <summary>
		/// Gets/sets the RepeatCycleTime-value as float
		/// </summary>
		public float RepeatCycleTime
		{
			get
			{
				float retVal;
				this.TryGetRepeatCycleTime(out retVal, ErrorHandlingEnum.Normal);
				return retVal;
			}
			set
			{
				this.TrySetRepeatCycleTime(value, ErrorHandlingEnum.Normal);
			}
		}

		internal void SetDebounceTime(float value)
		{
			// Exact float comparison is used. Setting 0.0f over -0.0f counts as no change, while
			// NaN never equals itself, so writing NaN over NaN still records an undo step and
			// notifies.
			if (this.debounceTime != value)
			{
				// The command receives the old field value before the assignment below. Moving the
				// assignment first would record the new value as the old one.
				UndoRedoWrapper.CreatePropertyChangeCommand(this,
					"DebounceTime", this.debounceTime, value);
				this.debounceTime = value;
				this.NotifyPropertyChanged("DebounceTime");
			}
		}

		internal void SetNumberOfRepeats(int value)
		{
			// Same change guard as for the floats, but an int compare is exact. Writing the
			// current count creates no undo entry and no notification.
			if (this.numberOfRepeats != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this,
					"NumberOfRepeats", this.numberOfRepeats, value);
				this.numberOfRepeats = value;
				this.NotifyPropertyChanged("NumberOfRepeats");
			}
		}

		internal void SetRepeatCycleTime(float value)
		{
			if (this.repeatCycleTime != value)
			{
				// The undo command and notification use the name "RepeatCycleTime", not the "Gui"
				// error-message key.
				UndoRedoWrapper.CreatePropertyChangeCommand(this,
					"RepeatCycleTime", this.repeatCycleTime, value);
				this.repeatCycleTime = value;
				this.NotifyPropertyChanged("RepeatCycleTime");
			}
		}

		/// <summary>
		/// A null protocol is passed because a shallow copy tracks no object graph.
		/// InitializeShallowCopy then runs the base class's shallow-copy setup on the new object.
		/// </summary>
		public override object ShallowCopy()
		{
			var retVal = new EventControlledTiming(this, CopyKind.ShallowCopy, null);
			retVal.InitializeShallowCopy(this);
			return retVal;
		}

		/// <summary>
		/// The out parameter is assigned on both branches. A failed check yields false with value
		/// 0.0f, so callers should test the flag rather than the value.
		/// </summary>
		private bool TryGetDebounceTime(
			out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var bRetVal = true;
			if (this.CheckGetDebounceTime(errorHandling, messages))
			{
				value = this.GetDebounceTime();
			}
			else
			{
				bRetVal = false;
				value = 0.0f;
			}

			return bRetVal;
		}

		/// <summary>
		/// Unlike the property getter, this overload reports failure through its return value and
		/// uses StoreError, so failures are kept in PropertyErrorMessages.
		/// </summary>
		public bool TryGetDebounceTime(out float value, params EntityMessageContainer[] messages)
		{
			return this.TryGetDebounceTime(out value, ErrorHandlingEnum.StoreError, messages);
		}

		private bool TryGetNumberOfRepeats(
			out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var bRetVal = true;
			// A failed check yields false and an out value of 0, the int default.
			if (this.CheckGetNumberOfRepeats(errorHandling, messages))
			{
				value = this.GetNumberOfRepeats();
			}
			else
			{
				bRetVal = false;
				value = 0;
			}

			return bRetVal;
		}

		public bool TryGetNumberOfRepeats(out int value, params EntityMessageContainer[] messages)
		{
			return this.TryGetNumberOfRepeats(out value, ErrorHandlingEnum.StoreError, messages);
		}

		private bool TryGetRepeatCycleTime(
			out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			var bRetVal = true;
			// Same pattern as debounce time: on failure the result is false with value 0.0f.
			if (this.CheckGetRepeatCycleTime(errorHandling, messages))
			{
				value = this.GetRepeatCycleTime();
			}
			else
			{
				bRetVal = false;
				value = 0.0f;
			}

			return bRetVal;
		}

		public bool TryGetRepeatCycleTime(out float value, params EntityMessageContainer[] messages)
		{
			return this.TryGetRepeatCycleTime(out value, ErrorHandlingEnum.StoreError, messages);
		}

		private bool TrySetDebounceTime(float value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			var bRetVal = true;
			// SetDebounceTime runs only after every check passes, so a rejected value leaves the
			// field, the undo history and the notifications untouched.
			if (this.CheckSetDebounceTime(value, errorHandling, messages))
			{
				this.SetDebounceTime(value);
			}
			else
			{
				bRetVal = false;
			}

			return bRetVal;
		}

		/// <summary>
		/// Trys to set the DebounceTime-value as float
		/// </summary>
		public bool TrySetDebounceTime(float value, params EntityMessageContainer[] messages)
		{
			// The public overload returns the check result and stores errors, unlike the
			// DebounceTime property setter, which discards it.
			return this.TrySetDebounceTime(value, ErrorHandlingEnum.StoreError, messages);
		}

		private bool TrySetNumberOfRepeats(int value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			var bRetVal = true;
			// The count is written only when writeability and both count checks pass. A false
			// return means nothing changed.
			if (this.CheckSetNumberOfRepeats(value, errorHandling, messages))
			{
				this.SetNumberOfRepeats(value);
			}
			else
			{
				bRetVal = false;
			}

			return bRetVal;
		}

		/// <summary>
		/// Trys to set the NumberOfRepeats-value as int
		/// </summary>
		public bool TrySetNumberOfRepeats(int value, params EntityMessageContainer[] messages)
		{
			// Negative or zero counts pass straight through, since InternalCheckSetNumberOfRepeats
			// accepts every value.
			return this.TrySetNumberOfRepeats(value, ErrorHandlingEnum.StoreError, messages);
		}

		private bool TrySetRepeatCycleTime(float value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			var bRetVal = true;
			// Same order as the other setters: check first, then SetRepeatCycleTime with its
			// equality guard, undo record and notification.
			if (this.CheckSetRepeatCycleTime(value, errorHandling, messages))
			{
				this.SetRepeatCycleTime(value);
			}
			else
			{
				bRetVal = false;
			}

			return bRetVal;
		}

		/// <summary>
		/// Trys to set the RepeatCycleTime-value as float
		/// </summary>
		public bool TrySetRepeatCycleTime(float value, params EntityMessageContainer[] messages)
		{
			// StoreError keeps any failure message under the "RepeatCycleTimeGui" key for later
			// display.
			return this.TrySetRepeatCycleTime(value, ErrorHandlingEnum.StoreError, messages);
		}

		#endregion
	}
}
