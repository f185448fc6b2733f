using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace  torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Describes a message element of a sender receiver port on a event message basis, for example a port-related
    /// value. The port can be provided or required.
    /// </summary>
    ///<metatags generated="true">Abstract=True;   Instantiator= ;   Orientation=Event;   Type=PortEventMessage;   DisplayName= ;   External=False;   Path=SoftwareSystems.InterfaceElements.PortEventMessage;   SmlPath=Objects.SoftwareSystems.InterfaceElements.PortEventMessage;   SmlParentObjectId=-1508874370;   SmlNeedsChildIdMapping=False;   SmlOpId=1580397824;   SmlParentElementId=344;   SmlParentElementName=PortDataInterfaceElement;   AutosarId=0;   SmlAutosarId=0;   AutosarType=0;   AutosarVersion=0;   IValueList=False;   IDataElement=False;   IsContainedInAutosarModulesMetamodel=False;   SmlOOTid=0;   SmlChildRefConstraint=0;   SmlChildRefConstraintSet=False;   SmlDeprecated=False;   ICheckGet=True;   ICheckSet=False;   IGet=False;   ISet=False;   Getter=False</metatags>
    [Serializable]
    [NotificationDelegation("EventMessageEntityPart","DataInterfaceElementEntityPart")]
	public abstract class PortEventMessage : PortDataInterfaceElement, IPortEventMessage
    {
        #region string constants

        /// <summary>
        /// String constant to resolve the property name EventMessageEntityPartGui.
        /// </summary>
        private const String EventMessageEntityPartPropertyName = "EventMessageEntityPartGui";

        #endregion

        #region constructors

		/// <summary>
        /// Default-Constructor for type PortEventMessage.
        /// </summary>
        /// <param name="interfaceElementEntityPart">
        /// Part. Must not be null.
        /// </param>
        /// <param name="ownerInterfacePart">
        /// Owner for InterfaceElementEntity. The InterfaceElementEntity will be automatically 
        /// removed on removal of its owner object. Must not be null.
        /// </param>
        public PortEventMessage(EventMessagePart interfaceElementEntityPart,SenderReceiverInterfacePart ownerInterfacePart) 
        :
        base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // The InitializeByConstructor here is empty. The concrete receiver and sender classes
            // handle roles and persistence.
            this.InitializeByConstructor();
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
        public PortEventMessage(ORInitialize init)
        :
        base (init)
        {
        }

		/// <summary>
        /// Copy-Constructor for type PortEventMessage.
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
        protected PortEventMessage (PortEventMessage source, CopyKind copyKind, ICopyProtocol copyProtocol)
        :
        base (source, copyKind, copyProtocol)
        {
           
            // Both copy kinds are accepted, and this class holds no fields of its own to copy. Any
            // other CopyKind value throws.
            switch(copyKind)
                {
                case CopyKind.DeepCopy:
                break;
                case CopyKind.ShallowCopy:
                break;
                default:
                {
                    // Reached only for an undefined CopyKind value. The exception escapes the copy
                    // constructor after the base copy has already run.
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
        /// Checks if the getter EventMessageEntityPart will raise exception(s), if called.
        /// </summary>
        /// <remarks>
        /// a) property name: EventMessageEntityPart<br></br>
        /// b) Differs from the internal value 'ErrorHandlingEnum errorHandling=ErrorHandlingEnum.THROW_EXCEPTION'
        /// </remarks>
        public Boolean CheckGetEventMessageEntityPart (params EntityMessageContainer[] messages)
        {
            // The public overload never throws. The result comes back through the return value and
            // the messages array.
            return CheckGetEventMessageEntityPart (ErrorHandlingEnum.DO_NOTHING, messages);
            }

        /// <summary>
        /// Checks if the getter EventMessageEntityPart would throw exception(s) if called, 
        /// giving freedom in choosing the errorhandling.
        /// </summary>
        /// <remarks>
        /// a) property name: EventMessageEntityPart<br></br>
        /// </remarks>
        /// <param name="errorHandling">
        /// Specification if there should be an exception thrown, an error message recorded or 
        /// nothing should be done.
        /// </param>
        internal Boolean CheckGetEventMessageEntityPart( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{	
		    // RECORD_ERROR first removes messages left over from an earlier check of this
		    // property. The new result then replaces them instead of piling up.
		    if ( errorHandling == ErrorHandlingEnum.RECORD_ERROR )
            {  
                this.PropertyErrorMessages.Remove(EventMessageEntityPartPropertyName);
            }

			// Delegates to the shared part check, because the event message part is the same
			// inherited reference.
			bool result = CheckGetDataInterfaceElementEntityPart( errorHandling, messages);
			return result;
		}
		
        /// <summary>
        /// String constant. Name in Browser UI: EventMessagePart
        /// </summary>
        [Category("Debug")]
		public ObjectReference EventMessageEntityPart
		{
			get
			{
				ObjectReference retVal;
				// Uses THROW_EXCEPTION, so a failed check is expected to raise. Otherwise a null
				// reference is returned.
				TryGetEventMessageEntityPart( out retVal, ErrorHandlingEnum.THROW_EXCEPTION, new EntityMessageContainer[0]);
				return retVal;
			}
		}

        /// <summary>
        /// String constant. Name in Browser UI: EventMessagePart
        /// </summary>
        [Category("Debug")]
		public EventMessagePart EventMessageEntityPartTarget
		{
			get
			{
				ObjectReference retVal;
				// The Target cast gives null when the target is not an EventMessagePart, so
				// callers such as ChangeInterfaceDirection may receive a null part.
				TryGetEventMessageEntityPart( out retVal, ErrorHandlingEnum.THROW_EXCEPTION, new EntityMessageContainer[0]);				
				return retVal.Target as EventMessagePart;
			}
		}

        //----------------------------------------------------------------------------------------------
        // getters												 ----------
        //----------------------------------------------------------------------------------------------
        ///<metatags generated="true">FixedName=EventMessagePart; SmlName=EventMessageEntityPart   </metatags>
		private ObjectReference GetEventMessageEntityPart ()
		{
			// The value is not stored separately. It is the inherited
			// DataInterfaceElementEntityPart.
			return this.DataInterfaceElementEntityPart;
		}

        //----------------------------------------------------------------------------------------------
        // methods              								 ----------
        //----------------------------------------------------------------------------------------------
        
        private void InitializeByConstructor()
        {
		}
        
		/// <summary>
        /// Initializes the job of the ORMapper by first calling the InitializeByORMapper-method in the parent-class 
        /// and then in this class (e.g. primitivevaluetype attributes, )
        /// </summary>
        public override void InitializeByORMapper()
        {
           base.InitializeByORMapper();
        }
		
		//----------------------------------------------------------------------------------------------
        // Try-Methods          								 ----------
        //----------------------------------------------------------------------------------------------
        
		///<metatags generated="true">FixedName=EventMessagePart; SmlName=EventMessageEntityPart   </metatags>
		private Boolean TryGetEventMessageEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling,params EntityMessageContainer[] messages) {
            // On failure the out value is null and the result is false, so callers should test the
            // result first.
            Boolean ok = true;
			if(this.CheckGetEventMessageEntityPart( errorHandling, messages))
			{
				value = this.GetEventMessageEntityPart();
			}
			else
			{
				ok = false;
				value = null;
			}
			return ok;
		}

		/// <summary>
        /// Tries to get the value of EventMessageEntityPart
        /// </summary>
        /// <remarks>
		/// Property name: EventMessagePart<br></br>
		/// a) String constant. Name in Browser UI: EventMessagePart<br></br>
		/// b) Default error EventMessageEntityPart: HandleUnexpectedError<br></br>
        /// </remarks>
        /// <param name="value">
        /// Out-Parameter, gets set no matter, if the message is empty or not.
        /// </param>
        /// <returns>
        /// False, if the given array 'messages' has at least one message in it.
        /// </returns>
		public Boolean TryGetEventMessageEntityPart(out ObjectReference value, params EntityMessageContainer[] messages) {
			// Public variant using DO_NOTHING. It never throws and only reports through the return
			// value and messages.
			return this.TryGetEventMessageEntityPart(out value,  ErrorHandlingEnum.DO_NOTHING, messages);
		}
		
		#endregion
    }
}
