using System;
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
    ///<metatags generated="true">Abstract=False;   Instantiator=;   Orientation=Data;   Type=PortDataElementSender;   DisplayName=Port Data Element Sender;   External=False;   Path=SoftwareSystems.InterfaceElements.PortDataElementSender;   SmlPath=Objects.SoftwareSystems.InterfaceElements.PortDataElementSender;   SmlParentObjectId=-1508874370;   SmlNeedsChildIdMapping=False;   SmlOpId=1566103040;   SmlParentElementId=344;   SmlParentElementName=PortDataInterfaceElement;   AutosarId=0;   SmlAutosarId=0;   AutosarType=0;   AutosarVersion=0;   IValueList=False;   IDataElement=True;   IsContainedInAutosarModulesMetamodel=False;   SmlOOTid=0;   SmlChildRefConstraint=0;   SmlChildRefConstraintSet=False;   SmlDeprecated=False;   ICheckGet=False;   ICheckSet=False;   IGet=False;   ISet=False;   Getter=False</metatags>
    [Serializable]
    public class PortDataElementSender : PortDataElement
    {    
        #region constructors

		/// <summary>
        /// Default-Constructor for type PortDataElementSender.
        /// </summary>
        /// <param name="interfaceElementEntityPart">
        /// Part. Must not be null.
        /// </param>
        /// <param name="ownerInterfacePart">
        /// Owner for InterfaceElementEntity. The InterfaceElementEntity will be automatically 
        /// removed on removal of its owner object. Must not be null.
        /// </param>
        public PortDataElementSender(DataElementPart interfaceElementEntityPart,SenderReceiverInterfacePart ownerInterfacePart) 
        :
        base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // Builds the subsetted roles and makes the entity persistent, but only when
            // PortDataElementSender is the exact runtime type.
            this.InitializeByConstructor();
        }
        /// <summary>
        /// Changes interface direction to required.
        /// </summary>
        /// <param name="direction">New direction</param>
        /// <returns>New interface object</returns>
        public override IPortInterfaceElement ChangeInterfaceDirection(InterfaceClass direction)
        {
            // Any direction other than Required returns this same instance. Required creates a new
            // receiver on the same part and owner, and its signal age starts at the field default
            // of zero.
            if (direction == InterfaceClass.Required)
            {
                PortDataElementReceiver myNewObject = new PortDataElementReceiver(this.DataElementEntityPartTarget, this.OwnerSenderReceiver);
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
        public PortDataElementSender(ORInitialize init)
        :
        base (init)
        {
        }

		/// <summary>
        /// Copy-Constructor for type PortDataElementSender.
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
        protected PortDataElementSender (PortDataElementSender source, CopyKind copyKind, ICopyProtocol copyProtocol)
        :
        base (source, copyKind, copyProtocol)
        {
           
            // The sender adds no fields, so both copy kinds need no extra work here. Any other
            // CopyKind value throws.
            switch(copyKind)
                {
                case CopyKind.DeepCopy:
                break;
                case CopyKind.ShallowCopy:
                break;
                default:
                {
                    String invalidArgumentMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());                    
                    throw new ArgumentException(invalidArgumentMessage);
                }
            }

        }

        #endregion
        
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
        ///<metatags generated="true">Ontologytypes=false;   Auto=true;   Snippets=true</metatags>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            // A sender already present in the copy protocol returns its existing copy. This keeps
            // a single copy for each source within one deep-copy run.
            if(copyProtocol.Contains(this)==true)
            {
                return copyProtocol[this];
            }
            var retVal = new PortDataElementSender(this, CopyKind.DeepCopy, copyProtocol);
            // Runs ORMapper initialization on the copy so that its roles are built the same way as
            // for a loaded entity.
            retVal.InitializeByORMapper();
            return retVal;
        }
        
		/// <summary>
        /// Initializes the job of the ORMapper by first calling the InitializeByORMapper-method in the MasterClass of Parent-Class 
        /// and then in this class (e.g. primitivevaluetype attributes, )
        /// </summary>
        ///<metatags generated="true">Modality=; NewMethodForEachModality=false</metatags>
        public override void InitializeByORMapper()
        {
           // The base runs first. Roles are initialized only when this is the exact runtime type,
           // so subclasses are not set up twice.
           base.InitializeByORMapper();
		   // begin InitialLoad 
			if (this.GetType() == typeof(PortDataElementSender))
			{
				this.InitializeSubsettedRolls();
			}
        // end InitialLoad 
    }
		
        private void InitializeByConstructor()
        {
	        // MakePersistent runs after the roles are built and only for this exact type. A
	        // subclass persists itself once its own constructor has finished.
	        if (this.GetType() == typeof(PortDataElementSender))
            {
                this.InitializeSubsettedRolls();
            }
	
            if (this.GetType() == typeof(PortDataElementSender))
            {
               this.MakePersistent();
            }
        }
        
        /// <summary>
        /// Shallow copy for entity types.
        /// </summary>
        /// <returns>
        /// An object with type PortDataElementSender.
        /// </returns>
        public override object ShallowCopy() {
            // A null protocol is allowed here. InitializeShallowCopy copies the remaining state
            // from the source.
            var retVal = new PortDataElementSender(this, CopyKind.ShallowCopy, null);
            retVal.InitializeShallowCopy(this);
            return retVal;
		}
    }
}
