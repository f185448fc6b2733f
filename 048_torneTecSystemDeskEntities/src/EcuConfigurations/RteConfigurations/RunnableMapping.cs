namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
    using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.HardwareSystems;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.Systems;
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// Links <see cref="Runnable"/> entities of an <see cref="InternalBehaviour"/> to a dedicated <see cref="OSTask"/> on the specified <see cref="Ecu"/> in a <see cref="RteConfiguration"/> within the scope of an <see cref="torneTec.SystemDesk.Entities.Systems.EcuExtract"/>.
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegationAttribute" />
    /// <seealso cref="T:torneTec.SystemDesk.Collections.DictBase{Runnable, AtomicSoftwareComponentValue}" />
    [Serializable]
    [NotificationDelegation("RteConfiguration", "Owner")]
    [SuppressMessage(
        "Microsoft.MaintainabilityRules",
        "SA1650:ElementDocumentationMustBeSpelledCorrectly",
        Justification = "Camel casing used in the following XML tag 'InternalBehaviour'. Camel casing cannot be suppressed because a part of the namespace determines the tag.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "StyleCop.CSharp.MaintainabilityRules", 
        "SA1650:ElementDocumentationMustBeSpelledCorrectly", 
        Justification = "Reviewed. Suppression is OK.")]
    public class RunnableMapping : EcuConfigurationContainer
    {
        #region constants

        /// <summary>
        /// Used to notify about changes in property <see cref="MappedTask" />
        /// </summary>
        private const string MappedTask = "mappedTask";

        /// <summary>
        /// "BETA" name of property <see cref="Task" />
        /// </summary>
        private const string TaskPropertyName = "TaskGui";

        /// <summary>
        /// "BETA" name of property <see cref="Runnables" />
        /// </summary>
        private const string RunnablesPropertyName = "RunnablesGui";

        /// <summary>
        /// "BETA" name of property <see cref="RteConfiguration" />
        /// </summary>
        private const string RteConfigurationPropertyName = "RteConfigurationGui";

        #endregion constants

        #region private data

        /// <summary>
        /// This dictionary is neither serialized nor resynchronized. After deserialization it is
        /// null until assigned, and no handler is attached until then.
        /// </summary>
        [NonSerialized]
        [PreventResynchronize]
        private DictBase<Runnable, AtomicSoftwareComponentValue> mappedRunnables;

        private NamedObjectReference task;
        private OrderedNamedObjectReferenceList runnables;
        private Guid taskId;

        #endregion private data

        #region internals

        internal DictBase<Runnable, AtomicSoftwareComponentValue> MappedRunnables
        {
            get
            {
                return this.mappedRunnables;
            }

            set
            {
                // Assigning the same dictionary again is a no-op, so the handler is never
                // subscribed twice to one instance.
                if (value != this.mappedRunnables)
                {
                    if (null != this.mappedRunnables)
                    {
                        // The handler is detached from the old dictionary before the field
                        // changes, so that dictionary no longer edits this mapping's Runnables.
                        this.Disconnect();
                    }

                    this.mappedRunnables = value;

                    if (null != this.mappedRunnables)
                    {
                        this.Connect();
                    }
                }
            }
        }

        #endregion internals

        #region delegation members implementation

        private void Connect()
        {
            if (null != this.mappedRunnables)
            {
                // The event and handler are joined by a delegate over the same instance method.
                // Unsubscribing a newly created delegate in Disconnect still matches it, because
                // delegate equality compares target and method.
                this.mappedRunnables.KeysCollectionChanged += new DictBase<Runnable, AtomicSoftwareComponentValue>.ItemInDictChanged(this.MappedRunnablesKeysCollectionChanged);
            }
        }

        private void Disconnect()
        {
            if (null != this.mappedRunnables)
            {
                this.mappedRunnables.KeysCollectionChanged -= new DictBase<Runnable, AtomicSoftwareComponentValue>.ItemInDictChanged(this.MappedRunnablesKeysCollectionChanged);
            }
        }

        /// <summary>
        /// Event handling method to remove and insert mapped <see cref="Runnable" /> entities in the <see cref="RunnableMapping" />.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="args">The information concerning the event.</param>
        private void MappedRunnablesKeysCollectionChanged(object sender, DictBaseItemChangedArgs args)
        {
            // Reacts to changes in the keys of MappedRunnables. A reset clears the whole Runnables
            // list. Both adding and deleting a key remove the matching reference from Runnables,
            // so no case here ever inserts a reference.
            switch (args.ChangeType)
            {
                case ListChangedType.Reset:
                    this.Runnables.Clear();
                    break;
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                    var runnable = args.Key as Runnable;

                    // Only keys that are Runnable instances are handled. Keys of any other type
                    // leave Runnables unchanged.
                    if (null != args.Key && null != runnable)
                    {
                        var runnableReference = this.Runnables.GetReferenceForTarget(runnable);
                        // A key with no matching reference in Runnables is ignored, so a repeated
                        // delete is harmless.
                        if (null != runnableReference)
                        {
                            this.Runnables.Remove(runnableReference);
                        }
                    }

                    break;
                case ListChangedType.ItemMoved:
                case ListChangedType.ItemChanged:
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                default:
                    break;
            }
        }

        #endregion delegation members implementation

        #region constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableMapping"/> class.
        /// </summary>
        /// <param name="mappingTask">The mapping target for the <see cref="RunnableMapping"/>.</param>
        public RunnableMapping(OSTask mappingTask)
            : base(true)
        {
            DoAssert.IfArgumentNull(mappingTask, "mappingTask");
            // The name is "RunnableMapping" followed by the task name. For example, a task named
            // "Task10ms" gives "RunnableMapping" + "Task10ms" = "RunnableMappingTask10ms".
            this.Name = "RunnableMapping" + mappingTask.Name;
            // Initialization must run before the update because it creates the task reference that
            // is updated next. Updating first would dereference a null field.
            this.InitializeByConstructor();
            this.task.Update(mappingTask);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableMapping"/> class.
        /// </summary>
        /// <param name="path">The path pointing to the <see cref="RunnableMapping"/> object which contains this <see cref="RunnableMapping"/> instance.</param>
        public RunnableMapping(Pathname path)
            : base(true)
        {
            string taskName;
            // When path is null or no element name can be read from it, nothing is initialized.
            // The task and runnables fields then stay null, and later access to them fails.
            if (null != path 
                && path.TryGetElementName(out taskName))
            {
                this.InitializeByConstructor();
                this.Name = "RunnableMapping" + taskName;
                // Until a real target is resolved, the task points to a temporary named reference
                // built from the path.
                this.task.Update(NamedObjectReference.CreateTemporaryNamedReference(path));
            }
        }

        private void InternalInitialize()
        {
            // Every add to the runnables list first passes CheckAddRunnableReference, which can
            // veto the add.
            this.runnables.AddAdditionalAddItemCheck(new CheckObjectHandler(this.CheckAddRunnableReference));
        }

        private bool CheckAddRunnableReference(object reference, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The null test makes the assertion fire only for a null argument. Non-null values
            // fall through to the type test below.
            if (null == reference)
            {
                DoAssert.IfArgumentNull(reference, "reference");
            }

            if (reference is ObjectReference)
            {
                ObjectReference objectReference = reference as ObjectReference;
                // A reference that is no longer alive is rejected before its target is resolved.
                if (!objectReference.IsAlive)
                {
                    return EntityBase.DoErrorHandlingAdd(EcuConfigurationsResources.ObjectReferenceToAddNotAliveMessage, null, errorHandling, messages);
                }

                if (!objectReference.CheckGetTarget(errorHandling, messages))
                {
                    return false;
                }

                // The target type must be exactly Runnable. A reference typed as a subclass of
                // Runnable is rejected here.
                if (typeof(Runnable) != objectReference.TargetType)
                {
                    return EntityBase.DoErrorHandlingAdd(EcuConfigurationsResources.ReferencedObjectIsNotRunnableMessage, null, errorHandling, messages);
                }

                Runnable runnableToAdd = objectReference.Target as Runnable;
                // These checks run in dependency order: owner, then ECU configuration, extract,
                // ECU reference and ECU target, then the runnable's namespace. Each later step
                // dereferences what the earlier one verified, and the first failure stops the
                // chain.
                if (!this.CheckGetRteConfiguration(errorHandling, messages)
                    || !this.RteConfiguration.CheckGetEcuConfiguration(errorHandling, messages)
                    || !this.RteConfiguration.EcuConfiguration.CheckGetEcuExtract(errorHandling, messages)
                    || !this.RteConfiguration.EcuConfiguration.CheckGetEcu(errorHandling, messages)
                    || !this.RteConfiguration.EcuConfiguration.Ecu.CheckGetTarget(errorHandling, messages)
                    || !runnableToAdd.CheckGetRunnableNamespace(errorHandling, messages))
                {
                    return false;
                }

                // Check if the Runnable is not mapped to another OsTask
                foreach (RunnableMapping runnableMapping in this.RteConfiguration.RunnableMappings)
                {
                    if (null != runnableMapping.Runnables.GetReferenceForTarget(runnableToAdd))
                    {
                        return 
                            EntityBase.DoErrorHandlingAdd(
                                EcuConfigurationsResources.RunnableMappedToAnotherTaskMessage,
                                null,
                                errorHandling,
                                messages);
                    }
                }

                var mappingEcu = this.RteConfiguration.EcuConfiguration.EcuTarget;
                var ecuExtract = this.RteConfiguration.EcuConfiguration.EcuExtract;
                var runnableNamespace = runnableToAdd.RunnableNamespace;
                bool namespaceOfRunnableIsSelected = false;

                // The runnable is accepted only if its namespace equals the selected internal
                // behaviour of at least one selection listed for this mapping's ECU in the ECU
                // extract. The indexer relies on the ECU having an entry in
                // MappingAndRunnableListPerEcu.
                foreach (ObjectReference internalSelection in
                    ecuExtract.MappingAndRunnableListPerEcu[mappingEcu].ISelections)
                {
                    InternalBehaviourSelection internalBehaviourSelection =
                        internalSelection.Target as InternalBehaviourSelection;
                    // A selection entry whose target is not an InternalBehaviourSelection aborts
                    // the whole check at once, even if an earlier entry already matched the
                    // namespace.
                    if (null == internalBehaviourSelection)
                    {
                        return 
                            EntityBase.DoErrorHandlingAdd(
                                EcuConfigurationsResources.CannotGetSelectedInternalBehavioursMessage,
                                null,
                                errorHandling,
                                messages);
                    }

                    if (internalBehaviourSelection.SelectedInternalBehaviour == 
                        runnableNamespace)
                    {
                        namespaceOfRunnableIsSelected = true;
                    }
                }

                // The short-circuit means the error handler runs only when no selection matched.
                // With a match it is never called, so no message is added and no exception is
                // thrown.
                var message = namespaceOfRunnableIsSelected || 
                    EntityBase.DoErrorHandlingAdd(
                    EcuConfigurationsResources.RunnableNotInSelectedInternalBehaviourMessage,
                    null,
                    errorHandling,
                    messages);

                return message;
            }

            // Anything that is not an ObjectReference ends up here and is rejected through the
            // chosen error handling.
            return EntityBase.DoErrorHandlingAdd(EcuConfigurationsResources.ObjectToAddNotObjectReferenceMessage, null, errorHandling, messages);
        }

        internal override bool AreDeepUpdateIdentically(EntityBase sourceEntity)
        {
            bool result = base.AreDeepUpdateIdentically(sourceEntity);
            // The Task IDs are compared only when the base comparison fails and the source is also
            // a RunnableMapping. Two mappings then count as identical if their tasks share an ID
            // or a non-null equal target name.
            if (!result && sourceEntity is RunnableMapping)
            {
                var sourceMapping = sourceEntity as RunnableMapping;
                if (this.Task.Id == sourceMapping.Task.Id)
                {
                    return true;
                }

                // A null target name on this mapping's task always yields false, even when the
                // source's target name is also null.
                return null != this.Task.TargetName && this.Task.TargetName.Equals(sourceMapping.Task.TargetName);
            }

            return result;
        }

        #endregion constructors and destructors

        #region initialize

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableMapping" />
        /// class from ORMapping information.
        /// </summary>
        /// <param name="init"> Type specific information which are used for initialization</param>
        public RunnableMapping(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        #endregion

        #region deep copy construction

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableMapping" /> class by performing a copy operation.
        /// </summary>
        /// <param name="source">The source object where the <see cref="EntityBase" />-internal data are used to perform the copy operation </param>
        /// <param name="copyKind">Kind of copy operation</param>
        /// <param name="copyProtocol">Protocol object needed by deep copies only to track all copied objects</param>
        protected RunnableMapping(RunnableMapping source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base((EcuConfigurationContainer)source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A deep copy duplicates the task reference and the runnables list through the
                    // copy protocol. A shallow copy only copies the references themselves.
                    this.task = source.task.DeepCopy(copyProtocol) as NamedObjectReference;

                    this.runnables = source.runnables.DeepCopy(copyProtocol) as OrderedNamedObjectReferenceList;

                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                
                case CopyKind.ShallowCopy:
                    this.task = source.task.ShallowCopy() as NamedObjectReference;

                    this.runnables = source.runnables.ShallowCopy() as OrderedNamedObjectReferenceList;

                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    {
                        // Only DeepCopy and ShallowCopy are supported. Any other CopyKind value
                        // throws.
                        var exceptionMessage = string.Format(CultureInfo.CurrentCulture, "{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(exceptionMessage);
                    }
            }

            // This runs after either kind of copy so that the copied task reference names the new
            // instance as its owner.
            this.UpdateOwnerAfterCopy(this.task);
        }

        #endregion deep copy construction

        #region member iterators

        #region TryGetTask, GetTask, SetTask

        /// <summary>
        /// Gets or sets the <see cref="OSTask" /> to which the mapped runnables belong.
        /// </summary>
        public NamedObjectReference Task
        {
            get
            {
                NamedObjectReference task;
                this.TryGetTask(out task, ErrorHandlingEnum.ThrowException);
                return task;
            }

            set
            {
                this.TrySetTask(value, ErrorHandlingEnum.ThrowException);
            }
        }

        private NamedObjectReference GetTask()
        {
            return this.task;
        }

        internal void SetTask(NamedObjectReference value)
        {
            // The change notification fires only when the reference instance differs. Assigning
            // the same instance is silent.
            if (this.task != value)
            {
                this.task = value;
                this.NotifyPropertyChanged("Task");
            }
        }

        private bool TrySetTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (this.CheckSetTask(value, errorHandling, messages))
            {
                this.SetTask(value);
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Sets the object reference which refers to the <see cref="OSTask" /> object to which the mapped runnables in the <see cref="RunnableMapping" /> belong.
        /// </summary>
        /// <param name="value">Object reference to the <see cref="OSTask" /> object which should be set.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns><c>true</c> if the referenced <see cref="OSTask" /> could be set, otherwise <c>false</c>.</returns>
        public bool TrySetTask(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetTask(value, ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        internal bool InternalCheckSetTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks whether the property <see cref="Task" /> can be set or not.
        /// </summary>
        /// <param name="value">Tested value for the property <see cref="Task" />. <c>Null</c> is a valid parameter for this test.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be set, <c>false</c> otherwise.
        /// </returns>
        public bool CheckSetTask(NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetTask(value, ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        /// <summary>
        /// Checks whether the property <see cref="Task" /> can be set or not.
        /// </summary>
        /// <param name="value">Tested value for the property <see cref="Task" />. <c>Null</c> is a valid parameter for this test.</param>
        /// <param name="errorHandling">What kind of error handling (method returns a value, an exception is thrown or a message is added to a message container) shall be performed if check is not ok.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be set, <c>false</c> otherwise.
        /// </returns>
        internal bool CheckSetTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In GUI mode (OnExceptionReturnNull), stale error text for this property is cleared
            // before it is checked again.
            if (errorHandling == ErrorHandlingEnum.OnExceptionReturnNull)
            {
                this.PropertyErrorMessages.Remove(TaskPropertyName);
            }

            // Writability is checked first. The && chain then skips the later checks once one
            // fails, so at most one failure is reported.
            bool retValue = this.CheckIsWriteable(errorHandling, messages);
            retValue = retValue && this.CheckTask(errorHandling, messages);
            retValue = retValue && this.InternalCheckSetTask(value, errorHandling, messages);
            return retValue;
        }

        private bool TryGetTask(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (this.CheckGetTask(errorHandling, messages))
            {
                value = this.GetTask();
            }
            else
            {
                retValue = false;
                value = null;
            }

            return retValue;
        }

        /// <summary>
        /// Tries to get the value of the property <see cref="Task" />.
        /// </summary>
        /// <param name="value">Result value of the getter operation of the property <see cref="Task" />.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        /// <c>true</c> if value could be get, <c>false</c> otherwise.
        /// </returns>
        public bool TryGetTask(out NamedObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetTask(out value, ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        internal bool InternalCheckGetTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks whether the property <see cref="Task" /> can be get or not.
        /// </summary>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be get, <c>false</c> otherwise.
        /// </returns>
        public bool CheckGetTask(params EntityMessageContainer[] messages)
        {
            return this.CheckGetTask(ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        /// <summary>
        /// Checks whether the property <see cref="Task" /> can be get or not.
        /// </summary>
        /// <param name="errorHandling">What kind of error handling (method returns a value, an exception is thrown or a message is added to a message container) shall be performed if check is not ok.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be get, <c>false</c> otherwise.
        /// </returns>
        internal bool CheckGetTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OnExceptionReturnNull)
            {
                this.PropertyErrorMessages.Remove(TaskPropertyName);
            }

            bool retValue = this.CheckTask(errorHandling, messages);
            retValue = retValue && this.InternalCheckGetTask(errorHandling, messages);
            return retValue;
        }

        private bool CheckTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            retValue = retValue && this.InternalCheckTask(errorHandling, messages);
            return retValue;
        }

        private bool InternalCheckTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        public OSTask TaskTarget
        {
            get
            {
                NamedObjectReference task;
                this.TryGetTask(out task, ErrorHandlingEnum.ThrowException);
                // If the target is not an OSTask, this returns null.
                return task.NamedTarget as OSTask;
            }
        }

        #endregion TryGetTask, GetTask, SetTask

        #region TryGetRunnables, GetRunnables

        /// <summary>
        /// Gets the <see cref="RunnableMapping">mapped</see> <see cref="Runnable">Runnables</see>.
        /// </summary>
        [Category("Debug")]
        public INamedObjectReferenceList Runnables
        {
            get
            {
                INamedObjectReferenceList runnables;
                this.TryGetRunnables(out runnables, ErrorHandlingEnum.ThrowException);
                return runnables;
            }
        }

        /// <summary>
        /// This is the GUI variant of Runnables. It reports errors through OnExceptionReturnNull
        /// instead of throwing, and may return null.
        /// </summary>
        [Category("Content")]
        public INamedObjectReferenceList RunnablesGui
        {
            get
            {
                INamedObjectReferenceList runnablesGui;
                this.TryGetRunnables(out runnablesGui, ErrorHandlingEnum.OnExceptionReturnNull);
                return runnablesGui;
            }
        }

        private INamedObjectReferenceList GetRunnables()
        {
            return this.runnables;
        }

        private bool TryGetRunnables(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (this.CheckGetRunnables(errorHandling, messages))
            {
                value = this.GetRunnables();
            }
            else
            {
                retValue = false;
                value = null;
            }

            return retValue;
        }

        /// <summary>
        /// Tries to get the value of the property <see cref="Runnables" />.
        /// </summary>
        /// <param name="value">Result value of the getter operation of the property <see cref="Runnables" />.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        /// <c>true</c> if value could be get, <c>false</c> otherwise.
        /// </returns>
        public bool TryGetRunnables(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetRunnables(out value, ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        internal bool InternalCheckGetRunnables(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks whether the property <see cref="Runnables" /> can be get or not.
        /// </summary>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be get, <c>false</c> otherwise.
        /// </returns>
        public bool CheckGetRunnables(params EntityMessageContainer[] messages)
        {
            return this.CheckGetRunnables(ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        /// <summary>
        /// Checks whether the property <see cref="Runnables" /> can be get or not.
        /// </summary>
        /// <param name="errorHandling">What kind of error handling (method returns a value, an exception is thrown or a message is added to a message container) shall be performed if check is not ok.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be get, <c>false</c> otherwise.
        /// </returns>
        internal bool CheckGetRunnables(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OnExceptionReturnNull)
            {
                this.PropertyErrorMessages.Remove(RunnablesPropertyName);
            }

            bool retValue = this.CheckRunnables(errorHandling, messages);
            retValue = retValue && this.InternalCheckGetRunnables(errorHandling, messages);
            return retValue;
        }

        private bool CheckRunnables(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            retValue = retValue && this.InternalCheckRunnables(errorHandling, messages);
            return retValue;
        }

        private bool InternalCheckRunnables(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion TryGetRunnables, GetRunnables

        #region TryGetRteConfiguration, GetRteConfiguration, SetRteConfiguration

        /// <summary>
        /// Gets the <see cref="RteConfiguration" /> which owns the mapped <see cref="Runnable">Runnables</see>.
        /// </summary>
        [Category("Debug")]
        public RteConfiguration RteConfiguration
        {
            get
            {
                RteConfiguration owner;
                this.TryGetRteConfiguration(out owner, ErrorHandlingEnum.ThrowException);
                return owner;
            }

            set
            {
                this.TrySetRteConfiguration(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// This is the GUI variant of RteConfiguration. Getting and setting use
        /// OnExceptionReturnNull instead of throwing.
        /// </summary>
        [Category("Content")]
        public RteConfiguration RteConfigurationGui
        {
            get
            {
                RteConfiguration rteConfigurationGui;
                this.TryGetRteConfiguration(out rteConfigurationGui, ErrorHandlingEnum.OnExceptionReturnNull);
                return rteConfigurationGui;
            }

            set
            {
                this.TrySetRteConfiguration(value, ErrorHandlingEnum.OnExceptionReturnNull);
            }
        }

        private RteConfiguration GetRteConfiguration()
        {
            // The owner is stored in the base class Owner property. A non-null owner of another
            // type makes this cast throw.
            return (RteConfiguration)this.Owner;
        }

        internal void SetRteConfiguration(RteConfiguration value)
        {
            if (this.Owner != value)
            {
                this.Owner = value;
                this.NotifyPropertyChanged("RteConfiguration");
            }
        }

        private bool TrySetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (this.CheckSetRteConfiguration(value, errorHandling, messages))
            {
                this.SetRteConfiguration(value);
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Sets the <see cref="RteConfiguration" /> which owns the mapped <see cref="Runnable">Runnables</see>.
        /// </summary>
        /// <param name="value">Value for the property <see cref="RteConfiguration" /> which should be set.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns><c>true</c> if <see cref="RteConfiguration" /> could be set, otherwise <c>false</c>.</returns>
        public bool TrySetRteConfiguration(RteConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.TrySetRteConfiguration(value, ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        internal bool InternalCheckSetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Checks whether the property <see cref="RteConfiguration" /> can be set or not.
        /// </summary>
        /// <param name="value">Tested value for the property <see cref="RteConfiguration" />. <c>Null</c> is a valid parameter for this test.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be set, <c>false</c> otherwise.
        /// </returns>
        public bool CheckSetRteConfiguration(RteConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetRteConfiguration(value, ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        /// <summary>
        /// Checks whether the property <see cref="RteConfiguration" /> can be set or not.
        /// </summary>
        /// <param name="value">Tested value for the property <see cref="RteConfiguration" />. <c>Null</c> is a valid parameter for this test.</param>
        /// <param name="errorHandling">What kind of error handling (method returns a value, an exception is thrown or a message is added to a message container) shall be performed if check is not ok.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be set, <c>false</c> otherwise.
        /// </returns>
        internal bool CheckSetRteConfiguration(RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OnExceptionReturnNull)
            {
                this.PropertyErrorMessages.Remove(RteConfigurationPropertyName);
            }

            bool retValue = this.CheckIsWriteable(errorHandling, messages);
            retValue = retValue && this.CheckRteConfiguration(errorHandling, messages);
            // CheckSetOwner decides whether the new owner is acceptable. Null passes through to it
            // unchanged.
            retValue = retValue && this.CheckSetOwner(value, errorHandling, messages);
            retValue = retValue && this.InternalCheckSetRteConfiguration(value, errorHandling, messages);
            return retValue;
        }

        private bool TryGetRteConfiguration(out RteConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            if (this.CheckGetRteConfiguration(errorHandling, messages))
            {
                value = this.GetRteConfiguration();
            }
            else
            {
                retValue = false;
                value = null;
            }

            return retValue;
        }

        /// <summary>
        /// Tries to get the value of the property <see cref="RteConfiguration" />.
        /// </summary>
        /// <param name="value">Result value of the getter operation of the property <see cref="RteConfiguration" />.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        /// <c>true</c> if value could be get, <c>false</c> otherwise.
        /// </returns>
        public bool TryGetRteConfiguration(out RteConfiguration value, params EntityMessageContainer[] messages)
        {
            return this.TryGetRteConfiguration(out value, ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        internal bool InternalCheckGetRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = this.CheckGetOwner(errorHandling, messages);
            // This confirms the subsetted Owner role actually holds a RteConfiguration before it
            // is returned through that type.
            retValue = retValue && CheckGetSubsettedProperty<RteConfiguration>(this.Owner, "Owner", "RteConfiguration", this, errorHandling, messages);
            return retValue;
        }

        /// <summary>
        /// Checks whether the property <see cref="RteConfiguration" /> can be get or not.
        /// </summary>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be get, <c>false</c> otherwise.
        /// </returns>
        public bool CheckGetRteConfiguration(params EntityMessageContainer[] messages)
        {
            return this.CheckGetRteConfiguration(ErrorHandlingEnum.ReturnFalseOnExceptionOrAddException, messages);
        }

        /// <summary>
        /// Checks whether the property <see cref="RteConfiguration" /> can be get or not.
        /// </summary>
        /// <param name="errorHandling">What kind of error handling (method returns a value, an exception is thrown or a message is added to a message container) shall be performed if check is not ok.</param>
        /// <param name="messages">Message parameters are used to pass context specific information needed for error or exception handling.</param>
        /// <returns>
        ///   <c>true</c> if the property can be get, <c>false</c> otherwise.
        /// </returns>
        internal bool CheckGetRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OnExceptionReturnNull)
            {
                this.PropertyErrorMessages.Remove(RteConfigurationPropertyName);
            }

            bool retValue = this.CheckRteConfiguration(errorHandling, messages);
            retValue = retValue && this.CheckGetOwner(errorHandling, messages);
            retValue = retValue && this.InternalCheckGetRteConfiguration(errorHandling, messages);
            return retValue;
        }

        private bool CheckRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retValue = true;
            retValue = retValue && this.InternalCheckRteConfiguration(errorHandling, messages);
            return retValue;
        }

        private bool InternalCheckRteConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        #endregion TryGetRteConfiguration, GetRteConfiguration, SetRteConfiguration
        #endregion member iterators

        #region overrides member initializers

        private void Initialize()
        {
            this.task = new NamedObjectReference(null, typeof(OSTask));
            // This fixed GUID identifies the runnables list. It must stay stable, and deep copies
            // carry the list over instead of recreating it.
            this.runnables = new OrderedNamedObjectReferenceList(new Guid("{718F44AB-BC23-4188-8368-35183DB72F69}"));
        }

        private void InitializeByConstructor()
        {
            this.Initialize(); 
            this.InternalInitialize();

            // The exact type test keeps derived classes from doing these steps here. Subclasses
            // must register subsetted roles and become persistent themselves.
            if (this.GetType() == typeof(RunnableMapping))
            {
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(RunnableMapping))
            {
                // Persistence happens last, after fields, the add check and the roles are in
                // place.
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Helper method which initialize all iterators. This method is used from other constructors.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            // Objects loaded by the OR mapper skip InitializeByConstructor, so the add check on
            // runnables has to be registered again here. Without it, loaded mappings would accept
            // any reference.
            this.InternalInitialize();

            if (this.GetType() == typeof(RunnableMapping))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Prepares the new instance of class <see cref="RunnableMapping" /> for class <see cref="RunnableMapping" /> after a deep copy.
        /// </summary>
        /// <param name="source">The source object where the <see cref="EntityBase" />-internal data are used to perform the copy operation </param>
        /// <param name="copyProtocol">Protocol object needed by deep copies only to track all copied objects. In <c>CopyProtocol</c> this protocol is written inside <c>Copy</c>.</param>
        private void InitializeForDeepCopy(RunnableMapping source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Prepares the new instance of class <see cref="RunnableMapping" /> for class <see cref="RunnableMapping" /> after a shallow copy.
        /// </summary>
        /// <param name="source">The source object where the <see cref="EntityBase" />-internal data are used to perform the copy operation </param>
        private void InitializeForShallowCopy(RunnableMapping source)
        {
        }

        /// <summary>
        /// Copies an entity deep.
        /// </summary>
        /// <param name="copyProtocol">Protocol object needed by deep copies only to track all copied objects</param>
        /// <returns>The copy of the object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An entity that is already in the protocol returns its existing copy. This keeps
            // shared or cyclic references pointing at one copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            RunnableMapping result = new RunnableMapping(this, CopyKind.DeepCopy, copyProtocol);
            // A deep-copied instance is initialized like a loaded one, which re-registers the add
            // check and the owned roles on the new lists.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Copies an entity shallow.
        /// </summary>
        /// <returns>The copy of the object.</returns>
        public override object ShallowCopy()
        {
            RunnableMapping result = new RunnableMapping(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        /// <summary>
        /// Helper method which initialize all synonym members.
        /// </summary>
        /// <remarks>This method is used by the constructor and by InitializeForOnDeepCopy.
        /// It is not used by the Or-/Repository Mapper because during the call chain
        /// the iterators needs to be initialized but the synonym not. This is done during set
        /// the corresponding synonyms of the iterators. Later on if the method RestoreAfterXXX
        /// is called for other classes the synonyms are initialized, too.
        /// In addition this method is not called from the base classes, so it must be called explicitly
        /// in each inherited classes. If we would do this, synonyms of iterators will never be set.
        /// </remarks>
        protected override void InitializeSubsettedRolls()
        {
            // The task is registered under the role name "Task", which matches the
            // NotifyPropertyChanged name used in SetTask.
            this.OwnedEntities.RegisterEntity(this.task, this, "Task");
            this.OwnedEntities.RegisterEntityList(this.runnables);
            base.InitializeSubsettedRolls();
        }
        #endregion overrides
    }

}
