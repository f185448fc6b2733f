using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    public partial class EcuConfigurationContainer
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public EcuConfigurationContainer()
            : this(false)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isSupportedBySystemDesk">A value indicating whether an ECU is supported by SystemDesk.</param>
        public EcuConfigurationContainer(bool isSupportedBySystemDesk)
        {
            // Set before InitializeByConstructor so all setup that follows sees the final flag.
            this.isSupportedBySystemDesk = isSupportedBySystemDesk;
            InitializeByConstructor();
        }

        #endregion Constructors

        #region Methods

        #region Get

        /// <summary>
        /// Gets or sets the DefinitionReference Property.
        /// </summary>
        public Pathname DefinitionReference
        {
            get
            {
                Pathname retVal;
                // In ThrowException mode a failed check is reported by throwing, so the bool
                // result is not needed here.
                TryGetDefinitionReference(out retVal, ErrorHandlingEnum.ThrowException);
                return retVal;
            }

            set
            {
                // The write is checked first, and it is applied only if every check in
                // CheckSetDefinitionReference passes.
                TrySetDefinitionReference(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Gets the ModuleConfiguration Property.
        /// </summary>
        [Category("Debug")]
        public ModuleConfiguration ModuleConfiguration
        {
            get
            {
                ModuleConfiguration retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetModuleConfiguration(out retVal, ErrorHandlingEnum.ThrowException);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }

            set
            {
                // ReSharper disable ExplicitCallerInfoArgument
                TrySetModuleConfiguration(value, ErrorHandlingEnum.ThrowException);
                // ReSharper restore ExplicitCallerInfoArgument
            }
        }

        /// <summary>
        /// Gets the ModuleConfigurationGui Property.
        /// </summary>
        [Category("Content")]
        public ModuleConfiguration ModuleConfigurationGui
        {
            get
            {
                ModuleConfiguration retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetModuleConfiguration(out retVal, ErrorHandlingEnum.ThrowExceptionToGui);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }

            set
            {
                // ReSharper disable ExplicitCallerInfoArgument
                TrySetModuleConfiguration(value, ErrorHandlingEnum.ThrowExceptionToGui);
                // ReSharper restore ExplicitCallerInfoArgument
            }
        }

        /// <summary>
        /// Gets the ParameterValues Property.
        /// </summary>
        [Category("Debug")]
        public IEntityList<ParameterValue> ParameterValues
        {
            get
            {
                IEntityList<ParameterValue> retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetParameterValues(out retVal, ErrorHandlingEnum.ThrowException);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }
        }

        /// <summary>
        /// Gets the ParameterValuesGui Property.
        /// </summary>
        [Category("Content")]
        public IEntityList<ParameterValue> ParameterValuesGui
        {
            get
            {
                IEntityList<ParameterValue> retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetParameterValues(out retVal, ErrorHandlingEnum.ThrowExceptionToGui);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }
        }

        /// <summary>
        /// Gets the ParentContainer Property.
        /// </summary>
        [Category("Debug")]
        public EcuConfigurationContainer ParentContainer
        {
            get
            {
                EcuConfigurationContainer retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetParentContainer(out retVal, ErrorHandlingEnum.ThrowException);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }

            set
            {
                // ReSharper disable ExplicitCallerInfoArgument
                TrySetParentContainer(value, ErrorHandlingEnum.ThrowException);
                // ReSharper restore ExplicitCallerInfoArgument
            }
        }

        /// <summary>
        /// Gets the ParentContainerGui Property.
        /// </summary>
        [Category("Content")]
        public EcuConfigurationContainer ParentContainerGui
        {
            get
            {
                EcuConfigurationContainer retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetParentContainer(out retVal, ErrorHandlingEnum.ThrowExceptionToGui);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }

            set
            {
                // ReSharper disable ExplicitCallerInfoArgument
                TrySetParentContainer(value, ErrorHandlingEnum.ThrowExceptionToGui);
                // ReSharper restore ExplicitCallerInfoArgument
            }
        }

        /// <summary>
        /// Gets the ReferenceValues Property.
        /// </summary>
        [Category("Debug")]
        public INamedObjectReferenceList ReferenceValues
        {
            get
            {
                INamedObjectReferenceList retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetReferenceValues(out retVal, ErrorHandlingEnum.ThrowException);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }
        }

        /// <summary>
        /// Gets the ReferenceValuesGui Property.
        /// </summary>
        [Category("Content")]
        public INamedObjectReferenceList ReferenceValuesGui
        {
            get
            {
                INamedObjectReferenceList retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetReferenceValues(out retVal, ErrorHandlingEnum.ThrowExceptionToGui);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }
        }

        internal void SetDefinitionReference(Pathname value)
        {
            // An equal value skips both the undo entry and the change notification, so setting the
            // same value again adds no undo step.
            if (definitionReference != value)
            {
                // Create undo-command
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "DefinitionReference", definitionReference, value);

                definitionReference = value;
                // The notification uses the plain property name, not the Gui one.
                NotifyPropertyChanged("DefinitionReference");
            }
        }

        /// <summary>
        /// Internal setter of ModuleConfiguration property.
        /// </summary>
        internal void SetModuleConfiguration(ModuleConfiguration value)
        {
            //! No other setter necessary. Only the parent needs to be set.
            if (Owner != value)
            {
                // No undo command is created here. Whatever undo handling applies to Owner lies
                // outside this method.
                Owner = value;
                NotifyPropertyChanged("ModuleConfiguration");
            }
        }

        /// <summary>
        /// Internal setter of ParentContainer property.
        /// </summary>
        internal void SetParentContainer(EcuConfigurationContainer value)
        {
            //! No other setter necessary. Only the parent needs to be set.
            if (Owner != value)
            {
                // Setting a parent container replaces any ModuleConfiguration owner for the same
                // reason.
                Owner = value;
                NotifyPropertyChanged("ParentContainer");
            }
        }

        /// <summary>
        /// Gets the SubContainers Property.
        /// </summary>
        [Category("Debug")]
        public IEntityList<EcuConfigurationContainer> SubContainers
        {
            get
            {
                IEntityList<EcuConfigurationContainer> retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetSubContainers(out retVal, ErrorHandlingEnum.ThrowException);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }
        }

        /// <summary>
        /// Gets the SubContainersGui Property.
        /// </summary>
        [Category("Content")]
        public IEntityList<EcuConfigurationContainer> SubContainersGui
        {
            get
            {
                IEntityList<EcuConfigurationContainer> retVal;
                // ReSharper disable ExplicitCallerInfoArgument
                TryGetSubContainers(out retVal, ErrorHandlingEnum.ThrowExceptionToGui);
                // ReSharper restore ExplicitCallerInfoArgument
                return retVal;
            }
        }

        public bool TryGetDefinitionReference(out Pathname value, params EntityMessageContainer[] messages)
        {
            // The public Try overloads always use ReturnFalse. Failures come back as false plus
            // messages in messages and never throw.
            return TryGetDefinitionReference(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TryGetModuleConfiguration(out ModuleConfiguration value, params EntityMessageContainer[] messages)
        {
            return TryGetModuleConfiguration(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TryGetParameterValues(out IEntityList<ParameterValue> value, params EntityMessageContainer[] messages)
        {
            return TryGetParameterValues(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TryGetParentContainer(out EcuConfigurationContainer value, params EntityMessageContainer[] messages)
        {
            return TryGetParentContainer(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TryGetReferenceValues(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return TryGetReferenceValues(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TryGetSubContainers(out IEntityList<EcuConfigurationContainer> value, params EntityMessageContainer[] messages)
        {
            return TryGetSubContainers(out value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TrySetDefinitionReference(Pathname value, params EntityMessageContainer[] messages)
        {
            // Returns false without changing the stored value when any check fails.
            return TrySetDefinitionReference(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TrySetModuleConfiguration(ModuleConfiguration value, params EntityMessageContainer[] messages)
        {
            return TrySetModuleConfiguration(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        public bool TrySetParentContainer(EcuConfigurationContainer value, params EntityMessageContainer[] messages)
        {
            return TrySetParentContainer(value, ErrorHandlingEnum.ReturnFalse, messages);
        }


        #endregion Get

        #endregion Methods

        #region Protected Methods

        #region Copy

        /// <summary>
        /// Deep copies the given <see cref="EcuConfigurationContainer"></see> object and returns a
        /// new copy with no relation to the source object.
        /// Referenced entities are not copied unless they are 
        /// part of the aggregation or composition.
        /// Associations are not copied.
        /// EntityState is always ToBeReferenced for the copied Entity independent from the EntityState of the source object.
        /// </summary>
        /// <param name="copyProtocol"><see cref="ICopyProtocol"></see> to be used for copy operation.
        /// The reference contains a <see cref="Dictionary{Entity, Boolean}"></see> which prevents double copying of objects.
        /// Object will be set by the deep copy operation.</param>
        /// <returns>A new <see cref="EcuConfigurationContainer"></see> object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps each source to its copy. A container reached twice during one deep
            // copy, for example through a shared reference, is copied only once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor copies the fields only. It does not register the sub-container
            // add-check or the owned-entity lists.
            EcuConfigurationContainer returnvar = new EcuConfigurationContainer(this, CopyKind.DeepCopy, copyProtocol);
            // Registers the cycle check and the owned-entity lists on the new object. Without
            // this, adds to the copy's sub-containers would skip the cycle check.
            returnvar.InitializeByORMapper();

            return returnvar;
        }

        /// <summary>
        /// Shallow copies the given <see cref="EcuConfigurationContainer"></see> object and returns a
        /// new copy with no relation to the source object.
        /// Even referenced objects are not copied in a spaced object tree but the old one is still referenced.
        /// EntityState is always TemporaryEntity for the copy independent from the EntityState of the source object.
        /// </summary>
        /// <returns>A new <see cref="EcuConfigurationContainer"></see> object.</returns>
        public override object ShallowCopy()
        {
            EcuConfigurationContainer returnvar = new EcuConfigurationContainer(this, CopyKind.ShallowCopy, null);
            // A shallow copy gets its own follow-up initialisation instead of the OR-mapper one.
            returnvar.InitializeShallowCopy(this);

            return returnvar;
        }

        #endregion Copy

        /// <summary>
        /// Internal used constructor for copy functionality
        /// </summary>
        /// <param name="source"><see cref="EcuConfigurationContainer"></see> source which shall be copied.</param>
        /// <param name="copyKind">The kind of copy to be performed.<para>If copyKind equals:</para><para><see cref="CopyKind.ShallowCopy"></see>
        /// the object is shallow copied.</para><para><see cref="CopyKind.DeepCopy"></see> the object is deep copied.</para></param>
        /// <param name="copyProtocol">This variable is used as a message container.
        /// If the copyKind is DeepCopy it contains a <see cref="Dictionary{Entity, Boolean}"></see> which prevents double copying of objects.
        /// When performing a deep copy, pass a <see cref="ICopyProtocol"></see> object which has yet to perform a deep copy operation. 
        /// If no operation has been performed the variable equals <see langword="null"></see>.</param>
        protected EcuConfigurationContainer(EcuConfigurationContainer source, CopyKind copyKind, ICopyProtocol copyProtocol)
            :
            base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:

                    // A null definition path stays null in the copy. Calling DeepCopy on it would
                    // fail.
                    if (source.definitionReference != null)
                    {
                        this.definitionReference = source.definitionReference.DeepCopy(copyProtocol) as Pathname;
                    }
                    else
                    {
                        this.definitionReference = null;
                    }

                    // The lists are copied with the same protocol, so their entries share the
                    // duplicate tracking of this copy.
                    this.parameterValues = source.parameterValues.DeepCopy(copyProtocol) as EntityList<ParameterValue>;
                    this.subContainers = source.subContainers.DeepCopy(copyProtocol) as EntityList<EcuConfigurationContainer>;
                    this.referenceValues = source.referenceValues.DeepCopy(copyProtocol) as NamedObjectReferenceList;

                    // Primitives are taken over after the lists, and the deep-copy hook runs last.
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    if (source.definitionReference != null)
                    {
                        this.definitionReference = source.definitionReference.ShallowCopy() as Pathname;
                    }
                    else
                    {
                        this.definitionReference = null;
                    }

                    // The shallow copy creates new list objects through ShallowCopy, but their
                    // entries are not copied.
                    this.parameterValues = source.parameterValues.ShallowCopy() as EntityList<ParameterValue>;
                    this.subContainers = source.subContainers.ShallowCopy() as EntityList<EcuConfigurationContainer>;
                    this.referenceValues = source.referenceValues.ShallowCopy() as NamedObjectReferenceList;

                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    // Any CopyKind other than DeepCopy or ShallowCopy throws ArgumentException,
                    // and no object is produced.
                    string errorMessage = string.Format("{0} is not a valid enum for CopyKind",
                                                        copyKind.ToString());
                    throw new System.ArgumentException(errorMessage);

            }
        }


        #region Checker

        private bool CheckDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks shared by the get path and the set path of this property.
            bool returnvar = true;

            returnvar = returnvar && InternalCheckDefinitionReference(errorHandling, messages);
            return returnvar;
        }

        /// <summary>
        /// Wraps the 'internal' part of CheckGetDefinitionReference.
        /// </summary>
        /// <param name="errorHandling">this value should not be evaluated in this method.
        /// It is just for passing it to other methods which build the invocation stack.</param>
        /// <param name="messages">This parameter is not expected to contain values upon method invocation.
        /// <para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and act accordingly. 
        /// </returns>
        internal bool CheckGetDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // make sure to be called exactly once
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                // Remove error message, if existing because a new try attack deserves a new exception handling
                this.PropertyErrorMessages.Remove(DefinitionReferencePropertyName);
            }

            // The chain short-circuits on the first false, so later checks run only after earlier
            // ones pass.
            bool returnvar = CheckDefinitionReference(errorHandling, messages);
            returnvar = returnvar && InternalCheckGetDefinitionReference(errorHandling, messages);
            return returnvar;
        }

        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(DefinitionReference) true if no error occurred; false otherwise.</returns>
        public bool CheckGetDefinitionReference(params EntityMessageContainer[] messages)
        {
            // Pure check with ReturnFalse. It reads no value and never throws.
            return CheckGetDefinitionReference(ErrorHandlingEnum.ReturnFalse, messages);
        }

        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(ModuleConfiguration) true if no error occurred; false otherwise.</returns>
        public bool CheckGetModuleConfiguration(params EntityMessageContainer[] messages)
        {
            return CheckGetModuleConfiguration(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckGetModuleConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // make sure to be called exactly once
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                // Remove error message, if existing because a new try attack deserves a new exception handling
                this.PropertyErrorMessages.Remove(ModuleConfigurationPropertyName);
            }

            // Generic property checks come first, then the owner, then the role-specific owner
            // type check.
            bool returnvar = CheckModuleConfiguration(errorHandling, messages);
            // InternalCheckGetModuleConfiguration checks the owner again, so both checks must pass
            // for a read to succeed.
            returnvar = returnvar && CheckGetOwner(errorHandling, messages);
            returnvar = returnvar && InternalCheckGetModuleConfiguration(errorHandling, messages);
            return returnvar;
        }

        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(ParameterValues) true if no error occurred; false otherwise.</returns>
        public bool CheckGetParameterValues(params EntityMessageContainer[] messages)
        {
            return CheckGetParameterValues(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckGetParameterValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // make sure to be called exactly once
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                // Remove error message, if existing because a new try attack deserves a new exception handling
                this.PropertyErrorMessages.Remove(ParameterValuesPropertyName);
            }

            bool returnvar = CheckParameterValues(errorHandling, messages);
            returnvar = returnvar && InternalCheckGetParameterValues(errorHandling, messages);
            return returnvar;
        }

        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(ParentContainer) true if no error occurred; false otherwise.</returns>
        public bool CheckGetParentContainer(params EntityMessageContainer[] messages)
        {
            return CheckGetParentContainer(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckGetParentContainer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // make sure to be called exactly once
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                // Remove error message, if existing because a new try attack deserves a new exception handling
                this.PropertyErrorMessages.Remove(ParentContainerPropertyName);
            }

            bool returnvar = CheckParentContainer(errorHandling, messages);
            // Same order as for ModuleConfiguration. The owner must be readable before its role is
            // checked.
            returnvar = returnvar && CheckGetOwner(errorHandling, messages);
            returnvar = returnvar && InternalCheckGetParentContainer(errorHandling, messages);
            return returnvar;
        }

        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(ReferenceValues) true if no error occurred; false otherwise.</returns>
        public bool CheckGetReferenceValues(params EntityMessageContainer[] messages)
        {
            return CheckGetReferenceValues(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckGetReferenceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // make sure to be called exactly once
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                // Remove error message, if existing because a new try attack deserves a new exception handling
                this.PropertyErrorMessages.Remove(ReferenceValuesPropertyName);
            }

            bool returnvar = CheckReferenceValues(errorHandling, messages);
            returnvar = returnvar && InternalCheckGetReferenceValues(errorHandling, messages);
            return returnvar;
        }

        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(SubContainers) true if no error occurred; false otherwise.</returns>
        public bool CheckGetSubContainers(params EntityMessageContainer[] messages)
        {
            return CheckGetSubContainers(ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckGetSubContainers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // make sure to be called exactly once
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                // Remove error message, if existing because a new try attack deserves a new exception handling
                this.PropertyErrorMessages.Remove(SubContainersPropertyName);
            }

            bool returnvar = CheckSubContainers(errorHandling, messages);
            returnvar = returnvar && InternalCheckGetSubContainers(errorHandling, messages);
            return returnvar;
        }

        private bool CheckModuleConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;

            returnvar = returnvar && InternalCheckModuleConfiguration(errorHandling, messages);
            return returnvar;
        }

        private bool CheckParameterValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;

            returnvar = returnvar && InternalCheckParameterValues(errorHandling, messages);
            return returnvar;
        }

        private bool CheckParentContainer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;

            returnvar = returnvar && InternalCheckParentContainer(errorHandling, messages);
            return returnvar;
        }

        private bool CheckReferenceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;

            returnvar = returnvar && InternalCheckReferenceValues(errorHandling, messages);
            return returnvar;
        }

        ///<param name="value">The new value of [PropertyTypeAlias] <see cref="DefinitionReference"></see> type <see cref='Pathname'></see>.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(DefinitionReference) true if no error occurred; false otherwise.</returns>
        public bool CheckSetDefinitionReference(Pathname value, params EntityMessageContainer[] messages)
        {
            return CheckSetDefinitionReference(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="value">The new value of [PropertyTypeAlias] <see cref="DefinitionReference"></see> type <see cref='Pathname'></see>.</param>
        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckSetDefinitionReference(Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                PropertyErrorMessages.Remove(DefinitionReferencePropertyName);
            }

            // Writability is checked first. A read-only entity fails before any value check runs.
            bool returnvar = CheckIsWriteable(errorHandling, messages);
            returnvar = returnvar && CheckDefinitionReference(errorHandling, messages);
            // The length limit on the new path is checked last.
            returnvar = returnvar && InternalCheckSetDefinitionReference(value, errorHandling, messages);

            return returnvar;
        }

        ///<param name="value">The new value of [PropertyTypeAlias] <see cref="ModuleConfiguration"></see> type <see cref='ModuleConfiguration'></see>.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(ModuleConfiguration) true if no error occurred; false otherwise.</returns>
        public bool CheckSetModuleConfiguration(ModuleConfiguration value, params EntityMessageContainer[] messages)
        {
            return CheckSetModuleConfiguration(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="value">The new value of [PropertyTypeAlias] <see cref="ModuleConfiguration"></see> type <see cref='ModuleConfiguration'></see>.</param>
        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckSetModuleConfiguration(ModuleConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                PropertyErrorMessages.Remove(ModuleConfigurationPropertyName);
            }

            bool returnvar = CheckIsWriteable(errorHandling, messages);
            returnvar = returnvar && CheckModuleConfiguration(errorHandling, messages);
            // Owner-level validation of the new owner runs before the role-specific check.
            returnvar = returnvar && CheckSetOwner(value, errorHandling, messages);
            returnvar = returnvar && InternalCheckSetModuleConfiguration(value, errorHandling, messages);

            return returnvar;
        }

        ///<param name="value">The new value of [PropertyTypeAlias] <see cref="ParentContainer"></see> type <see cref='EcuConfigurationContainer'></see>.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>Returns||ReturnsProp(ParentContainer) true if no error occurred; false otherwise.</returns>
        public bool CheckSetParentContainer(EcuConfigurationContainer value, params EntityMessageContainer[] messages)
        {
            return CheckSetParentContainer(value, ErrorHandlingEnum.ReturnFalse, messages);
        }

        /// <param name="value">The new value of [PropertyTypeAlias] <see cref="ParentContainer"></see> type <see cref='EcuConfigurationContainer'></see>.</param>
        /// <param name="errorHandling">This value should not be evaluated in this method.</param>
        ///<param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        internal bool CheckSetParentContainer(EcuConfigurationContainer value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ThrowExceptionToGui)
            {
                PropertyErrorMessages.Remove(ParentContainerPropertyName);
            }

            bool returnvar = CheckIsWriteable(errorHandling, messages);
            returnvar = returnvar && CheckParentContainer(errorHandling, messages);
            // Owner-level checks on the new parent. The cycle check applies to adds to
            // SubContainers, not to this setter.
            returnvar = returnvar && CheckSetOwner(value, errorHandling, messages);
            returnvar = returnvar && InternalCheckSetParentContainer(value, errorHandling, messages);

            return returnvar;
        }

        private bool CheckSubContainers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;

            returnvar = returnvar && InternalCheckSubContainers(errorHandling, messages);
            return returnvar;
        }


        #endregion Checker

        #region Getter

        /// <summary>
        /// Gets the DefinitionReference property.
        /// </summary>
        /// <returns>Returns the value of the DefinitionReference property.</returns>
        private Pathname GetDefinitionReference()
        {
            // Returns the stored Pathname itself, which may be null.
            return definitionReference;
        }

        /// <summary>
        /// Gets the ModuleConfiguration property.
        /// </summary>
        /// <returns>Returns the value of the ModuleConfiguration property.</returns>
        private ModuleConfiguration GetModuleConfiguration()
        {
            // Reached through TryGetModuleConfiguration only after the check chain has confirmed
            // Owner's role.
            return (ModuleConfiguration)Owner;
        }

        /// <summary>
        /// Gets the ParameterValues property.
        /// </summary>
        /// <returns>Returns the value of the ParameterValues property.</returns>
        private IEntityList<ParameterValue> GetParameterValues()
        {
            return parameterValues;
        }

        /// <summary>
        /// Gets the ParentContainer property.
        /// </summary>
        /// <returns>Returns the value of the ParentContainer property.</returns>
        private EcuConfigurationContainer GetParentContainer()
        {
            // The cast is only reached after InternalCheckGetParentContainer has confirmed Owner's
            // role.
            return (EcuConfigurationContainer)Owner;
        }

        /// <summary>
        /// Gets the ReferenceValues property.
        /// </summary>
        /// <returns>Returns the value of the ReferenceValues property.</returns>
        private INamedObjectReferenceList GetReferenceValues()
        {
            return referenceValues;
        }

        /// <summary>
        /// Gets the SubContainers property.
        /// </summary>
        /// <returns>Returns the value of the SubContainers property.</returns>
        private IEntityList<EcuConfigurationContainer> GetSubContainers()
        {
            return subContainers;
        }


        #endregion Getter

        #region InternalChecks

        ///<param name="errorHandling">This value should not be evaluated in this method. It describes how errors (if any) shall be handled.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and actas accordingly.</returns>
        private bool InternalCheckDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Always passes, so only the shared checks in the calling chain can fail.
            return true;
        }

        ///<param name="errorHandling">This value should not be evaluated in this method.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and actas accordingly.</returns>
        internal bool InternalCheckGetDefinitionReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        ///<param name="errorHandling">This value should not be evaluated in this method.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and actas accordingly.</returns>
        internal bool InternalCheckGetParameterValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        ///<param name="errorHandling">This value should not be evaluated in this method.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and actas accordingly.</returns>
        internal bool InternalCheckGetReferenceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        ///<param name="errorHandling">This value should not be evaluated in this method.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and actas accordingly.</returns>
        internal bool InternalCheckGetSubContainers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckModuleConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckParameterValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckParentContainer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckReferenceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        ///<param name="value">The new value of [PropertyTypeAlias] <see cref="ModuleConfiguration"></see> type <see cref='ModuleConfiguration'></see>.</param>
        /// <param name="errorHandling">This value should not be evaluated in this method. It describes how errors (if any) shall be handled.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and actas accordingly.</returns>
        internal bool InternalCheckSetModuleConfiguration(ModuleConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        ///<param name="value">The new value of [PropertyTypeAlias] <see cref="ParentContainer"></see> type <see cref='EcuConfigurationContainer'></see>.</param>
        /// <param name="errorHandling">This value should not be evaluated in this method. It describes how errors (if any) shall be handled.</param>
        /// <param name="messages">.<para>This variable contains <see cref="EntityMessage"></see>s as well as derived objects,
        /// if the method invocation revealed any warnings or errors after you called this method;
        /// it is an empty array otherwise.</para></param>
        /// <returns>true if no exception is to be thrown.
        /// Returns false if an exception is to be thrown.
        /// If it returns false NamedObject shall not throw any exception.
        /// If it returns true then NamedObject shall evaluate the errorHandling value and actas accordingly.</returns>
        internal bool InternalCheckSetParentContainer(EcuConfigurationContainer value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckSubContainers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        #endregion InternalChecks
        
        #endregion Protected Methods
        
        #region Private Methods

        private bool TryGetDefinitionReference(out Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckGetDefinitionReference(errorHandling, messages))
            {
                // This branch is reached only when every check passed.
                value = GetDefinitionReference();
            }
            else
            {
                returnvar = false;
                // On failure the out value is null. In ReturnFalse mode callers must test the bool
                // before using it.
                value = null;
            }

            return returnvar;
        }

        private bool TryGetModuleConfiguration(out ModuleConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckGetModuleConfiguration(errorHandling, messages))
            {
                value = GetModuleConfiguration();
            }
            else
            {
                returnvar = false;
                // A failed check gives null, the same as when no module configuration is set, so
                // only the bool tells the two apart.
                value = null;
            }

            return returnvar;
        }

        private bool TryGetParameterValues(out IEntityList<ParameterValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckGetParameterValues(errorHandling, messages))
            {
                value = GetParameterValues();
            }
            else
            {
                returnvar = false;
                value = null;
            }

            return returnvar;
        }

        private bool TryGetParentContainer(out EcuConfigurationContainer value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckGetParentContainer(errorHandling, messages))
            {
                value = GetParentContainer();
            }
            else
            {
                returnvar = false;
                value = null;
            }

            return returnvar;
        }

        private bool TryGetReferenceValues(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckGetReferenceValues(errorHandling, messages))
            {
                value = GetReferenceValues();
            }
            else
            {
                returnvar = false;
                value = null;
            }

            return returnvar;
        }

        private bool TryGetSubContainers(out IEntityList<EcuConfigurationContainer> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckGetSubContainers(errorHandling, messages))
            {
                value = GetSubContainers();
            }
            else
            {
                returnvar = false;
                value = null;
            }

            return returnvar;
        }

        ///<param name="value">The new value of <see cref="DefinitionReference"></see> property.</param>
        private bool TrySetDefinitionReference(Pathname value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckSetDefinitionReference(value, errorHandling, messages))
            {
                // Applied only after checks pass. SetDefinitionReference itself still skips equal
                // values.
                SetDefinitionReference(value);
            }
            else
            {
                returnvar = false;
            }
            
            return returnvar;
        }

        ///<param name="value">The new value of <see cref="ModuleConfiguration"></see> property.</param>
        private bool TrySetModuleConfiguration(ModuleConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckSetModuleConfiguration(value, errorHandling, messages))
            {
                // Changes Owner, which drops any parent container.
                SetModuleConfiguration(value);
            }
            else
            {
                returnvar = false;
            }
            
            return returnvar;
        }

        ///<param name="value">The new value of <see cref="ParentContainer"></see> property.</param>
        private bool TrySetParentContainer(EcuConfigurationContainer value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnvar = true;
            if (CheckSetParentContainer(value, errorHandling, messages))
            {
                // Changes Owner, which drops any module configuration.
                SetParentContainer(value);
            }
            else
            {
                returnvar = false;
            }
            
            return returnvar;
        }

        #endregion Private Methods
        
    }
}
