/*
 * Represents a selector software component placed in a composition, and answers port-delegation
 * and connection-walking queries for it. The selector part is not stored separately: it is read
 * through the SoftwareComponentEntityPart reference and cast to SelectorSoftwareComponentPart.
 * Connection queries ask that part for the assembly ports delegated from a port and interface, map
 * each one to a PortValue on this component, and drop repeats. New instances go through
 * InitializeByConstructor, ORMapper-loaded and deep-copied instances go through
 * InitializeByORMapper, and shallow copies go through InitializeShallowCopy. Each of the first two
 * paths subscribes to the selector part's InterfaceDelegations list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    #region Class SelectorSoftwareComponentValue
    /// <summary>
    /// Notifications for SelectorEntityPart are delegated to SoftwareComponentEntityPart, which
    /// matches GetSelectorEntityPart returning that same reference.
    /// </summary>
    [Serializable]
    [NotificationDelegation("SelectorEntityPart", "SoftwareComponentEntityPart")]
    public class SelectorSoftwareComponentValue : SoftwareComponentValue, ISelectorSoftwareComponentValue
    {
        #region properties, methods and constructors
                
        //------ memeber for local property SelectorEntityPart
        // Name of the property in the Entity.
        private const string SelectorEntityPartPropertyName = "SelectorEntityPartGui";

        public static Image DefaultEntityIcon
        {
            // Yields only the Image half of the key/value pair that DefaultImageInformation
            // returns.
            get { return SelectorSoftwareComponentType.DefaultIcon.Value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entityPart"></param>
        /// <param name="owner"></param>
        public SelectorSoftwareComponentValue(SelectorSoftwareComponentPart entityPart, CompositionValue owner)
            : base(entityPart, owner)
        {
            // Runs after the base constructor has set up the part and owner, so the part reference
            // is already readable here.
            InitializeByConstructor();
        }

        #region Subset related code

        private void InternalInitialize()
        {
            SelectorSoftwareComponentPart softwareComponentPart = null;
            // Both conditions must hold before subscribing: the software component part check must
            // pass, and the selector reference's target must really be a
            // SelectorSoftwareComponentPart. The check runs first, so SelectorEntityPart is only
            // read once it can resolve.
            if (CheckGetSoftwareComponentEntityPart() && this.SelectorEntityPart.TryTargetAs(out softwareComponentPart))
            {
                if (softwareComponentPart.CheckGetInterfaceDelegations())
                {
                    // From here on, any add, remove or edit in the part's delegation list makes
                    // this value recompute its data connections. Every call of InternalInitialize
                    // attaches one more handler.
                    softwareComponentPart.InterfaceDelegations.ListChanged += (sender, e) =>
                    {
                        this.DataConnectionsRelevantDataChanged();
                    };
                }
            }
        }

        #endregion //Subset related code

        #region image related code
        public override EntityImageDictionary EntityImages
        {
            // Merges the base class images with every icon of the selector type, so both sets can
            // be looked up.
            get { return base.EntityImages.AddRange(SelectorSoftwareComponentType.AllIcons); }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return SelectorSoftwareComponentType.DefaultIcon; }
        }
        #endregion

        public override System.Collections.Generic.List<PortValue> GetInternalDelegatedPorts(PortValue port, InterfaceElementValue interfaceElement)
        {
            List<PortValue> internalDelegatedPorts = new List<PortValue>();
            // The selector part works at type level, so the port and interface are passed as their
            // entity parts rather than as values.
            IEnumerable<AssemblyPortPart> delegatedPorts = this.SelectorEntityPartTarget.GetInternalDelegatedPorts(port.PortEntityPart, interfaceElement.InterfaceElementParentValue.InterfaceEntityPart);
            
            foreach (AssemblyPortPart delegatedPort in delegatedPorts)
            {
                // Maps a part-level port to this component's PortValue through a temporary named
                // reference. Repeats are skipped, so delegated ports A, B, A give the list [A, B]
                // in first-seen order.
                PortValue p = GetPort(NamedObjectReference.CreateTemporaryNamedReference(delegatedPort));
                if (!internalDelegatedPorts.Contains(p))
                {
                    internalDelegatedPorts.Add(p);
                }
            }

            return internalDelegatedPorts;
        }

        public override System.Collections.Generic.List<InterfaceElementValue> GetNextConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement, InterfaceElementValue lastInterfaceElement)
        {
            List<InterfaceElementValue> nextConnectedInterfaceElements = new List<InterfaceElementValue>();

            // Chooses the direction of the walk. With no previous element, or when the previous
            // element sits on one of this component's own ports, the walk continues outward.
            // Otherwise it came from outside and continues inward. The object casts force a
            // reference comparison.
            if (lastInterfaceElement == null || (object)lastInterfaceElement.PortParentValue.PortParentValue == (object)this)
            {
                nextConnectedInterfaceElements.AddRange(this.GetNextExternalConnectedInterfaceElements(ownInterfaceElement));
            }
            else
            {
                nextConnectedInterfaceElements.AddRange(this.GetNextInternalConnectedInterfaceElements(ownInterfaceElement));
            }
            return nextConnectedInterfaceElements;
        }

        public override System.Collections.Generic.List<InterfaceElementValue> GetNextInternalConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement)
        {
            List<InterfaceElementValue> nextConnectedInterfaceElements = new List<InterfaceElementValue>();
            List<PortValue> usedPorts = new List<PortValue>();
            PortValue port = ownInterfaceElement.PortParentValue;
            // Uses the same part-level delegation lookup as GetInternalDelegatedPorts, starting
            // from the port that owns the given interface element.
            IEnumerable<AssemblyPortPart> delegatedPorts = this.SelectorEntityPartTarget.GetInternalDelegatedPorts(port.PortEntityPart, ownInterfaceElement.InterfaceElementParentValue.InterfaceEntityPart);

            foreach (AssemblyPortPart delegatedPort in delegatedPorts)
            {
                PortValue p = GetPort(NamedObjectReference.CreateTemporaryNamedReference(delegatedPort));
                // usedPorts exists only to ensure each distinct port adds exactly one element, so
                // the result has as many entries as there are distinct delegated ports.
                if (!usedPorts.Contains(p))
                {
                    usedPorts.Add(p);
                    // Picks, on the delegated port, the interface element that is compatible with
                    // the one the walk started from.
                    nextConnectedInterfaceElements.Add(p.GetCompatibleInterfaceElement(ownInterfaceElement));
                }
            }
            return nextConnectedInterfaceElements;
        }

        /// <summary>
        /// Constructor used by the ORMapper.
        /// </summary>
        /// <param name="init"></param>
        public SelectorSoftwareComponentValue(ORInitialize init)
            : base(init)
        {
        }

        #region Class Copy support

        /// <exclude>Excluded from documentation because it might be incomplete.</exclude>
        protected SelectorSoftwareComponentValue(SelectorSoftwareComponentValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base (source, copyKind, copyProtocol)
        {
            string message;
            // Only DeepCopy and ShallowCopy are accepted. Any other CopyKind value lands in the
            // default branch and throws, which stops the copy after the base constructor has run.
            switch (copyKind)
            {
				default:
					message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
				case CopyKind.DeepCopy:
				case CopyKind.ShallowCopy:
					break;
            }
        }

        #endregion

        #region overrides of base members
		
		/// <include file="System/ComponentModel/SelectorEntityPart.RuntimeTypeProperties.include" path="//overload[CheckGetPropertyOverload1]/doc/*" />
		public bool CheckGetSelectorEntityPart(params EntityMessageContainer[] messages)
		{
			// The public overload always uses DumpMessages, so it never clears errors stored
			// earlier.
			return CheckGetSelectorEntityPart(ErrorHandlingEnum.DumpMessages, messages);
		}
		
		internal bool CheckGetSelectorEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // With ResetBeforeCheck, errors stored under the "SelectorEntityPartGui" key are
            // dropped before re-checking, so stale messages do not survive a successful check.
            if (errorHandling == ErrorHandlingEnum.ResetBeforeCheck)
            {
				PropertyErrorMessages.Remove(SelectorEntityPartPropertyName);
            }
			
            // Validity depends entirely on the software component part check; there is no
            // selector-specific test.
            bool isValid = CheckGetSoftwareComponentEntityPart(errorHandling, messages);

            return isValid;
		}

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // When the protocol already holds a copy of this instance, that copy is returned, so
            // an object reached twice during one deep copy is duplicated only once.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            SelectorSoftwareComponentValue element = new SelectorSoftwareComponentValue(this, CopyKind.DeepCopy, copyProtocol);
            // Deep copies use the ORMapper initialization rather than InitializeByConstructor, so
            // they re-subscribe and init subsetted rolls but do not call MakePersistent here.
            element.InitializeByORMapper();
            return element;
        }

        #endregion

        #region methods to support real relationships

        // Gets the related object to this instance.
        // or at least calculates its private reference for the related object.
        // Called from local property: SelectorEntityPart
        private ObjectReference GetSelectorEntityPart()
        {
            // The selector reference is the inherited SoftwareComponentEntityPart itself, returned
            // without conversion.
            return this.SoftwareComponentEntityPart;
        }
		
        #endregion //methods to support real relationships

        #region methods to init object from constructor, ORMapper and ShallowCopy

        /// <summary>
        /// Called from constructor after fields got initialized.
        /// </summary>
        private void InitializeByConstructor()
        {
            InternalInitialize();
			
            // The exact-type test means that for an instance of a subclass, both
            // InitializeSubsettedRolls and MakePersistent are skipped in this method.
            if (this.GetType() == typeof(SelectorSoftwareComponentValue)) InitializeSubsettedRolls();

            // All Members are initialized. Make sure that the whole object becomes persistent, because it does not exist at all up to this point.
            if (this.GetType() == typeof(SelectorSoftwareComponentValue)) MakePersistent();
        }
		
		/// <summary>
        /// Called from ORMapper after fields got initialized from the database.
        /// Should not be called from constructor.
        /// It only needs to calc member variables and cached properties.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The delegation subscription is set up before the base class initialization runs.
            InternalInitialize();
            base.InitializeByORMapper();
            // The same exact-type test as in InitializeByConstructor, so subclasses do not init
            // subsetted rolls here.
            if (this.GetType() == typeof(SelectorSoftwareComponentValue)) InitializeSubsettedRolls();
        }

        #endregion

        #region local properties

        /// <include file="System/ComponentModel/SoftwareComponentValue.RuntimeTypeProperties.include" path="//property[SelectorEntityPart]/doc/*" />
        [System.ComponentModel.Category("Debug")]
        public ObjectReference SelectorEntityPart
        {
            get
            {
                ObjectReference value;
                // The success flag is ignored: when the check fails, the property simply yields
                // null.
                TryGetSelectorEntityPart(out value, ErrorHandlingEnum.ReturnStateOnly);
                return value;
            }
        }
        
        /// <include file="System/ComponentModel/SoftwareComponentValue.RuntimeTypeProperties.include" path="//property[SelectorEntityPartTarget]/doc/*" />
        [System.ComponentModel.Category("Debug")]
        public SelectorSoftwareComponentPart SelectorEntityPartTarget
        {
            get
            {
                ObjectReference value;
                TryGetSelectorEntityPart(out value, ErrorHandlingEnum.ReturnStateOnly);
                // The as-cast yields null when the target is some other part type.
                return value.Target as SelectorSoftwareComponentPart;
            }
        }

        #endregion

        #region methods to TryGet the local value
		
		/// <include file="System/ComponentModel/SelectorEntityPart.RuntimeTypeProperties.include" path="//overload[TryGetPropertyOverload1]/doc/*" />
		public bool TryGetSelectorEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetSelectorEntityPart(out value, ErrorHandlingEnum.DumpMessages, messages);
		}
		
		private bool TryGetSelectorEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = true;
			// The reference is only read after the check succeeds. On failure, value is set to
			// null and false is returned, so callers must test the result.
			if (CheckGetSelectorEntityPart(errorHandling, messages))
            {
                value = this.GetSelectorEntityPart();
            }
            else
            {
                retVal = false;
                value = null;
            }
            return retVal;
        }

        #endregion

        #region Class ShallowCopy support
        /// <exclude>Excluded from documentation because it might be incomplete.</exclude>
        public override object ShallowCopy()
        {
            // No copy protocol is passed for a shallow copy. Instead, the new element is
            // initialized from the source with InitializeShallowCopy.
            SelectorSoftwareComponentValue element = new SelectorSoftwareComponentValue(this, CopyKind.ShallowCopy, null);
            element.InitializeShallowCopy(this);
            return element;
        }
        #endregion //Class ShallowCopy support

        #endregion //properties, methods and constructors
    }
    #endregion //Class SelectorSoftwareComponentValue
}
