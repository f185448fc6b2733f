using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace  torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// This class describes a message element of a sender receiver port on a event message basis, for example a port-related value.
    /// </summary>
    /// <remarks>
    /// A PortEventMessage can be either required (e.g. subscribed by a component) or provided 
    /// (e.g. produced by a software component) - therefore it has a type and a value. 
    /// This corresponds to the AUTOSAR specification of a data element in a sender receiver interface.
    /// </remarks>
    ///<metatags generated="true">Abstract=False;   Instantiator=;   Orientation=Event;   Type=PortEventMessageReceiver;   DisplayName=Port Event Message Receiver;   External=False;   Path=SoftwareSystems.InterfaceElements.PortEventMessageReceiver;   SmlPath=Objects.SoftwareSystems.InterfaceElements.PortEventMessageReceiver;   SmlParentObjectId=-1508874370;   SmlNeedsChildIdMapping=False;   SmlOpId=1580397824;   SmlParentElementId=344;   SmlParentElementName=PortDataInterfaceElement;   AutosarId=0;   SmlAutosarId=0;   AutosarType=0;   AutosarVersion=0;   IValueList=False;   IDataElement=False;   IsContainedInAutosarModulesMetamodel=False;   SmlOOTid=0;   SmlChildRefConstraint=0;   SmlChildRefConstraintSet=False;   SmlDeprecated=False;   ICheckGet=False;   ICheckSet=False;   IGet=False;   ISet=False;   Getter=False</metatags>
    [Serializable]
    public class PortEventMessageReceiver : PortEventMessage
    {
        #region string constants

        /// <summary>
        /// String constant to resolve the property name SignalAgeGui.
        /// </summary>
        private const String SignalAgePropertyName = "SignalAgeGui";

        #endregion

        #region primitives
            
        ///<metatags generated="true">FixedName=SignalAge;   _Value_type=System.Single</metatags>
        private Single signalAge;
        
        
        /// <remarks>
        /// To be used internally in deep copy constructor and in
        /// implementation of CloneEntity().
        /// </remarks>
        /// <param name="sourceEntity">Entity, from which the properties of this entity will be copied</param>
        ///<metatags generated="true"> Comment=false</metatags>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
        	// The signal age is copied before the base update, so base handling already sees the
        	// source's value. The cast throws if the source is a different entity type.
        	this.InitializePrimitivesForCopy((SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortEventMessageReceiver) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion

        #region constructors

		/// <summary>
        /// Default-Constructor for type PortEventMessageReceiver.
        /// </summary>
        /// <param name="interfaceElementEntityPart">
        /// Part. Must not be null.
        /// </param>
        /// <param name="ownerInterfacePart">
        /// Owner for InterfaceElementEntity. The InterfaceElementEntity will be automatically 
        /// removed on removal of its owner object. Must not be null.
        /// </param>
        public PortEventMessageReceiver(EventMessagePart interfaceElementEntityPart,SenderReceiverInterfacePart ownerInterfacePart) 
        :
        base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // Builds the roles and persists the entity, but only when PortEventMessageReceiver is
            // the exact runtime type.
            this.InitializeByConstructor();
        }
        /// <summary>
        /// Changes interface direction to provided.
        /// </summary>
        /// <param name="direction">New direction</param>
        /// <returns>New interface object</returns>
        public override IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction)
        {
            // Directions other than Provided return this. Provided creates a new event message
            // sender on the same part and owner, without the signal age.
            if (direction == InterfaceClass.Provided)
            {
                // This entity is not removed here, so taking out the old element is up to the
                // caller.
                PortEventMessageSender myNewObject = new PortEventMessageSender(this.EventMessageEntityPartTarget, this.OwnerSenderReceiver);
                return myNewObject;
            }
            return this;
        }

		/// <summary>
        /// Constructor defined by ORInitialize
        /// </summary>
        /// <param name="init">
        /// Instance of ORInitialize
        /// </param>
        /// <remarks>
        /// This constructor is called by the ORMapper. 
        /// </remarks>
        public PortEventMessageReceiver(ORInitialize init)
        :
        base (init)
        {
        }

		/// <summary>
        /// Copy-Constructor for type PortEventMessageReceiver.
        /// </summary>
        /// <param name="source">
        /// Reference to the source object.
        /// </param>
        /// <param name="copyKind">
        /// The copyKind. Must not be null.
        /// </param>
        /// <param name="copyProtocol">
        /// The copyProtocol of the deep copy. This value is allowed to be null.
        /// </param>
        /// <remarks>
        /// This Copy-Constructor is used by the CloneEntity-Methods.
        /// </remarks>
        protected PortEventMessageReceiver (PortEventMessageReceiver source, CopyKind copyKind, ICopyProtocol copyProtocol)
        :
        base (source, copyKind, copyProtocol)
        {
           
            // Shallow and deep copies both take over the source's signal age. Any other CopyKind
            // value is rejected.
            switch(copyKind)
                {
                case CopyKind.DeepCopy:
                {
		            this.InitializePrimitivesForCopy(source);
				    break;
                }
                case CopyKind.ShallowCopy:
                {
		            this.InitializePrimitivesForCopy(source);
				    break;
                }
                default:
                {
                    // Reached only for an undefined CopyKind value.
                    String invalidArgumentMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());                    
                    throw new ArgumentException(invalidArgumentMessage);
                }
            }

        }

        #endregion

        #region feature methods
        
        //----------------------------------------------------------------------------------------------
        // check getters										 ----------
        //----------------------------------------------------------------------------------------------
		/// <summary>
        /// Checks, if the getter GetSignalAge of the property SignalAge will raise exception(s).
        /// </summary>
        /// <remarks>
        /// a) property name: SignalAge<br></br>
        /// b) Differs from the internal value 'ErrorHandlingEnum errorHandling=ErrorHandlingEnum.THROW_EXCEPTION'
        /// </remarks>
        public Boolean CheckGetSignalAge (params EntityMessageContainer[] messages)
        {
            // The public check uses DO_NOTHING so that callers can probe without an exception.
            return CheckGetSignalAge (ErrorHandlingEnum.DO_NOTHING, messages);
            }

        /// <summary>
        /// Checks, if the Getter GetSignalAge of the property SignalAge would throw exception(s) if called, 
        /// giving freedom in choosing the errorhandling.
        /// </summary>
        /// <remarks>
        /// a) property name: SignalAge<br></br>
        /// </remarks>
        /// <param name="errorHandling">
        /// Specification if there should be an exception thrown, an error message recorded or 
        /// nothing should be done.
        /// </param>
        ///<metatags generated="true">PropertyName=SignalAge;   VariableName=signalAge</metatags>
        internal Boolean CheckGetSignalAge( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{	
		    // Clears stale recorded errors for this property. The getter always succeeds
		    // afterwards.
		    if ( errorHandling == ErrorHandlingEnum.RECORD_ERROR )
            {  
                this.PropertyErrorMessages.Remove(SignalAgePropertyName);
            }
			// Reading the age cannot fail, so TryGetSignalAge always succeeds.
			return true;
		}


		///<metatags generated="true">PropertyName=SignalAge;   VariableName=signalAge</metatags>
		public Boolean CheckSetSignalAge (Single value,params EntityMessageContainer[] messages)
		{
		    // Never throws. The result is reported through the return value and the messages
		    // array.
		    return CheckSetSignalAge (value, ErrorHandlingEnum.DO_NOTHING, messages);
		    }
		
        /// <summary>
        /// Checks, if the Setter of the property SignalAge would throw exception(s) if called, 
        /// giving freedom in choosing the errorhandling.
        /// </summary>
        /// <remarks>
        /// a) property name: SignalAge<br></br>
        /// </remarks>
        /// <param name="errorHandling">
        /// Specification if there should be an exception thrown, an error message recorded or 
        /// nothing should be done.
        /// </param>
        ///<metatags generated="true">PropertyName=SignalAge;   VariableName=signalAge</metatags>
        internal Boolean CheckSetSignalAge(Single value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.RECORD_ERROR)
            {
				this.PropertyErrorMessages.Remove(SignalAgePropertyName);
            }
            // The only condition for setting is that the entity is writeable. The range of the
            // value is not checked.
            Boolean result = this.CheckIsWriteable(errorHandling, messages);
            return result;
        }
        
        //----------------------------------------------------------------------------------------------
        // primitives           								 ----------
        //----------------------------------------------------------------------------------------------
		///<metatags generated="true">Category=Internal;   Type=gets;   Name=SignalAge;   Getter=true;   EntityType=PortEventMessageReceiver;   TypeIsEntity=false;   IsCheckerMethod=false;   TypeIsGetRs=false;   TypeIsGetMinMax=false;   TypeIsSerializeFormula=false;   PropertyType=Primitive;   VariableName=signalAge;   VariableType=System.Single;   DisplayName=Signal Age</metatags>
	    /// <summary>
        /// Property name: SignalAge<br></br>
        /// Signal  Age / is 0 if not  time  sensitive
        /// </summary>
        /// <remarks>
        /// a) Internal getter. Use 'SignalAge' as a default way to get the value.<br></br>
        /// b) String constant. Name in Browser UI: Signal Age
        /// </remarks>
        ///<metatags generated="true">FixedName=SignalAge;   Gui=SignalAge;   DefaultError=HandleUnexpectedError</metatags>
		public Single SignalAge
		{
			get
			{
				Single retVal;
				// Ignoring the Try result is sound because the get check always returns true.
				this.TryGetSignalAge( out retVal, ErrorHandlingEnum.THROW_EXCEPTION, new EntityMessageContainer[0]);
				return retVal;
			}
			set
			{
				// If the writeable check fails without throwing, the assignment is skipped
				// silently.
				this.TrySetSignalAge( value, ErrorHandlingEnum.THROW_EXCEPTION, new EntityMessageContainer[0]);
		    }
		}
        //----------------------------------------------------------------------------------------------
        // getters --> declaration of get methods is limited to the last class overwriting it          
        // in the inheritence chain--> this is then responsible (call it 'master class')                
        // two GetFunctions if possible to get inheritence of strong type (pointer-class from EntityLib) 
        //----------------------------------------------------------------------------------------------
   	    /// <summary>Property name: SignalAgeType</summary>
		/// <summary>String constant. Name in Browser UI: Signal Age</summary>
        ///<metatags generated="true">FixedName=SignalAge; SmlName=SignalAge;   VariableName=signalAge</metatags>
		private Single GetSignalAge () {
		    return this.signalAge;
		}

        //----------------------------------------------------------------------------------------------
        // methods              								 ----------
        //----------------------------------------------------------------------------------------------

        /// <summary>
        /// Deep copy for entity types. 
        /// </summary>
        /// <returns>
        /// Deep copy of this object. The type is all times equal to the type of the object of the call. E.g. if 
        /// this object is of type X, this method will return a deep copy of this with type X.
        /// </returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            // Returns the earlier copy when this entity is already in the protocol, so one
            // deep-copy run creates only one copy of each source.
            if(copyProtocol.Contains(this)==true)
            {
                return copyProtocol[this];
            }
            // The copy constructor copies the signal age. InitializeByORMapper then builds the
            // copy's roles.
            var retVal = new PortEventMessageReceiver(this, CopyKind.DeepCopy, copyProtocol);
            retVal.InitializeByORMapper();
            return retVal;
        }
        
        private void InitializeByConstructor()
        {
	        // The exact-type test means only the most-derived constructor builds the roles and
	        // then persists the entity, and always in that order.
	        if (this.GetType() == typeof(PortEventMessageReceiver))
            {
                this.InitializeSubsettedRolls();
            }
	
            if (this.GetType() == typeof(PortEventMessageReceiver))
            {
               this.MakePersistent();
            }
        }
        
		/// <summary>
        /// Initializes the job of the ORMapper by first calling the InitializeByORMapper-method in the MasterClass of Parent-Class 
        /// and then in this class (e.g. primitivevaluetype attributes, )
        /// </summary>
        ///<metatags generated="true">Modality=; NewMethodForEachModality=false</metatags>
        public override void InitializeByORMapper()
        {
           // The base runs first, then the roles are built, and only for this exact type.
           base.InitializeByORMapper();
		   // begin InitialLoad 
			if (this.GetType() == typeof(PortEventMessageReceiver))
			{
				this.InitializeSubsettedRolls();
			}
        // end InitialLoad 
    }
		
		/// <summary>
        /// Copies the primitive attributes from sourceEntity to this.
        /// </summary>
        /// <param name="source">
        /// Source from where the property values are taken.
        /// </param>
        private void InitializePrimitivesForCopy(PortEventMessageReceiver source)
        {
			// A direct field copy: it records no undo command and raises no notification.
			this.signalAge = source.signalAge;
		}
		
        /// <summary>
        /// Property name: SignalAge<br></br>
        /// Signal  Age / is 0 if not  time  sensitive
        /// </summary>
        ///<metatags generated="true">FixedName=SignalAge;   Gui=SignalAge;   DefaultError=HandleUnexpectedError</metatags>
		internal void SetSignalAge (Single value)
		{
			// An equal value is a no-op with no undo entry. NaN never equals itself, so setting
			// NaN again always records a change.
			if (this.signalAge != value)
			{
				#region UndoRedo
                // The undo command captures the old and new values before the field changes. For
                // example, going from 0 to 1.5 records the pair (0, 1.5).
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "SignalAge", this.signalAge, value);
			    #endregion
				this.signalAge = value; // This command only sets the variable, but has no impact to other objects.
				// The notification is raised after the assignment, so handlers read the new age.
				this.NotifyPropertyChanged("SignalAge");
			}
		}
		
        /// <summary>
        /// Shallow copy for entity types.
        /// </summary>
        /// <returns>
        /// An object with type PortEventMessageReceiver.
        /// </returns>
        public override object ShallowCopy() {
            // The null copy protocol is allowed for shallow copies. InitializeShallowCopy
            // completes the copy.
            var retVal = new PortEventMessageReceiver(this, CopyKind.ShallowCopy, null);
            retVal.InitializeShallowCopy(this);
            return retVal;
		}
		//---------------------------------------------------------------------------------------------
        // Try-Methods 											 ----------
        //---------------------------------------------------------------------------------------------
 		///<metatags generated="true">PropertyName=SignalAge;   VariableName=signalAge</metatags>
		private Boolean TryGetSignalAge(out Single value, ErrorHandlingEnum errorHandling,params EntityMessageContainer[] messages) {
            Boolean ok = true;
			if(this.CheckGetSignalAge( errorHandling, messages))
			{
				value = this.GetSignalAge();
			}
			else
			{
				ok = false;
				// Unreachable at present, because the get check always succeeds. It keeps the out
				// parameter assigned.
				value = 0f;
			}
			return ok;
		}

        /// <summary>
        /// Tries to get the value of SignalAge
        /// </summary>
        /// <remarks>
		/// Property name: SignalAge<br></br>
		/// a) Internal getter. Use 'SignalAge' as a default way to get the value.<br></br>
		/// b) String constant. Name in Browser UI: Signal Age<br></br>
		/// c) Default error SignalAge: HandleUnexpectedError<br></br>
        /// </remarks>
        /// <param name="value">
        /// Out-Parameter, gets set no matter, if the message is empty or not.
        /// </param>
        /// <returns>
        /// False, if the given array 'messages' has at least one message in it.
        /// </returns>
		public Boolean TryGetSignalAge(out Single value,params EntityMessageContainer[] messages) {
			// Public entry point using DO_NOTHING, which never throws.
			return this.TryGetSignalAge(out value,  ErrorHandlingEnum.DO_NOTHING, messages);
		}
	    
		///<metatags generated="true">PropertyName=SignalAge;   VariableName=signalAge</metatags>
		private Boolean TrySetSignalAge (Single value, ErrorHandlingEnum errorHandling,params EntityMessageContainer[] messages)
		{
            // The value changes only after the writeable check passes. On failure the stored age
            // is kept and false is returned.
            Boolean ok = true;
			if (this.CheckSetSignalAge( value, errorHandling, messages))
			{
				this.SetSignalAge( value);
			}
			else
			{
				ok = false;
			}
			return ok;
		}

		/// <summary>
        /// Tries to set the value of SignalAge
        /// </summary>
        /// <remarks>
		/// Property name: SignalAge<br></br>
		/// a) Signal  Age / is 0 if not  time  sensitive<br></br>
		/// b) Default error SignalAge: HandleUnexpectedError<br></br>
        /// </remarks>
        /// <param name="value">
        /// New value for the attribute 'SignalAge' to set.
        /// </param>
        /// <returns>
        /// False, if the given array 'messages' has at least one message in it.
        /// </returns>
		public Boolean TrySetSignalAge (Single value,params EntityMessageContainer[] messages) {
			// A read-only entity yields false here rather than an exception.
			return this.TrySetSignalAge( value,  ErrorHandlingEnum.DO_NOTHING, messages);
		}
		
		#endregion
    }
}
