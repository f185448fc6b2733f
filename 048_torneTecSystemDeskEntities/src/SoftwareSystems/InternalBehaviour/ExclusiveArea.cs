namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

    /// <summary>
    /// Represents an ExclusiveArea.
    /// </summary>
    /// <remarks>
    /// ExclusiveAreas are defined per <see cref="InternalBehaviourEntity"/> and identified by a <see langword="string"/> identifier.
    /// It contains variables.
    /// </remarks>
    [NotificationDelegation("ExclusiveAreaNamespace", "Namespace")]
    [Serializable()]
    public partial class ExclusiveArea : NamedEntity, IExclusiveArea
    {
        #region Default Icon
        /// <summary>
        /// Default icon for a ExclusiveArea.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ExclusiveAreaIcon", SoftwareSystemsProperties.SoftwareSystemsResources.ExclusiveAreaIcon);

        /// <summary>
        /// Gets the default icon for a ExclusiveArea.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///    Used for entities without overridden icon.
        ///  </para>
        /// </remarks>
        public static Image DefaultEntityIcon
        {
            get
            {
                return ExclusiveArea.DefaultIcon.Value;
            }
        }

        /// <summary>
        /// Available entity Icons for this entity including the DefaultIcon.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

        #endregion  // Icons

        #region Properties

        private ExecutionOptimizationType optimization;

        #endregion

        #region Named Entity Members
        private const string ExclusiveAreaNamespacePropertyName = "ExclusiveAreaNamespaceGui";
        private const string OptimizationPropertyName = "OptimizationGui";
        #endregion  // Named Entity Members
        
        private static string DefaultName(Namespace owner)
        {
            // Builds a default name from the prefix that is a valid C identifier and unique within
            // the owner.
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsProperties.SoftwareSystemsResources.ExclusiveAreaPrefix, null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExclusiveArea"/> class.
        /// </summary>
        /// <param name="name">Name string for the instance.</param>
        /// <param name="owner">Namespace the entity belongs to.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown, if the parameter <paramref name="owner"/> isn't set.
        /// </exception>
        /// <exception cref="OwnerCollectionPositionAlreadyUsedException">
        /// Thrown, if the owner namespace contains already an entity that
        /// would be in conflict with the new created one. (Checks also the new name.)
        /// </exception>
        /// <exception cref="InvalidIdentifierException">
        /// Thrown, if <paramref name="name"/> is invalid as C identifier.
        /// </exception>
        /// <remarks>
        /// ExclusiveArea constructor.
        /// </remarks>
        public ExclusiveArea(string name, InternalBehaviourEntity owner)
            : base(name, owner)
        {
            // The base constructor does not enforce C identifier rules, so a name that is not a
            // valid C identifier throws here, before the entity is registered or persisted.
            this.InternalCheckSetNameCIdentifier(name, ErrorHandlingEnum.Exceptions, null);
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Implements shallow copying.
        /// </summary>
        /// <param name="sourceEntity">The source entity to copy data from.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Copies the Optimization value before the base update runs, so the copied primitive
            // is in place first.
            this.InitializePrimitivesForCopy((ExclusiveArea)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExclusiveArea"/> class.
        /// </summary>
        /// <param name="owner">Namespace the entity belongs to.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown, if the parameter <paramref name="owner"/> isn't set.
        /// </exception>
        /// <exception cref="OwnerCollectionPositionAlreadyUsedException">
        /// Thrown, if the owner namespace contains already an entity that
        /// would be in conflict with the new created one. (Checks also the new name.)
        /// </exception>
        /// <exception cref="InvalidIdentifierException">
        /// Thrown, if internally created default name is invalid as C identifier.
        /// </exception>
        /// <remarks>
        /// ExclusiveArea constructor.
        /// </remarks>
        /// <summary>
        /// Creates a new, unnamed exclusive area for the given behaviour value; the owner takes it
        /// into its list (and its namespace check) when it is added there.
        /// </summary>
        public ExclusiveArea(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : base(string.Empty)
        {
            this.InitializeByConstructor();
        }

        public ExclusiveArea(InternalBehaviourEntity owner)
            : base(ExclusiveArea.DefaultName(owner), owner)
        {
            // No C identifier check is made here; the generated default name is taken to be valid
            // already.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Create a unique default name.
        /// <para>
        /// note: Not thread safe!
        /// </para>
        /// </summary>
        /// <param name="namespaceContext">the namespace where the name should be unique in</param>
        /// <returns> the created default name</returns>
        private string CreateDefaultName(Namespace namespaceContext)
        {
            return ExclusiveArea.DefaultName(namespaceContext);
        }

        /// <summary>
        ///  Checks the validity of the passed <paramref name="value"/> w.r.t. its context of use.
        /// <para>
        /// Checks if the given value is a valid C identifier
        /// i.e. it satisfies the  C naming constraints.
        /// </para>
        /// <para>
        ///  It checks also in the parent's owned collection if 
        ///  is there any unnamed entity object which has missing name.
        /// </para>  
        /// </summary>
        /// <param name="value">
        ///  The string name to be assigned.
        /// </param>
        /// <param name="errorHandling">
        ///  Describe what kind of feedback mechanism shall be used, if any.
        /// </param> 
        ///  <param name="messages">
        ///  An Array of <see cref="EntityMessageContainer"/>. Reason why the name is invalid.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the new string satisfies the C naming constraints and is not present yet and no
        /// unnamed entity object exists in the parent's owned collection, otherwise <see langword="false"/>.
        /// </returns> 
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = base.InternalCheckSetName(value, errorHandling, messages);
            // Uses &= rather than && so the identifier check still runs and adds its messages even
            // when the base check fails.
            result &= this.InternalCheckSetNameCIdentifier(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Gets entity icon when the entity doesn't have an explicitly set icon.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
              return DefaultIcon;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExclusiveArea"/> class.
        /// </summary>
        /// <param name="init">
        /// <see cref="ORObjectInitialization"/> parameter.
        /// </param>
        /// <remarks>
        /// Constructor only used for OR-Mapping. Called when loading a persisted object.
        /// </remarks>
        public ExclusiveArea(ORInitialize init) 
          : base(init)
        {
        }

        /// <summary>
        ///  Copy constructor that disables the Undo-Redo operations during the copy process.
        /// </summary>
        /// <param name='source'>
        /// Source element to copy from.
        /// </param>
        /// <param name="copyKind">
        /// Kind of copying process.
        /// </param>
        /// <param name="copyProtocol">
        /// Stores the information about the copying process. If null,
        ///        then a new CopyProtocol object will be created.
        /// </param>
        protected ExclusiveArea(ExclusiveArea source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base(source, copyKind, copyProtocol)
        {
            // Optimization is a value, so deep and shallow copies handle it the same way.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Checks getting of the particular variant ExclusiveAreaNamespace. 
        /// </summary>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the reference InternalBehaviourEntity is of a desired variant, if the caller is a member of the variant's
        ///     class instance and if the values were set.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool CheckGetExclusiveAreaNamespace(params EntityMessageContainer[] messages)
        {
            return CheckGetExclusiveAreaNamespace(ErrorHandlingEnum.Both, messages);
        }

        internal bool CheckGetExclusiveAreaNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Messages)
            {
                this.PropertyErrorMessages.Remove(ExclusiveAreaNamespacePropertyName);
            }

            bool result = this.CheckGetNamespace(errorHandling, messages);
            // Fails when the Namespace cannot be read or is not an InternalBehaviourEntity.
            result = result && this.InternalCheckGetExclusiveAreaNamespace(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks getting of the particular variant Optimization. 
        /// </summary>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the reference ExecutionOptimizationType is of a desired variant, if the caller is a member of the variant's
        ///     class instance and if the values were set.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool CheckGetOptimization(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOptimization(ErrorHandlingEnum.Both, messages);
        }

        internal bool CheckGetOptimization(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Messages)
            {
                this.PropertyErrorMessages.Remove(OptimizationPropertyName);
            }
            
            // Reading Optimization has no conditions, so it always succeeds.
            return true;
        }

        /// <summary>
        /// Checks setting of the particular variant Optimization. 
        /// </summary>
        /// <param name="value">Value that shall be set.</param>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the caller is a member of the variant's
        ///     class instance, it is writeable and the value is valid.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool CheckSetOptimization(ExecutionOptimizationType value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOptimization(value, ErrorHandlingEnum.Both, messages);
        }

        internal bool CheckSetOptimization(ExecutionOptimizationType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Messages)
            {
                this.PropertyErrorMessages.Remove(OptimizationPropertyName);
            }

            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The protocol check above keeps an area that is reached twice from being copied
            // twice.
            ExclusiveArea copy = new ExclusiveArea(this, CopyKind.DeepCopy, copyProtocol);

            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Gets the particular variant ExclusiveAreaNamespace. 
        /// </summary>
        [System.ComponentModel.Category("Debug")]        
        public InternalBehaviourEntity ExclusiveAreaNamespace
        {
            get 
            {
                InternalBehaviourEntity value;
                this.TryGetExclusiveAreaNamespace(out value, ErrorHandlingEnum.Exceptions);
                return value;
            }
        }
        private InternalBehaviourEntity GetExclusiveAreaNamespace()
        {
            // A direct cast; ExclusiveAreaNamespace calls this only after the subsetted check has
            // passed.
            return ((InternalBehaviourEntity)(this.Namespace));
        }
        private ExecutionOptimizationType GetOptimization()
        {
            return this.optimization;
        }

        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(ExclusiveArea))
            {
                this.InitializeSubsettedRolls();
            }

            // The exact-type test lets a subclass finish its own setup before the object is made
            // persistent.
            if (this.GetType() == typeof(ExclusiveArea))
            {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Overridden since ORMapper bypasses constructor when creating objects.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (this.GetType() == typeof(ExclusiveArea))
            {
                this.InitializeSubsettedRolls();
            }
        }
        /// <summary>
        /// Copies only the value field; name and owner are handled by the base copy.
        /// </summary>
        private void InitializePrimitivesForCopy(ExclusiveArea source)
        {
            this.optimization = source.optimization;
        }

        internal bool InternalCheckGetExclusiveAreaNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckGetSubsettedProperty<InternalBehaviourEntity>(
              this.Namespace,
              "Namespace",
              "ExclusiveAreaNamespace",
              this,
              errorHandling,
              messages);
        }

        /// <summary>
        /// Gets and sets the particular variant Optimization. 
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ExecutionOptimizationType Optimization
        {
            get 
            {
                ExecutionOptimizationType value;
                this.TryGetOptimization(out value, ErrorHandlingEnum.Exceptions);
                return value;
            }
            set
            {
                this.TrySetOptimization(value, ErrorHandlingEnum.Exceptions);
            }
        }

        /// <summary>
        /// Gets and sets the particular variant Optimization. 
        /// </summary>
        /// <remarks>
        /// This property is only intended to be used by the GUI.
        /// </remarks>
        [System.ComponentModel.Category("Content")]
        public ExecutionOptimizationType OptimizationGui
        {
            get 
            {
                ExecutionOptimizationType value;
                // The GUI property uses Messages handling, so failures are recorded in
                // PropertyErrorMessages under "OptimizationGui" instead of throwing.
                this.TryGetOptimization(out value, ErrorHandlingEnum.Messages);
                return value;
            }
            set
            {
                this.TrySetOptimization(value, ErrorHandlingEnum.Messages);
            }
        }

        internal void SetOptimization(ExecutionOptimizationType value)
        {
            if (this.optimization != value)
            {
                // The undo command is recorded before the field changes so it keeps the old value;
                // equal values record nothing.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Optimization", this.optimization, value);
                this.optimization = value;
                this.NotifyPropertyChanged("Optimization");
            }
        }

        /// <summary>
        ///  Shallow copy without OR-Mapper object initialisation.
        /// </summary>
        /// <remarks>
        ///  To initialize objects refer to the respective ORInitializeByMapper method.
        /// </remarks>
        /// <returns>
        ///  Shallow copy.
        /// </returns>
        public override object ShallowCopy()
        {
            ExclusiveArea copy = new ExclusiveArea(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
        
        private bool TryGetExclusiveAreaNamespace(out InternalBehaviourEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckGetExclusiveAreaNamespace(errorHandling, messages))
            {
                value = this.GetExclusiveAreaNamespace();
            }
            else
            {
                success = false;
                value = default(InternalBehaviourEntity);
            }

            return success;
        }

        /// <summary>
        /// Tries to get the particular variant ExclusiveAreaNamespace. 
        /// </summary>
        /// <param name="value">
        /// Returns value if getting is valid.
        /// </param>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the getting of the value was successful.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool TryGetExclusiveAreaNamespace(out InternalBehaviourEntity value, params EntityMessageContainer[] messages)
        {
            return this.TryGetExclusiveAreaNamespace(out value, ErrorHandlingEnum.Both, messages);
        }

        private bool TryGetOptimization(out ExecutionOptimizationType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckGetOptimization(errorHandling, messages))
            {
                value = this.GetOptimization();
            }
            else
            {
                success = false;
                // The value returned when the check fails. It is not reached while
                // CheckGetOptimization always returns true.
                value = ExecutionOptimizationType.CodeSize;
            }

            return success;
        }

        /// <summary>
        /// Tries to get the particular variant Optimization. 
        /// </summary>
        /// <param name="value">
        /// Returns value if getting is valid.
        /// </param>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the getting of the value was successful.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool TryGetOptimization(out ExecutionOptimizationType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOptimization(out value, ErrorHandlingEnum.Both, messages);
        }

        private bool TrySetOptimization(ExecutionOptimizationType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckSetOptimization(value, errorHandling, messages))
            {
                this.SetOptimization(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Tries to set the particular variant Optimization. 
        /// </summary>
        /// <param name="value">Value that shall be set.</param>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if setting of the value was successful.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool TrySetOptimization(ExecutionOptimizationType value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOptimization(value, ErrorHandlingEnum.Both, messages);
        }
    }    
}
