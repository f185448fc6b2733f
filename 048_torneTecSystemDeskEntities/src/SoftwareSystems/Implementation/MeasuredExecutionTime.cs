/*
 * Stores three float execution-time figures and a test-pattern string for an ExecutionTime entity,
 * and routes every read and write through a check step. Each value has a Debug property using
 * PreventExit, a Gui property using ContinueWithErrorMessage, and public TryGet/TrySet and
 * CheckGet/CheckSet overloads using ThrowException. All of these funnel into one internal Check
 * method, then into the private Get or internal Set. Set records an undo command and raises a
 * change notification only when the value actually differs. The copy constructor,
 * ShallowEntityUpdate, ShallowCopy and DeepCopy all duplicate the four fields through
 * InitializePrimitivesForCopy.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	[Serializable]
	public partial class MeasuredExecutionTime : ExecutionTime
	{
		#region Constants
		/// <summary>
		/// These keys name the Gui properties, so error messages are stored under
		/// "AverageExecutionTimeGui" and similar names. Undo commands and change notifications use
		/// the plain names such as "AverageExecutionTime" instead.
		/// </summary>
		private const string AverageExecutionTimePropertyName = "AverageExecutionTimeGui";
		private const string MaximumExecutionTimePropertyName = "MaximumExecutionTimeGui";
		private const string MinimumExecutionTimePropertyName = "MinimumExecutionTimeGui";
		private const string TestPatternPropertyName = "TestPatternGui";
		#endregion

		#region Members
		/// <summary>
		/// The backing fields start at 0 and null. They change only through the Set methods or
		/// InitializePrimitivesForCopy.
		/// </summary>
		private float averageExecutionTime;
		private float maximumExecutionTime;
		private float minimumExecutionTime;
		private string testPattern;
		#endregion

		#region Constructors
		/// <summary>
		/// This constructor runs only the base initialisation. Unlike the parameterless
		/// constructor, it skips InitializeSubsettedRolls and MakePersistent.
		/// </summary>
		public MeasuredExecutionTime(ORInitialize init)
		: 	base(init)
		{
			// nothing to do here
		}

		/// <summary>
		/// Used by ShallowCopy and DeepCopy; the base constructor receives the same copy kind and
		/// protocol first.
		/// </summary>
		protected MeasuredExecutionTime(MeasuredExecutionTime source, CopyKind copyKind, ICopyProtocol copyProtocol)
		: 	base(source, copyKind, copyProtocol)			
		{
			// Both copy kinds copy the four fields identically, since floats and strings need no
			// further duplication here.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy(source);
					break;
				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);
					break;
                // Any CopyKind value other than DeepCopy or ShallowCopy throws an
                // ArgumentException naming the value.
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
		}

        /// <summary>
        /// A new instance of exactly this type ends up with its rolls initialised and marked
        /// persistent; a derived type skips both steps here.
        /// </summary>
        public MeasuredExecutionTime()
        : base()
        {
            InitializeByConstructor();
        }
		#endregion

		#region Public Properties
		/// <summary>
		/// The Debug variants pass PreventExit, while the Gui variants below pass
		/// ContinueWithErrorMessage, which also clears any stored error for the value before
		/// checking.
		/// </summary>
		[Category("Debug")]
		public float AverageExecutionTime
		{
			get
			{
				float value;
                TryGetAverageExecutionTime(out value, ErrorHandlingEnum.PreventExit);
				return value;
			}
			set
			{
                TrySetAverageExecutionTime(value, ErrorHandlingEnum.PreventExit);
			}
		}

		[Category("Content")]
		public float AverageExecutionTimeGui
		{
			get
			{
				float value;
                TryGetAverageExecutionTime(out value, ErrorHandlingEnum.ContinueWithErrorMessage);
				return value;
			}
			set
			{
                TrySetAverageExecutionTime(value, ErrorHandlingEnum.ContinueWithErrorMessage);
			}
		}

		[Category("Debug")]
		public float MaximumExecutionTime
		{
			get
			{
				float value;
                TryGetMaximumExecutionTime(out value, ErrorHandlingEnum.PreventExit);
				return value;
			}
			set
			{
                TrySetMaximumExecutionTime(value, ErrorHandlingEnum.PreventExit);
			}
		}

		[Category("Content")]
		public float MaximumExecutionTimeGui
		{
			get
			{
				float value;
                TryGetMaximumExecutionTime(out value, ErrorHandlingEnum.ContinueWithErrorMessage);
				return value;
			}
			set
			{
                TrySetMaximumExecutionTime(value, ErrorHandlingEnum.ContinueWithErrorMessage);
			}
		}

		[Category("Debug")]
		public float MinimumExecutionTime
		{
			get
			{
				float value;
                TryGetMinimumExecutionTime(out value, ErrorHandlingEnum.PreventExit);
				return value;
			}
			set
			{
                TrySetMinimumExecutionTime(value, ErrorHandlingEnum.PreventExit);
			}
		}

		[Category("Content")]
		public float MinimumExecutionTimeGui
		{
			get
			{
				float value;
                TryGetMinimumExecutionTime(out value, ErrorHandlingEnum.ContinueWithErrorMessage);
				return value;
			}
			set
			{
                TrySetMinimumExecutionTime(value, ErrorHandlingEnum.ContinueWithErrorMessage);
			}
		}

		[Category("Debug")]
		public string TestPattern
		{
			get
			{
				string value;
                TryGetTestPattern(out value, ErrorHandlingEnum.PreventExit);
				return value;
			}
			set
			{
                TrySetTestPattern(value, ErrorHandlingEnum.PreventExit);
			}
		}

		[Category("Content")]
		public string TestPatternGui
		{
			get
			{
				string value;
                TryGetTestPattern(out value, ErrorHandlingEnum.ContinueWithErrorMessage);
				return value;
			}
			set
			{
                TrySetTestPattern(value, ErrorHandlingEnum.ContinueWithErrorMessage);
			}
		}
		#endregion

		#region Check & Get & Set & TryGet & TrySet

		/// <summary>
		/// Reading never fails, so this always returns true. In ContinueWithErrorMessage mode it
		/// first removes the stored error entry for the Gui property.
		/// </summary>
		internal bool CheckGetAverageExecutionTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(AverageExecutionTimePropertyName);
            }

			return true;
		}

		/// <summary>
		/// The public overload fixes the mode to ThrowException and therefore leaves
		/// PropertyErrorMessages untouched.
		/// </summary>
		public bool CheckGetAverageExecutionTime(params EntityMessageContainer[] messages)
		{
            return CheckGetAverageExecutionTime(ErrorHandlingEnum.ThrowException, messages);
		}

        internal bool CheckGetMaximumExecutionTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(MaximumExecutionTimePropertyName);
            }

			return true;
		}

		public bool CheckGetMaximumExecutionTime(params EntityMessageContainer[] messages)
		{
            return CheckGetMaximumExecutionTime(ErrorHandlingEnum.ThrowException, messages);
		}

        internal bool CheckGetMinimumExecutionTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(MinimumExecutionTimePropertyName);
            }

			return true;
		}

		public bool CheckGetMinimumExecutionTime(params EntityMessageContainer[] messages)
		{
            return CheckGetMinimumExecutionTime(ErrorHandlingEnum.ThrowException, messages);
		}

        internal bool CheckGetTestPattern(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(TestPatternPropertyName);
            }

			return true;
		}

		public bool CheckGetTestPattern(params EntityMessageContainer[] messages)
		{
            return CheckGetTestPattern(ErrorHandlingEnum.ThrowException, messages);
		}

        /// <summary>
        /// The value parameter is not inspected; the result depends only on CheckIsWriteable.
        /// </summary>
        internal bool CheckSetAverageExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(AverageExecutionTimePropertyName);
            }

            // CheckIsWriteable receives the same errorHandling and messages, so its error
            // reporting follows the caller's mode.
            bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		public bool CheckSetAverageExecutionTime(float value, params EntityMessageContainer[] messages)
		{
            return CheckSetAverageExecutionTime(value, ErrorHandlingEnum.ThrowException, messages);
		}

        internal bool CheckSetMaximumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(MaximumExecutionTimePropertyName);
            }

            bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		public bool CheckSetMaximumExecutionTime(float value, params EntityMessageContainer[] messages)
		{
            return CheckSetMaximumExecutionTime(value, ErrorHandlingEnum.ThrowException, messages);
		}

        internal bool CheckSetMinimumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(MinimumExecutionTimePropertyName);
            }

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		public bool CheckSetMinimumExecutionTime(float value, params EntityMessageContainer[] messages)
		{
            return CheckSetMinimumExecutionTime(value, ErrorHandlingEnum.ThrowException, messages);
		}

        /// <summary>
        /// This is the only setter check that validates content. It first clears the old error,
        /// then tests writeability, then tests length.
        /// </summary>
        internal bool CheckSetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.ContinueWithErrorMessage)
            {
                PropertyErrorMessages.Remove(TestPatternPropertyName);
            }

			bool result = CheckIsWriteable(errorHandling, messages);

			// The && short-circuits, so if the entity is not writeable the length check and its
			// error report are skipped. Only one error is raised in that case.
			result = result && InternalCheckSetTestPattern(value, errorHandling, messages);
			
			return result;
		}

		public bool CheckSetTestPattern(string value, params EntityMessageContainer[] messages)
		{
            return CheckSetTestPattern(value, ErrorHandlingEnum.ThrowException, messages);
		}

		private float GetAverageExecutionTime()
		{
			return averageExecutionTime;
		}

		private float GetMaximumExecutionTime()
		{
			return maximumExecutionTime;
		}

		private float GetMinimumExecutionTime()
		{
			return minimumExecutionTime;
		}

		private string GetTestPattern()
		{
			return testPattern;
		}

		/// <summary>
		/// Assigning an equal value creates no undo entry and fires no notification. For example,
		/// setting 2.5 twice records a single change.
		/// </summary>
		internal void SetAverageExecutionTime(float value)
		{
			if (averageExecutionTime != value)
			{
				// The undo command must capture the old value before the field is overwritten,
				// because afterwards the old value is lost.
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "AverageExecutionTime", averageExecutionTime, value);
				averageExecutionTime = value;
				// Notification comes after the assignment so that listeners reading the property
				// see the new value.
				NotifyPropertyChanged("AverageExecutionTime");
			}
		}

		internal void SetMaximumExecutionTime(float value)
		{
			if (maximumExecutionTime != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MaximumExecutionTime", maximumExecutionTime, value);
				maximumExecutionTime = value;
				NotifyPropertyChanged("MaximumExecutionTime");
			}
		}

		internal void SetMinimumExecutionTime(float value)
		{
			if (minimumExecutionTime != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinimumExecutionTime", minimumExecutionTime, value);
				minimumExecutionTime = value;
				NotifyPropertyChanged("MinimumExecutionTime");
			}
		}

		/// <summary>
		/// Strings are compared by content, so assigning an equal string, or null over null,
		/// records nothing.
		/// </summary>
		internal void SetTestPattern(string value)
		{
			if (testPattern != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TestPattern", testPattern, value);
				testPattern = value;
				NotifyPropertyChanged("TestPattern");
			}
		}

		/// <summary>
		/// Returns the field only when CheckGet passes. CheckGet currently always returns true, so
		/// the else branch is not reached.
		/// </summary>
		private bool TryGetAverageExecutionTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetAverageExecutionTime(errorHandling, messages))
			{
				value = this.GetAverageExecutionTime();				
			}
			else
			{
				result = false;
				// The out parameter must be assigned on every path; a failed read yields 0.
				value = default(float);
			}
			return result;
		}

		/// <summary>
		/// Public Try overloads use ThrowException, so failures may surface as exceptions rather
		/// than a false result.
		/// </summary>
		public bool TryGetAverageExecutionTime(out float value, params EntityMessageContainer[] messages)
		{
            return TryGetAverageExecutionTime(out value, ErrorHandlingEnum.ThrowException, messages);
		}

        private bool TryGetMaximumExecutionTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetMaximumExecutionTime(errorHandling, messages))
			{
				value = this.GetMaximumExecutionTime();				
			}
			else
			{
				result = false;
				value = default(float);
			}
			return result;
		}

		public bool TryGetMaximumExecutionTime(out float value, params EntityMessageContainer[] messages)
		{
            return TryGetMaximumExecutionTime(out value, ErrorHandlingEnum.ThrowException, messages);
		}

        private bool TryGetMinimumExecutionTime(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetMinimumExecutionTime(errorHandling, messages))
			{
				value = this.GetMinimumExecutionTime();				
			}
			else
			{
				result = false;
				value = default(float);
			}
			return result;
		}

		public bool TryGetMinimumExecutionTime(out float value, params EntityMessageContainer[] messages)
		{
            return TryGetMinimumExecutionTime(out value, ErrorHandlingEnum.ThrowException, messages);
		}

        private bool TryGetTestPattern(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetTestPattern(errorHandling, messages))
			{
				value = this.GetTestPattern();				
			}
			else
			{
				result = false;
				value = default(string);
			}
			return result;
		}

		public bool TryGetTestPattern(out string value, params EntityMessageContainer[] messages)
		{
            return TryGetTestPattern(out value, ErrorHandlingEnum.ThrowException, messages);
		}

        /// <summary>
        /// Writes only when CheckSet passes. A failed check returns false and leaves the field and
        /// undo history unchanged.
        /// </summary>
        private bool TrySetAverageExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetAverageExecutionTime(value, errorHandling, messages))
			{
				this.SetAverageExecutionTime(value);				
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetAverageExecutionTime(float value, params EntityMessageContainer[] messages)
		{
            return TrySetAverageExecutionTime(value, ErrorHandlingEnum.ThrowException, messages);
		}

        private bool TrySetMaximumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetMaximumExecutionTime(value, errorHandling, messages))
			{
				this.SetMaximumExecutionTime(value);				
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetMaximumExecutionTime(float value, params EntityMessageContainer[] messages)
		{
            return TrySetMaximumExecutionTime(value, ErrorHandlingEnum.ThrowException, messages);
		}

        private bool TrySetMinimumExecutionTime(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetMinimumExecutionTime(value, errorHandling, messages))
			{
				this.SetMinimumExecutionTime(value);				
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetMinimumExecutionTime(float value, params EntityMessageContainer[] messages)
		{
            return TrySetMinimumExecutionTime(value, ErrorHandlingEnum.ThrowException, messages);
		}

        private bool TrySetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetTestPattern(value, errorHandling, messages))
			{
				this.SetTestPattern(value);				
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetTestPattern(string value, params EntityMessageContainer[] messages)
		{
            return TrySetTestPattern(value, ErrorHandlingEnum.ThrowException, messages);
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Copies the four fields from another entity into this one and then lets the base update
		/// its own state. The cast throws InvalidCastException if sourceEntity is not a
		/// MeasuredExecutionTime or a subtype.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			MeasuredExecutionTime source = (MeasuredExecutionTime)sourceEntity;

			this.InitializePrimitivesForCopy(source);
			base.ShallowEntityUpdate(source);
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// The protocol maps originals to their copies. An entity reached twice in one deep copy,
		/// including through a cycle, therefore yields the same copy instead of a second one.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			MeasuredExecutionTime copy = new MeasuredExecutionTime(this, CopyKind.DeepCopy, copyProtocol);
			
            // Runs after construction, so the copy receives the same ORMapper initialisation as a
            // loaded entity, including InitializeSubsettedRolls for this exact type.
            copy.InitializeByORMapper();

			return copy;
		}
		#endregion

		#region Public Methods
		public override Object ShallowCopy()
		{
            // The protocol is null because a shallow copy needs no original-to-copy mapping.
            MeasuredExecutionTime copy = new MeasuredExecutionTime(this, CopyKind.ShallowCopy, null);

			copy.InitializeShallowCopy(this);
			
			return copy;
		}

		/// <summary>
		/// The base initialisation must run first. InitializeSubsettedRolls is called only when the
		/// runtime type is exactly MeasuredExecutionTime, so a derived type skips it here.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			
            if (this.GetType() == typeof(MeasuredExecutionTime))
            {
                InitializeSubsettedRolls();
            }
		}
		#endregion

		#region Private Methods

        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(MeasuredExecutionTime))
            {
                InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(MeasuredExecutionTime))
            {
                this.MakePersistent(); // persistenzfaehig machen
            }
        }

		/// <summary>
		/// Assigns the fields directly, bypassing Set. No undo command or change notification is
		/// produced, and checks such as the 128-character limit are not applied.
		/// </summary>
		private void InitializePrimitivesForCopy(MeasuredExecutionTime source)
		{
			averageExecutionTime = source.averageExecutionTime;
			maximumExecutionTime = source.maximumExecutionTime;
			minimumExecutionTime = source.minimumExecutionTime;
			testPattern = source.testPattern;
		}
		#endregion
		
    }// MeasuredExecutionTime

}// namespace SoftwareSystems
