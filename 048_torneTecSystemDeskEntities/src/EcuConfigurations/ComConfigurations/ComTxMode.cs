using System;
using System.Runtime;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using  torneTec.SystemDesk.Entities.EntityFoundation.Core;
using  torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
	/// <summary>
	/// Class ComTxMode.
	/// Derived from EcuConfigurationContainer.
	/// </summary>
	[Serializable]
	public  class ComTxMode : EcuConfigurationContainer
	{

		#region  === declarations and initializations ===

		#region property names

		/// <summary>
		/// The name of the property Mode.
		/// </summary>
		private const string ModePropertyName = "ModeGui";

		/// <summary>
		/// The name of the property NumberOfRepetitions.
		/// </summary>
		private const string NumberOfRepetitionsPropertyName = "NumberOfRepetitionsGui";

		/// <summary>
		/// The name of the property RepetitionPeriodFactor.
		/// </summary>
		private const string RepetitionPeriodFactorPropertyName = "RepetitionPeriodFactorGui";

		/// <summary>
		/// The name of the property TimeOffsetFactor.
		/// </summary>
		private const string TimeOffsetFactorPropertyName = "TimeOffsetFactorGui";

		/// <summary>
		/// The name of the property TimePeriodFactor.
		/// </summary>
		private const string TimePeriodFactorPropertyName = "TimePeriodFactorGui";

		#endregion property names

		#region attributes

		/// <summary>
		/// The number of message repetitions that should be send for events.
		/// </summary>
		private int numberOfRepetitions;

		/// <summary>
		/// The repetition period that should be used if a message was send more than once.
		/// </summary>
		private uint repetitionPeriodFactor;

		/// <summary>
		/// The time between two send events that triggerd the message.
		/// </summary>
		private uint timeOffsetFactor;

		/// <summary>
		/// The time period in which the message is send cyclic. Time offsets will be ignored.
		/// </summary>
		private uint timePeriodFactor;

		/// <summary>
		/// The transmision mode that should be used to send the message (direct, cyclic or event triggered).
		/// </summary>
		private ComTxModeEnum mode;

		#endregion attributes

		#region constructors and initialization

		/// <summary>
		/// Initializes a new instance of the ComTxMode class.
		/// This consttructor sets all fields by standard values.
		/// </summary>
		public ComTxMode() : base( true)
		{
			// This is set before InitializeByConstructor because MakePersistent runs inside that
			// call, and the default must already be in place when the object becomes persistent.
			// The other factors stay at 0 and mode stays at the enum's default value.
			this.numberOfRepetitions = 1;

			// This must be the last step of the constructor, since it may make the instance
			// persistent.
			InitializeByConstructor();
		}
		/// <summary>
		/// Initializes the properties with the specified source.
		/// </summary>
		/// <param name="sourceEntity">The source entity.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The cast throws InvalidCastException when the source is not a ComTxMode. The
			// primitive fields are copied straight into the backing fields, so no undo command or
			// property-change notification is raised for them.
			InitializePrimitivesForCopy((ComTxMode) sourceEntity);

			// The base update runs after the local fields are copied, so base logic sees the new
			// values.
			base.ShallowEntityUpdate(sourceEntity);
		}
		/// <summary>
		/// method to initialize all fields of the new instance as shallow copy of source
		/// </summary>
		/// <param name="source">the source of the copy</param>
		private void InitializeForShallowCopy(ComTxMode source)
		{
		}
		#region  --- ORMapping Consructors ---
		/// <summary>
		/// Initializes a new instance of the ComTxMode class if it is loaded from OR DB
		/// </summary>
		public ComTxMode(ORInitialize init ) : base(init)
		{
			// Only the empty Initialize runs here. The remaining setup for loaded objects happens
			// in InitializeByORMapper, which the mapper calls after loading.
			Initialize();
		}
		/// <summary>
		/// Initializes a new instance of the ComTxMode class with a certain service
		/// from an other instance 
		/// </summary>
		/// <param name="source">the source of the initizialization</param>
		/// <param name="copyKind">the kind of copy that is created (DeepCopy, ShallowCopy)</param>
		/// <param name="copyProtocol">used for copy</param>
		protected ComTxMode(ComTxMode source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
			base( source, copyKind, copyProtocol )
		{
			// Both copy kinds copy the five primitive fields the same way; they differ only in the
			// follow-up initializer.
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

				// Any CopyKind value other than DeepCopy or ShallowCopy is rejected, so a partly
				// initialized copy never leaves the constructor.
				default:
					// The invalid value is put into the message so the failing caller can be
					// identified.
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new System.ArgumentException(message);
			}
		}

		#endregion --- ORMapping Consructors ---	
		#endregion  --- constructors and initialization ---	

		#endregion  === declarations and initializations ===

		#region  === properties with try get/set ===

		#region  --- Mode ---

		/// <summary>
		/// Gets the transmision mode that should be used to send the message (direct, cyclic or event triggered).
		/// </summary>
		[CategoryAttribute("Debug")]
		public ComTxModeEnum Mode
		{    
			// The Debug-category accessor reports failures by setting the status to faulted rather
			// than throwing, so a property grid can still read it.
			get
			{
				ComTxModeEnum result;
				
				// If the check fails, result holds the fallback value Direct rather than the
				// stored mode.
				TryGetMode(out result, ErrorHandlingEnum.SetStatusToFaulted);

				return result;
			}    
			// A rejected write is dropped silently here; the stored value stays as it was.
			set
			{
				TrySetMode(value, ErrorHandlingEnum.SetStatusToFaulted);
			}
		}



		/// <summary>
		/// Gets the transmision mode that should be used to send the message (direct, cyclic or event triggered).
		/// </summary>
		[CategoryAttribute("Content")]
		public ComTxModeEnum ModeGui
		{    
			// The Content-category accessor is the one the user edits. It reports failures as a
			// per-property error message keyed by "ModeGui".
			get
			{
				ComTxModeEnum result;
				
				TryGetMode(out result, ErrorHandlingEnum.SetErrorMessage);

				return result;
			}    
			set
			{
				// When the write is rejected, the error message is attached under
				// ModePropertyName, so the editor can show it next to this field.
				TrySetMode(value, ErrorHandlingEnum.SetErrorMessage);
			}
		}



		/// <summary>
		/// method to read out Mode only for internal persistent usage
		/// </summary>
		/// <returns>returns the value of the property</returns>
		private ComTxModeEnum GetMode()
		{
			return this.mode;
		}

		/// <summary>
		/// method to set Mode only for internal persistent usage
		/// </summary>
		/// <param name="value">the new value of the property</param>
		internal void SetMode(ComTxModeEnum value)
		{
			// Writing an equal value records no undo step and raises no notification, so repeated
			// writes of the same value leave the undo history unchanged.
			if ( this.mode != value)
			{
				// The undo command is created before the field changes so that it captures the old
				// value. It uses the name "Mode", not "ModeGui", so undo and redo address the
				// Debug property.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "Mode", this.mode, value);
		
				this.mode = value;
				// Listeners are notified only after the field holds the new value.
				this.NotifyPropertyChanged("Mode");
			}
		}

		/// <summary>
		/// method to set Mode with error handling
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TrySetMode( ComTxModeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The result is false only when a check rejects the value; in that case the field is
			// left untouched.
			bool returnValue = true;
			
			if ( this.CheckSetMode( value, errorHandling, messages))
			{
				this.SetMode(value);
			}
			else
			{
				returnValue = false;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to set Mode with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TrySetMode(ComTxModeEnum value, params EntityMessageContainer[] messages)
		{
			// This public overload uses ThrowException, so a failed check reaches the caller as an
			// exception instead of a status or message.
			return this.TrySetMode(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property Mode with given error handling
		/// Mode
		/// </summary>
		/// <param name="value">value of the new setter</param>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckSetMode( ComTxModeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the setter of the property Mode with
		/// exception throwing
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckSetMode(ComTxModeEnum value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetMode(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property Mode with 
		/// defined error handling
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">messages for specific proof</param>
		internal bool CheckSetMode( ComTxModeEnum value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				// Any old error message for this field is cleared first, so a message stays only
				// while the latest check fails.
				this.PropertyErrorMessages.Remove(ComTxMode.ModePropertyName);
			}

			// The writeability check comes first. Because && short-circuits, the value checks are
			// skipped, and add no messages, when the entity is read-only.
			bool returnValue = this.CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && this.CheckMode( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckSetMode( value, errorHandling, messages);

			return returnValue;

		}



		/// <summary>
		/// method to get Mode with error handling
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TryGetMode(out ComTxModeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			// The read path runs the common Mode check but no writeability check, so a read-only
			// entity can still be read.
			if ( this.CheckGetMode(errorHandling, messages))
			{
				value = this.GetMode();
			}
			// set default value on error case
			else
			{
				returnValue = false;

				// This is the fallback on a failed check: the caller gets Direct, and the return
				// value false tells it apart from a stored Direct.
				value = ComTxModeEnum.Direct;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to get Mode with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TryGetMode(out ComTxModeEnum value, params EntityMessageContainer[] messages)
		{
			return this.TryGetMode( out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the getter of the property Mode with given error handling
		/// Mode
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckGetMode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property Mode with
		/// exception throwing
		/// </summary>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckGetMode(params EntityMessageContainer[] messages)
		{
			return this.CheckGetMode(ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the getter of the property Mode with 
		/// defined error handling
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">messages for specific proof</param>
		internal bool CheckGetMode(ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				// This clears the same message key as the setter check, so a read check can also
				// clear a message left by an earlier failed write.
				this.PropertyErrorMessages.Remove(ComTxMode.ModePropertyName);
			}

			bool returnValue = this.CheckMode( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckGetMode( errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to proof the Mode
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool CheckMode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			// Shared rule for the getter and setter checks. Rules that apply to every access of
			// Mode belong in InternalCheckMode.
			returnValue = returnValue && this.InternalCheckMode(errorHandling, messages);
			
			return returnValue;
		}

		/// <summary>
		/// method to proof the Mode
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool InternalCheckMode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion "Mode"

		
		#region  --- NumberOfRepetitions ---

		/// <summary>
		/// Gets the number of message repetitions that should be send for events.
		/// </summary>
		[CategoryAttribute("Debug")]
		public int NumberOfRepetitions
		{    
			get
			{
				int result;
				
				TryGetNumberOfRepetitions(out result, ErrorHandlingEnum.SetStatusToFaulted);

				return result;
			}    
			set
			{
				// A rejected write is dropped and the stored count is kept.
				TrySetNumberOfRepetitions(value, ErrorHandlingEnum.SetStatusToFaulted);
			}
		}



		/// <summary>
		/// Gets the number of message repetitions that should be send for events.
		/// </summary>
		[CategoryAttribute("Content")]
		public int NumberOfRepetitionsGui
		{    
			get
			{
				int result;
				
				// If the read is rejected, 0 is returned, which differs from the constructor
				// default of 1.
				TryGetNumberOfRepetitions(out result, ErrorHandlingEnum.SetErrorMessage);

				return result;
			}    
			set
			{
				TrySetNumberOfRepetitions(value, ErrorHandlingEnum.SetErrorMessage);
			}
		}



		/// <summary>
		/// method to read out NumberOfRepetitions only for internal persistent usage
		/// </summary>
		/// <returns>returns the value of the property</returns>
		private int GetNumberOfRepetitions()
		{
			return this.numberOfRepetitions;
		}

		/// <summary>
		/// method to set NumberOfRepetitions only for internal persistent usage
		/// </summary>
		/// <param name="value">the new value of the property</param>
		internal void SetNumberOfRepetitions(int value)
		{
			// Writing an equal value creates no undo command and raises no notification.
			if ( this.numberOfRepetitions != value)
			{
				// The old count is captured for undo before the field is overwritten. The name
				// used is "NumberOfRepetitions", without the Gui suffix.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "NumberOfRepetitions", this.numberOfRepetitions, value);
		
				this.numberOfRepetitions = value;
				this.NotifyPropertyChanged("NumberOfRepetitions");
			}
		}





		/// <summary>
		/// method to get NumberOfRepetitions with error handling
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TryGetNumberOfRepetitions(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckGetNumberOfRepetitions(errorHandling, messages))
			{
				value = this.GetNumberOfRepetitions();
			}
			// set default value on error case
			else
			{
				returnValue = false;

				// This is the fallback on a failed check. The caller must use the return value to
				// tell it apart from a stored 0.
				value = 0;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to get NumberOfRepetitions with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TryGetNumberOfRepetitions(out int value, params EntityMessageContainer[] messages)
		{
			return this.TryGetNumberOfRepetitions( out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the getter of the property NumberOfRepetitions with given error handling
		/// NumberOfRepetitions
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool CheckGetNumberOfRepetitions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				// The stale message under "NumberOfRepetitionsGui" is removed before the checks
				// run again.
				this.PropertyErrorMessages.Remove(ComTxMode.NumberOfRepetitionsPropertyName);
			}

			bool returnValue = this.CheckNumberOfRepetitions( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckGetNumberOfRepetitions( errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property NumberOfRepetitions with given error handling
		/// NumberOfRepetitions
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckGetNumberOfRepetitions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property NumberOfRepetitions with
		/// exception throwing
		/// </summary>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckGetNumberOfRepetitions(params EntityMessageContainer[] messages)
		{
			return this.CheckGetNumberOfRepetitions(ErrorHandlingEnum.ThrowException, messages);
		}



		/// <summary>
		/// method to set NumberOfRepetitions with error handling
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TrySetNumberOfRepetitions( int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckSetNumberOfRepetitions( value, errorHandling, messages))
			{
				this.SetNumberOfRepetitions(value);
			}
			else
			{
				returnValue = false;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to set NumberOfRepetitions with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TrySetNumberOfRepetitions(int value, params EntityMessageContainer[] messages)
		{
			return this.TrySetNumberOfRepetitions(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property NumberOfRepetitions with given error handling
		/// NumberOfRepetitions
		/// </summary>
		/// <param name="value">value of the new setter</param>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckSetNumberOfRepetitions( int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the setter of the property NumberOfRepetitions with
		/// exception throwing
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckSetNumberOfRepetitions(int value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetNumberOfRepetitions(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property NumberOfRepetitions with 
		/// defined error handling
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">messages for specific proof</param>
		internal bool CheckSetNumberOfRepetitions( int value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				this.PropertyErrorMessages.Remove(ComTxMode.NumberOfRepetitionsPropertyName);
			}

			// Writeability is checked first; && skips the value rules for a read-only entity.
			bool returnValue = this.CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && this.CheckNumberOfRepetitions( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckSetNumberOfRepetitions( value, errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to proof the NumberOfRepetitions
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool CheckNumberOfRepetitions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			// Shared rule for both getter and setter checks of the count.
			returnValue = returnValue && this.InternalCheckNumberOfRepetitions(errorHandling, messages);
			
			return returnValue;
		}

		/// <summary>
		/// method to proof the NumberOfRepetitions
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool InternalCheckNumberOfRepetitions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion "NumberOfRepetitions"

		
		#region  --- RepetitionPeriodFactor ---

		/// <summary>
		/// Gets the repetition period that should be used if a message was send more than once.
		/// </summary>
		[CategoryAttribute("Debug")]
		public uint RepetitionPeriodFactor
		{    
			get
			{
				uint result;
				
				TryGetRepetitionPeriodFactor(out result, ErrorHandlingEnum.SetStatusToFaulted);

				return result;
			}    
			set
			{
				// A rejected write keeps the previous factor.
				TrySetRepetitionPeriodFactor(value, ErrorHandlingEnum.SetStatusToFaulted);
			}
		}



		/// <summary>
		/// Gets the repetition period that should be used if a message was send more than once.
		/// </summary>
		[CategoryAttribute("Content")]
		public uint RepetitionPeriodFactorGui
		{    
			get
			{
				uint result;
				
				// If the read is rejected, 0 is returned.
				TryGetRepetitionPeriodFactor(out result, ErrorHandlingEnum.SetErrorMessage);

				return result;
			}    
			set
			{
				TrySetRepetitionPeriodFactor(value, ErrorHandlingEnum.SetErrorMessage);
			}
		}



		/// <summary>
		/// method to read out RepetitionPeriodFactor only for internal persistent usage
		/// </summary>
		/// <returns>returns the value of the property</returns>
		private uint GetRepetitionPeriodFactor()
		{
			return this.repetitionPeriodFactor;
		}

		/// <summary>
		/// method to set RepetitionPeriodFactor only for internal persistent usage
		/// </summary>
		/// <param name="value">the new value of the property</param>
		internal void SetRepetitionPeriodFactor(uint value)
		{
			// Equal values are ignored, so no undo entry or change event is produced.
			if ( this.repetitionPeriodFactor != value)
			{
				// The undo command must see the old factor, so it is created before the
				// assignment.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "RepetitionPeriodFactor", this.repetitionPeriodFactor, value);
		
				this.repetitionPeriodFactor = value;
				this.NotifyPropertyChanged("RepetitionPeriodFactor");
			}
		}





		/// <summary>
		/// method to get RepetitionPeriodFactor with error handling
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TryGetRepetitionPeriodFactor(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckGetRepetitionPeriodFactor(errorHandling, messages))
			{
				value = this.GetRepetitionPeriodFactor();
			}
			// set default value on error case
			else
			{
				returnValue = false;

				// This is the fallback value; only the false return value marks it as not stored.
				value = 0;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to get RepetitionPeriodFactor with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TryGetRepetitionPeriodFactor(out uint value, params EntityMessageContainer[] messages)
		{
			return this.TryGetRepetitionPeriodFactor( out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the getter of the property RepetitionPeriodFactor with given error handling
		/// RepetitionPeriodFactor
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool CheckGetRepetitionPeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				// The message key is "RepetitionPeriodFactorGui", the name of the Content-category
				// property.
				this.PropertyErrorMessages.Remove(ComTxMode.RepetitionPeriodFactorPropertyName);
			}

			bool returnValue = this.CheckRepetitionPeriodFactor( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckGetRepetitionPeriodFactor( errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property RepetitionPeriodFactor with given error handling
		/// RepetitionPeriodFactor
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckGetRepetitionPeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property RepetitionPeriodFactor with
		/// exception throwing
		/// </summary>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckGetRepetitionPeriodFactor(params EntityMessageContainer[] messages)
		{
			return this.CheckGetRepetitionPeriodFactor(ErrorHandlingEnum.ThrowException, messages);
		}



		/// <summary>
		/// method to set RepetitionPeriodFactor with error handling
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TrySetRepetitionPeriodFactor( uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckSetRepetitionPeriodFactor( value, errorHandling, messages))
			{
				this.SetRepetitionPeriodFactor(value);
			}
			else
			{
				returnValue = false;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to set RepetitionPeriodFactor with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TrySetRepetitionPeriodFactor(uint value, params EntityMessageContainer[] messages)
		{
			return this.TrySetRepetitionPeriodFactor(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property RepetitionPeriodFactor with given error handling
		/// RepetitionPeriodFactor
		/// </summary>
		/// <param name="value">value of the new setter</param>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckSetRepetitionPeriodFactor( uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the setter of the property RepetitionPeriodFactor with
		/// exception throwing
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckSetRepetitionPeriodFactor(uint value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetRepetitionPeriodFactor(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property RepetitionPeriodFactor with 
		/// defined error handling
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">messages for specific proof</param>
		internal bool CheckSetRepetitionPeriodFactor( uint value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				this.PropertyErrorMessages.Remove(ComTxMode.RepetitionPeriodFactorPropertyName);
			}

			// The writeability check runs first and short-circuits the remaining checks.
			bool returnValue = this.CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && this.CheckRepetitionPeriodFactor( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckSetRepetitionPeriodFactor( value, errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to proof the RepetitionPeriodFactor
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool CheckRepetitionPeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			// Shared rule for both getter and setter checks of the repetition period factor.
			returnValue = returnValue && this.InternalCheckRepetitionPeriodFactor(errorHandling, messages);
			
			return returnValue;
		}

		/// <summary>
		/// method to proof the RepetitionPeriodFactor
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool InternalCheckRepetitionPeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion "RepetitionPeriodFactor"

		
		#region  --- TimeOffsetFactor ---

		/// <summary>
		/// Gets the time between two send events that triggerd the message.
		/// </summary>
		[CategoryAttribute("Debug")]
		public uint TimeOffsetFactor
		{    
			get
			{
				uint result;
				
				TryGetTimeOffsetFactor(out result, ErrorHandlingEnum.SetStatusToFaulted);

				return result;
			}    
			set
			{
				// A rejected write leaves the offset unchanged.
				TrySetTimeOffsetFactor(value, ErrorHandlingEnum.SetStatusToFaulted);
			}
		}



		/// <summary>
		/// Gets the time between two send events that triggerd the message.
		/// </summary>
		[CategoryAttribute("Content")]
		public uint TimeOffsetFactorGui
		{    
			get
			{
				uint result;
				
				// If the read is rejected, 0 is returned.
				TryGetTimeOffsetFactor(out result, ErrorHandlingEnum.SetErrorMessage);

				return result;
			}    
			set
			{
				TrySetTimeOffsetFactor(value, ErrorHandlingEnum.SetErrorMessage);
			}
		}



		/// <summary>
		/// method to read out TimeOffsetFactor only for internal persistent usage
		/// </summary>
		/// <returns>returns the value of the property</returns>
		private uint GetTimeOffsetFactor()
		{
			return this.timeOffsetFactor;
		}

		/// <summary>
		/// method to set TimeOffsetFactor only for internal persistent usage
		/// </summary>
		/// <param name="value">the new value of the property</param>
		internal void SetTimeOffsetFactor(uint value)
		{
			// Equal values are ignored, so the undo history and listeners only see real changes.
			if ( this.timeOffsetFactor != value)
			{
				// The old offset is recorded for undo before it is replaced.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "TimeOffsetFactor", this.timeOffsetFactor, value);
		
				this.timeOffsetFactor = value;
				this.NotifyPropertyChanged("TimeOffsetFactor");
			}
		}





		/// <summary>
		/// method to get TimeOffsetFactor with error handling
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TryGetTimeOffsetFactor(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckGetTimeOffsetFactor(errorHandling, messages))
			{
				value = this.GetTimeOffsetFactor();
			}
			// set default value on error case
			else
			{
				returnValue = false;

				// This is the fallback value on a failed check; the return value false
				// distinguishes it from a stored 0.
				value = 0;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to get TimeOffsetFactor with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TryGetTimeOffsetFactor(out uint value, params EntityMessageContainer[] messages)
		{
			return this.TryGetTimeOffsetFactor( out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the getter of the property TimeOffsetFactor with given error handling
		/// TimeOffsetFactor
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool CheckGetTimeOffsetFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				// The message key is "TimeOffsetFactorGui", which matches the property the editor
				// binds to.
				this.PropertyErrorMessages.Remove(ComTxMode.TimeOffsetFactorPropertyName);
			}

			bool returnValue = this.CheckTimeOffsetFactor( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckGetTimeOffsetFactor( errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property TimeOffsetFactor with given error handling
		/// TimeOffsetFactor
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckGetTimeOffsetFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property TimeOffsetFactor with
		/// exception throwing
		/// </summary>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckGetTimeOffsetFactor(params EntityMessageContainer[] messages)
		{
			return this.CheckGetTimeOffsetFactor(ErrorHandlingEnum.ThrowException, messages);
		}



		/// <summary>
		/// method to set TimeOffsetFactor with error handling
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TrySetTimeOffsetFactor( uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckSetTimeOffsetFactor( value, errorHandling, messages))
			{
				this.SetTimeOffsetFactor(value);
			}
			else
			{
				returnValue = false;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to set TimeOffsetFactor with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TrySetTimeOffsetFactor(uint value, params EntityMessageContainer[] messages)
		{
			return this.TrySetTimeOffsetFactor(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property TimeOffsetFactor with given error handling
		/// TimeOffsetFactor
		/// </summary>
		/// <param name="value">value of the new setter</param>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckSetTimeOffsetFactor( uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the setter of the property TimeOffsetFactor with
		/// exception throwing
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckSetTimeOffsetFactor(uint value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetTimeOffsetFactor(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property TimeOffsetFactor with 
		/// defined error handling
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">messages for specific proof</param>
		internal bool CheckSetTimeOffsetFactor( uint value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				this.PropertyErrorMessages.Remove(ComTxMode.TimeOffsetFactorPropertyName);
			}

			// The writeability check runs first and short-circuits the remaining checks.
			bool returnValue = this.CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && this.CheckTimeOffsetFactor( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckSetTimeOffsetFactor( value, errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to proof the TimeOffsetFactor
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool CheckTimeOffsetFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			// Shared rule for both getter and setter checks of the offset factor.
			returnValue = returnValue && this.InternalCheckTimeOffsetFactor(errorHandling, messages);
			
			return returnValue;
		}

		/// <summary>
		/// method to proof the TimeOffsetFactor
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool InternalCheckTimeOffsetFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion "TimeOffsetFactor"

		
		#region  --- TimePeriodFactor ---

		/// <summary>
		/// Gets the time period in which the message is send cyclic. Time offsets will be ignored.
		/// </summary>
		[CategoryAttribute("Debug")]
		public uint TimePeriodFactor
		{    
			get
			{
				uint result;
				
				TryGetTimePeriodFactor(out result, ErrorHandlingEnum.SetStatusToFaulted);

				return result;
			}    
			set
			{
				// A rejected write leaves the cycle factor unchanged.
				TrySetTimePeriodFactor(value, ErrorHandlingEnum.SetStatusToFaulted);
			}
		}



		/// <summary>
		/// Gets the time period in which the message is send cyclic. Time offsets will be ignored.
		/// </summary>
		[CategoryAttribute("Content")]
		public uint TimePeriodFactorGui
		{    
			get
			{
				uint result;
				
				// If the read is rejected, 0 is returned.
				TryGetTimePeriodFactor(out result, ErrorHandlingEnum.SetErrorMessage);

				return result;
			}    
			set
			{
				TrySetTimePeriodFactor(value, ErrorHandlingEnum.SetErrorMessage);
			}
		}



		/// <summary>
		/// method to read out TimePeriodFactor only for internal persistent usage
		/// </summary>
		/// <returns>returns the value of the property</returns>
		private uint GetTimePeriodFactor()
		{
			return this.timePeriodFactor;
		}

		/// <summary>
		/// method to set TimePeriodFactor only for internal persistent usage
		/// </summary>
		/// <param name="value">the new value of the property</param>
		internal void SetTimePeriodFactor(uint value)
		{
			// Equal values are ignored, so no undo entry or change event is produced.
			if ( this.timePeriodFactor != value)
			{
				// The old cycle factor is recorded for undo before the assignment.
				UndoRedoWrapper.CreatePropertyChangeCommand( this, "TimePeriodFactor", this.timePeriodFactor, value);
		
				this.timePeriodFactor = value;
				this.NotifyPropertyChanged("TimePeriodFactor");
			}
		}





		/// <summary>
		/// method to get TimePeriodFactor with error handling
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TryGetTimePeriodFactor(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckGetTimePeriodFactor(errorHandling, messages))
			{
				value = this.GetTimePeriodFactor();
			}
			// set default value on error case
			else
			{
				returnValue = false;

				// This is the fallback value on a failed check; only the false return value marks
				// it.
				value = 0;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to get TimePeriodFactor with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TryGetTimePeriodFactor(out uint value, params EntityMessageContainer[] messages)
		{
			return this.TryGetTimePeriodFactor( out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the getter of the property TimePeriodFactor with given error handling
		/// TimePeriodFactor
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool CheckGetTimePeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				// The message key is "TimePeriodFactorGui", the Content-category property name.
				this.PropertyErrorMessages.Remove(ComTxMode.TimePeriodFactorPropertyName);
			}

			bool returnValue = this.CheckTimePeriodFactor( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckGetTimePeriodFactor( errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property TimePeriodFactor with given error handling
		/// TimePeriodFactor
		/// </summary>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckGetTimePeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the getter of the property TimePeriodFactor with
		/// exception throwing
		/// </summary>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckGetTimePeriodFactor(params EntityMessageContainer[] messages)
		{
			return this.CheckGetTimePeriodFactor(ErrorHandlingEnum.ThrowException, messages);
		}



		/// <summary>
		/// method to set TimePeriodFactor with error handling
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool TrySetTimePeriodFactor( uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			if ( this.CheckSetTimePeriodFactor( value, errorHandling, messages))
			{
				this.SetTimePeriodFactor(value);
			}
			else
			{
				returnValue = false;
			}
			
			return returnValue;

		}



		/// <summary>
		/// method to set TimePeriodFactor with exception throwing when an error occurs
		/// </summary>
		/// <param name="value">the new value of the property</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool TrySetTimePeriodFactor(uint value, params EntityMessageContainer[] messages)
		{
			return this.TrySetTimePeriodFactor(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property TimePeriodFactor with given error handling
		/// TimePeriodFactor
		/// </summary>
		/// <param name="value">value of the new setter</param>
		/// <param name="errorHandling">message handling mode</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		internal bool InternalCheckSetTimePeriodFactor( uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			return returnValue;

		}

		/// <summary>
		/// method to check the setter of the property TimePeriodFactor with
		/// exception throwing
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		public bool CheckSetTimePeriodFactor(uint value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetTimePeriodFactor(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// method to check the setter of the property TimePeriodFactor with 
		/// defined error handling
		/// </summary>
		/// <param name="value">the new value to proof</param>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">messages for specific proof</param>
		internal bool CheckSetTimePeriodFactor( uint value, ErrorHandlingEnum errorHandling,
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.SetErrorMessage)
			{
				this.PropertyErrorMessages.Remove(ComTxMode.TimePeriodFactorPropertyName);
			}

			// The writeability check runs first and short-circuits the remaining checks.
			bool returnValue = this.CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && this.CheckTimePeriodFactor( errorHandling, messages);
		 
			returnValue = returnValue && this.InternalCheckSetTimePeriodFactor( value, errorHandling, messages);

			return returnValue;

		}

		/// <summary>
		/// method to proof the TimePeriodFactor
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool CheckTimePeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;
			
			// Shared rule for both getter and setter checks of the cycle factor.
			returnValue = returnValue && this.InternalCheckTimePeriodFactor(errorHandling, messages);
			
			return returnValue;
		}

		/// <summary>
		/// method to proof the TimePeriodFactor
		/// </summary>
		/// <param name="errorHandling">handling mode for errors and messages</param>
		/// <param name="messages">MessageHandler of the message frame service</param>
		private bool InternalCheckTimePeriodFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion "TimePeriodFactor"

		#endregion  === properties with try get/set ===

		#region Methods

		#region initialization 

		/// <summary>
		/// initialize all new objects in conststructors
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		///  method to initialize all fields of the new instance for ORMapping
		/// </summary>
		private void InitializeByConstructor()
		{
			// Initialize also runs in the mapper constructor, so it holds only the steps that
			// apply to every construction path.
			this.Initialize();

			// InternalInitialize is also called from InitializeByORMapper, so new and loaded
			// objects share these steps.
			this.InternalInitialize ();

			// Only the exact ComTxMode type runs the subsetted-role setup and MakePersistent here.
			// A derived class would otherwise be persisted before its own constructor body has
			// run. Derived types are expected to make these calls themselves once they are fully
			// built.
			if (this.GetType() == typeof(ComTxMode))
			{
				this.InitializeSubsettedRolls();
			}
				
			// This uses the same exact-type test as above, so that only a fully built ComTxMode is
			// made persistent. The test stays separate so that role setup always runs before
			// persistence.
			if (this.GetType() == typeof(ComTxMode))
			{
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Shared setup for both new and loaded instances, run before the role setup.
		/// </summary>
		private void InternalInitialize()
		{
		}

		/// <summary>
		///  method to initialize new instance for ORMapping
		/// after OR load operation in database
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base post-load setup runs first, so this class builds on an initialized base.
			base.InitializeByORMapper ();
		
			this.InternalInitialize ();

			// This uses the same exact-type guard as InitializeByConstructor, so a derived type
			// controls when its roles are set up.
			if (this.GetType() == typeof(ComTxMode))
			{
				this.InitializeSubsettedRolls();
			}
		}



		/// <summary>
		/// method to initialize all fields of the new instance as deep copy of source
		/// </summary>
		/// <param name="source">the source of the copy</param>
		/// <param name="copyProtocol">used to track the allready copied objects in a deepcopy</param>
		private void InitializeForDeepCopy(ComTxMode source, ICopyProtocol copyProtocol)
		{
		}

		/// <summary>
		/// The protocol maps each source entity to its copy during a single deep-copy pass.
		/// </summary>
		internal override object DeepCopy( ICopyProtocol copyProtocol )
		{
			// A deep copy of a graph can reach this entity more than once, for example through
			// shared or cyclic references. Returning the copy already recorded keeps a single copy
			// per source object and stops endless recursion.
			if ( copyProtocol.Contains( this ) )
			{
				return copyProtocol[ this];
			}

			// The copy constructor copies the primitive fields and then runs the deep-copy step
			// for the source.
			ComTxMode copy = new ComTxMode( this, CopyKind.DeepCopy, copyProtocol );

			// The copy comes from the copy constructor rather than the default constructor, so
			// InitializeByConstructor never ran for it. This call gives it the same post-load
			// setup an entity gets after being loaded from the database.
			copy.InitializeByORMapper();

			return copy;
		}

		/// <summary>
		/// method to create a shallowcopy of the object. 
		/// The copy is not added to the database
		/// </summary>
		/// <returns>the ShallowCopy created</returns>
		public override object ShallowCopy()
		{
			// A null copy protocol is passed because the ShallowCopy branch of the copy
			// constructor never uses it.
			ComTxMode copy = new ComTxMode(this, CopyKind.ShallowCopy, null);

			// The copy constructor has already copied the primitive fields; this step completes
			// the base-class part of the shallow copy.
			copy.InitializeShallowCopy(this);

			return copy;
		}

		/// <summary>
		/// method to initialize all primitive fields of the new instance
		/// </summary>
		/// <param name="source">the source of the copy</param>
		private void InitializePrimitivesForCopy(ComTxMode source)
		{
			// These assignments bypass the Set methods on purpose: a copy must not record undo
			// commands or raise change notifications for its initial values.
			this.numberOfRepetitions = source.numberOfRepetitions;
			this.repetitionPeriodFactor = source.repetitionPeriodFactor;
			this.timeOffsetFactor = source.timeOffsetFactor;
			this.timePeriodFactor = source.timePeriodFactor;
			// Mode is copied last; the order of these assignments has no effect, since none of
			// them raises an event.
			this.mode = source.mode;
		}

		#endregion initialization

		#region subsettings, roll accessing, instantiation of middle objects
		
		protected override void InitializeSubsettedRolls()
		{
			// This class adds no roles of its own, so only the base roles are set up.
			base.InitializeSubsettedRolls();
	
		}


		#region navigation methods from inheritance associations


		#endregion navigation methods from inheritance associations

		#endregion subsettings, roll accessing, instantiation of middle objects

		#endregion methods
	}
}
