/*
 * Models a persisted FlexRay connector owned by an ECU instance. It extends the generic
 * communication connector with a wake-up channel value that starts as ChannelA. Writes to that
 * channel go through TrySetWakeUpChannel, which applies the value only when CheckSetWakeUpChannel
 * succeeds, and the property setter routes through the same path. The channel and controller
 * checks narrow the base validation to FlexRay-specific values. Copies run through DeepCopy and
 * the copy constructor, and ShallowEntityUpdate reuses the same primitive-copy helper.
 * CreateDomainClassInfo registers static accessors so generic infrastructure can read and write
 * the wake-up field by name.
 */
#region SystemDesk.Entities.Topology

namespace torneTec.SystemDesk.Entities.Topology
{
    using System;
    using global::System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
    using Telerik.OpenAccess;


    [Serializable]
    [DomainClassInfo()]
    [StandardIcon(typeof(TopologyResources), "_033608_16")]
    [IsSearchable]
    [Telerik.OpenAccess.PersistentAttribute()]        
    [ContextID(101, 920, 82)]
    [ElementTypeName("FlexRay Connector")]
    public class FlexrayCommunicationConnectorValue : torneTec.SystemDesk.Entities.Topology.CommunicationConnectorValue
    {
        /// <summary>
        /// Holds the wake-up channel. Normal construction sets it to ChannelA through Initialize,
        /// while copying and shallow updates take it from the source element.
        /// </summary>
        private FlexrayChannelName wakeUpChannel;

        private static DomainClassInfo staticClassInfo;
        
        /// <summary>
        /// Starts from the base result and, for a non-null value, also requires the subsetted
        /// Channel property check against FlexrayPhysicalChannelValue. A null value returns the
        /// base result unchanged.
        /// </summary>
        protected override ElementCheckResult IsChannelValid(torneTec.SystemDesk.Entities.Topology.PhysicalChannelValue value)
        {
            ElementCheckResult localCheckResult = base.IsChannelValid(value);
            if (value != null)
            {
                ElementCheckResult checkResult = localCheckResult;
                
                // Combined with &&, so a base failure stays a failure whatever the
                // FlexRay-specific check reports.
                checkResult = checkResult && BaseElement.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.Topology.FlexrayPhysicalChannelValue>(value, "Channel");
                localCheckResult = checkResult;
            }
            return localCheckResult;
        }
        
        /// <summary>
        /// Mirrors IsChannelValid for the controller. A non-null value must also pass the subsetted
        /// Controller check against FlexrayCommunicationControllerValue, and null falls back to the
        /// base result.
        /// </summary>
        protected override ElementCheckResult IsCommunicationControllerValid(torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue value)
        {
            ElementCheckResult localCheckResult = base.IsCommunicationControllerValid(value);
            if (value != null)
            {
                ElementCheckResult checkResult = localCheckResult;
                
                checkResult = checkResult && BaseElement.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.Topology.FlexrayCommunicationControllerValue>(value, "Controller");
                localCheckResult = checkResult;
            }
            return localCheckResult;
        }

		
		#region WakeUpChannel Property
		[Category("Debug")]
		[UncheckedGetter()]
		[FieldAlias("wakeUpChannel")]
		[PropertyChangedEvent()]
		public FlexrayChannelName WakeUpChannel
		{
			get
			{
				return this.wakeUpChannel;
			}
			set
			{																								
				// Shares the check-then-set path with TrySetWakeUpChannel. Unlike that method, the
				// property gives the caller no result to inspect, and the outcome is handed to
				// EvaluateResultForException instead.
				ElementCheckResult checkResult = this.TrySetWakeUpChannel(value);
				
				BaseElement.EvaluateResultForException(checkResult);																								
			}
		}

		private void SetWakeUpChannel(FlexrayChannelName value)
		{															
			// The equality guard skips the change notification for a no-op write. For example,
			// assigning ChannelA to a connector already on ChannelA leaves everything untouched.
			if (this.wakeUpChannel != value)
			{
				this.wakeUpChannel = value;				
				// Reports the change under the name WakeUpChannel with DontUpdateCounter, and this
				// happens only after the field already holds the new value.
				this.UpdateAfterPrimitiveChange("WakeUpChannel", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <param name="value">Value to be set</param>
		/// <returns>Value is valid or not</returns>
		/// <remarks>
		/// If the value could not be set. 
		/// Returned object provides reason why setting of value failed
		/// </remarks>
		public ElementCheckResult TrySetWakeUpChannel(FlexrayChannelName value)
		{
			// The check runs before any write. On failure the field keeps its old value, and the
			// same result object is returned in both cases so callers can read why it failed.
			ElementCheckResult checkResult = CheckSetWakeUpChannel(value);
			if (checkResult)			
				SetWakeUpChannel(value);						
				
			return checkResult;
		}

		/// <param name="value">Value to be checked</param>
		/// <returns>Check result</returns>
		public ElementCheckResult CheckSetWakeUpChannel(FlexrayChannelName value)
		{
			// Writeability is the only condition, so any FlexrayChannelName value is accepted
			// while the element is writeable.
			ElementCheckResult checkResult = this.CheckIsWriteable();
                		
			return checkResult;
		}

		#endregion

		
        #region CreateNew
        /// <summary>
        /// Creates a new FlexrayCommunicationConnectorValue
        /// </summary>
        /// <param name="owner">Owner of the FlexrayCommunicationConnectorValue</param>
        /// <returns>New FlexrayCommunicationConnectorValue</returns>
        /// <exception cref="System.ArgumentException">If parameter is null</exception>
        public static FlexrayCommunicationConnectorValue CreateNew(torneTec.SystemDesk.Entities.Topology.EcuInstanceValue owner)
        {        	
            // The owner constructor already derives a default name. The initializer then assigns
            // Name again from the same prefix with a null proposal.
            return new FlexrayCommunicationConnectorValue(owner)
            {
                Name = Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayCommunicationConnectorValuePrefix, null)
            };
        }

        #endregion


        #region Constructors


        /// <summary>
        /// Creates a new instance of the FlexrayCommunicationConnectorValue
        /// </summary>
        /// <remarks>This constructor is obsolete and only for ORM purposes e.g. ObjectCreator</remarks>
        [Obsolete("Only ORM purposes")]
        protected FlexrayCommunicationConnectorValue()
            : base()
         {
            
         }




        /// <summary>
        /// Creates a new instance of the FlexrayCommunicationConnectorValue
        /// </summary>
        public FlexrayCommunicationConnectorValue(string name, torneTec.SystemDesk.Entities.Topology.EcuInstanceValue owner)
            : base(name, owner)
        {
               
            
            
            // Only the public constructors reach this default setup. The ORM and copy constructors
            // skip it, and the copy constructor takes its values from the source instead.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Creates a new instance of the FlexrayCommunicationConnectorValue
        /// </summary>
        public FlexrayCommunicationConnectorValue(torneTec.SystemDesk.Entities.Topology.EcuInstanceValue owner)
            : this(DefaultName(owner, null), owner)
        {
        
        }
        
        

        #endregion

        #region Copy constructor

        /// <summary>
        /// This constructor is only for internal use
        /// </summary>
        protected FlexrayCommunicationConnectorValue(FlexrayCommunicationConnectorValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            
            
            // Copies the wake-up channel after the base copy constructor has handled the inherited
            // state.
            this.InitializePrimitivesForCopy(source); // PRQA S 4040			
        }
        #endregion

        #region Creation helper
        
        /// <summary>
        /// This static method returns the name for the FlexrayCommunicationConnectorValue
        /// </summary>
        private static string DefaultName(torneTec.SystemDesk.Entities.Topology.EcuInstanceValue owner, string proposalName)
        {
            // Passes the owner, the FlexRay connector prefix and the optional proposal to
            // Namespace, which builds the name within the owner's scope.
            return Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayCommunicationConnectorValuePrefix, proposalName);
        }
        #endregion

        #region Initialization
        private void Initialize()
        {
            // ChannelA is the starting value for every connector created through the public
            // constructors.
            this.wakeUpChannel = FlexrayChannelName.ChannelA; // PRQA S 3226
            

            
              
            
            
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
            
        }

        #endregion

        #region Deletion
        
        /// <summary>
        /// Adds no child-valued property here, so deletion is left entirely to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // PRQA S 3005,1252,2020 ++ // better readablility, referenced elements can be accessed, child may be used in derived class
            
            return base.DeletePropertyChild(child);
            // PRQA S 3005,1252,2020 -- 
        }
        #endregion

        #region IEntity implementation
        internal override Object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to their copies. An element reached more than once
            // during one copy operation therefore yields the copy already made rather than a
            // second one.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            // The copy constructor copies base state and the wake-up channel, and ORM
            // initialization follows on the new object.
            FlexrayCommunicationConnectorValue returnObject = new FlexrayCommunicationConnectorValue(this, copyProtocol);
			returnObject.InitializeByORMapper();
            return returnObject;
        }
        #region Copy constructor helper

        private void InitializePrimitivesForCopy(FlexrayCommunicationConnectorValue source)
        {
			
			this.wakeUpChannel = source.wakeUpChannel;
			

            
            
            
            
            
            
            
            
            
        }
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast requires the source to be a FlexrayCommunicationConnectorValue, and any
            // other element type raises an InvalidCastException. The local field is copied first,
            // then the base updates inherited state.
            this.InitializePrimitivesForCopy((FlexrayCommunicationConnectorValue)sourceEntity); // PRQA S 3066, 3600, 4040

            base.ShallowEntityUpdate(sourceEntity);            
        }
        #endregion

        #endregion
        #region Handling of domain class info

        /// <summary>
        /// Creates the domain class info infrastructure.
        /// </summary>
        /// <returns>The created instance of domain class info.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info;

            info = base.CreateDomainClassInfo();
			// Registers the field under the same name as the property's FieldAlias, together with
			// the static accessors below.
			info.AddPrimitiveScalarFieldInfo<FlexrayChannelName>("wakeUpChannel", PrimitiveScalarFieldGetter_wakeUpChannel, PrimitiveScalarFieldSetter_wakeUpChannel); // PRQA S 3248

            return info;
        }
		/// <summary>
		/// These accessors cast the item, so they work only on instances of this class. The setter
		/// writes the field directly, bypassing the writeability check and the change notification
		/// of TrySetWakeUpChannel.
		/// </summary>
		private static torneTec.SystemDesk.Entities.Topology.FlexrayChannelName PrimitiveScalarFieldGetter_wakeUpChannel(IBaseElement item) { return ((FlexrayCommunicationConnectorValue)item).wakeUpChannel; } // PRQA S 3600
		private static void PrimitiveScalarFieldSetter_wakeUpChannel(IBaseElement item, torneTec.SystemDesk.Entities.Topology.FlexrayChannelName value) { ((FlexrayCommunicationConnectorValue)item).wakeUpChannel = value; } // PRQA S 3600


        #endregion

    }

}
#endregion // SystemDesk.Entities.Topology
