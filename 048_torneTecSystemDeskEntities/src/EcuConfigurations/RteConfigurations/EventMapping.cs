namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
    using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Simulations;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

    /// <summary>
    /// Property-change notifications are delegated from RteConfiguration to Owner, since both names
    /// refer to the same underlying value.
    /// </summary>
    [global::System.SerializableAttribute()]    
    [NotificationDelegationAttribute("RteConfiguration", "Owner")]    
    public class EventMapping : Identifiable
    {
        /// <summary>
        /// These keys carry the Gui suffix because stored errors are filed under the Gui property
        /// names, which are the properties that use StoreErrors mode.
        /// </summary>
        const string OSEventPropertyName = "OSEventGui"; 
        const string RteEventPropertyName = "RteEventGui"; 
		const string RteConfigurationPropertyName = "RteConfigurationGui"; 
		private ObjectReference osEvent; 
		private ObjectReference rteEvent; 
		private Guid referenceId; 
		private Guid variantValue; 
		protected override void ShallowEntityUpdate(EntityBase sourceEntity) 
		{ 
			base.ShallowEntityUpdate(sourceEntity); 
		} 
		public EventMapping(ORInitialize init)
                : base(init)
        {
            // The ORMapper constructor sets up only the empty references. Owned-role registration
            // follows later in InitializeByORMapper.
            this.Initialize();
        }

        protected EventMapping(EventMapping source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
			    case CopyKind.DeepCopy: 
					// Each reference is deep-copied through the same protocol, so a target that
					// was already copied elsewhere is reused.
					this.osEvent = source.osEvent.DeepCopy(copyProtocol) as ObjectReference; 
					this.rteEvent = source.rteEvent.DeepCopy(copyProtocol) as ObjectReference; 
					this.InitializeForDeepCopy(source, copyProtocol); 
					break; 
				case CopyKind.ShallowCopy: 
					// A shallow copy gets its own reference objects, copied by ShallowCopy.
					this.osEvent = source.osEvent.ShallowCopy() as ObjectReference; 
					this.rteEvent = source.rteEvent.ShallowCopy() as ObjectReference; 
					this.InitializeForShallowCopy(source); 
					break; 
				default: 
					// Only DeepCopy and ShallowCopy are accepted. Any other CopyKind value is
					// rejected here.
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()); 
					throw new ArgumentException(message); 						
            }

            // Ownership is reassigned only after both references exist, so each copied reference
            // belongs to this new mapping and not to the source. Both references must be assigned
            // above before this point.
            this.UpdateOwnerAfterCopy(this.rteEvent); 
			this.UpdateOwnerAfterCopy(this.osEvent); 
		}

        public EventMapping()
        {
            // The parameterless constructor is the only path that ends in MakePersistent. Copies
            // and ORMapper loads do not reach it.
            this.InitializeByConstructor();
        }

		/// <summary>
		/// The property marked as an OSEvent.
		/// For easier updating it is possible to divide this property into three parts: Get, Set and Check.
		/// </summary>
		[CategoryAttribute("Debug")]
        public ObjectReference OSEvent 
		{ 
			get
			{
			    ObjectReference getterResult;
				// ThrowException mode is used, so this property is meant for code paths where a
				// failed check should not be silently ignored.
				TryGetOSEvent(out getterResult, ErrorHandlingEnum.ThrowException);
			    return getterResult;
			}
			set
			{
				TrySetOSEvent(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// The property marked as an OSEvent.
		/// Alternative property for GUI changes. With this alternative property, especially
		/// when using restricted design classes, all Check- and Validation routines can be 
		/// executed with the GUI applicable rules.
		/// For easier updating it is possible to divide this property into three parts: Get, Set and Check.
		/// </summary>
		[CategoryAttribute("Content")]
        public ObjectReference OSEventGui 
		{ 
			get
			{
			    ObjectReference getterResult;
				// StoreErrors mode records failures under OSEventGui in PropertyErrorMessages
				// instead of throwing. This lets a GUI show the error next to the field.
				TryGetOSEvent(out getterResult, ErrorHandlingEnum.StoreErrors);
			    return getterResult;
			}
			set
			{
				TrySetOSEvent(value, ErrorHandlingEnum.StoreErrors);
			}
		}

        private ObjectReference GetOSEvent()
        {
            return this.osEvent; 
        }

        internal void SetOSEvent(ObjectReference value) 
        { 
            // Assigning the value the field already holds raises no change notification.
            if (this.osEvent != value)
            { 
				this.osEvent = value; 
				this.NotifyPropertyChanged("OSEvent");
            } 
        }

        private bool TrySetOSEvent(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        { bool successful = true;
			
            // The field changes only when every check passes. Otherwise the value is discarded and
            // false is returned.
            if (this.CheckSetOSEvent(value, errorHandling, messages))
            {	 
				this.SetOSEvent(value); 
            } 
            else 
            { 
                successful = false;
            } 
            return successful; 
        }
        /// <summary>
        /// This method updates the osEvent after checking.
        /// </summary> 
		/// <param name="value">The enhanced value for the OSEvent.</param> 
        public bool TrySetOSEvent(ObjectReference value, params EntityMessageContainer[] messages) 
        { 
            // The public overload uses CollectExceptions, which gathers failures into the supplied
            // message containers.
            return this.TrySetOSEvent(value, ErrorHandlingEnum.CollectExceptions, messages); 
        }

        internal bool InternalCheckSetOSEvent(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
			bool internalCheckResult = true;
			
			return internalCheckResult;
        } 
        /// <summary>
        /// This method checks if the Set method of osEvent can be executed successfully.
        /// </summary>
        /// <param name="value">value to be checked.</param> 
        public bool CheckSetOSEvent(ObjectReference value, params EntityMessageContainer[] messages) 
        { 
            return this.CheckSetOSEvent(value, ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool CheckSetOSEvent(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            // In StoreErrors mode, any earlier message for this property is cleared before
            // checking again. Without this, an error from a previous attempt would stay visible
            // after a valid value is entered.
            if (errorHandling == ErrorHandlingEnum.StoreErrors) 
            { 
                this.PropertyErrorMessages.Remove(OSEventPropertyName);
            }
			// The checks are joined with &&, so they short-circuit. Once the entity is found not
			// writeable, the later checks do not run and add no messages of their own.
			bool checkResult = this.CheckIsWriteable(errorHandling, messages);
            checkResult = checkResult && this.CheckOSEvent(errorHandling, messages);
			checkResult = checkResult && this.InternalCheckSetOSEvent(value, errorHandling, messages);
            return checkResult;
        }

        private bool TryGetOSEvent(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool successful = true;

            if (this.CheckGetOSEvent(errorHandling, messages))
            { 
                value = this.GetOSEvent();
            }
            else 
            { 
                successful = false; 
                // On a failed check, the out value is null rather than the stored reference.
                value = default(ObjectReference);
            }
            return successful;
        }
        /// <summary>
        /// This method gets the OSEvent.
        /// </summary>
        public bool TryGetOSEvent(out ObjectReference value, params EntityMessageContainer[] messages) 
        {  
            return this.TryGetOSEvent(out value, ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool InternalCheckGetOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
			bool internalCheckResult = true;
			
			return internalCheckResult;
        }
        /// <summary>
        /// This method checks if the Get method of osEvent can be executed successfully.
        /// </summary>
        public bool CheckGetOSEvent(params EntityMessageContainer[] messages) 
        { 
            return this.CheckGetOSEvent(ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool CheckGetOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            if (errorHandling == ErrorHandlingEnum.StoreErrors) 
            { 
                this.PropertyErrorMessages.Remove(OSEventPropertyName);
            }
            // Reading the reference runs the property check but not CheckIsWriteable, so it is
            // available on entities that cannot be written.
            bool checkResult = this.CheckOSEvent(errorHandling, messages);
			checkResult = checkResult && this.InternalCheckGetOSEvent(errorHandling, messages);
            return checkResult;
        }

        private bool CheckOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool checkResult = true;
			checkResult = checkResult && this.InternalCheckOSEvent(errorHandling, messages);
            return checkResult;
        }

        private bool InternalCheckOSEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool internalCheckResult = true;
			return internalCheckResult;
        } 
		/// <summary>
		/// The OSEvent that the OSEvent reference points to.
		/// May return null if the reference has no target.
		/// </summary>
		[CategoryAttribute("Debug")]
        public OSEvent OSEventTarget 
		{ 
			get
			{
			    ObjectReference value;
				this.TryGetOSEvent(out value, ErrorHandlingEnum.ThrowException);
			    // The result is null when the reference has no target or when its target is not an
			    // OSEvent.
			    return value.Target as OSEvent;
			}
		}

		/// <summary>
		/// The property marked as an RteEvent.
		/// For easier updating it is possible to divide this property into three parts: Get, Set and Check.
		/// </summary>
		[CategoryAttribute("Debug")]
        public ObjectReference RteEvent 
		{ 
			get
			{
			    ObjectReference getterResult;
				TryGetRteEvent(out getterResult, ErrorHandlingEnum.ThrowException);
			    return getterResult;
			}
			set
			{
				TrySetRteEvent(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// The property marked as an RteEvent.
		/// Alternative property for GUI changes. With this alternative property, especially
		/// when using restricted design classes, all Check- and Validation routines can be 
		/// executed with the GUI applicable rules.
		/// For easier updating it is possible to divide this property into three parts: Get, Set and Check.
		/// </summary>
		[CategoryAttribute("Content")]
        public ObjectReference RteEventGui 
		{ 
			get
			{
			    ObjectReference getterResult;
				TryGetRteEvent(out getterResult, ErrorHandlingEnum.StoreErrors);
			    return getterResult;
			}
			set
			{
				TrySetRteEvent(value, ErrorHandlingEnum.StoreErrors);
			}
		}

        private ObjectReference GetRteEvent()
        {
            return this.rteEvent; 
        }

        internal void SetRteEvent(ObjectReference value) 
        { 
            if (this.rteEvent != value)
            { 
				this.rteEvent = value; 
				this.NotifyPropertyChanged("RteEvent");
            } 
        }

        private bool TrySetRteEvent(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        { bool successful = true;
			
            if (this.CheckSetRteEvent(value, errorHandling, messages))
            {	 
				this.SetRteEvent(value); 
            } 
            else 
            { 
                successful = false;
            } 
            return successful; 
        }
        /// <summary>
        /// This method updates the rteEvent after checking.
        /// </summary> 
		/// <param name="value">The enhanced value for the RteEvent.</param> 
        public bool TrySetRteEvent(ObjectReference value, params EntityMessageContainer[] messages) 
        { 
            return this.TrySetRteEvent(value, ErrorHandlingEnum.CollectExceptions, messages); 
        }

        internal bool InternalCheckSetRteEvent(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
			bool internalCheckResult = true;
			
			return internalCheckResult;
        } 
        /// <summary>
        /// This method checks if the Set method of rteEvent can be executed successfully.
        /// </summary>
        /// <param name="value">value to be checked.</param> 
        public bool CheckSetRteEvent(ObjectReference value, params EntityMessageContainer[] messages) 
        { 
            return this.CheckSetRteEvent(value, ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool CheckSetRteEvent(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            // In StoreErrors mode, the stale message for RteEventGui is cleared before the checks
            // run again.
            if (errorHandling == ErrorHandlingEnum.StoreErrors) 
            { 
                this.PropertyErrorMessages.Remove(RteEventPropertyName);
            }
			// Writeability is checked first. Because of short-circuiting, a read-only entity
			// reports only that failure.
			bool checkResult = this.CheckIsWriteable(errorHandling, messages);
            checkResult = checkResult && this.CheckRteEvent(errorHandling, messages);
			checkResult = checkResult && this.InternalCheckSetRteEvent(value, errorHandling, messages);
            return checkResult;
        }

        private bool TryGetRteEvent(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool successful = true;

            if (this.CheckGetRteEvent(errorHandling, messages))
            { 
                value = this.GetRteEvent();
            }
            else 
            { 
                successful = false; 
                value = default(ObjectReference);
            }
            return successful;
        }
        /// <summary>
        /// This method gets the RteEvent.
        /// </summary>
        public bool TryGetRteEvent(out ObjectReference value, params EntityMessageContainer[] messages) 
        {  
            return this.TryGetRteEvent(out value, ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool InternalCheckGetRteEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
			bool internalCheckResult = true;
			
			return internalCheckResult;
        }
        /// <summary>
        /// This method checks if the Get method of rteEvent can be executed successfully.
        /// </summary>
        public bool CheckGetRteEvent(params EntityMessageContainer[] messages) 
        { 
            return this.CheckGetRteEvent(ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool CheckGetRteEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            if (errorHandling == ErrorHandlingEnum.StoreErrors) 
            { 
                this.PropertyErrorMessages.Remove(RteEventPropertyName);
            }
            // Reading the reference does not require the entity to be writeable.
            bool checkResult = this.CheckRteEvent(errorHandling, messages);
			checkResult = checkResult && this.InternalCheckGetRteEvent(errorHandling, messages);
            return checkResult;
        }

        private bool CheckRteEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool checkResult = true;
			checkResult = checkResult && this.InternalCheckRteEvent(errorHandling, messages);
            return checkResult;
        }

        private bool InternalCheckRteEvent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool internalCheckResult = true;
			return internalCheckResult;
        } 
		/// <summary>
		/// The RteEvent that the RteEvent reference points to.
		/// May return null if the reference has no target.
		/// </summary>
		[CategoryAttribute("Debug")]
        public RteEvent RteEventTarget 
		{ 
			get
			{
			    ObjectReference value;
				this.TryGetRteEvent(out value, ErrorHandlingEnum.ThrowException);
			    // The result is null when the reference has no target or when its target is not an
			    // RteEvent.
			    return value.Target as RteEvent;
			}
		}

		/// <summary>
		/// The property marked as an RteConfiguration.
		/// For easier updating it is possible to divide this property into three parts: Get, Set and Check.
		/// </summary>
		[CategoryAttribute("Debug")]
        public RteConfiguration RteConfiguration 
		{ 
			get
			{
			    RteConfiguration getterResult;
				TryGetRteConfiguration(out getterResult, ErrorHandlingEnum.ThrowException);
			    return getterResult;
			}
			set
			{
				TrySetRteConfiguration(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// The property marked as an RteConfiguration.
		/// Alternative property for GUI changes. With this alternative property, especially
		/// when using restricted design classes, all Check- and Validation routines can be 
		/// executed with the GUI applicable rules.
		/// For easier updating it is possible to divide this property into three parts: Get, Set and Check.
		/// </summary>
		[CategoryAttribute("Content")]
        public RteConfiguration RteConfigurationGui 
		{ 
			get
			{
			    RteConfiguration getterResult;
				TryGetRteConfiguration(out getterResult, ErrorHandlingEnum.StoreErrors);
			    return getterResult;
			}
			set
			{
				TrySetRteConfiguration(value, ErrorHandlingEnum.StoreErrors);
			}
		}

        private RteConfiguration GetRteConfiguration()
        {
            // The owner doubles as the RteConfiguration. The cast throws if the owner is some
            // other kind of entity, and returns null when there is no owner.
            return (RteConfiguration)this.Owner; 
        }

        internal void SetRteConfiguration(RteConfiguration value) 
        { 
            // The RteConfiguration is stored as Owner, so setting it moves this mapping to a new
            // owner. Notification is raised only when the owner actually changes.
            if (this.Owner != value)
            { 
				this.Owner = value; 
				this.NotifyPropertyChanged("RteConfiguration");
            } 
        }

        private bool TrySetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
        { bool successful = true;
			
            if (this.CheckSetRteConfiguration(value, errorHandling, messages))
            {	 
				this.SetRteConfiguration(value); 
            } 
            else 
            { 
                successful = false;
            } 
            return successful; 
        }
        /// <summary>
        /// This method updates the owner after checking.
        /// </summary> 
		/// <param name="value">The enhanced value for the RteConfiguration.</param> 
        public bool TrySetRteConfiguration(RteConfiguration value, params EntityMessageContainer[] messages) 
        { 
            return this.TrySetRteConfiguration(value, ErrorHandlingEnum.CollectExceptions, messages); 
        }

        internal bool InternalCheckSetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
			bool internalCheckResult = true;
			
			return internalCheckResult;
        } 
        /// <summary>
        /// This method checks if the Set method of owner can be executed successfully.
        /// </summary>
        /// <param name="value">value to be checked.</param> 
        public bool CheckSetRteConfiguration(RteConfiguration value, params EntityMessageContainer[] messages) 
        { 
            return this.CheckSetRteConfiguration(value, ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool CheckSetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            // In StoreErrors mode, the stale message for RteConfigurationGui is cleared before
            // checking.
            if (errorHandling == ErrorHandlingEnum.StoreErrors) 
            { 
                this.PropertyErrorMessages.Remove(RteConfigurationPropertyName);
            }
			bool checkResult = this.CheckIsWriteable(errorHandling, messages);
            checkResult = checkResult && this.CheckRteConfiguration(errorHandling, messages);
			// Besides the property-level checks, a change of RteConfiguration must also pass the
			// general owner-change rules, because it replaces Owner.
			checkResult = checkResult && this.CheckSetOwner(value, errorHandling, messages);
			checkResult = checkResult && this.InternalCheckSetRteConfiguration(value, errorHandling, messages);
            return checkResult;
        }

        private bool TryGetRteConfiguration(out RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool successful = true;

            if (this.CheckGetRteConfiguration(errorHandling, messages))
            { 
                value = this.GetRteConfiguration();
            }
            else 
            { 
                successful = false; 
                value = default(RteConfiguration);
            }
            return successful;
        }
        /// <summary>
        /// This method gets the RteConfiguration.
        /// </summary>
        public bool TryGetRteConfiguration(out RteConfiguration value, params EntityMessageContainer[] messages) 
        {  
            return this.TryGetRteConfiguration(out value, ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool InternalCheckGetRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
			bool internalCheckResult = true;
			internalCheckResult = internalCheckResult && this.CheckGetOwner(errorHandling, messages);
			// This confirms that the current Owner can be read as the RteConfiguration role, so
			// the cast in GetRteConfiguration is reached only after this check passes.
			internalCheckResult = internalCheckResult && EntityBase.CheckGetSubsettedProperty<RteConfiguration>(this.Owner, "Owner", "RteConfiguration", this, errorHandling, messages);
			
			return internalCheckResult;
        }
        /// <summary>
        /// This method checks if the Get method of owner can be executed successfully.
        /// </summary>
        public bool CheckGetRteConfiguration(params EntityMessageContainer[] messages) 
        { 
            return this.CheckGetRteConfiguration(ErrorHandlingEnum.CollectExceptions, messages);
        }

        internal bool CheckGetRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            // The message is cleared before the read checks, so a message left over from an
            // earlier read or write does not persist.
            if (errorHandling == ErrorHandlingEnum.StoreErrors) 
            { 
                this.PropertyErrorMessages.Remove(RteConfigurationPropertyName);
            }
            bool checkResult = this.CheckRteConfiguration(errorHandling, messages);
			// The owner read check runs before the RteConfiguration-specific checks in
			// InternalCheckGetRteConfiguration.
			checkResult = checkResult && this.CheckGetOwner(errorHandling, messages);
			checkResult = checkResult && this.InternalCheckGetRteConfiguration(errorHandling, messages);
            return checkResult;
        }

        private bool CheckRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool checkResult = true;
			checkResult = checkResult && this.InternalCheckRteConfiguration(errorHandling, messages);
            return checkResult;
        }

        private bool InternalCheckRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        { 
            bool internalCheckResult = true;
			return internalCheckResult;
        } 

        private void Initialize()
        {
		    // Each reference starts with a null target but a fixed target type. As a result,
		    // OSEvent and RteEvent return a reference object after construction, while the target
		    // itself may be null.
		    this.osEvent = new ObjectReference(null, typeof(OSEvent)); 
		    this.rteEvent = new ObjectReference(null, typeof(RteEvent)); 
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
			this.InternalInitialize(); 
			// Only the most-derived type registers the subsetted roles. A subclass is expected to
			// do this itself after its own fields are initialized, so the base does not register
			// them too early or twice.
			if (this.GetType() == typeof(EventMapping)) 
			{ 
				this.InitializeSubsettedRolls(); 
			} 
            // The same exact-type test applies to MakePersistent, so an entity becomes persistent
            // only once its most-derived constructor runs this path.
            if (this.GetType() == typeof(EventMapping))
            {
                this.MakePersistent();
            }
        }
        private void InternalInitialize()
        {
		
		
		}
		public override void InitializeByORMapper() 
        { 
		    base.InitializeByORMapper(); 
			this.InternalInitialize(); 
			// This mirrors the constructor path. When the ORMapper loads an entity, roles are
			// registered only for the exact type, after the base initialization.
			if (this.GetType() == typeof(EventMapping)) 
			{ 
				this.InitializeSubsettedRolls(); 
			} 
		}
        private void InitializeForDeepCopy(EventMapping source, ICopyProtocol copyProtocol)
        {

        }
        
        private void InitializeForShallowCopy(EventMapping source)
        {

        }
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps each source entity to its copy. Returning the recorded copy makes
            // shared or cyclic references inside one deep copy resolve to a single copy instead of
            // copying the same entity twice.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            EventMapping copy = new EventMapping(this, CopyKind.DeepCopy, copyProtocol);
            // A deep copy is built through the copy constructor, which does not run
            // InitializeByConstructor. This call supplies the remaining setup, including
            // registering the owned references, before the copy is handed out.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// This method creates a simple copy of this EventMapping.
        /// </summary>
        /// <returns>The new copy of this EventMapping.</returns>
        public override object ShallowCopy()
        {
            // The shallow path never consults a copy protocol, so null is passed here. The
            // references are copied with ShallowCopy, which takes no protocol.
            EventMapping newEventMappingShallowCopy = new EventMapping(this, CopyKind.ShallowCopy, null);
            // Shallow copies finish setup through InitializeShallowCopy rather than
            // InitializeByORMapper, which is the deep-copy path.
            newEventMappingShallowCopy.InitializeShallowCopy(this);
            return newEventMappingShallowCopy;
        }

		protected override void InitializeSubsettedRolls()
        {
		    // The two references are registered as owned entities under the role names "OSEvent"
		    // and "RteEvent" before the base roles are added. Both fields must already be non-null
		    // at this point, which Initialize or the copy constructor guarantees.
		    this.OwnedEntities.RegisterEntity(this.osEvent, this, "OSEvent"); 
		    this.OwnedEntities.RegisterEntity(this.rteEvent, this, "RteEvent"); 
			base.InitializeSubsettedRolls(); 
		}
    } 
}
