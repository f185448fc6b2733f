/*
 * Models a variable inside an internal behaviour that holds a communication approach and an
 * optional initial constant value. Every access runs Try, then Check, then Get or Set, and the
 * chosen ErrorHandlingEnum mode is passed down through each step. Setters only compare, record an
 * undo command, assign and notify. The initial value is an owned child entity. It is registered in
 * OwnedEntities after construction and after ORMapper loading, and it is copied deeply or
 * shallowly along with the variable through the protected copy constructor.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

    /// <summary>
    /// Serializable, so this class's instance fields, including the owned initValue, are serialized
    /// with the entity.
    /// </summary>
    [Serializable]
    public class InterRunnableVariable : Variable
    {
        // Constants
        public static readonly KeyValuePair<string, Image> DefaultIcon =
            new KeyValuePair<string, Image>(
            "Entities.SoftwareSystems.InterRunnableVariableIcon",
            SoftwareSystemsResources.InterrunnableVariableIcon);

        /// <summary>
        /// Holds only DefaultIcon, so this entity offers exactly one icon.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { InterRunnableVariable.DefaultIcon };

        /// <summary>
        /// Key for communication-approach errors in PropertyErrorMessages; the Check methods remove
        /// this entry in Recover mode before checking again.
        /// </summary>
        private const string CommunicationApproachPropertyName = "CommunicationApproachGui";

        /// <summary>
        /// Error key for the initial value; it matches the name of the InitValueGui property, the
        /// Recover-mode accessor whose checks clear this entry.
        /// </summary>
        private const string InitValuePropertyName = "InitValueGui";

        /// <summary>
        /// Apart from InitializePrimitivesForCopy, assigned only in SetCommunicationApproach, which
        /// records undo and raises the change notification.
        /// </summary>
        private CommunicationApproachType communicationApproach;

        /// <summary>
        /// Owned child value and may be null; it is copied with the variable and registered under
        /// the role "InitValue" in InitializeSubsettedRolls.
        /// </summary>
        private ConstantValue initValue;

        private Guid initValueId;


        #region Messaging Methods
        /// <summary>
        /// Updates all primitive properties of the current entity from the provided entity.<br/>
        /// The provided entity has to be of the type <see cref="InterRunnableVariable"/>.
        /// </summary>
        /// <param name="sourceEntity">The source <see cref="InterRunnableVariable"/> to update the entity from.</param>
        /// <remarks>
        /// <para>
        /// The current model will be updated from the source model.
        /// Only the topmost compositions are part of the automatic shallow update. Please insert further calls
        /// to handle subsetted compositions or compositions that contain subsetted types!
        /// </para>
        /// <para>All attributes must be handled in the manually created method <c>InitializePrimitivesForCopy</c>,
        /// which is called inside this method.</para>
        /// </remarks>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Update copy elements!
            this.InitializePrimitivesForCopy((InterRunnableVariable)sourceEntity);

            // The cast above throws InvalidCastException for a source of another type, before
            // base.ShallowEntityUpdate runs; the init value itself is not updated here.
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region Icons
        /// <summary>
        /// Static shortcut to the image half of DefaultIcon, available without an instance.
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get
            {
                return DefaultIcon.Value;
            }
        }
        #endregion // Icons

        #region Constructors
        /// <summary>
        /// The name must be a valid C identifier; the check runs in ThrowException mode before the
        /// roles are registered and the entity is made persistent.
        /// </summary>
        public InterRunnableVariable(string name, InternalBehaviourEntity owner)
            : base(name, owner)
        {
            this.InternalCheckSetNameCIdentifier(name, ErrorHandlingEnum.ThrowException, null);
            InitializeByConstructor();
        }

        /// <summary>
        /// &amp;= does not short-circuit, so the identifier check still runs and adds its messages
        /// when the base check already failed; a name failing both checks reports both.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkResult = base.InternalCheckSetName(value, errorHandling, messages);
            checkResult &= this.InternalCheckSetNameCIdentifier(value, errorHandling, messages);

            return checkResult;
        }
        #endregion // Constructors

        #region Entity Icon
        /// <summary>
        /// Instance view of the same icon pair as the static DefaultIcon.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return DefaultIcon;
            }
        }
        #endregion // Entity Icon

        #region ORMapper-Constructors
        /// <summary>
        /// Does no initialization itself, so the owned init value is registered only when
        /// InitializeByORMapper runs afterwards.
        /// </summary>
        public InterRunnableVariable(ORInitialize init)
            : base(init)
        {
        }
        #endregion

        #region Copy Methods
        /// <summary>
        /// Shared by DeepCopy and ShallowCopy: the base constructor runs first, then the init value
        /// is copied at the requested depth and the communication approach is copied as a plain
        /// value.
        /// </summary>
        protected InterRunnableVariable(
            InterRunnableVariable source,
            CopyKind copyKind,
            ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // Deep copy passes the protocol on to the value's own DeepCopy; the as-cast
                    // leaves null if the result is not a ConstantValue.
                    if (source.initValue != null)
                    {
                        this.initValue = source.initValue.DeepCopy(copyProtocol) as ConstantValue;
                    }
                    else
                    {
                        this.initValue = null;
                    }
                    this.InitializePrimitivesForCopy(source);

                    break;
                case CopyKind.ShallowCopy:
                    // Shallow copy uses the value's ShallowCopy, which takes no copy protocol.
                    if (source.initValue != null)
                    {
                        this.initValue = source.initValue.ShallowCopy() as ConstantValue;
                    }
                    else
                    {
                        this.initValue = null;
                    }
                    this.InitializePrimitivesForCopy(source);

                    break;
                // Any CopyKind other than the two handled ones is rejected with an
                // ArgumentException that names the value.
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Runs for both copy kinds with the copied init value, which is null when the source
            // had none.
            this.UpdateOwnerAfterCopy(this.initValue);
        }

        /// <summary>
        /// Returns the copy already recorded in the protocol for this entity, if any. Otherwise it
        /// builds one, and InitializeByORMapper then registers the copied init value as owned.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            InterRunnableVariable theDeepCopy = new InterRunnableVariable(this, CopyKind.DeepCopy, copyProtocol);
            theDeepCopy.InitializeByORMapper();

            return theDeepCopy;
        }
        #endregion // Copy Methods

        public bool CheckGetCommunicationApproach(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCommunicationApproach(ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Reading has no restriction, so this returns true; in Recover mode it first clears any
        /// stored error for the property.
        /// </summary>
        internal bool CheckGetCommunicationApproach(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Recover)
            {
                PropertyErrorMessages.Remove(CommunicationApproachPropertyName);
            }

            return true;
        }

        public bool CheckGetInitValue(params EntityMessageContainer[] messages)
        {
            return this.CheckGetInitValue(ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Same as the communication approach read check: it returns true and clears the
        /// InitValueGui error entry in Recover mode.
        /// </summary>
        internal bool CheckGetInitValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Recover)
            {
                PropertyErrorMessages.Remove(InitValuePropertyName);
            }

            return true;
        }

        public bool CheckSetCommunicationApproach(CommunicationApproachType value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetCommunicationApproach(value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Recover mode removes the old error entry first, so only an error from this new check can
        /// remain. The result is exactly that of CheckIsWriteable.
        /// </summary>
        internal bool CheckSetCommunicationApproach(CommunicationApproachType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Recover)
            {
                PropertyErrorMessages.Remove(CommunicationApproachPropertyName);
            }

            bool checkResult = this.CheckIsWriteable(errorHandling, messages);

            return checkResult;
        }

        public bool CheckSetInitValue(ConstantValue value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetInitValue(value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// The value itself is not examined, only whether the entity is writeable.
        /// </summary>
        internal bool CheckSetInitValue(ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Recover)
            {
                PropertyErrorMessages.Remove(InitValuePropertyName);
            }

            bool checkResult = this.CheckIsWriteable(errorHandling, messages);

            return checkResult;
        }

        #region Public Methods

        /// <summary>
        /// Uses ThrowException mode for both get and set; the public TryGet and TrySet methods
        /// offer the message-returning variant.
        /// </summary>
        public CommunicationApproachType CommunicationApproach
        {
            get
            {
                CommunicationApproachType value;
                this.TryGetCommunicationApproach(out value, ErrorHandlingEnum.ThrowException);

                return value;
            }
            set
            {
                this.TrySetCommunicationApproach(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// InitValue and InitValueGui share the same field and checks and differ only in the mode
        /// passed: ThrowException here, Recover for the GUI property.
        /// </summary>
        [Category("Debug")]
        public ConstantValue InitValue
        {
            get
            {
                ConstantValue value;
                this.TryGetInitValue(out value, ErrorHandlingEnum.ThrowException);

                return value;
            }
            set
            {
                this.TrySetInitValue(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// In Recover mode each read or write first clears the InitValueGui error entry before its
        /// check runs.
        /// </summary>
        [Category("Content")]
        public ConstantValue InitValueGui
        {
            get
            {
                ConstantValue value;
                this.TryGetInitValue(out value, ErrorHandlingEnum.Recover);

                return value;
            }
            set
            {
                this.TrySetInitValue(value, ErrorHandlingEnum.Recover);
            }
        }
        #endregion // Public Methods
        #region Internal Methods

        /// <summary>
        /// An unchanged value produces no undo entry and no notification. Otherwise the undo
        /// command gets the old and new values before the field is overwritten.
        /// </summary>
        internal void SetCommunicationApproach(CommunicationApproachType value)
        {
            if (this.communicationApproach != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "CommunicationApproach", this.communicationApproach, value);
                this.communicationApproach = value;
                this.NotifyPropertyChanged("CommunicationApproach");
            }
        }

        internal void SetInitValue(ConstantValue value)
        {
            // This compares references, so an equal but different ConstantValue instance still
            // counts as a change. As for the communication approach, the undo command is recorded
            // with the old value before the field changes.
            if (this.initValue != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "InitValue", this.initValue, value);
                this.initValue = value;
                this.NotifyPropertyChanged("InitValue");
            }
        }
        #endregion // Internal Methods

        #region Protected Methods

        /// <summary>
        /// Registers the init value before the base registers its roles. This runs after
        /// construction, after ORMapper loading and therefore after each deep copy.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            this.OwnedEntities.RegisterEntity(this.initValue, this, "InitValue");

            base.InitializeSubsettedRolls();
        }

        #endregion // Protected Methods
        #region Private Methods

        private CommunicationApproachType GetCommunicationApproach()
        {
            return this.communicationApproach;
        }

        private ConstantValue GetInitValue()
        {
            return this.initValue;
        }

        #endregion // Private Methods
        #region Initialization

        #region By Constructor

        /// <summary>
        /// For a subclass instance both steps are skipped here; for this exact type, roles are
        /// registered before MakePersistent.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(InterRunnableVariable))
            {
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(InterRunnableVariable))
            {
                this.MakePersistent();
            }
        }

        #endregion // By Constructor
        #region By ORMapper
        /// <summary>
        /// Initializes the non primitive collection attributes after the Object-Relational Mapper is called.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Base initialization runs first, then this type's owned init value is registered,
            // again only for the exact runtime type.
            base.InitializeByORMapper();
            if (this.GetType() == typeof(InterRunnableVariable))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Copies only the primitive field, so ShallowEntityUpdate leaves the init value untouched;
        /// the copy constructor handles that value separately.
        /// </summary>
        private void InitializePrimitivesForCopy(InterRunnableVariable source)
        {
            this.communicationApproach = source.communicationApproach;
        }

        #endregion // By ORMapper
        #endregion // Initialization
        /// <summary>
        /// Passes a null protocol, which this class's shallow branch does not use, then lets
        /// InitializeShallowCopy finish the copy from this source.
        /// </summary>
        public override object ShallowCopy()
        {
            InterRunnableVariable shallowCopy = new InterRunnableVariable(this, CopyKind.ShallowCopy, null);
            shallowCopy.InitializeShallowCopy(this);
            return shallowCopy;
        }

        #region Public Methods

        /// <summary>
        /// On a failed check the out value falls back to CommunicationApproachType.Explicit so it
        /// is always assigned; the bool tells whether the value came from the field.
        /// </summary>
        private bool TryGetCommunicationApproach(out CommunicationApproachType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkCommunicationApproach;
            if (this.CheckGetCommunicationApproach(errorHandling, messages))
            {
                checkCommunicationApproach = true;
                value = this.GetCommunicationApproach();
            }
            else
            {
                checkCommunicationApproach = false;
                value = CommunicationApproachType.Explicit;
            }
            return checkCommunicationApproach;
        }

        public bool TryGetCommunicationApproach(out CommunicationApproachType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCommunicationApproach(out value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Same pattern as above, with null as the fallback.
        /// </summary>
        private bool TryGetInitValue(out ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkInitValue;
            if (this.CheckGetInitValue(errorHandling, messages))
            {
                checkInitValue = true;
                value = this.GetInitValue();
            }
            else
            {
                checkInitValue = false;
                value = null;
            }
            return checkInitValue;
        }

        public bool TryGetInitValue(out ConstantValue value, params EntityMessageContainer[] messages)
        {
            return this.TryGetInitValue(out value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Writes only after the writeability check passes; on failure nothing changes and false is
        /// returned.
        /// </summary>
        private bool TrySetCommunicationApproach(CommunicationApproachType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkCommunicationApproach;
            if (this.CheckSetCommunicationApproach(value, errorHandling, messages))
            {
                checkCommunicationApproach = true;
                this.SetCommunicationApproach(value);
            }
            else
            {
                checkCommunicationApproach = false;
            }
            return checkCommunicationApproach;
        }

        /// <summary>
        /// Uses ReturnMessages mode and forwards the caller's message containers.
        /// </summary>
        public bool TrySetCommunicationApproach(CommunicationApproachType value, params EntityMessageContainer[] messages)
        {
            return this.TrySetCommunicationApproach(value, ErrorHandlingEnum.ReturnMessages, messages);
        }

        /// <summary>
        /// Null is accepted by the check and is stored like any other value.
        /// </summary>
        private bool TrySetInitValue(ConstantValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool checkInitValue;
            if (this.CheckSetInitValue(value, errorHandling, messages))
            {
                checkInitValue = true;
                this.SetInitValue(value);
            }
            else
            {
                checkInitValue = false;
            }
            return checkInitValue;
        }

        public bool TrySetInitValue(ConstantValue value, params EntityMessageContainer[] messages)
        {
            return this.TrySetInitValue(value, ErrorHandlingEnum.ReturnMessages, messages);
        }
        #endregion // Public Methods
    }
}
