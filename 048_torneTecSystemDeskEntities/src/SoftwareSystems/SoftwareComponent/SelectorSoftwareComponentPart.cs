/*
 * Represents one selector software component placed as a part inside a composition type, and hands
 * most of its behaviour to its SelectorSoftwareComponentType entity type. The constructors build a
 * default name and a new entity type of the same name, then initialise and persist only when the
 * instance is exactly this class. Each property read follows one chain: the public property calls
 * a TryGet method in ThrowException mode, TryGet runs the matching CheckGet method, and only on
 * success does the private Get method cast or forward to the entity type. The check methods share
 * PropertyErrorMessages, clearing and filling it under the Gui property names when in
 * CollectErrorInformation mode.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections;
    using System.Drawing;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    
    /// <summary>
    /// Part class for SelectorSoftwareComponent.
    /// </summary>
    [Serializable()]
    [NotificationDelegation("SelectorEntityType", "SoftwareComponentEntityType")]
    public class SelectorSoftwareComponentPart : SoftwareComponentPart, ISelectorSoftwareComponentPart {
        
        // property names
        private const string InterfaceDelegationsPropertyName = "InterfaceDelegationsGui";
        private const string SelectorEntityTypePropertyName = "SelectorEntityTypeGui";

        public static Image DefaultEntityIcon {
            get {
                
                // DefaultIcon is a name/image pair, and only its image is returned here.
                return SelectorSoftwareComponentType.DefaultIcon.Value;
            }
        }
        /// <summary>
        /// Creates a brand-new entity type on every call, named with the default name computed for
        /// the owner.
        /// </summary>
        private static SelectorSoftwareComponentType DefaultType(CompositionType owner) {
            // The CompositionType owner is passed to the Namespace overload, so the name is made
            // unique within that owner's namespace.
            return DefaultType(DefaultName(owner));
        }
        private static SelectorSoftwareComponentType DefaultType(string name) {
            return new SelectorSoftwareComponentType(name);
        }
        private static string DefaultName(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner) { return DefaultName(owner, null); }
        /// <summary>
        /// The name comes from the selector component prefix resource and the optional proposal;
        /// the one-argument overload passes a null proposal.
        /// </summary>
        private static string DefaultName(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner, string proposalName) {
            return torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.SelectorSoftwareComponentPrefix, proposalName);
        }
        
        /// <summary>
        /// The chain runs owner, then default name, then a new type of that name, then the
        /// protected constructor, so each part created this way gets its own type named like the
        /// part.
        /// </summary>
        internal SelectorSoftwareComponentPart(CompositionType owner) : this(DefaultName(owner), owner) { }
        internal SelectorSoftwareComponentPart(string name, CompositionType owner) : this(DefaultType(name), name, owner) { }
        /// <summary>
        /// The base receives null for its second argument, and InitializeByConstructor runs only
        /// after the whole base constructor has finished.
        /// </summary>
        protected SelectorSoftwareComponentPart(SelectorSoftwareComponentType entityType, string name, CompositionType owner) 
            : base(entityType, null, name, owner) {
            InitializeByConstructor();
        }

        public override EntityImageDictionary EntityImages {
            // The selector icons are added to the dictionary from the base, so callers see both
            // sets of images.
            get { return base.EntityImages.AddRange(SelectorSoftwareComponentType.AllIcons); }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation {
            get { return SelectorSoftwareComponentType.DefaultIcon; }
        }
        
        /// <summary>
        /// Default names made through the base use the same selector prefix as the constructors.
        /// </summary>
        protected override string CreateDefaultName(Namespace namespaceContext) {
            return DefaultName(namespaceContext);
        }


        #region ISelectorSoftwareComponentPart Members

        /// <summary>
        /// All three members forward through SelectorEntityType, whose getter throws if the entity
        /// type cannot be read as a selector type.
        /// </summary>
        public System.Collections.Generic.List<torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart> GetInternalDelegatedPorts(EntityFoundation.Core.ObjectReference port, EntityFoundation.Core.ObjectReference interfacePart) {
            return SelectorEntityType.GetInternalDelegatedPorts(port, interfacePart);
        }
        public bool ContainsInterface(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart interfacePart) {
            return SelectorEntityType.ContainsInterface(interfacePart);
        }
        public bool ContainsInterface(EntityFoundation.Core.ObjectReference interfaceRef) {
            return SelectorEntityType.ContainsInterface(interfaceRef);
        }
        #endregion

        /// <summary>
        /// Constructor for ITransactionSynchronizable aware OR Mapper, not for public use.
        /// </summary>
        /// <param name="init">Do not use.</param>
        public SelectorSoftwareComponentPart(ORInitialize init)
            : base(init) {
        }

        /// <summary>
        /// Copy/Clone Constructor for internal use
        /// </summary>
        /// <param name="source">Source instance</param>
        /// <param name="copyKind">ShallowCopy or DeepCopy</param>
        /// <param name="copyProtocol">CopyProtocol</param>
        protected SelectorSoftwareComponentPart(SelectorSoftwareComponentPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            :
                base(source, copyKind, copyProtocol) {
            // Both copy kinds need no extra work at this level; the switch only rejects other enum
            // values.
            string msg;
            switch (copyKind) {
                case CopyKind.ShallowCopy:
                case CopyKind.DeepCopy:
                    break;
                // This throws only after the base copy constructor has already run.
                default: msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()); throw new ArgumentException(msg);
            }
        }

        #region CheckPropertyGetter methods

        /// <summary>
        /// In collect mode, old messages for the key are cleared first. If the part-level check
        /// passes, the entity type's own check runs, and on failure its IDataErrorInfo text for the
        /// same key is copied into this part's messages.
        /// </summary>
        internal bool CheckGetInterfaceDelegations (torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer [] messages){
			if(errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrorInformation)
				PropertyErrorMessages.Remove(InterfaceDelegationsPropertyName);
			bool valid = CheckInterfaceDelegations(errorHandling,messages);
			if(valid){
				valid = valid && SelectorEntityType.CheckGetInterfaceDelegations(errorHandling,messages);
				if(!valid && errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrorInformation)
						PropertyErrorMessages.Append(InterfaceDelegationsPropertyName, ((IDataErrorInfo)SelectorEntityType)[InterfaceDelegationsPropertyName]);
			}
			return valid;
		}
		/// <summary>
		/// ReturnFalse mode makes the check report failure only through the return value and the
		/// message containers.
		/// </summary>
		public bool CheckGetInterfaceDelegations (params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer [] messages) {
			return CheckGetInterfaceDelegations(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnFalse ,messages);
		}
		/// <summary>
        /// Check, whether the property SelectorEntityType can be get.
        /// </summary>
        public bool CheckGetSelectorEntityType(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer [] messages) {
			return CheckGetSelectorEntityType(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnFalse ,messages);
		}
        /// <summary>
        /// Two stages: the base check that SoftwareComponentEntityType can be read, then the
        /// subsetting check that it is a selector type. The &amp;&amp; skips the second stage when
        /// the first fails.
        /// </summary>
        internal bool CheckGetSelectorEntityType(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer [] messages) {
            if(errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrorInformation)
                PropertyErrorMessages.Remove(SelectorSoftwareComponentPart.SelectorEntityTypePropertyName);
            bool valid = CheckGetSoftwareComponentEntityType(errorHandling, messages);
            valid = valid && InternalCheckGetSelectorEntityType(errorHandling, messages);
            return valid;
        }
       
        /// <summary>
        /// Check, whether the property InterfaceDelegations can be get.
        /// </summary>
        private bool CheckInterfaceDelegations(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer [] messages) {
            bool valid = CheckGetSelectorEntityType(errorHandling, messages);
            if (valid && (SelectorEntityType == null)) {
                valid = false;
                string msg;
                switch (errorHandling) {
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowException:
                        throw new PropertyNotAvailableException("InterfaceDelegations", "SelectorEntityType");
                    case torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.CollectErrorInformation:
                        msg = String.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "InterfaceDelegations");
                        PropertyErrorMessages.Append(SelectorSoftwareComponentPart.InterfaceDelegationsPropertyName, msg);
                        break;
                }
                // Only the first message container receives the message; any further containers
                // are ignored.
                if(messages != null && messages.Length>0)
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("InterfaceDelegations", "SelectorEntityType"));
            }
            return valid;
        }
         /// <summary>
         /// The copy protocol maps each source to its copy, so a part reached twice during one deep
         /// copy yields the same copy.
         /// </summary>
         internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            SelectorSoftwareComponentPart copy = new SelectorSoftwareComponentPart(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is set up through the OR-mapper initialisation, because the copy
            // constructor does not call InitializeByConstructor.
            copy.InitializeByORMapper();
            return copy;
         }
        #endregion
	
        #region PropertyGetter

		/// <summary>
		/// Assumes CheckGetInterfaceDelegations has passed; it is called only from
		/// TryGetInterfaceDelegations after that check.
		/// </summary>
		private SelectorSoftwareComponentType.InterfaceDelegationConnectionList GetInterfaceDelegations(){
			return SelectorEntityType.InterfaceDelegations;
		}
        
        private SelectorSoftwareComponentType GetSelectorEntityType() {
            // A direct cast throws if the component type is not a selector type, so
            // CheckGetSelectorEntityType must run first.
            return (SelectorSoftwareComponentType)SoftwareComponentEntityType;
        }
        #endregion
        /// <summary>
        /// Initialize an instance that was created by calling the constructor.
        /// </summary>
        private void InitializeByConstructor() {
            // For a derived type this runs before the derived constructor bodies, so the
            // exact-type tests skip role setup and MakePersistent for subclasses.
            if (this.GetType() == typeof(SelectorSoftwareComponentPart)) this.InitializeSubsettedRolls();
            if (this.GetType() == typeof(SelectorSoftwareComponentPart)) 
                MakePersistent();
        }
        
        /// <summary>
        /// Initialize an instance that was created by calling the OR-Mapper.
        /// </summary>
        public override void InitializeByORMapper() {
            // Base loading comes first, then subsetted roles are set up for this exact class only;
            // unlike the constructor path, MakePersistent is not called here.
            base.InitializeByORMapper();
            if (this.GetType() == typeof(SelectorSoftwareComponentPart)) this.InitializeSubsettedRolls();
        }
		
		#region Interface-Properties Get/Set
        
        /// <summary>
        /// Reading this property throws rather than returning a default when the selector type or
        /// its delegations are unavailable.
        /// </summary>
        [Category("Debug")]
        public SelectorSoftwareComponentType.InterfaceDelegationConnectionList InterfaceDelegations{
            get{
                SelectorSoftwareComponentType.InterfaceDelegationConnectionList _value;
                this.TryGetInterfaceDelegations(out _value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
                return _value;
            }
        }
                /// <summary>
                /// Checks that the current SoftwareComponentEntityType fits the subsetted
                /// SelectorSoftwareComponentType; the two names are used in any error it reports.
                /// </summary>
                internal bool InternalCheckGetSelectorEntityType(EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages) {
            return CheckGetSubsettedProperty<SelectorSoftwareComponentType>(this.SoftwareComponentEntityType, "SoftwareComponentEntityType", "SelectorEntityType", this, errorHandling, messages);
        }

        /// <summary>
        /// The base items are copied into a new list and the entity type's InterfaceDelegations
        /// change is relayed as this part's own change. That item is added only when the selector
        /// type can be read, using ReturnFalse so building the list never throws.
        /// </summary>
        internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems {
            get {
                List<PropertyEventWrapperItem> returnValue=new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                if (CheckGetSelectorEntityType()) {
                    returnValue.Add(new PropertyEventWrapperItem(SelectorEntityType, "InterfaceDelegations", "InterfaceDelegations"));
                }
                return returnValue;
            }
        }

        [Category("Debug")]
        public SelectorSoftwareComponentType SelectorEntityType{
            get{
                SelectorSoftwareComponentType _value;
                this.TryGetSelectorEntityType(out _value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowException);
                return _value;
            }
        }

        #endregion
	
        #region Clone code
		
		/// <summary>
		/// No copy protocol is passed for a shallow copy; InitializeShallowCopy then sets the copy
		/// up from this source.
		/// </summary>
		public override object ShallowCopy(){
			SelectorSoftwareComponentPart copy = new SelectorSoftwareComponentPart(this,CopyKind.ShallowCopy,null);
			copy.InitializeShallowCopy(this);
			return copy;
		}

        #endregion
        
        #region Interface-Methods with try-pattern
        
        /// <summary>
        /// On a failed check, value is set to the type's default and false is returned. In
        /// ThrowException mode the check throws instead of returning false.
        /// </summary>
        private bool TryGetInterfaceDelegations (out SelectorSoftwareComponentType.InterfaceDelegationConnectionList value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer [] messages) {
			bool success = true;
			if(CheckGetInterfaceDelegations(errorHandling,messages))
				value = this.GetInterfaceDelegations();
			else {
				success = false;
				value = default (SelectorSoftwareComponentType.InterfaceDelegationConnectionList);
			}
			return success;
		}
        
        /// <summary>
        /// The public overload uses ReturnFalse, so failure shows only through the result and the
        /// messages.
        /// </summary>
        public bool TryGetInterfaceDelegations (out SelectorSoftwareComponentType.InterfaceDelegationConnectionList value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer [] messages) {
			return this.TryGetInterfaceDelegations(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ReturnFalse,messages);
		}
        
        /// <summary>
        /// Try to get the property SelectorEntityType.
        /// </summary>
        /// <param name="value">Contains after the call the value of SelectorEntityType.</param>
        /// <param name="errorHandling">Determines Error Handling in the case, SelectorEntityType cannot be get.</param>
        /// <param name="messages">Filled with error messages if SelectorEntityType cannot be got.</param>
        /// <returns>true, if SelectorEntityType could be got; false otherwise.</returns>
        private bool TryGetSelectorEntityType(out SelectorSoftwareComponentType value, EntityFoundation.ErrorHandlingEnum errorHandling, params EntityFoundation.EntityMessageContainer[] messages)
{bool success = true;
			// Same pattern as TryGetInterfaceDelegations: the cast in GetSelectorEntityType runs
			// only after the check passes.
			if(CheckGetSelectorEntityType(errorHandling,messages))
				value = this.GetSelectorEntityType();
			else {
				success = false;
				value = default (SelectorSoftwareComponentType);
			}
			return success;
		}

        /// <summary>
        /// Try to get the property SelectorEntityType.
        /// </summary>
        /// <param name="value">Contains after the call the value of SelectorEntityType.</param>
        /// <param name="messages">Filled with error messages if SelectorEntityType cannot be got.</param>
        /// <returns>true, if SelectorEntityType could be got; false otherwise.</returns>
        public bool TryGetSelectorEntityType(out SelectorSoftwareComponentType value, params EntityFoundation.EntityMessageContainer[] messages)
{return TryGetSelectorEntityType(out value, EntityFoundation.ErrorHandlingEnum.ReturnFalse, messages);}

        #endregion

	}
}
