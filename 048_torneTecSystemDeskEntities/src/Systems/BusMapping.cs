/*
 * Links one bus to an optional communication matrix, inside the communication mapping that owns
 * it. The bus and the matrix are held as named object references. When the bus is deleted the
 * whole mapping deletes itself; when the matrix is deleted only the matrix reference is cleared.
 * Each getter and setter goes through a Try method that runs a chain of Check methods and then
 * reads or writes the field. The error mode decides whether a failed check throws, records a
 * property message, or only returns false. Every deletion-event subscription is paired with an
 * undo/redo command, so undo can reverse it.
 */
namespace torneTec.SystemDesk.Entities.Systems {
	#region Entities.Systems namespace using clauses

	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using System;
	using torneTec.SystemDesk.Entities.HardwareSystems;
	using torneTec.SystemDesk.Entities.CommunicationSystems;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.Common.MessageHandler;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	
	#endregion
	
	/// <summary>
	/// Class BusMapping
	/// </summary>
	[Serializable]
	[NotificationDelegation(nameof(CommunicationMapping), nameof(Owner))]
    public class BusMapping : torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity {

        #region Fields

        /// <summary>
        /// Key of the property message for BusGui. CheckGetBus removes this key in PropertyMessage
        /// mode, so an old error does not stay after a new check.
        /// </summary>
        private const string BusPropertyName = "BusGui";

        /// <summary>
        /// Key cleared by CheckGetCommunicationMapping and CheckSetCommunicationMapping before they
        /// run again in PropertyMessage mode.
        /// </summary>
        private const string CommunicationMappingPropertyName = "CommunicationMappingGui";

        /// <summary>
        /// Key cleared by CheckGetCommunicationMatrix before it runs again in PropertyMessage mode.
        /// </summary>
        private const string CommunicationMatrixPropertyName = "CommunicationMatrixGui";

        /// <summary>
        /// Backing field for the lazily created handler that deletes this mapping when its bus is
        /// deleted.
        /// </summary>
        private System.EventHandler busNotifyDeletedEventHandler;

		/// <summary>
		/// Reference to the bus. Initialize creates it empty and typed to Bus; the Bus-taking
		/// constructor fills it, and the copy constructor replaces it.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference bus;

		/// <summary>
		/// Backing field for the lazily created handler that clears the matrix reference when the
		/// matrix is deleted. Serialization skips it, and the getter below creates it again on
		/// first use.
		/// </summary>
		[NonSerialized()]
		private System.EventHandler comMatrixNotifyDeletedEventHandler;

		/// <summary>
		/// Reference to the selected matrix. It is empty until SelectedComMatrix is set, and is
		/// reset to an empty typed reference when the selection is cleared or the matrix is
		/// deleted.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference communicationMatrix;

		private System.Guid referenceId;

		private System.Guid variantValue;
		
		#endregion

        #region Properties

        /// <summary>
        /// Creates the delegate on first use and returns the same instance afterwards. The
        /// constructor, InternalInitialize and the undo commands therefore all use one delegate.
        /// </summary>
        private EventHandler BusNotifyDeletedEventHandler {
            get {
                if (busNotifyDeletedEventHandler == null) {
                    busNotifyDeletedEventHandler = new EventHandler(BusNotifyDeleted);
                }
                return busNotifyDeletedEventHandler;
            }
        }

        /// <summary>
        /// Same lazy pattern as the bus handler. SelectedComMatrix and InternalInitialize use this
        /// single delegate both to subscribe and to unsubscribe.
        /// </summary>
        private System.EventHandler ComMatrixNotifyDeletedEventHandler {
            get {
                if (comMatrixNotifyDeletedEventHandler == null) {
                    comMatrixNotifyDeletedEventHandler = new EventHandler(ComMatrixNotifyDeleted);
                }
                return comMatrixNotifyDeletedEventHandler;
            }
        }

		#endregion

        #region Constructors (BusMapping)

        /// <summary>
        /// Creates a mapping for the given bus and rejects null. Fields and roles are set up first,
        /// and for an exact BusMapping the object is made persistent. Only then is the bus
        /// reference filled and the deletion handler attached. The undo command is recorded so that
        /// undoing the creation detaches the handler again.
        /// </summary>
        public BusMapping(Bus bus) {
            if (bus == null) {
                throw new ArgumentNullException(nameof(bus));
            }
            InitializeByConstructor();
            this.bus.Update(NamedObjectReference.CreateTemporaryNamedReference(bus));
            bus.NotifyDeleted += BusNotifyDeletedEventHandler;
            EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler",
                BusNotifyDeletedEventHandler);
        }

        /// <summary>
        /// Attaches the deletion handlers for whatever bus and matrix the references already
        /// resolve to. Loading runs this through InitializeByORMapper, and construction runs it
        /// through InitializeByConstructor. An empty reference attaches nothing. Each handler it
        /// attaches gets a matching undo command that removes it.
        /// </summary>
        private void InternalInitialize() {
            if (Bus.CheckTargetAs<Bus>()) {
                BusTarget.NotifyDeleted += BusNotifyDeletedEventHandler;
                EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", BusNotifyDeletedEventHandler);
            }
            if (CommunicationMatrix.CheckTargetAs<CommunicationMatrix>()) {
                communicationMatrix.GetTargetAs<CommunicationMatrix>().NotifyDeleted += ComMatrixNotifyDeletedEventHandler;
                EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", ComMatrixNotifyDeletedEventHandler);
            }
        }

        /// <summary>
        /// A bus mapping has no meaning without its bus, so deleting the bus deletes the whole
        /// mapping.
        /// </summary>
        private void BusNotifyDeleted(object sender, EventArgs e) {
            Delete();
        }

        #endregion


        /// <summary>
        /// Public entry point. It reports failures as property messages under SelectedComMatrix and
        /// does not throw; the error mode is fixed to PropertyMessage.
        /// </summary>
        public bool CheckSetSelectedComMatrix(CommunicationMatrix communicationMatrix,params EntityMessageContainer[] messages)
        {
            bool isValid = true;
            isValid = isValid && CheckSetSelectedComMatrix(communicationMatrix, ErrorHandlingEnum.PropertyMessage, messages);
            return isValid;

        }

        /// <summary>
        /// Checks whether the entity is writeable and, for a non-null matrix, whether it belongs to
        /// the owning system's communication system. The SelectedComMatrix setter calls this with
        /// Exception, so a failure there throws and nothing is assigned.
        /// </summary>
        internal bool CheckSetSelectedComMatrix(CommunicationMatrix communicationMatrix, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool isValid = CheckIsWriteable(errorHandling, messages);
            if (isValid)
            {
                // Null is always accepted, so the selection can be cleared. If the entity is not
                // writeable, the method returns false; CheckIsWriteable reports through
                // errorHandling itself.
                if (communicationMatrix == null)
                {
                    isValid = true;
                }
                else
                {
                    isValid = IsCommunicationMatrixValid(communicationMatrix, errorHandling, messages);
                }
            }
            return isValid;
        }

        /// <summary>
        /// Valid only when the owner ARSystem has a resolvable communication system and the
        /// matrix's CommunicationSystem is that very instance, compared by reference. Both failure
        /// branches handle errors the same way. Exception throws before any message is added.
        /// PropertyMessage appends text under SelectedComMatrix. In every mode that does not throw,
        /// only messages[0] gets the typed message, and the method returns false.
        /// </summary>
        internal bool IsCommunicationMatrixValid(CommunicationMatrix communicationMatrix, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // The owner ARSystem is reached through the communication mapping. That getter uses
            // Exception mode, so a mapping without a valid owner throws here.
            ARSystem ownerSystem = CommunicationMapping.ARSystem;
            bool result = true;
            if (ownerSystem.CommunicationSystem.CheckTargetAs<CommunicationSystem>())
            {
                if(!ReferenceEquals(communicationMatrix.CommunicationSystem, ownerSystem.CommunicationSystem.GetTargetAs<CommunicationSystem>()))
                {
                    switch (errorHandling)
                    {
                        case ErrorHandlingEnum.Exception:
                            throw new ApplicationException(
                                Properties.SystemsProperties.SystemsResources.ComMatrixIsNotPartOfSystem);
                        case ErrorHandlingEnum.PropertyMessage:
                            PropertyErrorMessages.Append("SelectedComMatrix",
                                    Properties.SystemsProperties.SystemsResources.ComMatrixIsNotPartOfSystem);
                            break;
                        case ErrorHandlingEnum.EntityMessage:
                            break;
                    }
                    if (messages != null && messages.Length > 0)
                    {
                        messages[0].AddMessage(new global::Entities.Systems.Messages.ComMatrixIsNotPartOfCurrentComSystemMsg());
                    }
                    result = false;
                }
            }
            else
            {
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.Exception:
                        throw new ApplicationException(Properties.SystemsProperties.SystemsResources.ComSystemIsNotAvailable);
                    case ErrorHandlingEnum.PropertyMessage:
                        PropertyErrorMessages.Append("SelectedComMatrix",
                            Properties.SystemsProperties.SystemsResources.ComSystemIsNotAvailable);
                        break;
                    case ErrorHandlingEnum.EntityMessage:
                        break;
                }
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new global::Entities.Systems.Messages.ComSystemIsNotAvailableMsg());
                }
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns the matrix entity, or null when the reference is empty or does not resolve to a
        /// CommunicationMatrix.
        /// </summary>
        public CommunicationMatrix SelectedComMatrix
        {
            get
            {
                if (communicationMatrix.CheckTargetAs<CommunicationMatrix>())
                {
                    return CommunicationMatrixTarget;
                }
                return null;
            }
            // First, if the new matrix is already used by some bus mapping of this system, it is
            // cleared from every mapping that holds it, this one included. Next, validation runs
            // in Exception mode. Then any handler on a different previous matrix is detached, the
            // reference is updated, and a handler is attached to the new matrix. After a
            // successful set, this mapping is the only one of the owner's bus mappings that holds
            // the matrix.
            set
            {
                if (IsComMatrixMapped(value)
                    && CheckGetCommunicationMapping())
                {
                    // Uses Equals rather than a reference comparison. Any mapping whose matrix
                    // matches gets an empty typed reference.
                    foreach (BusMapping busMapping in CommunicationMapping.BusMappings)
                    {
                        if (busMapping.CommunicationMatrix.CheckTargetAs<CommunicationMatrix>() &&
                            busMapping.CommunicationMatrixTarget.Equals(value))
                        {
                            busMapping.CommunicationMatrix.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(CommunicationMatrix)));
                        }
                    }
                }
                if (CheckSetSelectedComMatrix(value, ErrorHandlingEnum.Exception))
                {
                    // Runs only when a different matrix is still referenced. Its handler is
                    // detached, an undo command to add it back is recorded, and the reference is
                    // emptied before the new value is stored.
                    if (CommunicationMatrix.CheckTargetAs<CommunicationMatrix>() &&
                        !ReferenceEquals(CommunicationMatrixTarget, value))
                    {
                        communicationMatrix.GetTargetAs<CommunicationMatrix>().NotifyDeleted -=
                            ComMatrixNotifyDeletedEventHandler;
                        EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler",
                            ComMatrixNotifyDeletedEventHandler);
                        communicationMatrix.Update(NamedObjectReference.CreateTemporaryNamedReference(null,
                            typeof (CommunicationMatrix)));
                    }
                    // A null value leaves an empty reference for type CommunicationMatrix, which
                    // clears the selection.
                    CommunicationMatrix.Update(NamedObjectReference.CreateTemporaryNamedReference(value));
                    // The value was just stored here, so IsComMatrixMapped is true unless the
                    // matrix is marked deleted. Removing the handler before adding it keeps a
                    // repeated set from attaching it twice.
                    if (value != null && IsComMatrixMapped(value))
                    {
                        communicationMatrix.GetTargetAs<CommunicationMatrix>().NotifyDeleted -=
                            ComMatrixNotifyDeletedEventHandler;
                        communicationMatrix.GetTargetAs<CommunicationMatrix>().NotifyDeleted +=
                            ComMatrixNotifyDeletedEventHandler;
                        EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler",
                            ComMatrixNotifyDeletedEventHandler);
                    }
                }
            }
        }

        /// <summary>
        /// Deleting the matrix only clears the selection; the bus mapping itself stays.
        /// </summary>
        private void ComMatrixNotifyDeleted(object sender, System.EventArgs e) {
            communicationMatrix.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(CommunicationMatrix)));
        }

        /// <summary>
        /// Scans every bus mapping of the owner system's communication mapping. It returns true
        /// when any mapping's reference resolves to this exact matrix instance and that matrix is
        /// not deleted. For example, with three mappings where only the second holds matrix M, the
        /// result for M is true. If M is marked deleted, the result is false.
        /// </summary>
        public bool IsComMatrixMapped(CommunicationMatrix communicationMatrix)
        {
            ARSystem ownerSystem = CommunicationMapping.ARSystem;
            bool isMapped = false;
            CommunicationMatrix busComMatrix; 
            foreach (BusMapping busMapping in ownerSystem.CommunicationMapping.BusMappings)
            {
                busComMatrix = null;
                if (busMapping.CommunicationMatrix.TryTargetAs(out busComMatrix)
                    && busComMatrix == communicationMatrix
                    && !communicationMatrix.IsDeleted)
                {
                    isMapped = true;
                }
            }
            return isMapped;
        }

        /// <summary>
        /// True when some bus mapping of the system, possibly this one, points at the same bus
        /// instance and also has a resolvable matrix. A non-deleted bus is required. So this
        /// mapping alone makes the result true once it has a matrix selected.
        /// </summary>
        public bool IsBusMapped()
        {
            bool isMapped = false;
            ARSystem ownerSystem = CommunicationMapping.ARSystem;
            Bus busMappingBus;
            foreach (BusMapping busMapping in ownerSystem.CommunicationMapping.BusMappings)
            {
                busMappingBus = null;
                if (busMapping.Bus.TryTargetAs(out busMappingBus)
                    && busMappingBus == BusTarget
                    && !BusTarget.IsDeleted && busMapping.CommunicationMatrix.CheckTargetAs<CommunicationMatrix>())
                {
                    isMapped = true;
                }
            }
            return isMapped;
        }

    	#region Constructors (BusMapping)

		/// <summary>
		/// Standard constructor is needed as interface to an ORMapper.
		/// </summary>
		/// <param name="init">initializing object</param>
		public BusMapping(ORInitialize init)
			: base(init)
		{
			// Loading path: creates only empty typed references. The ORMapper fills the data and
			// then calls InitializeByORMapper, which attaches the handlers.
			Initialize();
		}

		/// <summary>
		/// Copy constructor used for DeepCopy/ShallowCopy operations.
		/// </summary>
		/// <param name="source">Source entity from which data is taken</param>
		/// <param name="copyKind">Kind of copy requested</param>
		/// <param name="copyProtocol">Protocol for DeepCopy operations</param>
		protected BusMapping(BusMapping source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// A deep copy copies both references through the copy protocol, so shared targets are
			// mapped to their copies. A shallow copy duplicates the references without that
			// protocol. Any other CopyKind value throws ArgumentException.
			switch(copyKind)
			{
				case CopyKind.DeepCopy:
					bus = source.bus.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
					communicationMatrix = source.communicationMatrix.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
					InitializeForDeepCopy (source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					bus = source.bus.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
					communicationMatrix = source.communicationMatrix.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
					InitializeForShallowCopy (source);
					break;
				default:
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
			// Both copied references get this new entity as owner, not the source.
			UpdateOwnerAfterCopy(communicationMatrix);
			UpdateOwnerAfterCopy(bus);
		}

		#endregion

		#region Properties (BusMapping)

		[System.ComponentModel.Category("Debug")]
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference Bus
		{
			// Debug accessor: a failed check throws here instead of returning null.
			get { NamedObjectReference value; TryGetBus(out value, ErrorHandlingEnum.Exception); return value;}
		}

		[System.ComponentModel.Category("Content")]
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference BusGui
		{
			// Editor accessor: a failed check is recorded under the BusGui message key and the
			// getter returns null.
			get { NamedObjectReference value; TryGetBus(out value, ErrorHandlingEnum.PropertyMessage); return value;}
		}

		[System.ComponentModel.Category("Debug")]
		public Bus BusTarget
		{
			// Throws in Exception mode if the check fails. The as-cast returns null when the
			// reference is empty or points at something other than a Bus.
			get {NamedObjectReference value; TryGetBus(out value, ErrorHandlingEnum.Exception);
				return value.NamedTarget as Bus; }
		}

    		/// <summary>
    		/// Combines the generic checks for the bus property. Here that is only
    		/// InternalCheckBus, which returns true.
    		/// </summary>
    		private bool CheckBus(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckBus(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Same single-step chain for the communication mapping; it only calls
		/// InternalCheckCommunicationMapping.
		/// </summary>
		private bool CheckCommunicationMapping(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckCommunicationMapping(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Same single-step chain for the matrix reference.
		/// </summary>
		private bool CheckCommunicationMatrix(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && InternalCheckCommunicationMatrix(errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Public form, fixed to EntityMessage: failures are reported only through the message
		/// containers, never as an exception.
		/// </summary>
		public bool CheckGetBus (params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{ 
			return CheckGetBus (ErrorHandlingEnum.EntityMessage, messages); 
		}

		/// <summary>
		/// The checks short-circuit, so the first failing step ends the chain and later steps add
		/// no messages.
		/// </summary>
		internal bool CheckGetBus (ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(BusPropertyName);
			}
			bool result = true;
			result = result && CheckBus (errorHandling, messages);
			result = result && InternalCheckGetBus(errorHandling, messages);
			return result;
		}

		public bool CheckGetCommunicationMapping (params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{ 
			return CheckGetCommunicationMapping (ErrorHandlingEnum.EntityMessage, messages); 
		}

		/// <summary>
		/// The owner must pass CheckGetOwner. InternalCheckGetCommunicationMapping must then accept
		/// it as the CommunicationMapping subset of Owner, otherwise the cast in
		/// GetCommunicationMapping could fail.
		/// </summary>
		internal bool CheckGetCommunicationMapping (ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(CommunicationMappingPropertyName);
			}
			bool result = true;
			result = result && CheckCommunicationMapping (errorHandling, messages);
			result = result && CheckGetOwner(errorHandling, messages);
			result = result && InternalCheckGetCommunicationMapping(errorHandling, messages);
			return result;
		}

		public bool CheckGetCommunicationMatrix (params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{ 
			return CheckGetCommunicationMatrix (ErrorHandlingEnum.EntityMessage, messages); 
		}

		/// <summary>
		/// Clears the old GUI message first, then runs the matrix checks in order.
		/// </summary>
		internal bool CheckGetCommunicationMatrix (ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(CommunicationMatrixPropertyName);
			}
			bool result = true;
			result = result && CheckCommunicationMatrix (errorHandling, messages);
			result = result && InternalCheckGetCommunicationMatrix(errorHandling, messages);
			return result;
		}

		public bool CheckSetCommunicationMapping(torneTec.SystemDesk.Entities.Systems.CommunicationMapping value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			return CheckSetCommunicationMapping  (value, ErrorHandlingEnum.EntityMessage, messages); 
		}

		/// <summary>
		/// Order matters: the writeable check comes first, so a read-only entity fails before the
		/// owner checks run. CheckSetOwner then validates the new owner.
		/// </summary>
		internal bool CheckSetCommunicationMapping(torneTec.SystemDesk.Entities.Systems.CommunicationMapping value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.PropertyMessage)
			{
				this.PropertyErrorMessages.Remove(CommunicationMappingPropertyName);
			}
			bool result = true;
			result = result && CheckIsWriteable(errorHandling, messages);
			result = result && CheckCommunicationMapping (errorHandling, messages);
			result = result && CheckSetOwner(value, errorHandling, messages);
            result = result && InternalCheckSetCommunicationMapping(value, errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Both accessors use Exception mode, so a failed check throws instead of returning null or
		/// leaving the owner unchanged.
		/// </summary>
		public torneTec.SystemDesk.Entities.Systems.CommunicationMapping CommunicationMapping
		{
			get { CommunicationMapping value; TryGetCommunicationMapping(out value, ErrorHandlingEnum.Exception); return value;}
			set { TrySetCommunicationMapping(value, ErrorHandlingEnum.Exception);}
		}

		[System.ComponentModel.Category("Debug")]
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference CommunicationMatrix
		{
			get { NamedObjectReference value; TryGetCommunicationMatrix(out value, ErrorHandlingEnum.Exception); return value;}
		}

		[System.ComponentModel.Category("Content")]
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference CommunicationMatrixGui
		{
			// Editor accessor for the matrix reference. It records a message under
			// CommunicationMatrixGui and returns null on failure.
			get { NamedObjectReference value; TryGetCommunicationMatrix(out value, ErrorHandlingEnum.PropertyMessage); return value;}
		}

		[System.ComponentModel.Category("Debug")]
		public CommunicationMatrix CommunicationMatrixTarget
		{
			// Returns null when the reference is empty or resolves to another type; throws only if
			// the get check fails.
			get {NamedObjectReference value; TryGetCommunicationMatrix(out value, ErrorHandlingEnum.Exception);
				return value.NamedTarget as CommunicationMatrix; }
		}

		#endregion

		#region Methods (BusMapping)

		/// <summary>
		/// If this entity has already been copied in this operation, the protocol returns that
		/// copy. Shared or cyclic references then end with one copy, and the copy does not recurse.
		/// A new copy is then initialized like a loaded entity, so its handlers and roles are set
		/// up.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
            if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			BusMapping result = new BusMapping(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
			result.InitializeByORMapper();
			return result;
		}

		/// <summary>
		/// Gets the value of the property.
		/// </summary>
		/// <returns>Value of the property</returns>
		private NamedObjectReference GetBus () 
		{
			return bus;
		}

		/// <summary>
		/// Gets the value of the property.
		/// </summary>
		/// <returns>Value of the property</returns>
		private CommunicationMapping GetCommunicationMapping () 
		{
			// Owner is cast directly. A null owner gives null, and an owner of another type throws
			// InvalidCastException. CheckGetCommunicationMapping is meant to rule that out before
			// this runs.
			return (torneTec.SystemDesk.Entities.Systems.CommunicationMapping)Owner;
		}

		/// <summary>
		/// Gets the value of the property.
		/// </summary>
		/// <returns>Value of the property</returns>
		private NamedObjectReference GetCommunicationMatrix () 
		{
			return communicationMatrix;
		}

		/// <summary>
		/// Both references start empty but typed, so later resolution and the GUI know the expected
		/// target type.
		/// </summary>
		private void Initialize ()
		{
			this.bus = new NamedObjectReference(null, typeof(Bus));
			this.communicationMatrix = new NamedObjectReference(null, typeof(CommunicationMatrix));
		}

        /// <summary>
        /// Construction path. Fields are set up and handlers attached for any resolvable targets.
        /// Roles are registered and the object is made persistent only when the runtime type is
        /// exactly BusMapping, so a derived type's own initialization is not run too early.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
            if (this.GetType() == typeof(BusMapping))
            {
                InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(BusMapping))
            {
                this.MakePersistent();
            }
        }

		/// <summary>
		/// Runs after the ORMapper has filled the fields. The base is initialized first, then the
		/// deletion handlers are attached to the loaded targets.
		/// </summary>
		public override void InitializeByORMapper ()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (this.GetType() == typeof(BusMapping))
			{
				InitializeSubsettedRolls();
			}
		}

        private void InitializeForDeepCopy(BusMapping source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
		}

		private void InitializeForShallowCopy(BusMapping source) {
		}

		/// <summary>
		/// Registers the bus and matrix references as owned entities under the role names Bus and
		/// CommunicationMatrix, then lets the base register its own roles. Both initialization
		/// paths call this only for the exact BusMapping type.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.bus, this, "Bus");
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.communicationMatrix, this, "CommunicationMatrix");
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		/// Returns true; it adds no restriction to CheckBus.
		/// </summary>
		private bool InternalCheckBus(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool useCaseSpecificCheck = true;
			useCaseSpecificCheck &= true;
			return useCaseSpecificCheck;
		}

		private bool InternalCheckCommunicationMapping(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool useCaseSpecificCheck = true;
			useCaseSpecificCheck &= true;
			return useCaseSpecificCheck;
		}

		private bool InternalCheckCommunicationMatrix(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool useCaseSpecificCheck = true;
			useCaseSpecificCheck &= true;
			return useCaseSpecificCheck;
		}

		internal bool InternalCheckGetBus (ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool useCaseSpecificCheck = true;
			useCaseSpecificCheck &= true;
			return useCaseSpecificCheck;
		}

		internal bool InternalCheckGetCommunicationMapping (ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// Passes Owner to the shared subset check, which decides whether Owner is a valid
			// CommunicationMapping. The error mode and message containers are passed through
			// unchanged.
			return EntityBase.CheckGetSubsettedProperty<CommunicationMapping> (Owner, "Owner", "CommunicationMapping", this, errorHandling, messages);
		}

		internal bool InternalCheckGetCommunicationMatrix (ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool useCaseSpecificCheck = true;
			useCaseSpecificCheck &= true;
			return useCaseSpecificCheck;
		}

		internal bool InternalCheckSetCommunicationMapping(torneTec.SystemDesk.Entities.Systems.CommunicationMapping value, ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool useCaseSpecificCheck = true;
			useCaseSpecificCheck &= true;
			return useCaseSpecificCheck;
		}

		/// <summary>
		/// Sets the value of the property.
		/// </summary>
		/// <param name="value">Value to set</param>
		internal void SetCommunicationMapping (torneTec.SystemDesk.Entities.Systems.CommunicationMapping value) 
		{
			// Assigning the same owner again changes nothing and raises no notification.
			if (Owner != value)
			{
				Owner = value;
				NotifyPropertyChanged("CommunicationMapping");
			}
		}

		/// <summary>
		/// Builds a shallow copy without a copy protocol, then lets the base set up state that
		/// depends on the source.
		/// </summary>
		public override object ShallowCopy()
		{
			BusMapping result = new BusMapping(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
			result.InitializeShallowCopy(this);
			return result;
		}

		/// <summary>
		/// Attempts to get the value of the property.
		/// </summary>
		/// <param name="value">Value of the property</param>
		/// <returns>True on success, false otherwise</returns>
		private bool TryGetBus (out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) 
		{
			// If the checks fail, value is null and the result is false. In Exception mode,
			// CheckGetBus throws before this point instead of returning false.
			bool result = true;
			if (CheckGetBus(errorHandling, messages))
			{
				value = GetBus();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary>
		/// Attempts to get the value of the property.
		/// </summary>
		/// <param name="value">Value of the property</param>
		/// <returns>True on success, false otherwise</returns>
		public bool TryGetBus(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{ 
			// Public form that reports only through message containers, so callers test the
			// returned bool instead of catching exceptions.
			return TryGetBus(out value, ErrorHandlingEnum.EntityMessage, messages);
		}

		/// <summary>
		/// Attempts to get the value of the property.
		/// </summary>
		/// <param name="value">Value of the property</param>
		/// <returns>True on success, false otherwise</returns>
		private bool TryGetCommunicationMapping (out CommunicationMapping value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) 
		{
			// Reads Owner through GetCommunicationMapping only after the full check chain has
			// passed.
			bool result = true;
			if (CheckGetCommunicationMapping(errorHandling, messages))
			{
				value = GetCommunicationMapping();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary>
		/// Attempts to get the value of the property.
		/// </summary>
		/// <param name="value">Value of the property</param>
		/// <returns>True on success, false otherwise</returns>
		public bool TryGetCommunicationMapping(out CommunicationMapping value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{ 
			// Public non-throwing form; on failure value is null.
			return TryGetCommunicationMapping(out value, ErrorHandlingEnum.EntityMessage, messages);
		}

		/// <summary>
		/// Attempts to get the value of the property.
		/// </summary>
		/// <param name="value">Value of the property</param>
		/// <returns>True on success, false otherwise</returns>
		private bool TryGetCommunicationMatrix (out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) 
		{
			// Same pattern as TryGetBus, for the matrix reference.
			bool result = true;
			if (CheckGetCommunicationMatrix(errorHandling, messages))
			{
				value = GetCommunicationMatrix();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary>
		/// Attempts to get the value of the property.
		/// </summary>
		/// <param name="value">Value of the property</param>
		/// <returns>True on success, false otherwise</returns>
		public bool TryGetCommunicationMatrix(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{ 
			// Public non-throwing form for the matrix reference.
			return TryGetCommunicationMatrix(out value, ErrorHandlingEnum.EntityMessage, messages);
		}

		/// <summary>
		/// The owner is written only when the full set-check chain passes. Otherwise the result is
		/// false and Owner is left unchanged.
		/// </summary>
		private bool TrySetCommunicationMapping(torneTec.SystemDesk.Entities.Systems.CommunicationMapping value, ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetCommunicationMapping(value, errorHandling, messages))
			{
				SetCommunicationMapping(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool TrySetCommunicationMapping(torneTec.SystemDesk.Entities.Systems.CommunicationMapping value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// Public non-throwing setter. Messages go to the containers, and the result tells
			// whether Owner was changed.
			return TrySetCommunicationMapping(value, ErrorHandlingEnum.EntityMessage, messages);
		}

		#endregion Methods
	}
}
