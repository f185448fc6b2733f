using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Projects
{
    [Serializable()]
    public abstract class FolderBase : Namespace
    {
        #region implementing: Abstracts
        /// <summary>
        /// Each concrete folder supplies its own reference; it is read here without a null check,
        /// so it must never be null.
        /// </summary>
        public abstract ObjectReference PackageGroupReference
        {
            get;
        }
        #endregion


        /// <summary>
        /// Clears the package group link only when it points at the given group, so a link to any
        /// other group is left intact. An empty reference is never compared.
        /// </summary>
        public void RemovePackageGroupReference(PackageGroup group)
        {
            if (PackageGroupReference.IsEmpty == false)
            {
                if (PackageGroupReference.EqualsTarget(group))
                {
                    // Updating with null empties the reference in place; the reference object
                    // itself stays and only its target is dropped.
                    PackageGroupReference.Update((IIdentifiable)null);
                }
            }
            // Raised even when nothing was cleared, because the lock state may depend on the group
            // link. The change is reported without marking the folder dirty.
            NotifyPropertyChanged("IsLocked", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
        }

        #region Constructors

        public FolderBase(ORInitialize init)
            : base(init)
        {
            Initialize();
        }

        /// <summary>
        /// Copy Constructor: This constructor is used to clone an object
        /// </summary>
        /// <param name="source">The source object</param>
        protected FolderBase(FolderBase source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only deep and shallow copies are valid; any other value throws an ArgumentException
            // after the base copy has already run.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializeForShallowCopy(source);
                    break;
                default:
                    String msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(msg);
            }
        }

        /// <summary>
        /// Constructor: This constructor is used to create a new FolderBase by a Core.ORMapper
        /// after the object is loaded from a database an initialized by the Core.ORMapper.
        /// </summary>
        public FolderBase()
            : base()
        {
            InitializeByConstructor();
        }
        #endregion // Constructors

        #region InitializeByXXX
        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
        }


        // This method is invoked by the OR Mapper after an algorithm has been
        // loaded from database.  Also, the method is invoked immediately after
        // instantiation of the persistent algorithm object by the OR Mapper.
        // Do not use the Persists method from within the constructor.

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// This method is called by the OR mapper after the object has been
        /// fetched from the database.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // The base initialization runs first, so the folder's own initialization sees fully
            // loaded base state.
            base.InitializeByORMapper();
            InternalInitialize();
        }

        // Initializes this element during a deep copy for COPY CONSTRUCTOR
        // <param name="source">The source object</param>
        private void InitializeForDeepCopy(FolderBase source, ICopyProtocol copyProtocol)
        {
        }

        // Initializes this element during a shallow copy for COPY CONSTRUCTOR
        // <param name="source">The source object</param>
        private void InitializeForShallowCopy(FolderBase source)
        {
        }

        // Initialize custom listeners of subsetted rolls
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();

        }

        #endregion //InitializeByXXX
    }
}
