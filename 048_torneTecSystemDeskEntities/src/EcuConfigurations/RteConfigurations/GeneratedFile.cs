using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;		






namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
	/// <summary>
	/// Entity holding a single primitive, the Uri in urIdentifier. It has no relations, so deep and
	/// shallow copies differ only in the constructor path taken and the initialization done after
	/// construction.
	/// </summary>
	[Serializable()]
	public class GeneratedFile : Identifiable
	{
	    #region private constants
	
	    #region Property names
	
	    /// <summary>
	    /// Name for the property URIdentifier used by the property editor.
	    /// You can use this name for the locating of your own messages for this property
	    /// with the procedures of the namespace torneTec.Common.MessageHandler.
	    /// </summary>
	    private const string URIdentifierPropertyName = "URIdentifierGui";


	
	    #endregion Property names
	
	    #endregion private constants
	
	    #region private member variables
	
	    #region Properties
	
		    #region URIdentifier
		    private System.Uri urIdentifier;
		    #endregion URIdentifier
	
	    #endregion Properties
	
	  
	    #endregion private member variables

	    /// <summary>
	    /// Updates the primitive values of this instance from the specified source entity.
	    /// </summary>
	    /// <param name="sourceEntity">The entity to take the values from.</param>
	    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
	    {
	        // The cast throws InvalidCastException if the source is not a GeneratedFile. The local
	        // field is updated before the base class applies its own update.
	        InitializePrimitivesForCopy((GeneratedFile)sourceEntity);
	        base.ShallowEntityUpdate(sourceEntity);
	    }
	
	    #region Constructors

	    /// <summary>
	    /// The main constructor. This function takes an EntityORInitialize object
	    /// as reference parameter to pass this object on to its super class.
	    /// This is required for the correct operation of the mapping framework.
	    /// </summary>
	    /// <param name="init">Points to an ORInitialize object, which
	    /// is required for an correct initialization of the 
	    /// mapping framework.</param>
		public GeneratedFile(ORInitialize init) : base(init)
		{
			// Only the primitive initialization runs here. The rest comes later, when the mapper
			// calls InitializeByORMapper.
			Initialize();
		}


	    /// <summary>
	    /// Initializes a newly created instance of the GeneratedFile class that is a copy of the specified GeneratedFile object. 
	    /// </summary>
	    /// <param name="source">The GeneratedFile to copy.</param>
	    /// <param name="copyKind">The kind of copy to make.</param>
	    /// <param name="copyProtocol">An ICopyProtocol interface that provides the semantics for a deep copy operation.</param>
		protected GeneratedFile(GeneratedFile source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// Primitives are copied first in both branches, before the relation-specific
					// initialization runs.
					InitializePrimitivesForCopy(source);
					InitializeForDeepCopy(source, copyProtocol);
					break;

				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
					break;

				default:
					// Only DeepCopy and ShallowCopy are supported. Any other CopyKind value fails
					// here, before any field has been copied.
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());							
					throw new ArgumentException(message);
			}
		}
		public GeneratedFile() 
		{
			// The parameterless constructor also makes the object persistent. The ORInitialize
			// constructor leaves that step to the mapping framework.
			InitializeByConstructor();
		}

		
	    #endregion Constructors
	
	
	    #region
	
	    #region Properties
	
	    #region Getter-Setter
	
	
		    #region URIdentifier
		    /// <summary>
		    /// Gets or sets the value of the URIdentifier relation.
		    /// </summary>

			public  System.Uri URIdentifier
			{
				 get
				 {
					System.Uri result;
					
					// With Throw handling, a failed permission check is expected to raise an
					// error. If it returns instead, result is null.
					TryGetURIdentifier(out result, ErrorHandlingEnum.Throw);
					return result;
				 }
				 set
				 {
					// The Boolean result is dropped. A refused set is expected to surface through
					// the Throw error handling.
					TrySetURIdentifier(value, ErrorHandlingEnum.Throw);
				 }
			}
			/// <summary>
			/// The internal getter for URIdentifier. Should only 
			/// be used by the mapping framework.
			/// </summary>
			private System.Uri GetURIdentifier()
			{
				return urIdentifier;
			}
	
			/// <summary>
			/// The internal setter for URIdentifier. Should only 
			/// be used by the mapping framework.
			/// </summary>
			/// <param name="value">Contains the reference to the value of the URIdentifier.</param>
			internal  void  SetURIdentifier(System.Uri value)
			{
			    // Uri overloads != to compare by value, so assigning an equal Uri creates no undo
			    // command and raises no notification. Assigning null when the field is already
			    // null is a no-op as well.
			    if (urIdentifier != value){
                    // The undo command is created before the field is assigned so that it captures
                    // the old value alongside the new one. Reversing these two lines would record
                    // the new value as both the before and the after state.
                    UndoRedoWrapper.CreatePropertyChangeCommand(this, "URIdentifier", urIdentifier, value);
				    urIdentifier = value;
				    NotifyPropertyChanged("URIdentifier");
				}
			}

	
			/// <summary>
			/// Try to set the value for URIdentifier.
			/// </summary>
			/// <param name="value">Is the reference to the value of the URIdentifier</param>
			/// <param name="errorHandling">Determines the error handling behavior if an
			/// error occurs because of a non conform value.</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the setter has the permission to set the value for URIdentifier; false otherwise.</returns>
			private bool TrySetURIdentifier(System.Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
			    bool result = true;
			    // The value is stored only when every check passes. A refused value leaves the
			    // field, the undo history and the listeners untouched.
			    if (CheckSetURIdentifier(value, errorHandling, messages))
			    {
			        SetURIdentifier(value);
			    }
			    else { result = false; }
				return result;
			}

			/// <summary>
			/// Try to set the value for URIdentifier.
			/// </summary>
			/// <param name="value">Is the reference to the value of the URIdentifier</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the setter has the permission to set the value for URIdentifier; false otherwise.</returns>
			public bool TrySetURIdentifier(System.Uri value,
						params EntityMessageContainer[] messages)
			{
				// The public overloads use QueryMessages, so a failed check is reported through
				// return values and messages rather than by throwing.
				return TrySetURIdentifier(
						value, 
						ErrorHandlingEnum.QueryMessages,
						messages);
			}

			/// <summary>
			/// Checks whether the setter for URIdentifier has the permission to set the value for URIdentifier.
			/// </summary>
			/// <param name="value">Is the value of the URIdentifier</param>
			/// <param name="errorHandling">Determines the error handling behavior.</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the setter for URIdentifier has the permission to set the 
			/// value for URIdentifier; false otherwise.</returns>
			internal  bool InternalCheckSetURIdentifier(System.Uri value ,
				ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				// This always returns true, so the value itself is never rejected. Any
				// value-specific rule for the setter belongs here.
				return true;
			}
			/// <summary>
			/// Checks whether the setter for URIdentifier has the permission to set the 
			/// value for URIdentifier.
			/// </summary>
			/// <param name="value">Is the value of the URIdentifier</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the setter for URIdentifier has the 
			/// permission to set the value for URIdentifier; false otherwise.</returns>
			public bool CheckSetURIdentifier(System.Uri value,
						params EntityMessageContainer[] messages)
			{
				return CheckSetURIdentifier(value,
						ErrorHandlingEnum.QueryMessages,
						messages);
			}

			/// <summary>
			/// Checks whether the setter for URIdentifier has the permission to set the value for URIdentifier.
			/// </summary>
			/// <param name="value">Is the value of the URIdentifier</param>
			/// <param name="errorHandling">Determines the error handling behavior.</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the setter for URIdentifier has the 
			/// permission to set the value for URIdentifier; false otherwise.</returns>
			internal bool CheckSetURIdentifier(System.Uri value,
					ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				// In Silent mode, old messages for this property are cleared first, so messages
				// from earlier checks do not linger when this one raises none.
				if (errorHandling == ErrorHandlingEnum.Silent)
				{
					PropertyErrorMessages.Remove(URIdentifierPropertyName);
				}
			    // The order matters: entity writeability, then the property check, then the value
			    // check. The && operator stops at the first failure, so later checks neither run
			    // nor add messages.
			    bool result = CheckIsWriteable(errorHandling, messages);
			    // CheckURIdentifier is shared by both the getter and the setter checks, so
			    // tightening it restricts reads as well as writes.
			    result = result && CheckURIdentifier(errorHandling, messages);
			    result = result && InternalCheckSetURIdentifier(value, errorHandling, messages);
				return result;
			}

	
			/// <summary>
			/// Try to get the value for URIdentifier.
			/// </summary>
			/// <param name="value">Is the reference to the value of the URIdentifier</param>
			/// <param name="errorHandling">Determines the error handling behavior if an
			/// error occurs because of a non conform value.</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the getter has the permission to get the value for URIdentifier; false otherwise.</returns>
			private bool TryGetURIdentifier(out System.Uri value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool result = true;
		        if (CheckGetURIdentifier(errorHandling, messages))
			    {
			        value = GetURIdentifier();
				}
			    else
			    {
			        result = false;
				    // An out parameter must be assigned on every path, so a refused read yields
				    // null. Callers should test the return value before using it.
				    value = null;
				}
				return result;
			}

			/// <summary>
			/// Try to get the value for URIdentifier.
			/// </summary>
			/// <param name="value">Is the reference to the value of the URIdentifier</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the getter has the permission to get the value for URIdentifier; false otherwise.</returns>
			public bool TryGetURIdentifier(out System.Uri value,
						params EntityMessageContainer[] messages)
			{
				return TryGetURIdentifier(
						out value,
						ErrorHandlingEnum.QueryMessages,
						messages);
			}

			/// <summary>
			/// Checks whether the getter for URIdentifier has the permission to get the value for URIdentifier.
			/// </summary>
			/// <param name="errorHandling">Determines the error handling behavior.</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the getter for URIdentifier has the 
			/// permission to get the value for URIdentifier; false otherwise.</returns>
			internal  bool InternalCheckGetURIdentifier(
					ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				// This always returns true, so reads are limited only by CheckURIdentifier.
				return true;
			}
			/// <summary>
			/// Checks whether the getter for URIdentifier has the permission to get the 
			/// value for URIdentifier.
			/// </summary>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the getter for URIdentifier has the 
			/// permission to get the value for URIdentifier; false otherwise.</returns>
			public bool CheckGetURIdentifier(params EntityMessageContainer[] messages)
			{
				return CheckGetURIdentifier(ErrorHandlingEnum.QueryMessages, messages);
			}
	
			/// <summary>
			/// Checks whether the getter for URIdentifier has the permission to get the value for URIdentifier.
			/// </summary>
			/// <param name="errorHandling">Determines the error handling behavior.</param>
			/// <param name="messages">Additional messages for the
			/// EntityErrorMessages of the property.
			/// If you pass no message, dynamic messages are created.
			/// Otherwise the static strings will be added to the entity error messages.</param>
			/// <returns>True if the getter for URIdentifier has the 
			/// permission to get the value for URIdentifier; false otherwise.</returns>
			internal  bool CheckGetURIdentifier(
					ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				if (errorHandling == ErrorHandlingEnum.Silent)
				{
					PropertyErrorMessages.Remove(URIdentifierPropertyName);
				}
				// Reading checks only the property and getter rules and skips CheckIsWriteable, so
				// a read-only entity can still be read.
				bool result = CheckURIdentifier(errorHandling, messages);
				result = result && InternalCheckGetURIdentifier(errorHandling, messages);
				return result;
			}
	
			#endregion URIdentifier

	    #endregion Getter-Setter
	
	    #region Validating attributes
	
	    #region Class level
	
	    /// <summary>
	    /// Checks whether the property URIdentifier has the permission to have his value changed.
	    /// </summary>
	    /// <param name="errorHandling">Determines the error handling behavior.</param>
	    /// <param name="messages">Additional messages for the
	    /// EntityErrorMessages of the property.
	    /// If you pass no message, dynamic messages are created.
	    /// Otherwise the static strings will be added to the entity error messages.</param>
	    /// <returns>True if the property URIdentifier is writeable; false otherwise.</returns>
	    private bool CheckURIdentifier(
	            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	    {
	        bool result = true;
	        result = result && InternalCheckURIdentifier(errorHandling, messages);
	        return result;
	    }
	
	    /// <summary>
	    /// Checks whether the property URIdentifier has the permission to have his value changed.
	    /// Use this method only if the property is responsible for the state of an entity.
	    /// </summary>
	    /// <param name="errorHandling">Determines the error handling behavior.</param>
	    /// <param name="messages">Additional messages for the
	    /// EntityErrorMessages of the property.
	    /// If you pass no message, dynamic messages are created.
	    /// Otherwise the static strings will be added to the entity error messages.</param>
	    /// <returns>True if the property URIdentifier is writeable; false otherwise.</returns>
	    private bool InternalCheckURIdentifier(
	            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	    {
	        // This always returns true, so the property-level check passes on every call.
	        return true;
	    }
	
	    #endregion Class level
	    #endregion Validating attributes
	
	    #region change handling methods
	    /// <summary>
	    /// Initializes the primitive variables independent if this class is a persistent class or not.
	    /// </summary>
		private void Initialize()
		{

		}
	
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			// The exact-type test makes sure that only a plain GeneratedFile runs these steps
			// here. A subclass constructor is expected to run them itself once its own state is
			// set up, so they do not happen twice or on a half-built object.
			if (this.GetType() == typeof(GeneratedFile))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(GeneratedFile))
			{
				// MakePersistent runs last, after the subsetted roles are initialized, so the
				// object is registered only in its finished state.
				MakePersistent();
			}
		}
	    /// <summary>
	    /// Initializes the primitive variables for a persistent class.
	    /// All objects of this class or classes derived from this class will contain the same values.
	    /// This method is called by the OR mapper after the instantiation of an object.
	    /// The method can be used to initialize common variables for all sub classes.
	    /// </summary>
		private void InternalInitialize()
		{

		}
	
		/// <summary>
		/// Initializes the object after the creation of an instance of this class.
		/// The method is called by the object relational mapper.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
	        InternalInitialize();
	        // As in InitializeByConstructor, only the exact type sets up subsetted roles here.
	        // Derived types do this in their own override.
	        if (this.GetType() == typeof(GeneratedFile))
	        {
	            InitializeSubsettedRolls();
	        }

		}
	
		/// <summary>
		/// Initializes the relations for a deep copy on an instance of this class.
		/// </summary>
		/// <param name="source">Source for the values to copy.</param>
		/// <param name="copyProtocol">An <see cref="ICopyProtocol"/> interface that 
		/// provides the semantics for a deep copy operation.</param>
		private void InitializeForDeepCopy(GeneratedFile source, ICopyProtocol copyProtocol)
		{      
		}
	
		/// <summary>
		/// Initializes the relations for a shallow copy on an instance of this class.
		/// </summary>
		/// <param name="source">Source for the values to copy.</param>
		private void InitializeForShallowCopy(GeneratedFile source)
		{
		}
	
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps each source to its copy. Returning the recorded copy keeps
			// shared references shared and stops endless recursion when the object graph contains
			// cycles.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			GeneratedFile copiedObject = new GeneratedFile(this, CopyKind.DeepCopy, copyProtocol);
			// The copy constructor does not run InternalInitialize or the subsetted-role setup, so
			// a deep copy gets them here, as an object loaded by the mapper would.
			copiedObject.InitializeByORMapper();
			return copiedObject;
		}
	
		public override object ShallowCopy()
		{
			// A shallow copy needs no copy protocol, so null is passed. The ShallowCopy branch of
			// the constructor never reads it.
			GeneratedFile copiedObject = new GeneratedFile(this, CopyKind.ShallowCopy, null);
			// A shallow copy takes the base class's shallow initialization from the source instead
			// of the mapper initialization a deep copy receives.
			copiedObject.InitializeShallowCopy(this);
			
			return copiedObject;
		}
	
		/// <summary>
		/// Copies the primitive values from a source GeneratedFile object to this instance.
		/// </summary>
		/// <param name="source">source GeneratedFile object.</param>
		private void InitializePrimitivesForCopy(GeneratedFile source)
		{
			// Uri is immutable, so sharing the reference between the source and the copy is
			// enough.
			this.urIdentifier	= source.urIdentifier;
		}
				
		/// <summary>
		/// Initializes the rolls that are only relevant for sub classes.
		/// </summary>
		protected  override void InitializeSubsettedRolls()
		{
			// There are no roles of its own, so this only passes the call on to the base class.
			base.InitializeSubsettedRolls();
		}
	
	    #endregion change handling methods 

	    #endregion Properties

	    #endregion
	}
}
