using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace  torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// This class describes a data element of a sender receiver port on a data basis, for example a port-related value.
    /// </summary>
    /// <remarks>
    /// A PortDataElement can be either required (e.g. subscribed by a component) or provided 
    /// (e.g. produced by a software component) - therefore it has a type and a value. 
    /// This corresponds to the AUTOSAR specification of a data element in a sender receiver interface.
    /// </remarks>
    ///<metatags generated="true">Abstract=False;   Instantiator=;   Orientation=Data;   Type=PortDataElementReceiver;   DisplayName=Port Data Element Receiver;   External=False;   Path=SoftwareSystems.InterfaceElements.PortDataElementReceiver;   SmlPath=Objects.SoftwareSystems.InterfaceElements.PortDataElementReceiver;   SmlParentObjectId=-1508874370;   SmlNeedsChildIdMapping=False;   SmlOpId=1566103040;   SmlParentElementId=344;   SmlParentElementName=PortDataInterfaceElement;   AutosarId=0;   SmlAutosarId=0;   AutosarType=0;   AutosarVersion=0;   IValueList=False;   IDataElement=True;   IsContainedInAutosarModulesMetamodel=False;   SmlOOTid=0;   SmlChildRefConstraint=0;   SmlChildRefConstraintSet=False;   SmlDeprecated=False;   ICheckGet=False;   ICheckSet=False;   IGet=False;   ISet=False;   Getter=False</metatags>
    [Serializable]
    public class PortDataElementReceiver : PortDataElement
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
        	// The signal age is copied before the base update runs. Base-level handling during the
        	// update then already sees the source's value.
        	this.InitializePrimitivesForCopy((PortDataElementReceiver) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion

        #region constructors

		/// <summary>
        /// Default-Constructor for type PortDataElementReceiver.
        /// </summary>
        /// <param name="interfaceElementEntityPart">
        /// Part. Must not be null.
        /// </param>
        /// <param name="ownerInterfacePart">
        /// Owner for InterfaceElementEntity. The InterfaceElementEntity will be automatically 
        /// removed on removal of its owner object. Must not be null.
        /// </param>
        public PortDataElementReceiver(DataElementPart interfaceElementEntityPart,SenderReceiverInterfacePart ownerInterfacePart) 
        :
        base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // Builds the subsetted roles and makes the entity persistent, but only when this exact
            // type is being constructed.
            this.InitializeByConstructor();
        }
        /// <summary>
        /// Changes interface direction to provided.
        /// </summary>
        /// <param name="direction">New direction</param>
        /// <returns>New interface object</returns>
        public override IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction)
        {
            // Any direction other than Provided returns this same instance unchanged. Provided
            // builds a new sender on the same part and owner.
            if (direction == InterfaceClass.Provided)
            {
                // The new sender shares the part and the owner but not the signal age, which
                // exists only on receivers. This entity is left in place, so removing it is up to
                // the caller.
                PortDataElementSender myNewObject = new PortDataElementSender(this.DataElementEntityPartTarget, this.OwnerSenderReceiver);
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
        public PortDataElementReceiver(ORInitialize init)
        :
        base (init)
        {
        }

		/// <summary>
        /// Copy-Constructor for type PortDataElementReceiver.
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
        protected PortDataElementReceiver (PortDataElementReceiver source, CopyKind copyKind, ICopyProtocol copyProtocol)
        :
        base (source, copyKind, copyProtocol)
        {
           
            // Both copy kinds copy the signal age, so shallow and deep copies of a receiver always
            // keep the source's value. Any other CopyKind value is rejected.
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
                    // Reached only for an undefined CopyKind value. The exception propagates out
                    // of the copy constructor.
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
            // The public check uses DO_NOTHING so that callers can probe without exceptions.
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
		    // RECORD_ERROR clears stale errors recorded for this property. The getter then always
		    // reports success, because reading a Single has no failure case.
		    if ( errorHandling == ErrorHandlingEnum.RECORD_ERROR )
            {  
                this.PropertyErrorMessages.Remove(SignalAgePropertyName);
            }
			// Always readable. As a result, TryGetSignalAge never takes its failure branch.
			return true;
		}


		///<metatags generated="true">PropertyName=SignalAge;   VariableName=signalAge</metatags>
		public Boolean CheckSetSignalAge (Single value,params EntityMessageContainer[] messages)
		{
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
            // Setting depends only on whether the entity is writeable. Any Single value, including
            // a negative value or NaN, passes this check.
            Boolean result = this.CheckIsWriteable(errorHandling, messages);
            return result;
        }
        
        //----------------------------------------------------------------------------------------------
        // primitives           								 ----------
        //----------------------------------------------------------------------------------------------
		///<metatags generated="true">Category=Internal;   Type=gets;   Name=SignalAge;   Getter=true;   EntityType=PortDataElementReceiver;   TypeIsEntity=false;   IsCheckerMethod=false;   TypeIsGetRs=false;   TypeIsGetMinMax=false;   TypeIsSerializeFormula=false;   PropertyType=Primitive;   VariableName=signalAge;   VariableType=System.Single;   DisplayName=Signal Age</metatags>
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
				// The result of the Try call is ignored. This is sound because CheckGetSignalAge
				// always returns true.
				this.TryGetSignalAge( out retVal, ErrorHandlingEnum.THROW_EXCEPTION, new EntityMessageContainer[0]);
				return retVal;
			}
			set
			{
				// A set is dropped silently if the writeable check fails without throwing.
				// THROW_EXCEPTION is meant to raise in that case instead.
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
            // When this entity was already copied in the same deep-copy run, the earlier copy is
            // returned. Shared references and cycles therefore map to one copy each.
            if(copyProtocol.Contains(this)==true)
            {
                return copyProtocol[this];
            }
            // The copy constructor copies the signal age. InitializeByORMapper then rebuilds the
            // roles as if the entity had been loaded.
            var retVal = new PortDataElementReceiver(this, CopyKind.DeepCopy, copyProtocol);
            retVal.InitializeByORMapper();
            return retVal;
        }
        
        private void InitializeByConstructor()
        {
	        // The exact-type test keeps a derived class from running this setup early; only the
	        // most-derived class does it. MakePersistent comes after the roles are initialized.
	        if (this.GetType() == typeof(PortDataElementReceiver))
            {
                this.InitializeSubsettedRolls();
            }
	
            if (this.GetType() == typeof(PortDataElementReceiver))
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
           // The base runs first, then the roles are built, but only for exactly this type.
           // Subclasses handle their own roles.
           base.InitializeByORMapper();
		   // begin InitialLoad 
			if (this.GetType() == typeof(PortDataElementReceiver))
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
        private void InitializePrimitivesForCopy(PortDataElementReceiver source)
        {
			// Copies the field directly, bypassing SetSignalAge. A copy therefore records no undo
			// step and raises no change notification.
			this.signalAge = source.signalAge;
		}
		
        /// <summary>
        /// Property name: SignalAge<br></br>
        /// Signal  Age / is 0 if not  time  sensitive
        /// </summary>
        ///<metatags generated="true">FixedName=SignalAge;   Gui=SignalAge;   DefaultError=HandleUnexpectedError</metatags>
		internal void SetSignalAge (Single value)
		{
			// An unchanged value records no undo step and raises no notification. NaN never
			// compares equal to itself, so setting NaN again still records a change every time.
			if (this.signalAge != value)
			{
				#region UndoRedo
                // The undo command is created before the field changes, so it captures the old
                // value. For example, going from 0 to 2.5 records the pair (0, 2.5).
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "SignalAge", this.signalAge, value);
			    #endregion
				this.signalAge = value; // This command only sets the variable, but has no impact to other objects.
				// Listeners are notified after the field holds the new value, so a handler that
				// reads SignalAge sees the update.
				this.NotifyPropertyChanged("SignalAge");
			}
		}
		
        /// <summary>
        /// Shallow copy for entity types.
        /// </summary>
        /// <returns>
        /// An object with type PortDataElementReceiver.
        /// </returns>
        public override object ShallowCopy() {
            // A null copy protocol is allowed for shallow copies. InitializeShallowCopy then
            // completes the copy from the source.
            var retVal = new PortDataElementReceiver(this, CopyKind.ShallowCopy, null);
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
				// Unreachable at present, since the get check always succeeds. It is kept so the
				// out value is always assigned.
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
			// Public entry point that never throws; the result is reported through the return
			// value and messages.
			return this.TryGetSignalAge(out value,  ErrorHandlingEnum.DO_NOTHING, messages);
		}
	    
		///<metatags generated="true">PropertyName=SignalAge;   VariableName=signalAge</metatags>
		private Boolean TrySetSignalAge (Single value, ErrorHandlingEnum errorHandling,params EntityMessageContainer[] messages)
		{
            // The value changes only after the writeable check passes. A failed check returns
            // false and leaves the stored age untouched.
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
			// The public setter uses DO_NOTHING, so a read-only entity yields false rather than an
			// exception.
			return this.TrySetSignalAge( value,  ErrorHandlingEnum.DO_NOTHING, messages);
		}
		
		#endregion
    }
}
