namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

    /// <summary>
    /// Represents the basic software component entity value
    /// </summary>
    [NotificationDelegation("BasicSoftwareComponentEntityPart", "AtomicSoftwareComponentEntityPart")]
    [Serializable]
    public class BasisSoftwareComponentValue : AtomicSoftwareComponentValue, IBasicSoftwareComponentValue
    {
        #region Fields

        /// <summary>
        /// Key the Reference handling uses in PropertyErrorMessages; it must match the Gui property
        /// name.
        /// </summary>
        private const string BasicSoftwareComponentEntityPartPropertyName = "BasicSoftwareComponentEntityPartGui";

        #endregion

        #region Constants

        /// <summary>
        /// Default icon for basic software components
        /// </summary>
        public static Image DefaultEntityIcon => BasicSoftwareComponentType.DefaultIcon.Value;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasisSoftwareComponentValue"/> class
        /// </summary>
        public BasisSoftwareComponentValue(BasicSoftwareComponentPart entityPart, CompositionValue owner)
            : base(entityPart, owner)
        {
            // Runs after the base constructor; the type guards inside keep setup and persisting to
            // the most derived class.
            this.InitializeByConstructor();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the entity images
        /// </summary>
        public override EntityImageDictionary EntityImages => base.EntityImages.AddRange(BasicSoftwareComponentType.AllIcons);

        /// <summary>
        /// Gets the information about the default image
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation =>
               BasicSoftwareComponentType.DefaultIcon;

        #endregion

        #region Remote Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasisSoftwareComponentValue"/> class
        /// </summary>
        public BasisSoftwareComponentValue(ORInitialize init)
            : base(init)
        {
        }

        #endregion

        #region Copy Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasisSoftwareComponentValue"/> class
        /// </summary>
        protected BasisSoftwareComponentValue(BasisSoftwareComponentValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Deep and shallow copies need nothing beyond the base here; any other kind throws
            // ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    {
                        break;
                    }
                default:
                    {
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(message);
                    }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property BasicSoftwareComponentEntityPart of type BasicSoftwareComponentPart
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference BasicSoftwareComponentEntityPart
        {
            get
            {
                ObjectReference value;
                // Exception handling makes a failed check throw, so this getter never returns
                // null.
                this.TryGetBasicSoftwareComponentEntityPart(out value, ErrorHandlingEnum.Exception);
                return value;
            }
        }

        /// <summary>
        /// Property BasicSoftwareComponentEntityPartTargetof type BasicSoftwareComponentPart
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public BasicSoftwareComponentPart BasicSoftwareComponentEntityPartTarget
        {
            get
            {
                ObjectReference objrefLocal;
                this.TryGetBasicSoftwareComponentEntityPart(out objrefLocal, ErrorHandlingEnum.Exception);
                // The reference can pass the check while pointing at another part type; the as
                // cast then gives null.
                return objrefLocal.Target as BasicSoftwareComponentPart;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validation for Property 'BasicSoftwareComponentEntityPart'
        /// </summary>
        public bool CheckGetBasicSoftwareComponentEntityPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBasicSoftwareComponentEntityPart(ErrorHandlingEnum.Test, messages);
        }

        /// <summary>
        ///  Validation for Property BasicSoftwareComponentEntityPart of type ObjectReference
        /// </summary>
        /// <param name="errorHandling">Controls the error handling. If the given ErrorHandlingEnum is Reference a validation message is set to the object's validationmessage.</param>
        internal bool CheckGetBasicSoftwareComponentEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clears any earlier message for this property so a check that now passes leaves no
            // stale error.
            if (errorHandling == ErrorHandlingEnum.Reference)
            {
                this.PropertyErrorMessages.Remove(BasicSoftwareComponentEntityPartPropertyName);
            }

            // Only the inherited atomic check applies; this type adds no narrower rule.
            bool result = this.CheckGetAtomicSoftwareComponentEntityPart(errorHandling, messages);
            return result;
        }

        #endregion

        #region Remote Table Methods

        /// <summary>
        /// A deep copy implementation
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // this object already exists in copyProtocol so do not create it again and directly return the desired existing one
            if (copyProtocol.Contains(this))
            {
                // Returning the recorded copy keeps shared and cyclic references consistent and
                // ends recursion.
                return copyProtocol[this];
            }

            // Finished with InitializeByORMapper rather than the constructor path, so this class
            // does not call MakePersistent on the copy.
            var result = new BasisSoftwareComponentValue(this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Gets the property BasicSoftwareComponentEntityPart
        /// </summary>
        private ObjectReference GetBasicSoftwareComponentEntityPart()
        {
            // Returns the inherited atomic reference unchanged; callers rely on TryGet to have
            // checked it.
            return this.AtomicSoftwareComponentEntityPart;
        }

        /// <summary>
        /// All initialization of collections, properties, etc. which is 
        /// required to have an at least executable instance is done here.
        /// </summary>
        private void InitializeByConstructor()
        {
            // base class roles are initialized within base construcor    
                // Only perform for the entity's most derived class.
                if (this.GetType() == typeof(BasisSoftwareComponentValue))
            {
                // Exact-type guard so only the most derived class sets up subsetted roles.
                this.InitializeSubsettedRolls();
            }


        // We need to be sure that this entity is persistent in the moment it is created.
        // If it is not read from the database and it is created by ourself we 
        // call MakePersistent to make it truely persistent.
        if (this.GetType() == typeof(BasisSoftwareComponentValue))
        { 
            // Persists only for the exact type, so a subclass is persisted by its own constructor
            // once it is fully built.
            this.MakePersistent();
        }
        }

        /// <summary>
        /// ORMapper calls this method to initialize the properties of
        /// this entity. Please do not change this method because it will
        /// be overwritten when the product is updated.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Be sure that you call the initialize method of the base class first.
            base.InitializeByORMapper();

            // Only perform for the entity's most derived class.
            if (this.GetType() == typeof(BasisSoftwareComponentValue))
            {
                // Runs after base initialization because the subsetted roles narrow the base
                // roles.
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// A shallow copy implementation
        /// </summary>
        public override object ShallowCopy()
        {
            // No copy protocol, so references are not remapped; InitializeShallowCopy fills the
            // copy from the source.
            var result = new BasisSoftwareComponentValue(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        /// <summary>
        /// Try to get the property BasicSoftwareComponentEntityPart
        /// </summary>
        private bool TryGetBasicSoftwareComponentEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // A failed check gives false and null, or a throw when Exception handling is passed.
            if (this.CheckGetBasicSoftwareComponentEntityPart(errorHandling, messages))
            {
                value = this.GetBasicSoftwareComponentEntityPart();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try to get the property BasicSoftwareComponentEntityPart
        /// </summary>
        public bool TryGetBasicSoftwareComponentEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            // Test handling only, so public callers get false instead of an exception.
            return this.TryGetBasicSoftwareComponentEntityPart(out value, ErrorHandlingEnum.Test, messages);
        }

        #endregion
    }
}
