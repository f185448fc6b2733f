using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;
namespace torneTec.SystemDesk.Entities.EcuConfigurations {
    [Serializable]
    public class CFunctionName : Identifiable {

		private const string NamePropertyName = "NameGui";
		
		private string name;

    	/// <summary>
		/// Performs an update </br>
		/// - on all primitives </br>
		///   of the EntityBase type. </br>
		/// For an illustration under which conditions the method is called, see 'ShallowCopy'. </br>
		/// </summary>
		/// <param name="sourceEntity">The source entity to copy.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity) {

			// Primitives are taken from the source before the base update runs, so both copy paths
			// share InitializePrimitivesForCopy.
			InitializePrimitivesForCopy((CFunctionName) sourceEntity);

			base.ShallowEntityUpdate(sourceEntity);
		}

		internal bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			bool returnValue = Namespace.CheckSetString(this, NamePropertyName, value, errorHandling, messages);
			// The C identifier check runs only when the general string check passed. A value that
			// fails the first check never gets identifier messages.
			returnValue = returnValue && Namespace.CheckSetCIdentifierString(this, NamePropertyName, value, errorHandling, messages);
			return returnValue;
		}

 
    	/// <summary>
		/// 
		/// Constructor which passes all information to be able to rebuild an instance from persistent storage.
		///  
		/// </summary>
		/// <param name="init">
		/// A OO-Relational mapper initialize object which holds the data to restore the instance.
		/// </param>
        public CFunctionName(ORInitialize init) : base(init) {
            // Unlike the default constructor, restoring from storage calls neither MakePersistent
            // nor the roll setup. InitializeByORMapper does the roll setup after the data is
            // loaded.
            Initialize();
        }
          
		/// <summary>
		/// Copy constructor which creates a deep copy or a shallow copy of the source object.
		/// </summary>
		/// <param name="source">
		/// Source object of type 'CFunctionName'.
		/// </param>
		/// <param name="copyKind">
		/// Specifies whether to copy as deep copy or as shallow copy.
		/// </param>
		/// <param name="copyProtocol">
		/// Used to identify already copied objects.
		/// </param>
		protected CFunctionName(CFunctionName source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol) {
			
			switch (copyKind) {

				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy(source);
					InitializeForDeepCopy(source, copyProtocol);
					break;

				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
					break;
					
				default:
 	 	 			// Any CopyKind other than deep or shallow is rejected, so new enum members
 	 	 			// must be handled here explicitly.
 	 	 			string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
		 	 		throw new System.ArgumentException(message);
			}
		}
        
		/// <summary>
		/// Default constructor to create a named instance of <c>CFunctionName</c>.
		/// </summary>
		public CFunctionName() {
		    
			// The parameterless constructor is the only path here that makes a new instance
			// persistent.
			InitializeByConstructor();
		}


		private string GetName() {

			return this.name;
		}

		internal void SetName(string value) {

			// Assigning an equal value records no undo step and raises no notification. Repeated
			// writes of the same name are no-ops.
			if (this.name != value) {

		        // The undo command must capture the old value before the field is overwritten. It
		        // is keyed as "Name", while validation messages are keyed as "NameGui".
		        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Name", this.name, value);

				this.name = value;

				NotifyPropertyChanged("Name");
			}
		}

		private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

			bool returnValue = true;

			if (CheckGetName(errorHandling, messages)) {

				value = GetName();

			} else {
				returnValue = false;
				// On a failed check the out value is null, so callers must check the return value
				// rather than the string.
				value = null;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 
		/// For a detailed description , see <see cref="Name"/>
		/// </summary>
        /// <param name="value">
        /// 
        /// Reference to property value.
        /// </param>
		/// <param name="messages"> Error messages. </param>
		/// <returns>
		/// Retrieves information on whether the attempt to modify the value was successful.
		/// </returns>
		public bool TryGetName(out string value, params EntityMessageContainer[] messages) {
			return this.TryGetName(out value, ErrorHandlingEnum.CondenseMessages, messages);
		}

		internal bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

			// With Unspecified (the NameGui path), stale errors stored under "NameGui" are cleared
			// first, so the stored messages reflect only this check.
			if (errorHandling==ErrorHandlingEnum.Unspecified) {
				this.PropertyErrorMessages.Remove(NamePropertyName);
			}
			
			bool returnValue = CheckName(errorHandling, messages);
			returnValue = returnValue && InternalCheckGetName(errorHandling, messages);
			return returnValue;
		}

		
		internal bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}

		/// <summary>
		/// 
		/// Retrieves &lt;true/&gt; if it is allowed to get the value <c>Name</c> of the instance
		/// o retrieves &lt;false/&gt; if it is not allowed.
		/// 
		/// 
		/// 
		/// Property for 'Name'
		/// 
		///</summary>
		/// <param name="messages"> Error messages. </param>
		/// <returns>
		/// Retrieves &lt;true/&gt; if it is allowed to get the value <c>Name</c> of the instance
		/// o retrieves &lt;false/&gt; if it is not allowed.
		/// </returns>
		public bool CheckGetName(params EntityMessageContainer[] messages) {
			return CheckGetName(ErrorHandlingEnum.CondenseMessages, messages);
		}

		private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

			bool returnValue = true;

			if (CheckSetName(value, errorHandling, messages)) {

				SetName(value);

			} else {
				returnValue = false;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 
		/// For a detailed description , see <see cref="Name"/>
		/// </summary>
        /// <param name="value">
        /// 
        /// Reference to property value.
        /// </param>
		/// <param name="messages"> Error messages. </param>
		/// <returns>
		/// Retrieves information on whether the attempt to modify the value was successful.
		/// </returns>
		public bool TrySetName(string value, params EntityMessageContainer[] messages) {
			return this.TrySetName(value, ErrorHandlingEnum.CondenseMessages, messages);
		}

		internal bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

			// Same clearing as in CheckGetName, so a previously rejected value no longer leaves
			// its message after a new attempt.
			if (errorHandling==ErrorHandlingEnum.Unspecified) {
				this.PropertyErrorMessages.Remove(NamePropertyName);
			}
			
			// Order matters: writeability is checked first, then the property-level check, then
			// the value itself. Each step short-circuits, so later checks add no messages once one
			// fails.
			bool returnValue = CheckIsWriteable(errorHandling, messages);
			returnValue = returnValue && CheckName(errorHandling, messages);

			returnValue = returnValue && InternalCheckSetName(value, errorHandling, messages);
			return returnValue;
		}

		/// <summary>
		/// 
		/// Retrieves true if the attribute Name is writable o retrieves false otherwise.
		/// Property for 'Name'
		/// 
		///</summary>
		/// <param name="messages"> Error messages. </param>
		/// <returns>
		/// A boolean value whether the manipulation is valid.
		/// </returns>
		public bool CheckSetName(params EntityMessageContainer[] messages) {

			// This overload has no value, so it only answers whether Name may be written at all.
			// It never applies the string or C identifier rules.
			bool returnValue = CheckIsWriteable(ErrorHandlingEnum.CondenseMessages, messages);
			returnValue = returnValue && CheckName(ErrorHandlingEnum.CondenseMessages, messages);

			return returnValue;
		}

		/// <summary>
		/// 
		/// Retrieves &lt;true/&gt; if it is allowed to set the value <c>Name</c> of the instance
		/// o retrieves &lt;false/&gt; if it is not allowed.
		/// 
		/// Property for 'Name'
		/// 
		///</summary>
		/// <param name="value">
		///
		/// Value to be set
		/// </param>
		/// <param name="messages"> Error messages. </param>
		/// <returns>
		/// Retrieves &lt;true/&gt; if it is allowed to set the value <c>Name</c> of the instance
		/// o retrieves &lt;false/&gt; if it is not allowed.
		/// </returns>
		public bool CheckSetName(string value, params EntityMessageContainer[] messages) {
			return this.CheckSetName(value, ErrorHandlingEnum.CondenseMessages, messages);
		}

		private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {

			bool returnValue = true;

 			returnValue = returnValue && InternalCheckName(errorHandling, messages);
			
			return returnValue;
		}

		private bool InternalCheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
			return true;
		}

		[Category("Debug")]
		public string Name {
			get {
				string value;
				// Name uses ThrowException mode, while NameGui uses Unspecified and yields null
				// instead.
				bool resultOfAction = this.TryGetName(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set {

				bool resultOfAction = this.TrySetName(value, ErrorHandlingEnum.ThrowException);
			}
		}

		[GlobalizedCategory("General")]
		public string NameGui {
			get {
				string value;
				// This is the property-grid path: validation messages are kept per property rather
				// than condensed.
				bool resultOfAction = this.TryGetName(out value, ErrorHandlingEnum.Unspecified);
				return value;
			}
			set {

				bool resultOfAction = this.TrySetName(value, ErrorHandlingEnum.Unspecified);
			}
		}

		private void Initialize() {
		}

		private void InitializeByConstructor() {
            Initialize();
		    
		    InternalInitialize();
		    
			// Only an exact CFunctionName runs the subsetted-roll setup and MakePersistent here. A
			// derived type skips both in this constructor path and must handle them itself.
			if (this.GetType() == typeof(CFunctionName)) {
				InitializeSubsettedRolls();
			}
			// MakePersistent runs after Initialize, InternalInitialize and the roll setup, so the
			// instance is complete before it is persisted.
			if (this.GetType() == typeof(CFunctionName)) {
			      MakePersistent();
			}
		}

        private void InternalInitialize()
        {
        }

		/// <summary>
		/// 
		/// Method that must be called after instance data of <c>CFunctionName</c> was loaded from the database.
		/// 
		/// </summary>
		public override void InitializeByORMapper() {
			base.InitializeByORMapper();

			InternalInitialize();

			if (this.GetType() == typeof(CFunctionName)) {
				InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(CFunctionName source, ICopyProtocol copyProtocol) {
		}

		private void InitializeForShallowCopy(CFunctionName source) {
		}

		/// <summary>
		/// Performs a deep copy of the calling instance.
		/// </summary>
		/// <param name="copyProtocol">
		/// A protocol instance to store information about copied entities.
		/// </param>
		/// <returns>
		/// Returns the deep copy of the calling instance.
		/// </returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol) {

			// Returning the copy already in the protocol keeps shared references shared and stops
			// endless recursion on cyclic graphs.
			if (copyProtocol.Contains(this)) {
				return copyProtocol[this];
			}

			var deepCopy =  new CFunctionName(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy is finished like an instance loaded from the database, through
			// InitializeByORMapper rather than InitializeByConstructor.
			deepCopy.InitializeByORMapper();

			return deepCopy;
		}

		/// <summary>
		/// 
		/// Returns a shall copy of the the calling instance.
		/// 
		/// Hint:
		/// CFunctionName.ShallowCopy() is implemented slightly different from standard shallow copy.
		/// It adds additional concepts which are not part of standard shallow copying. These concepts
		/// answer the following questions:
		/// - What happens to connected elements when an element is copied?
		/// - If we have copied a complex structure of elements which references are to be answered?
		/// 
		/// These concepts are realized as follows.
		/// - Referenced entities which are links, will be set to initial state without any reference to their partner.
		/// - Referenced entities which are not links, will be referenced by the calling instance.
		/// - It is assumed the connected elements are given to the new copied instance after calling ShallowCopy().
		/// 
		/// </summary>
		/// <returns>
		/// the shallow copy.
		/// </returns>
		public override object ShallowCopy() {

			// A shallow copy passes no copy protocol. InitializeForShallowCopy does not take one.
			var shallowCopy =  new CFunctionName(this, CopyKind.ShallowCopy, null);

			// Link handling and the handing over of connected elements, as described above, happen
			// here after construction.
			shallowCopy.InitializeShallowCopy(this);

			return shallowCopy;
		}

		private void InitializePrimitivesForCopy(CFunctionName source) {
			// This writes the field directly, bypassing SetName, so copying produces no undo
			// command and no change notification.
			this.name = source.name;
		}


		/// <summary>
		/// Initializes all subsetted rolls for named instances.
		/// </summary>
		protected override void InitializeSubsettedRolls() {
			base.InitializeSubsettedRolls();
		}
	}
} // End of namespace
