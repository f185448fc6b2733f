namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

    /// <summary>
    /// Represents the basic software component entity part
    /// </summary>
    [NotificationDelegation("BasicSoftwareComponentLibraryReference", "AtomicSoftwareComponentLibraryReference")]
    [NotificationDelegation("BasicSoftwareComponentEntityType", "AtomicSoftwareComponentEntityType")]
    [Serializable]
    public class BasicSoftwareComponentPart : AtomicSoftwareComponentPart, IBasicSoftwareComponentPart
    {
        #region Fields

        /// <summary>
        /// Keys into PropertyErrorMessages; the Gui suffix matches the property the Reference error
        /// handling reports against, so renaming the property without this string leaves stale
        /// messages.
        /// </summary>
        private const string BasicSoftwareComponentEntityTypePropertyName = "BasicSoftwareComponentEntityTypeGui";
        private const string BasicSoftwareComponentLibraryReferencePropertyName = "BasicSoftwareComponentLibraryReferenceGui";

        #endregion

        #region Constants

        /// <summary>
        /// Default icon for basic software components
        /// </summary>
        public static Image DefaultEntityIcon => BasicSoftwareComponentType.DefaultIcon.Value;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSoftwareComponentPart"/> class
        /// </summary>
        public BasicSoftwareComponentPart(BasicSoftwareComponentType entityType, CompositionType owner)
            : base(entityType, owner)
        {
            // Runs after the base constructor has set up the atomic roles; the type checks inside
            // keep a subclass from repeating subsetted-role setup or persisting before its own
            // constructor finishes.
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
        /// Initializes a new instance of the <see cref="BasicSoftwareComponentPart"/> class
        /// </summary>
        public BasicSoftwareComponentPart(ORInitialize init)
            : base(init)
        {
        }

        #endregion

        #region Copy Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSoftwareComponentPart"/> class
        /// </summary>
        protected BasicSoftwareComponentPart(BasicSoftwareComponentPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Both copy kinds need nothing beyond the base copy here; any other CopyKind value is
            // rejected so an unhandled kind fails loudly instead of yielding a half-copied part.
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
        /// Property BasicSoftwareComponentEntityType
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public BasicSoftwareComponentType BasicSoftwareComponentEntityType
        {
            get
            {
                BasicSoftwareComponentType value;
                // Exception handling makes a failed subset check throw rather than return null, so
                // this getter either yields a BasicSoftwareComponentType or does not return.
                this.TryGetBasicSoftwareComponentEntityType(out value, ErrorHandlingEnum.Exception);
                return value;
            }
        }

        /// <summary>
        /// Property BasicSoftwareComponentLibraryReference
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public ObjectReference BasicSoftwareComponentLibraryReference
        {
            get
            {
                ObjectReference value;
                // Throws on a failed check, so callers never receive null from this property.
                this.TryGetBasicSoftwareComponentLibraryReference(out value, ErrorHandlingEnum.Exception);
                return value;
            }
        }

        /// <summary>
        /// Property BasicSoftwareComponentLibraryReference
        /// </summary>
        [System.ComponentModel.Category("Content")]
        public ObjectReference BasicSoftwareComponentLibraryReferenceGui
        {
            get
            {
                ObjectReference value;
                // Reference handling records a validation message instead of throwing, so the
                // property grid can show a failing reference; value is then null.
                this.TryGetBasicSoftwareComponentLibraryReference(out value, ErrorHandlingEnum.Reference);
                return value;
            }
        }

        /// <summary>
        /// Property BasicSoftwareComponentLibraryReferenceTargetof type BasicSoftwareComponentType
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public BasicSoftwareComponentType BasicSoftwareComponentLibraryReferenceTarget
        {
            get
            {
                ObjectReference objrefLocal;
                this.TryGetBasicSoftwareComponentLibraryReference(out objrefLocal, ErrorHandlingEnum.Exception);
                // The check can pass while the target is some other type or missing; the as cast
                // then gives null rather than throwing.
                return objrefLocal.Target as BasicSoftwareComponentType;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validation for SubsettedProperty 'BasicSoftwareComponentEntityType'
        /// </summary>
        public bool CheckGetBasicSoftwareComponentEntityType(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBasicSoftwareComponentEntityType(ErrorHandlingEnum.Test, messages);
        }

        /// <summary>
        ///  Validation for SubsettedProperty BasicSoftwareComponentEntityType of type BasicSoftwareComponentType
        /// </summary>
        /// <param name="errorHandling">Controls the error handling. If the given ErrorHandlingEnum is Reference a validation message is set to the object's validationmessage.</param>
        internal bool CheckGetBasicSoftwareComponentEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clears the previous message for this property first, so a check that now passes
            // leaves no stale error behind.
            if (errorHandling == ErrorHandlingEnum.Reference)
            {
                this.PropertyErrorMessages.Remove(BasicSoftwareComponentEntityTypePropertyName);
            }

            // The inherited atomic check must pass before the subset check runs; the &&
            // short-circuits, so a failing base check never reaches the narrower type test.
            bool result = this.CheckGetAtomicSoftwareComponentEntityType(errorHandling, messages);

            // Property BasicSoftwareComponentEntityType is subsetted
            result = result && this.InternalCheckGetBasicSoftwareComponentEntityType(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Validation for SubsettedProperty 'BasicSoftwareComponentLibraryReference'
        /// </summary>
        public bool CheckGetBasicSoftwareComponentLibraryReference(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBasicSoftwareComponentLibraryReference(ErrorHandlingEnum.Test, messages);
        }

        /// <summary>
        ///  Validation for SubsettedProperty BasicSoftwareComponentLibraryReference of type ObjectReference
        /// </summary>
        /// <param name="errorHandling">Controls the error handling. If the given ErrorHandlingEnum is Reference a validation message is set to the object's validationmessage.</param>
        internal bool CheckGetBasicSoftwareComponentLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Reference)
            {
                // Clears any earlier message before checking again, as for the entity type.
                this.PropertyErrorMessages.Remove(BasicSoftwareComponentLibraryReferencePropertyName);
            }

            // The library reference adds no rule beyond the atomic one, so its result is the
            // atomic check alone.
            bool result = this.CheckGetAtomicSoftwareComponentLibraryReference(errorHandling, messages);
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
                // Returning the copy already recorded keeps shared or cyclic references pointing
                // at one copy and stops endless recursion.
                return copyProtocol[this];
            }

            // The copy constructor runs with DeepCopy, and InitializeByORMapper follows it instead
            // of InitializeByConstructor, so the copy gets its subsetted roles without a
            // MakePersistent call from this class.
            var result = new BasicSoftwareComponentPart(this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Gets the subsetted property BasicSoftwareComponentEntityType
        /// </summary>
        private BasicSoftwareComponentType GetBasicSoftwareComponentEntityType()
        {
            // The cast is guarded by the subset check in TryGet; called without that check it can
            // throw InvalidCastException.
            return (BasicSoftwareComponentType)this.AtomicSoftwareComponentEntityType;
        }

        /// <summary>
        /// Gets the subsetted property BasicSoftwareComponentLibraryReference
        /// </summary>
        private ObjectReference GetBasicSoftwareComponentLibraryReference()
        {
            return this.AtomicSoftwareComponentLibraryReference;
        }

        /// <summary>
        /// All initialization of collections, properties, etc. which is 
        /// required to have an at least executable instance is done here.
        /// </summary>
        private void InitializeByConstructor()
        {
            // base class roles are initialized within base construcor    
                // Only perform for the entity's most derived class.
                if (this.GetType() == typeof(BasicSoftwareComponentPart))
            {
                // The type test means only the most derived class sets up subsetted roles, so a
                // subclass does it once, after its own fields exist.
                this.InitializeSubsettedRolls();
            }


        // We need to be sure that this entity is persistent in the moment it is created.
        // If it is not read from the database and it is created by ourself we 
        // call MakePersistent to make it truely persistent.
        if (this.GetType() == typeof(BasicSoftwareComponentPart))
        { 
            // Persists only for the exact type, so a derived entity is made persistent by its own
            // constructor once fully built, never half-built here.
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
            if (this.GetType() == typeof(BasicSoftwareComponentPart))
            {
                // The base initialization has to run first, because the subsetted roles narrow
                // roles the base sets up.
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Confirms that the atomic entity type is a BasicSoftwareComponentType; the name pair
        /// tells the helper which inherited property this one subsets.
        /// </summary>
        internal bool InternalCheckGetBasicSoftwareComponentEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return EntityBase.CheckGetSubsettedProperty<BasicSoftwareComponentType>(AtomicSoftwareComponentEntityType, "AtomicSoftwareComponentEntityType", BasicSoftwareComponentEntityTypePropertyName, this, errorHandling, messages);
            }

        /// <summary>
        /// A shallow copy implementation
        /// </summary>
        public override object ShallowCopy()
        {
            // A shallow copy takes no copy protocol, so nothing is recorded for reuse;
            // InitializeShallowCopy then fills it from the source.
            var result = new BasicSoftwareComponentPart(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        /// <summary>
        /// Try to get the subsetted property BasicSoftwareComponentEntityType
        /// </summary>
        private bool TryGetBasicSoftwareComponentEntityType(out BasicSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // On a failed check the out value is null and the result false; with Exception
            // handling the check throws before reaching either branch.
            if (this.CheckGetBasicSoftwareComponentEntityType(errorHandling, messages))
            {
                value = this.GetBasicSoftwareComponentEntityType();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try to get the subsetted property BasicSoftwareComponentEntityType
        /// </summary>
        public bool TryGetBasicSoftwareComponentEntityType(out BasicSoftwareComponentType value, params EntityMessageContainer[] messages)
        {
            // Test handling returns false without throwing or storing a message.
            return this.TryGetBasicSoftwareComponentEntityType(out value, ErrorHandlingEnum.Test, messages);
        }

        /// <summary>
        /// Try to get the subsetted property BasicSoftwareComponentLibraryReference
        /// </summary>
        private bool TryGetBasicSoftwareComponentLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // Fails in the same way as the entity-type lookup: null and false, or a throw with
            // Exception handling.
            if (this.CheckGetBasicSoftwareComponentLibraryReference(errorHandling, messages))
            {
                value = this.GetBasicSoftwareComponentLibraryReference();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try to get the subsetted property BasicSoftwareComponentLibraryReference
        /// </summary>
        public bool TryGetBasicSoftwareComponentLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            // Public callers get Test handling only, so they never throw and never record
            // messages.
            return this.TryGetBasicSoftwareComponentLibraryReference(out value, ErrorHandlingEnum.Test, messages);
        }

        #endregion
    }
}
