namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    [System.Serializable()]
    public class ClusterSignalReceiver: Identifiable
    {
        #region PropertyNames

        /// <summary>
        /// Key used in PropertyErrorMessages, so check results for NetworkNode are stored under the
        /// display name.
        /// </summary>
        private const string NetworkNodePropertyName ="NetworkNodeGui";

        /// <summary>
        /// Key for Timeout errors; it matches the TimeoutGui property that reads these messages.
        /// </summary>
        private const string TimeoutPropertyName ="TimeoutGui";

        #endregion

        #region ORMapped Member variables

        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference networkNode;

        private System.Guid referenceId;

        private float timeout;
        #endregion






        /// <summary>
        /// Public constructor for creating new objects.
        /// </summary>
        /// <param name="init">initializer with OR mapper</param>
        public ClusterSignalReceiver(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)  : base(init)
        {
            // The ORMapper constructor only creates the empty reference; role registration happens
            // later in InitializeByORMapper, after the mapper has filled the fields.
            this.Initialize();
        }

        /// <summary>
        /// Copy constructor for deep and shallow copy.
        /// </summary>
        /// <param name="source">The source object from which to copy.</param>
        /// <param name="copyKind">Specifies the kind of copy with the copy protocol singleton.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected ClusterSignalReceiver(ClusterSignalReceiver source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, 
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)  :  base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The copy protocol is passed on so a reference already copied during this
                    // deep copy is reused instead of being copied a second time.
                    this.networkNode = source.networkNode.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    // Even a shallow copy gets its own reference object rather than sharing the
                    // source's, so a later change to the copy's reference leaves the source alone.
                    this.networkNode = source.networkNode.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference;
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    string errorMsg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(errorMsg);
            }
            // Runs for both copy kinds after the switch, so the copied reference is tied to this
            // new object as owner rather than to the source; the default branch throws before this
            // point, so it never sees an unset reference.
            UpdateOwnerAfterCopy(this.networkNode);
        }

        /// <summary>
        /// Public constructor for creating new objects.
        /// </summary>
        public ClusterSignalReceiver()
        {
            this.InitializeByConstructor();
        }

        #region Check Get methods
        /// <summary>
        /// Checks if a value of the property NetworkNode can be retrieved. The occurring messages are added to the
        /// specified set of messages <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityCheckMessages"/> object, if the set
        /// is not null.
        /// <para>
        /// Throws an exception in error case.
        /// </para>
        /// </summary>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the value of the property NetworkNode can be retrieved.</returns>
        /// <since>5.0</since>
        public bool CheckGetNetworkNode(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks if a value of the property NetworkNode can be retrieved. 
        /// </summary>
        /// <remarks>
        /// Throws an exception in error case.
        /// </remarks>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property NetworkNode can be retrieved.</returns>
        /// <since>5.0</since>
        internal bool CheckGetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // In ErrorProperty mode old messages for this property are cleared first, so the error
            // list only shows the result of this check.
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProperty)
            {
                this.PropertyErrorMessages.Remove(NetworkNodePropertyName);
            }
            bool ok = this.CheckNetworkNode(errorHandling, messages);
            // The property check runs before the get check; since && short-circuits, a failed
            // property check skips the get check.
            ok = ok && this.InternalCheckGetNetworkNode(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks if a value of the property Timeout can be retrieved. 
        /// </summary>
        /// <remarks>
        /// Throws an exception in error case.
        /// </remarks>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property Timeout can be retrieved.</returns>
        /// <since>5.0</since>
        internal bool CheckGetTimeout(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Clears earlier property errors for the Timeout display name before checking again,
            // so a value that now passes no longer shows an old error.
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProperty)
            {
                this.PropertyErrorMessages.Remove(TimeoutPropertyName);
            }
            bool ok = this.CheckTimeout(errorHandling, messages);
            // Same order as for NetworkNode: the property check first, the get check only if it
            // passed.
            ok = ok && this.InternalCheckGetTimeout(errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks if a value of the property Timeout can be retrieved. The occurring messages are added to the
        /// specified set of messages <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityCheckMessages"/> object, if the set
        /// is not null.
        /// <para>
        /// Throws an exception in error case.
        /// </para>
        /// </summary>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the value of the property Timeout can be retrieved.</returns>
        /// <since>5.0</since>
        public bool CheckGetTimeout(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetTimeout(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks if the value of the property NetworkNode is valid. The occurring messages are added to the specified set
        /// of messages <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityCheckMessages"/> object, if the set is not null.
        /// </summary>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property NetworkNode is valid.</returns>
        private bool CheckNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            ok = ok && this.InternalCheckNetworkNode(errorHandling, messages);
            return ok;
        }

        /// <summary>
        /// Checks the specified value for the property NetworkNode. The occurring messages are added to the
        /// specified set of messages <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityCheckMessages"/> object, if the set
        /// is not null.
        /// <para>Throws an exception in error case.</para>
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the specified value can be set for the property NetworkNode.</returns>
        /// <since>5.0</since>
        public bool CheckSetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetNetworkNode(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks the specified value for the property NetworkNode. 
        /// </summary>
        /// <remarks>
        /// Throws an exception in error case.
        /// </remarks>
        /// <param name="value">The value to check.</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the specified value can be set for the property NetworkNode.</returns>
        /// <since>5.0</since>
        internal bool CheckSetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProperty)
            {
                this.PropertyErrorMessages.Remove(NetworkNodePropertyName);
            }
            // Writeability is checked first, and && stops at the first failure, so the value
            // checks below never run on a read-only object.
            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckNetworkNode(errorHandling, messages);
            ok = ok && this.InternalCheckSetNetworkNode(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks the specified value for the property Timeout. 
        /// </summary>
        /// <remarks>
        /// Throws an exception in error case.
        /// </remarks>
        /// <param name="value">The value to check.</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the specified value can be set for the property Timeout.</returns>
        /// <since>5.0</since>
        internal bool CheckSetTimeout(float value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProperty)
            {
                this.PropertyErrorMessages.Remove(TimeoutPropertyName);
            }
            // Same order as for NetworkNode: writeability, then the property check, then the check
            // of the new value.
            bool ok = this.CheckIsWriteable(errorHandling, messages);
            ok = ok && this.CheckTimeout(errorHandling, messages);
            ok = ok && this.InternalCheckSetTimeout(value, errorHandling, messages);

            return ok;
        }

        /// <summary>
        /// Checks the specified value for the property Timeout. The occurring messages are added to the
        /// specified set of messages <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityCheckMessages"/> object, if the set
        /// is not null.
        /// <para>Throws an exception in error case.</para>
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the specified value can be set for the property Timeout.</returns>
        /// <since>5.0</since>
        public bool CheckSetTimeout(float value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckSetTimeout(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks if the value of the property Timeout is valid. The occurring messages are added to the specified set
        /// of messages <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityCheckMessages"/> object, if the set is not null.
        /// </summary>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property Timeout is valid.</returns>
        private bool CheckTimeout(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            ok = ok && this.InternalCheckTimeout(errorHandling, messages);
            return ok;
        }
        #endregion

        /// <summary>
        /// Deep copy.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>A deep copy of this object.</returns>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The protocol maps each source object to its copy; returning the existing copy keeps
            // shared objects shared in the copied graph and ends recursion when objects refer to
            // each other in a cycle.
            if ( copyProtocol.Contains(this) )
            {
                return copyProtocol[this];
            }

            ClusterSignalReceiver target = new ClusterSignalReceiver(this, 
                torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);

            // Runs after the copy constructor, so the copied reference is in place before the base
            // setup and the role registration use it.
            target.InitializeByORMapper();
            return target;
        }

        #region Getter and Setter methods

        /// <summary>
        /// Gets the value of the property NetworkNode.
        /// </summary>
        /// <returns>The value of the property NetworkNode.</returns>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference GetNetworkNode()
        {
            return this.networkNode;
        }

        /// <summary>
        /// Gets the value of the property Timeout.
        /// </summary>
        /// <returns>The value of the property Timeout.</returns>
        private float GetTimeout()
        {
            return this.timeout;
        }
        #endregion

        /// <summary>
        /// Initializes the parameters of the class in case of using the constructor.
        /// </summary>
        private void Initialize()
        {
            // A new object starts with a reference that has no target but is typed to NetworkNode,
            // so the getter returns a reference object rather than null.
            this.networkNode = new torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference(null, typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode));
        }

        /// <summary>
        /// Initializes the parameters of the class in case of using the constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            // The exact type test means only the most derived class registers roles and persists;
            // a subclass that calls this constructor must do these steps itself, once its own
            // fields are set.
            if (this.GetType() == typeof(torneTec.SystemDesk.Entities.CommunicationSystems.ClusterSignalReceiver))
            {
                this.InitializeSubsettedRolls();
            }

            // Persisting last keeps an object from being stored before its reference and roles are
            // set up.
            if (this.GetType() == typeof(torneTec.SystemDesk.Entities.CommunicationSystems.ClusterSignalReceiver))
            {
                this.MakePersistent();
            }
        }

                /// <summary>
        /// This function is intended to initialize the object's own references to support navigation after using an ORMapper. This function is called for
        /// each object within base.InitializeByORMapper(). It has to be initialized before anything else within an object can be used successfully. We do not want
        /// to have a constructor in this format in the specialized subclasses as they will all also need one for the Configured subclasses, so we provide a function
        /// "InitializeSubsettedRoles()" that is called within all constructors.
        /// The corresponding counterparts are initialized in subclasses of this object.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            // Same exact type rule as in construction: a subclass registers its roles itself after
            // its own initialization, so registration never runs twice or too early.
            if (this.GetType() == typeof(torneTec.SystemDesk.Entities.CommunicationSystems.ClusterSignalReceiver))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initializes properties marked as persistent
        /// </summary>
        /// <param name="source">The Source</param>
        /// <param name="copyProtocol">The Copy Protocol</param>
        private void InitializeForDeepCopy(ClusterSignalReceiver source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Initializes the properties after a shallow copy.
        /// </summary>
        /// <param name="source">The source object for copy.</param>
        private void InitializeForShallowCopy(ClusterSignalReceiver source)
        {
        }

                /// <summary>
        /// Initializes the primitive properties after a copy is created.
        /// </summary>
        /// <param name="source">The source that is copied.</param>
        private void InitializePrimitivesForCopy(torneTec.SystemDesk.Entities.CommunicationSystems.ClusterSignalReceiver source)
        {
            // Timeout is copied by value in both copy kinds, so the copy and the source then
            // change independently.
            this.timeout = source.timeout;
        }

        /// <summary>
        /// After using an ormapper we have to fill all the subsetted roles here
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(this.networkNode, this, "NetworkNode");
            // The base call comes after this class's own entry, so base roles are registered after
            // this class's role.
            base.InitializeSubsettedRolls();
        }

        #region Internal Helper methods

        /// <summary>
        /// Internal methods for validity checks on the get method of the property NetworkNode. This function is 
        /// called by CheckGetNetworkNode.
        /// </summary>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property NetworkNode can be retrieved, if no constraint is violated.</returns>
        internal bool InternalCheckGetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internal methods for validity checks on the get method of the property Timeout. This function is 
        /// called by CheckGetTimeout.
        /// </summary>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property Timeout can be retrieved, if no constraint is violated.</returns>
        internal bool InternalCheckGetTimeout(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internal method for validity checks on the property NetworkNode. This function is 
        /// called by the CheckNetworkNode method.
        /// </summary>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property NetworkNode is valid, no constraint is violated.</returns>
        private bool InternalCheckNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internal methods for validity checks on the set method of the property NetworkNode. This function is 
        /// called by CheckSetNetworkNode.
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the specified value can be set for the property NetworkNode, if no constraint is violated.</returns>
        internal bool InternalCheckSetNetworkNode(NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internal methods for validity checks on the set method of the property Timeout. This function is 
        /// called by CheckSetTimeout.
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the specified value can be set for the property Timeout, if no constraint is violated.</returns>
        internal bool InternalCheckSetTimeout(float value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Internal method for validity checks on the property Timeout. This function is 
        /// called by the CheckTimeout method.
        /// </summary>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value of the property Timeout is valid, no constraint is violated.</returns>
        private bool InternalCheckTimeout(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Initializes this Object the first time
        /// </summary>
        private void InternalInitialize()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the NetworkNode property.
        /// </summary>
        /// <since>5.0</since>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference NetworkNode
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value;
                // Runs with ErrorHandlingEnum.None and an empty message array, so a failed check
                // gives null here instead of an exception.
                this.TryGetNetworkNode(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.None, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
                return value;
            }
            set
            {
                this.TrySetNetworkNode(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.None, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
            }
        }

        public torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode NetworkNodeTarget
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value;
                this.TryGetNetworkNode(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.None, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
                // Resolves the reference to its target; the as cast gives null when the target is
                // not a NetworkNode.
                return value.NamedTarget as torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode;
            }
        }

        /// <summary>
        /// Sets the NetworkNode property.
        /// </summary>
        /// <param name="value">The value of NetworkNode to set.</param>
        internal void SetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value)
        {
            // Compares references, not contents, so assigning an equal but separate reference
            // object still counts as a change and notifies listeners.
            if (this.networkNode != value)
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "NetworkNode", this.networkNode, value);
                this.networkNode = value;
                this.NotifyPropertyChanged("NetworkNode");
            }
        }

        /// <summary>
        /// Sets the value of the property Timeout.
        /// </summary>
        /// <param name="value">The value to set.</param>
        internal void SetTimeout(float value)
        {
            // Exact float comparison, so assigning the same value creates no undo step and no
            // change event.
            if (this.timeout != value)
            {
                // The undo command is recorded before the field changes, so it holds the old
                // value, e.g. 10 when changing from 10 to 20.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Timeout", this.timeout, value);
                this.timeout = value;
                this.NotifyPropertyChanged("Timeout");
            }
        }

        /// <summary>
        /// Shallow copy.
        /// </summary>
        /// <remarks>
        /// Create a copy of the object. Only one level in the composition structure is copied.
        /// </remarks>
        /// <returns>A shallow copy of the object.</returns>
        public override object ShallowCopy()
        {
            // Shallow copy passes no copy protocol; the shallow branch of the copy constructor
            // never uses it.
            ClusterSignalReceiver target = new ClusterSignalReceiver(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
            // Follow-up setup for the shallow copy runs after the constructor has copied the
            // reference and the timeout.
            target.InitializeShallowCopy(this);
            return target;
        }

        /// <summary>
        /// Gets or sets the Timeout property.
        /// </summary>
        /// <since>5.0</since>
        [System.ComponentModel.Category("Debug")]
        public float Timeout
        {
            get
            {
                float value;
                // With ErrorHandlingEnum.None a failed get check returns 0 rather than throwing.
                this.TryGetTimeout(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.None, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
                return value;
            }
            set
            {
                this.TrySetTimeout(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.None, new torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Gets or sets the TimeoutGui property.
        /// On error categorized as "Incompleted"
        /// </summary>
        [Category("Content")]
        public float TimeoutGui
        {
            get
            {
                float value;
                // Display path: ErrorProperty mode records failures under "TimeoutGui" rather than
                // throwing, and the getter then gives 0.
                this.TryGetTimeout(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProperty, new EntityMessageContainer[0]);
                return value;
            }
            set
            {
                // A value that fails the checks is not stored; the failure is recorded as a
                // property error for the display.
                this.TrySetTimeout(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ErrorProperty, new EntityMessageContainer[0]);
            }
        }
        #endregion

        #region Try Get methods
        /// <summary>
        /// Tries to get the value of the property NetworkNode.
        /// </summary>
        /// <param name="value">The retrieved value.</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value could be retrieved; otherwise, false.</returns>
        private bool TryGetNetworkNode(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckGetNetworkNode(errorHandling, messages))
            {
                value = GetNetworkNode();
            }
            else
            {
                ok = false;
                // On failure the out parameter is still assigned, as C# requires; callers must
                // check the return value to tell a real null from a failed get.
                value = null;
            }
            return ok;
        }

        /// <summary>
        /// Tries to get the value of the property NetworkNode.
        /// </summary>
        /// <param name="value">The retrieved value.</param>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the value could be retrieved; otherwise, false.</returns>
        /// <since>5.0</since>
        public bool TryGetNetworkNode(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // The public overloads use Exception mode, so a failed check throws instead of
            // returning false.
            return this.TryGetNetworkNode(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Tries to get the value of the property Timeout.
        /// </summary>
        /// <param name="value">The retrieved value.</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value could be retrieved; otherwise, false.</returns>
        private bool TryGetTimeout(out float value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckGetTimeout(errorHandling, messages))
            {
                value = GetTimeout();
            }
            else
            {
                ok = false;
                // 0 on failure cannot be told apart from a stored timeout of 0 without looking at
                // the return value.
                value = 0;
            }
            return ok;
        }

        /// <summary>
        /// Tries to get the value of the property Timeout.
        /// </summary>
        /// <param name="value">The retrieved value.</param>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the value could be retrieved; otherwise, false.</returns>
        /// <since>5.0</since>
        public bool TryGetTimeout(out float value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetTimeout(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }
        #endregion

        #region Try Set methods
        /// <summary>
        /// Tries to set the value of the property NetworkNode.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value could be set; otherwise, false.</returns>
        private bool TrySetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckSetNetworkNode(value, errorHandling, messages))
            {
                this.SetNetworkNode(value);
            }
            else
            {
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Tries to set the value of the property NetworkNode.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the value could be set; otherwise, false.</returns>
        /// <since>5.0</since>
        public bool TrySetNetworkNode(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TrySetNetworkNode(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Tries to set the value of the property Timeout.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <param name="errorHandling">Defines the error handling if checks fail.</param>
        /// <param name="messages">The object that stores message objects.</param>
        /// <returns>true if the value could be set; otherwise, false.</returns>
        private bool TrySetTimeout(float value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool ok = true;
            if (this.CheckSetTimeout(value, errorHandling, messages))
            {
                this.SetTimeout(value);
            }
            else
            {
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Tries to set the value of the property Timeout.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <param name="messages">A set of messages.</param>
        /// <returns>true if the value could be set; otherwise, false.</returns>
        /// <since>5.0</since>
        public bool TrySetTimeout(float value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TrySetTimeout(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Exception, messages);
        }
        #endregion
    }
}
