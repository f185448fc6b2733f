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
    /// Describes a data element of a sender receiver port on a data basis, for example a port-related
    /// value.
    /// </summary>
    ///<metatags generated="true">Abstract=True;   Instantiator= ;   Orientation=Data;   Type=PortDataElement;   DisplayName= ;   External=False;   Path=SoftwareSystems.InterfaceElements.PortDataElement;   SmlPath=Objects.SoftwareSystems.InterfaceElements.PortDataElement;   SmlParentObjectId=-1508874370;   SmlNeedsChildIdMapping=False;   SmlOpId=1566103040;   SmlParentElementId=344;   SmlParentElementName=PortDataInterfaceElement;   AutosarId=0;   SmlAutosarId=0;   AutosarType=0;   AutosarVersion=0;   IValueList=False;   IDataElement=True;   IsContainedInAutosarModulesMetamodel=False;   SmlOOTid=0;   SmlChildRefConstraint=0;   SmlChildRefConstraintSet=False;   SmlDeprecated=False;   ICheckGet=True;   ICheckSet=False;   IGet=False;   ISet=False;   Getter=False</metatags>
    [Serializable]
    [NotificationDelegation("DataElementEntityPart","DataInterfaceElementEntityPart")]
	public abstract class PortDataElement : PortDataInterfaceElement, IPortDataElement
    {
        #region string constants

        /// <summary>
        /// String constant to resolve the property name DataElementEntityPartGui.
        /// </summary>
        private const String DataElementEntityPartPropertyName = "DataElementEntityPartGui";

        #endregion

        #region constructors

		/// <summary>
        /// Default-Constructor for type PortDataElement.
        /// </summary>
        /// <param name="interfaceElementEntityPart">
        /// Part. Must not be null.
        /// </param>
        /// <param name="ownerInterfacePart">
        /// Owner for InterfaceElementEntity. The InterfaceElementEntity will be automatically 
        /// removed on removal of its owner object. Must not be null.
        /// </param>
        public PortDataElement(DataElementPart interfaceElementEntityPart,SenderReceiverInterfacePart ownerInterfacePart) 
        :
        base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // Runs after the base constructor has stored the part and the owner. The private
            // InitializeByConstructor here is empty, so the concrete subclasses do their own
            // persistence setup.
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
        public PortDataElement(ORInitialize init)
        :
        base (init)
        {
        }

		/// <summary>
        /// Copy-Constructor for type PortDataElement.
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
        protected PortDataElement (PortDataElement source, CopyKind copyKind, ICopyProtocol copyProtocol)
        :
        base (source, copyKind, copyProtocol)
        {
           
            // Both copy kinds are accepted, and this class adds no state of its own to copy. Any
            // other CopyKind value is rejected here, after the base copy constructor has already
            // run.
            switch(copyKind)
                {
                case CopyKind.DeepCopy:
                break;
                case CopyKind.ShallowCopy:
                break;
                default:
                {
                    // Falls through to here only for an undefined CopyKind value, for example one
                    // cast from an integer. The exception leaves a half-built copy that no caller
                    // ever receives.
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
        /// Checks if the getter DataElementEntityPart will raise exception(s), if called.
        /// </summary>
        /// <remarks>
        /// a) property name: DataElementEntityPart<br></br>
        /// b) Differs from the internal value 'ErrorHandlingEnum errorHandling=ErrorHandlingEnum.THROW_EXCEPTION'
        /// </remarks>
        public Boolean CheckGetDataElementEntityPart (params EntityMessageContainer[] messages)
        {
            // The public overload never throws. It only reports the outcome through the return
            // value and the messages array.
            return CheckGetDataElementEntityPart (ErrorHandlingEnum.DO_NOTHING, messages);
            }

        /// <summary>
        /// Checks if the getter DataElementEntityPart would throw exception(s) if called, 
        /// giving freedom in choosing the errorhandling.
        /// </summary>
        /// <remarks>
        /// a) property name: DataElementEntityPart<br></br>
        /// </remarks>
        /// <param name="errorHandling">
        /// Specification if there should be an exception thrown, an error message recorded or 
        /// nothing should be done.
        /// </param>
        internal Boolean CheckGetDataElementEntityPart( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{	
		    // With RECORD_ERROR, any error left over from an earlier check on this property is
		    // cleared first. A stale message would otherwise stay after the cause is gone.
		    if ( errorHandling == ErrorHandlingEnum.RECORD_ERROR )
            {  
                this.PropertyErrorMessages.Remove(DataElementEntityPartPropertyName);
            }

			// Readability depends only on the shared DataInterfaceElementEntityPart check, because
			// the data element part is that same reference seen under a narrower name.
			bool result = CheckGetDataInterfaceElementEntityPart( errorHandling, messages);
			return result;
		}
		
        /// <summary>
        /// String constant. Name in Browser UI: DataElementPart
        /// </summary>
        [Category("Debug")]
		public ObjectReference DataElementEntityPart
		{
			get
			{
				ObjectReference retVal;
				// With THROW_EXCEPTION a failed check is expected to raise before the return. A
				// null retVal can therefore only come back if the base check returns false without
				// throwing.
				TryGetDataElementEntityPart( out retVal, ErrorHandlingEnum.THROW_EXCEPTION, new EntityMessageContainer[0]);
				return retVal;
			}
		}

        /// <summary>
        /// String constant. Name in Browser UI: DataElementPart
        /// </summary>
        [Category("Debug")]
		public DataElementPart DataElementEntityPartTarget
		{
			get
			{
				ObjectReference retVal;
				// Same path as DataElementEntityPart. The Target cast yields null when the
				// referenced object is not a DataElementPart; it does not throw.
				TryGetDataElementEntityPart( out retVal, ErrorHandlingEnum.THROW_EXCEPTION, new EntityMessageContainer[0]);				
				return retVal.Target as DataElementPart;
			}
		}

        //----------------------------------------------------------------------------------------------
        // getters												 ----------
        //----------------------------------------------------------------------------------------------
        ///<metatags generated="true">FixedName=DataElementPart; SmlName=DataElementEntityPart   </metatags>
		private ObjectReference GetDataElementEntityPart ()
		{
			// No separate field is kept. The part is the inherited reference, so this getter and
			// the base getter always agree.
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
        
		///<metatags generated="true">FixedName=DataElementPart; SmlName=DataElementEntityPart   </metatags>
		private Boolean TryGetDataElementEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling,params EntityMessageContainer[] messages) {
            // On a failed check the out value is set to null, so callers must test the result
            // before using it.
            Boolean ok = true;
			if(this.CheckGetDataElementEntityPart( errorHandling, messages))
			{
				value = this.GetDataElementEntityPart();
			}
			else
			{
				ok = false;
				value = null;
			}
			return ok;
		}

		/// <summary>
        /// Tries to get the value of DataElementEntityPart
        /// </summary>
        /// <remarks>
		/// Property name: DataElementPart<br></br>
		/// a) String constant. Name in Browser UI: DataElementPart<br></br>
		/// b) Default error DataElementEntityPart: HandleUnexpectedError<br></br>
        /// </remarks>
        /// <param name="value">
        /// Out-Parameter, gets set no matter, if the message is empty or not.
        /// </param>
        /// <returns>
        /// False, if the given array 'messages' has at least one message in it.
        /// </returns>
		public Boolean TryGetDataElementEntityPart(out ObjectReference value, params EntityMessageContainer[] messages) {
			// Public entry point that uses DO_NOTHING. The outcome is reported only through the
			// return value and the messages array.
			return this.TryGetDataElementEntityPart(out value,  ErrorHandlingEnum.DO_NOTHING, messages);
		}
		
		#endregion
    }
}
