namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

    /// <summary>
    /// Defines the type of a basic software component
    /// </summary>
    [Serializable]
    public class BasicSoftwareComponentType : AtomicSoftwareComponentType, IBasicSoftwareComponentType
    {
        #region Constants

        /// <summary>
        /// Default icon
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon =
            new KeyValuePair<string, Image>("Entities.SoftwareSystems.BasisSoftwareComponentIcon", SoftwareSystemsResources.BasisSoftwareComponentIcon);

        /// <summary>
        /// All icons
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

        /// <summary>
        /// Default icon for basic software components
        /// </summary>
        public static Image DefaultEntityIcon => DefaultIcon.Value;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSoftwareComponentType"/> class
        /// </summary>
        public BasicSoftwareComponentType(string name, LibraryFolder owner)
            : base(name, owner)
        {
            // The base constructor has already run; subset setup and persisting happen only for
            // the exact type.
            this.InitializeByConstructor();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the entity images
        /// </summary>
        public override EntityImageDictionary EntityImages => base.EntityImages.AddRange(AllIcons);

        /// <summary>
        /// Gets the information about the default image
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation => DefaultIcon;

        #endregion

        #region Remote Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSoftwareComponentType"/> class
        /// </summary>
        public BasicSoftwareComponentType(ORInitialize init)
            : base(init)
        {
        }

        #endregion

        #region Copy Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSoftwareComponentType"/> class
        /// </summary>
        protected BasicSoftwareComponentType(BasicSoftwareComponentType source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Nothing extra to copy here; any CopyKind other than deep or shallow is rejected.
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

        #region Remote Table Methods

        /// <summary>
        /// A deep copy implementation
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // this object already exists in copyProtocol so do not create it again and directly return the desired existing one
            if (copyProtocol.Contains(this))
            {
                // Reuses the existing copy so shared or cyclic references map to one copy and
                // recursion ends.
                return copyProtocol[this];
            }

            // Initialized as if loaded by the ORMapper instead of through the public constructor,
            // so this class does not call MakePersistent on the copy.
            var result = new BasicSoftwareComponentType(this, CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// All initialization of collections, properties, etc. which is 
        /// required to have an at least executable instance is done here.
        /// </summary>
        private void InitializeByConstructor()
        {
            // base class roles are initialized within base construcor    
                // Only perform for the entity's most derived class.
                if (this.GetType() == typeof(BasicSoftwareComponentType))
            {
                // Only the exact type sets up subsetted roles, so each instance does this once.
                this.InitializeSubsettedRolls();
            }


        // We need to be sure that this entity is persistent in the moment it is created.
        // If it is not read from the database and it is created by ourself we 
        // call MakePersistent to make it truely persistent.
        if (this.GetType() == typeof(BasicSoftwareComponentType))
        { 
            // Exact-type guard; a subclass persists in its own constructor after it is fully
            // built.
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
            if (this.GetType() == typeof(BasicSoftwareComponentType))
            {
                // Runs after base initialization because the subsetted roles build on the base
                // roles.
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// A shallow copy implementation
        /// </summary>
        public override object ShallowCopy()
        {
            // A null protocol means nothing is recorded for reuse; fields come from
            // InitializeShallowCopy.
            var result = new BasicSoftwareComponentType(this, CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        #endregion
    }
}
