using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Drawing;
using torneTec.SystemDesk.Entities.Projects;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Implements entity ModeDeclarationGroupType.
    /// </summary>
    [Serializable]
    [NotificationDelegation("OwningLibraryFolder", "Namespace")]
    public partial class ModeDeclarationGroupType : InterfaceElementType, IModeDeclarationGroupType, IModeDeclarationGroup, IModeDeclarationGroupInformation, IChildSortableEntity
    {
        private const string DefaultModePropertyName = "DefaultModeGui";
        private const string ModeDeclarationsPropertyName = "ModeDeclarationsGui";
        private const string OwningLibraryFolderPropertyName = "OwningLibraryFolderGui";
        private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";

        private bool areModesSorted;
        private ObjectReference defaultMode;
        private Guid defaultModeId;
        private ModeDeclarationGroupType.ModeDeclarationList modeDeclarations;
        private Guid packageGroupReferenceId;

        /// <summary>
        /// Gets the default icon of this entity type.
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get
            {
                return ModeDeclarationGroupInformation.DefaultIcon.Value;
            }
        }

        #region IEntityBase class overrides

        /// <summary>
        /// Contains type specific shallow copy code
        /// </summary>
        /// <param name="sourceEntity">The entity to be copied</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Primitives such as the sort flag are copied before the base update runs.
            InitializePrimitivesForCopy((ModeDeclarationGroupType)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Factory methods

        /// <summary>
        /// Creates a new <see cref="ModeDeclarationGroupType">ModeDeclarationGroupType</see> within the owning <see cref="LibraryFolder"/> 
        /// and sets all properties as described.
        /// </summary>
        /// <param name="owner">This parameter is represented by the property <see cref="OwningLibraryFolder"/>.</param>
        /// <returns>The created <see cref="ModeDeclarationGroupType">Entity Type</see>.</returns>
        public static ModeDeclarationGroupType CreateNewModeDeclarationGroup(LibraryFolder owner)
        {
            // The name uses the prefix, and the owner's member list makes it unique among its
            // members.
            string currentValidName = owner.OwnedMembers.GenerateValidNameWithPrefix(ModeDeclarationGroupPrefix);
            return new ModeDeclarationGroupType(currentValidName, owner);
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Prefix for ModeDeclarationGroup names.
        /// </summary>
        public static string ModeDeclarationGroupPrefix
        {
            get
            {
                return SoftwareSystemsResources.ModeDeclarationGroupPrefix;
            }
        }

        /// <summary>
        /// The field initializer runs before any constructor body. Every constructor shown replaces
        /// this temporary reference: through Initialize, or through the copy branches.
        /// </summary>
        private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));

        /// <summary>
        /// Initializes a new <see cref="ModeDeclarationGroupType">ModeDeclarationGroupType</see>.
        /// </summary>
        /// <param name="name">A <see cref="String">String</see> that represents the <see cref="NamedEntity.Name">name</see> of the new 
        /// <see cref="ModeDeclarationGroupType">ModeDeclarationGroupType</see>. 
        /// <para />
        /// Default value: the parameter is a valid <see cref="String">String</see>.
        /// <para />
        /// This parameter is represented by the property <see cref="NamedEntity.Name"/>.</param>
        /// <param name="owner">A <see cref="LibraryFolder">LibraryFolder</see> that represents the <see cref="Namespace">owning LibraryFolder</see> of the new 
        /// <see cref="ModeDeclarationGroupType">ModeDeclarationGroupType</see>. 
        /// <para />
        /// Default value: the parameter is valid.
        /// <para />
        /// This parameter is represented by the property <see cref="OwningLibraryFolder"/>.</param>
        ///	<para />
        /// The Mode Declaration Group is a container for Mode Declarations.
        /// A ModeDeclarationGroupType can provide a specifc default mode with the <see cref="DefaultMode"/> property.
        /// This can be used as an initial mode. If no default mode information is provided, the first added member is used as default mode.
        /// ModeDeclarationGroupType objects are handled by the the package management by their unique package group reference.
        /// This reference can be set with the property <see cref="PackageGroupReference"/>.
        public ModeDeclarationGroupType(string name, LibraryFolder owner)
            : base(name, owner)
        {
            // NO_EXCEPTION means a name that is not a valid C identifier does not stop
            // construction. The result of the check is discarded here.
            InternalCheckSetNameCIdentifier(name, ErrorHandlingEnum.NO_EXCEPTION, null);
            // Initialization steps run after the base constructor has set the name and owner.
            InitializeByConstructor();
        }

        private void Initialize()
        {

            modeDeclarations = new ModeDeclarationGroupType.ModeDeclarationList(this);
            defaultMode = new ObjectReference(null, typeof(ModeDeclaration));
            packageGroupReference = new ObjectReference(null, typeof(PackageGroup));

        }

       

        /// <summary>
        /// Initializes internal variables.
        /// </summary>
        private void InternalInitialize()
        {
            // The sort flag is stored in areModesSorted, which survives loading and copying. The
            // list's own flag is restored from it here, so this must run after Initialize has
            // created the list.
            modeDeclarations.EnsureDefaultSorting = areModesSorted;

            // The list's default is seeded only when the stored reference resolves. Otherwise the
            // list getter applies its fallback on first read.
            if (defaultMode.CheckGetTarget())
            {
                modeDeclarations.DefaultMode = defaultMode.Target as ModeDeclaration;
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Tries to get the <see cref="ModeDeclarationGroupType.PackageGroupReference">PackageGroupReference</see> object reference of this instance.
        /// </summary>
        public bool CheckToGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckGetPackageGroupReference(errorHandling, messages);
        }

        /// @copydoc EntityBase::EntityImages
        public override EntityImageDictionary EntityImages
        {
            get
            {
                return base.EntityImages.AddRange(ModeDeclarationGroupInformation.AllIcons);
            }
        }

        /// @copydoc EntityBase::DefaultImageInformation
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return ModeDeclarationGroupInformation.DefaultIcon;
            }
        }

        #endregion

        #region IChildSortableEntity Members
        /// @copydoc IChildSortableEntity::AreChildsSortable
        public bool AreChildsSortable(Type type)
        {
            // A null type means any child type. Only ModeDeclaration children can be sorted.
            return type == null || type.Equals(typeof(ModeDeclaration));
        }

        /// @copydoc IChildSortableEntity::AreChildsSorted
        public bool AreChildsSorted(Type type)
        {
            // Reports the list's live flag, not the stored field.
            return (type == null || type.Equals(typeof(ModeDeclaration))) && modeDeclarations.EnsureDefaultSorting;
        }

        /// @copydoc IChildSortableEntity::SetChildsSorted
        public void SetChildsSorted(Type type, bool value)
        {
            if (type == null || type.Equals(typeof(ModeDeclaration)))
            {
                // Both the stored flag and the list flag are set, so the setting takes effect now
                // and is also kept for persistence and copies.
                areModesSorted = value;
                modeDeclarations.EnsureDefaultSorting = value;
            }
        }
        #endregion
        /// <summary>
        /// Removes the reference of this instance on the package group.
        /// This function should only be called from a <see cref="PackageGroup">PackageGroup</see> instance.
        /// </summary>
        /// <param name="group">The <see cref="PackageGroup">PackageGroup</see> reference to remove.</param>
        public void RemovePackageGroupReference(PackageGroup group)
        {
            // The reference is cleared only when it targets the given group. A call with any other
            // group leaves it unchanged.
            if (!PackageGroupReference.IsEmpty && packageGroupReference.EqualsTarget(group))
            {
                PackageGroupReference.Update(null);
            }
            // IsLocked is raised whether or not the reference was cleared.
            NotifyPropertyChanged("IsLocked");
        }
        #region Name handling
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = base.InternalCheckSetName(value, errorHandling, messages);
            // The &= operator evaluates both checks even when the base check fails, so messages
            // from both are collected.
            ret &= InternalCheckSetNameCIdentifier(value, errorHandling, messages);
            return ret;
        }
        #endregion

        #region Copy handling
        /// <summary>
        /// Initializes a new <see cref="ModeDeclarationGroupType"/> while loading the instance from the database.
        /// </summary>
        /// <param name="init">Contains the relevant Database field values.</param>
        public ModeDeclarationGroupType(ORInitialize init)
            : base(init)
        {
            // Only the fields are created here. InternalInitialize waits until
            // InitializeByORMapper, when the stored values are available.
            Initialize();
        }

        /// <summary>
        /// Initializes a new <see cref="ModeDeclarationGroupType"/> as a copy of another <see cref="ModeDeclarationGroupType"/>.
        /// </summary>
        /// <param name="source">Provides the initial values for the copy instance.</param>
        /// <param name="copyKind">Defines, whether the copy is created deep or shallow.</param>
        /// <param name="copyProtocol">For deep copies the copy protocol passes the already copied objects.
        /// For shallow copies the copy protocol is not used and should be set to <langword>null</langword>.</param>
        protected ModeDeclarationGroupType(ModeDeclarationGroupType source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {

            // Only DeepCopy and ShallowCopy are accepted. Any other value throws
            // ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The copy protocol is passed on so that the default mode maps to the copied
                    // mode declaration, if that declaration is copied in the same operation.
                    defaultMode = source.defaultMode.DeepCopy(copyProtocol) as ObjectReference;
                    // A deep copy starts with an empty package group reference, so the copy does
                    // not belong to the source's package group. A shallow copy keeps a copy of the
                    // source's reference.
                    packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
                    modeDeclarations = source.modeDeclarations.DeepCopy(copyProtocol) as ModeDeclarationGroupType.ModeDeclarationList;
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    defaultMode = source.defaultMode.ShallowCopy() as ObjectReference;
                    packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
                    modeDeclarations = source.modeDeclarations.ShallowCopy() as ModeDeclarationGroupType.ModeDeclarationList;
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            // update the owner of the copied entity
            UpdateOwnerAfterCopy(packageGroupReference);
            UpdateOwnerAfterCopy(defaultMode);
		// Without this step, new members created through CreateNew would be owned by the source
		// group.
		modeDeclarations.UpdateModeDeclarationNamespaceAfterCopy(this);
        }       
        #endregion

        #region Properties and methods
        /// <summary>
        /// Will get a <see cref="ObjectReference"/> to the Mode Declaration within 
        /// the <see cref="OwnedMembers"/> which is defined as the default mode.
        /// </summary>
        internal ObjectReference DefaultMode
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference retVal;
                this.TryGetDefaultMode(out retVal, ErrorHandlingEnum.NO_EXCEPTION);
                return retVal;
            }
            set
            {
                TrySetDefaultMode(value,ErrorHandlingEnum.NO_EXCEPTION);
            }
        }

        /// <summary>
        /// Will get a target of the <see cref="ModeDeclaration"/>. 
        /// </summary>
        internal ModeDeclaration DefaultModeTarget
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference retObj;
                this.TryGetDefaultMode(out retObj , ErrorHandlingEnum.NO_EXCEPTION);
                // CheckGetDefaultMode always returns true, so retObj is the field itself and is
                // not null here.
                return retObj.Target as ModeDeclaration;
            }
        }

        /// <summary>
        /// Implements get access for property 'DefaultMode'.
        /// </summary>   
        private ObjectReference GetDefaultMode()
        {
            return defaultMode;
        }
        /// <summary>
        /// Implements get access for property 'ModeDeclarations'.
        /// </summary>   
        private ModeDeclarationGroupType.ModeDeclarationList GetModeDeclarations()
        {
            return modeDeclarations;
        }
        /// <summary>
        /// Implements get access for property 'OwningLibraryFolder'.
        /// </summary>   
        private LibraryFolder GetOwningLibraryFolder()
        {
            // The cast throws if Namespace is not a LibraryFolder.
            return (LibraryFolder)Namespace;
        }
        /// <summary>
        /// Implements get access for property 'PackageGroupReference'.
        /// </summary>   
        private ObjectReference GetPackageGroupReference()
        {
            return packageGroupReference;
        }
        /// <summary>
        /// Perform all steps necessary to initialize this instance that are specific
        /// to the constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
            // Role registration and persistence run only for this exact type. A derived type is
            // expected to perform them once its own state is ready.
            if (this.GetType() == typeof(ModeDeclarationGroupType))
            { InitializeSubsettedRolls(); }
            if (this.GetType() == typeof(ModeDeclarationGroupType))
            { MakePersistent(); }
        }
        /// @copydoc ILargeListElement::InitializeByORMapper()
        public override void InitializeByORMapper()
        {
            // Loading from the database calls Initialize in the ORInitialize constructor. The sort
            // flag, default mode and roles are restored here, after the mapper has filled the
            // fields.
            base.InitializeByORMapper();
            InternalInitialize();
            if (this.GetType() == typeof(ModeDeclarationGroupType))
            { InitializeSubsettedRolls(); }
        }

        private void InitializePrimitivesForCopy(ModeDeclarationGroupType source)
        {
            areModesSorted = source.areModesSorted;
        }
        /// <summary>
        /// Initializes the subsetted roles.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // The references are registered under fixed role names. The mode list is registered as
            // owned members, which is how CheckGetModeDeclarations reaches them.
            this.OwnedEntities.RegisterEntity(defaultMode, this, "DefaultMode");
            this.OwnedEntities.RegisterEntity(packageGroupReference, this, "PackageGroupReference");
            this.OwnedMembers.RegisterEntityList(modeDeclarations);
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Implements inverse subsetting for property 'OwningLibraryFolder'.
        /// </summary>
	    internal bool InternalCheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return EntityBase.CheckGetSubsettedProperty<LibraryFolder>(this.Namespace, "Namespace", "OwningLibraryFolder", this, errorHandling, messages);
        }
        /// <summary>
        /// Provides access to read the value of 'ModeDeclarations'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckGetModeDeclarations'.
        /// </summary>        
        [Category("Debug")]
        public ModeDeclarationGroupType.ModeDeclarationList ModeDeclarations
        {
            get
            {
                ModeDeclarationGroupType.ModeDeclarationList result;
                TryGetModeDeclarations(out result, ErrorHandlingEnum.NO_EXCEPTION);
                return result;
            }
        }
        /// <summary>
        /// Provides access to read the value of 'ModeDeclarationsGui'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckGetModeDeclarations'.
        /// </summary>        
        [Category("Content")]
        public ModeDeclarationGroupType.ModeDeclarationList ModeDeclarationsGui
        {
            get
            {
                ModeDeclarationGroupType.ModeDeclarationList result;
                TryGetModeDeclarations(out result, ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE);
                return result;
            }
        }
        /// <summary>
        /// Provides access to read and write the value of 'OwningLibraryFolder'.
        /// 
        /// For a description of the operation, see the summaries of the interface 
        /// methods 'CheckGetOwningLibraryFolder' and 'CheckSetOwningLibraryFolder'.
        /// </summary>        
        [Category("Debug")]
        public LibraryFolder OwningLibraryFolder
        {
            get
            {
                LibraryFolder result;
                TryGetOwningLibraryFolder(out result, ErrorHandlingEnum.NO_EXCEPTION);
                return result;
            }
            set
            {
                TrySetOwningLibraryFolder(value, ErrorHandlingEnum.NO_EXCEPTION);
            }
        }
        /// <summary>
        /// Provides access to read and write the value of 'PackageGroupReference'.
        /// 
        /// For a description of the operation, see the summaries of the interface 
        /// methods 'CheckGetPackageGroupReference' and 'CheckSetPackageGroupReference'.
        /// </summary>        
        private bool TryGetPackageGroupReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (CheckGetPackageGroupReference(errorHandling, messages))
            { value = GetPackageGroupReference(); }
            else
            {
                ret = false;
                value = null;
            }
            return ret;
        }
        /// <summary>
        /// Provides access to read and write the value of 'PackageGroupReference'.
        /// 
        /// For a description of the operation, see the summaries of the interface 
        /// methods 'CheckGetPackageGroupReference' and 'CheckSetPackageGroupReference'.
        /// </summary>        
        public bool TryGetPackageGroupReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetPackageGroupReference(out value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Provides access to read and write the value of 'PackageGroupReference'.
        /// 
        /// For a description of the operation, see the summaries of the interface 
        /// methods 'CheckGetPackageGroupReference' and 'CheckSetPackageGroupReference'.
        /// </summary>        
        public PackageGroup PackageGroupReferenceTarget
        {
            get
            {
                ObjectReference retObj;
                this.TryGetPackageGroupReference(out retObj , ErrorHandlingEnum.NO_EXCEPTION);
                // CheckGetPackageGroupReference always returns true, so retObj is the field
                // itself.
                return retObj.Target as PackageGroup;
            }
        }
        private bool TrySetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (CheckSetPackageGroupReference(value, errorHandling, messages))
            { SetPackageGroupReference(value); }
            else
            { ret = false; }
            return ret;
        }
        /// <summary>
        /// Provides access to write the value of 'PackageGroupReference'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckSetPackageGroupReference'.
        /// </summary>        
        public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetPackageGroupReference(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Provides access to read and write the value of 'PackageGroupReference'.
        /// 
        /// For a description of the operation, see the summaries of the interface 
        /// methods 'CheckGetPackageGroupReference' and 'CheckSetPackageGroupReference'.
        /// </summary>        
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference PackageGroupReference
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference result;
                TryGetPackageGroupReference(out result, ErrorHandlingEnum.NO_EXCEPTION);
                return result;
            }
            set
            {
                TrySetPackageGroupReference(value, ErrorHandlingEnum.NO_EXCEPTION);
            }
        }
        private bool TryGetDefaultMode(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (CheckGetDefaultMode(errorHandling, messages))
            { value = GetDefaultMode(); }
            else
            {
                ret = false;
                value = null;
            }
            return ret;
        }
        /// <summary>
        /// Provides access to read the value of 'DefaultMode'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckGetDefaultMode'.
        /// </summary>        
        public bool TryGetDefaultMode(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetDefaultMode(out value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        private bool TrySetDefaultMode(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (CheckSetDefaultMode(value, errorHandling, messages))
            { SetDefaultMode(value); }
            else
            { ret = false; }
            return ret;
        }
        /// <summary>
        /// Provides access to write the value of 'DefaultMode'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckSetDefaultMode'.
        /// </summary>        
        public bool TrySetDefaultMode(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TrySetDefaultMode(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        private bool TryGetModeDeclarations(out ModeDeclarationGroupType.ModeDeclarationList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (CheckGetModeDeclarations(errorHandling, messages))
            { value = GetModeDeclarations(); }
            else
            {
                ret = false;
                value = null;
            }
            return ret;
        }
        /// <summary>
        /// Provides access to read the value of 'ModeDeclarations'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckGetModeDeclarations'.
        /// </summary>        
        public bool TryGetModeDeclarations(out ModeDeclarationGroupType.ModeDeclarationList value, params EntityMessageContainer[] messages)
        {
            return TryGetModeDeclarations(out value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        private bool TryGetOwningLibraryFolder(out LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (CheckGetOwningLibraryFolder(errorHandling, messages))
            { value = GetOwningLibraryFolder(); }
            else
            {
                ret = false;
                value = null;
            }
            return ret;
        }
        /// <summary>
        /// Provides access to read the value of 'OwningLibraryFolder'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckGetOwningLibraryFolder'.
        /// </summary>        
        public bool TryGetOwningLibraryFolder(out LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        private bool TrySetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool ret = true;
            if (CheckSetOwningLibraryFolder(value, errorHandling, messages))
            { SetOwningLibraryFolder(value); }
            else
            { ret = false; }
            return ret;
        }
        /// <summary>
        /// Provides access to write the value of 'OwningLibraryFolder'.
        /// 
        /// For a description of the operation, see the summary of the interface 
        /// method 'CheckSetOwningLibraryFolder'.
        /// </summary>        
        public bool TrySetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return TrySetOwningLibraryFolder(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements set access for property 'DefaultMode'.
        /// </summary>
        /// <param name="value">the new value</param>
        internal void SetDefaultMode(ObjectReference value)
        {
            // Compares references, not targets. Assigning the same object raises no notification.
            if (defaultMode != value)
            {
                defaultMode = value;
                NotifyPropertyChanged("DefaultMode");
            }
        }
        /// <summary>
        /// Implements set access for property 'OwningLibraryFolder'.
        /// </summary>
        /// <param name="value">the new value</param>
        internal void SetOwningLibraryFolder(LibraryFolder value)
        {
            // Writing Namespace is what moves the group into another folder. OwningLibraryFolder
            // is a subset of it.
            if (Namespace != value)
            {
                Namespace = value;
                NotifyPropertyChanged("OwningLibraryFolder");
            }
        }
        /// <summary>
        /// Implements set access for property 'PackageGroupReference'.
        /// </summary>
        /// <param name="value">the new value</param>
        internal void SetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            // Compares references, not targets. Assigning the same object raises no notification.
            if (packageGroupReference != value)
            {
                packageGroupReference = value;
                NotifyPropertyChanged("PackageGroupReference");
            }
        }
        /// @copydoc ICloneableEntity::ShallowCopy
        public override object ShallowCopy()
        {
            ModeDeclarationGroupType result = new ModeDeclarationGroupType(this, CopyKind.ShallowCopy, null);
            // Shallow-copy initialization runs after construction, on the fully built copy.
            result.InitializeShallowCopy(this);
            return result;
        }
        #endregion
        #region Methods of interface IModeDeclarationGroupType

        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// 
        /// <para/>
        /// A <see cref="ModeDeclaration"/> is added as a member of the <see cref="ModeDeclarationGroupType"/>
        /// by setting the 'OwningModeDeclarationGroup' property of the member.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// <para />
        /// <para />
        /// <para />
        /// This method is subsetted by class(es): <see cref="ModeDeclaration"/>.
        /// </summary>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// <para/>
        /// <para/>
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// </param>
        /// <remarks>
        /// <para/>        
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </remarks>
        public bool CheckGetDefaultMode(params EntityMessageContainer[] messages)
        {
            return CheckGetDefaultMode(ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// 
        /// <para/>
        /// A <see cref="ModeDeclaration"/> is added as a member of the <see cref="ModeDeclarationGroupType"/>
        /// by setting the 'OwningModeDeclarationGroup' property of the member.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// <para />
        /// <para />
        /// <para />
        /// This method is subsetted by class(es): <see cref="ModeDeclaration"/>.
        /// </summary>
        /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </param>
        internal bool CheckGetDefaultMode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In the load-exception mode, the stale error for this property is removed before it
            // is checked again. This getter check always succeeds.
            if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                PropertyErrorMessages.Remove(DefaultModePropertyName);
            return true;
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// The 'ModeDeclarations' property returns the ModeDeclarations within a <see cref="ModeDeclarationGroupType"/>     
        /// The shared part allows to access the ModeDeclarations local to this instance (referred to as 'local Mode Declarations').
        /// <para/>
        /// <para/>
        /// The shared part is combined with the local Mode Declarations to calculate the complete set of members.
        /// The combination relies on the name of the member.

        /// Local members use the same name as a shared member which are hidden by the local member.
        /// Local members use different names than shared members which are added to the complete set of members.
        /// Modifying local members also affects the shared part.
        /// <para/>
        /// <para/>
        /// A <see cref="ModeDeclaration"/> is a child entity type with the class <see cref="ModeDeclaration"/> as owning class.
        /// Therefore interface members like 'FindChildByName', 'FindChildByLocator', 'FindChildrenByType' or 'FindReferenceTargetsByType' 
        /// can be used to get the complete set of members as a single set.
        /// <para />
        /// <para />
        /// A <see cref="ModeDeclaration"/> is added as a member of the <see cref="ModeDeclarationGroupType"/>
        /// by setting the 'OwningModeDeclarationGroup' property of the member.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// <para />
        /// <para />
        /// <para />
        /// This method is subsetted by class(es): <see cref="ModeDeclarationGroupType.ModeDeclarationList"/>.
        /// </summary>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// <para/>
        /// <para/>
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// </param>
        /// <remarks>
        /// <para/>        
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </remarks>
        public bool CheckGetModeDeclarations(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarations(ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// The 'ModeDeclarations' property returns the ModeDeclarations within a <see cref="ModeDeclarationGroupType"/>     
        /// The shared part allows to access the ModeDeclarations local to this instance (referred to as 'local Mode Declarations').
        /// <para/>
        /// <para/>
        /// The shared part is combined with the local Mode Declarations to calculate the complete set of members.
        /// The combination relies on the name of the member.

        /// Local members use the same name as a shared member which are hidden by the local member.
        /// Local members use different names than shared members which are added to the complete set of members.
        /// Modifying local members also affects the shared part.
        /// <para/>
        /// <para/>
        /// A <see cref="ModeDeclaration"/> is a child entity type with the class <see cref="ModeDeclaration"/> as owning class.
        /// Therefore interface members like 'FindChildByName', 'FindChildByLocator', 'FindChildrenByType' or 'FindReferenceTargetsByType' 
        /// can be used to get the complete set of members as a single set.
        /// <para />
        /// <para />
        /// A <see cref="ModeDeclaration"/> is added as a member of the <see cref="ModeDeclarationGroupType"/>
        /// by setting the 'OwningModeDeclarationGroup' property of the member.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// <para />
        /// <para />
        /// <para />
        /// This method is subsetted by class(es): <see cref="ModeDeclarationGroupType.ModeDeclarationList"/>.
        /// </summary>
        /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </param>
        internal bool CheckGetModeDeclarations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                PropertyErrorMessages.Remove(ModeDeclarationsPropertyName);
            // Reading the modes depends on reading the owned members. The mode list is registered
            // there in InitializeSubsettedRolls.
            bool ret = CheckGetOwnedMembers(errorHandling, messages);
            return ret;
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Returns the owning <see cref="LibraryFolder"/> of the this <see cref="ModeDeclarationGroupType"/>. This 
        /// is an opposite navigation by the interface <see cref="IContainsFolder"/>, where the corresponding method 
        /// 'GetFolder' navigates from a contained entity to its owner. 'OwningLibraryFolder' is, however, subset to 'Namespace'. 
        /// This means, that any modification of 'OwningLibraryFolder' directly modifies 'Namespace' and vice versa.
        /// </summary>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// <para/>
        /// <para/>
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// </param>
        /// <remarks>
        /// <para/>        
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </remarks>
        public bool CheckGetOwningLibraryFolder(params EntityMessageContainer[] messages)
        {
            return CheckGetOwningLibraryFolder(ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Returns the owning <see cref="LibraryFolder"/> of the this <see cref="ModeDeclarationGroupType"/>. This 
        /// is an opposite navigation by the interface <see cref="IContainsFolder"/>, where the corresponding method 
        /// 'GetFolder' navigates from a contained entity to its owner. 'OwningLibraryFolder' is, however, subset to 'Namespace'. 
        /// This means, that any modification of 'OwningLibraryFolder' directly modifies 'Namespace' and vice versa.
        /// </summary>
        /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </param>
        internal bool CheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
            bool ret = CheckGetNamespace(errorHandling, messages);
            // The && operator skips the subset check when the Namespace check fails.
            ret = ret && InternalCheckGetOwningLibraryFolder(errorHandling, messages);
            return ret;
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Provides the reference to the package group that manages this instance.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// </summary>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// <para/>
        /// <para/>
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// </param>
        /// <remarks>
        /// <para/>        
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </remarks>
        public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
        {
            return CheckGetPackageGroupReference(ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Provides the reference to the package group that manages this instance.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// </summary>
        /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </param>
        internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
            return true;
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// 
        /// <para/>
        /// A <see cref="ModeDeclaration"/> is added as a member of the <see cref="ModeDeclarationGroupType"/>
        /// by setting the 'OwningModeDeclarationGroup' property of the member.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// <para />
        /// <para />
        /// <para />
        /// This method is subsetted by class(es): <see cref="ModeDeclaration"/>.
        /// </summary>
        /// <param name="value">The new value of the property.</param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// <para/>
        /// <para/>
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// </param>
        /// <remarks>
        /// <para/>        
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </remarks>
        public bool CheckSetDefaultMode(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetDefaultMode(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// 
        /// <para/>
        /// A <see cref="ModeDeclaration"/> is added as a member of the <see cref="ModeDeclarationGroupType"/>
        /// by setting the 'OwningModeDeclarationGroup' property of the member.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// <para />
        /// <para />
        /// <para />
        /// This method is subsetted by class(es): <see cref="ModeDeclaration"/>.
        /// </summary>
        /// <param name="value">The new value of the property.</param>
        /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </param>
        internal bool CheckSetDefaultMode(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                PropertyErrorMessages.Remove(DefaultModePropertyName);
            bool ret = CheckIsWriteable(errorHandling, messages);
            return ret;
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Sets the owning <see cref="LibraryFolder"/> of the this <see cref="ModeDeclarationGroupType"/>. This 
        /// is an opposite navigation by the interface <see cref="IContainsFolder"/>, where the corresponding method 
        /// 'GetFolder' navigates from a contained entity to its owner. 'OwningLibraryFolder' is, however, subset to 'Namespace'. 
        /// This means, that any modification of 'OwningLibraryFolder' directly modifies 'Namespace' and vice versa.
        /// </summary>
        /// <param name="value">The new value of the property.</param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// <para/>
        /// <para/>
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// </param>
        /// <remarks>
        /// <para/>        
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </remarks>
        public bool CheckSetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return CheckSetOwningLibraryFolder(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Sets the owning <see cref="LibraryFolder"/> of the this <see cref="ModeDeclarationGroupType"/>. This 
        /// is an opposite navigation by the interface <see cref="IContainsFolder"/>, where the corresponding method 
        /// 'GetFolder' navigates from a contained entity to its owner. 'OwningLibraryFolder' is, however, subset to 'Namespace'. 
        /// This means, that any modification of 'OwningLibraryFolder' directly modifies 'Namespace' and vice versa.
        /// </summary>
        /// <param name="value">The new value of the property.</param>
        /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </param>
        internal bool CheckSetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
            bool ret = CheckIsWriteable(errorHandling, messages);
            // The Namespace check runs only when the entity is writeable.
            ret = ret && CheckSetNamespace(value, errorHandling, messages);
            return ret;
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Provides the reference to the package group that manages this instance.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// </summary>
        /// <param name="value">The new value of the property.</param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// <para/>
        /// <para/>
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// </param>
        /// <remarks>
        /// <para/>        
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </remarks>
        public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return CheckSetPackageGroupReference(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
        }
        /// <summary>
        /// Implements the interface member declared by interface <see cref="IModeDeclarationGroupType"/>.
        /// <para/>
        /// Provides the reference to the package group that manages this instance.
        /// <para/>
        /// <para />
        /// <para />
        /// This method is subsetted by interface(s): <see cref="IInterfaceElementType"/>.
        /// </summary>
        /// <param name="value">The new value of the property.</param>
        /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
        /// <param name="messages">Returns detailed information about warnings and errors.
        /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
        /// <para/>
        /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
        /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
        /// Please see relevant online help for further information.
        /// <para/>
        /// <para/>
        /// 
        /// <para/>
        /// </param>
        internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
            bool ret = CheckIsWriteable(errorHandling, messages);
            return ret;
        }
        /// <summary>
        /// Contains type specific deep copy code
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An instance already in the protocol returns its existing copy. This keeps shared or
            // cyclic references to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ModeDeclarationGroupType result = new ModeDeclarationGroupType(this, CopyKind.DeepCopy, copyProtocol);
            // The copy constructor does not register roles or sync the sort flag, so the mapper
            // initialization is run on the result.
            result.InitializeByORMapper();
            return result;
        }
        #endregion
        #region Definition of sets 'ModeDeclarationList'

        /// <summary>
        /// Represents the owned member list.
        /// </summary>
        [Serializable]
        public class ModeDeclarationList : OrderedEntityList<ModeDeclaration>, INamespaceRelevantEntityList
        {
            /// <summary>
            /// Initializes an instance of <see cref="ModeDeclarationGroupType.ModeDeclarationList">ModeDeclarationList</see>.
            /// </summary>
            public ModeDeclarationList(ModeDeclarationGroupType namespaceContext)
            {
                // Role registration runs before the namespace context is assigned on the next
                // line.
                InitializeByConstructor();
                modeDeclarationNamespace = namespaceContext;
            }
            /// <summary>
            /// Define an operation to add an entity type of type <see cref="ModeDeclaration">ModeDeclaration</see> to this list.
            /// </summary>
            public bool CheckAddNewModeDeclaration(params EntityMessageContainer[] messages)
            {
                return CheckAddNewModeDeclaration(ErrorHandlingEnum.THROW_EXCEPTION, messages);
            }
            /// <summary>
            /// Define an operation to add an entity type of type <see cref="ModeDeclaration">ModeDeclaration</see> to this list.
            /// </summary>
            /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
            /// <param name="messages">Returns detailed information about warnings and errors.
            /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
            /// </param>
            public bool CheckAddNewModeDeclaration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return CheckAddNew(errorHandling, messages);
            }
            /// <summary>
            /// Define an operation to add an entity type of type <see cref="ModeDeclaration">ModeDeclaration</see> to this list.
            /// </summary>
            public ModeDeclaration AddNewModeDeclaration()
            {
                return AddNew();
            }
            /// <summary>
            /// Click right on a list object and select <b>Add Operation</b> to execute.
            /// </summary>
            public override ModeDeclaration CreateNew()
            {
                // Each new mode is created with this list's current namespace as its owner.
                return new ModeDeclaration(
                    ModeDeclarationNamespace
                    );
            }

            private ModeDeclaration defaultMode;
            private ModeDeclarationGroupType modeDeclarationNamespace;
            /// <summary>
            /// Will get the <see cref="ModeDeclaration"/> which is defined as the default mode from the
            /// Owner <see cref="ModeDeclarationGroupType.DefaultMode">DefaultMode</see>.
            /// </summary>            
            public ModeDeclaration DefaultMode
            {
                get
                {
                    // Resolves the default mode each time it is read and caches it in the
                    // defaultMode field. If the owner's reference resolves to a member of this
                    // list, that member is used. If it resolves to a mode outside this list, the
                    // reference is moved to the first member (index 0), or left unchanged when the
                    // list is empty. A reference that resolves to null is cached as null.
                    if (ModeDeclarationNamespace.DefaultMode.CheckGetTarget())
                    {
                        ModeDeclaration modeDeclaration = ModeDeclarationNamespace.DefaultModeTarget;
                        if (defaultMode != modeDeclaration)
                        {
                            if (modeDeclaration != null)
                            {
                                if (this.Contains(modeDeclaration))
                                {
                                    defaultMode = modeDeclaration;
                                }
                                else
                                {
                                    if (this.Count > 0)
                                    {
                                        // Writes the fallback into the owner's reference as well
                                        // as the cache, so later reads and persistence see the
                                        // first member as the default.
                                        ModeDeclarationNamespace.DefaultMode.Update(this[0]);
                                        defaultMode = this[0];
                                    }
                                        
                                }
                            }
                            else
                            {
                                defaultMode = modeDeclaration;
                            }

                        }
                    }
                    else 
                    {
                        // The reference did not resolve. An empty reference means no default was
                        // ever chosen, so the first member becomes the default and is written back
                        // to the owner. A reference that is set but does not resolve clears the
                        // cached default and leaves the owner's reference unchanged.
                        if (ModeDeclarationNamespace.DefaultMode.IsEmpty)
                        {
                            // in this case set the first member as default
                            if (this.Count > 0)
                            {
                                ModeDeclarationNamespace.DefaultMode.Update(this[0]);
                                defaultMode = this[0];
                            }
                        }
                        else
                        {
                            defaultMode = null;
                        }
                    }
                    return defaultMode;
                }
                set
                {
                    // Both the cached mode and the owner's DefaultMode reference are updated, so
                    // the two stay in step. Assigning the current value does nothing and raises no
                    // notification.
                    if (defaultMode != value)
                    {
                        defaultMode = value;
                        ModeDeclarationNamespace.DefaultMode.Update(value);
                        NotifyPropertyChanged("DefaultMode");
                    }
                }
            }

            /// <summary>
            /// Implements interface member declared by <see cref="INamespaceRelevantEntityList">INamespaceRelevantEntityList</see>.
            /// <para />
            /// This method is not intended to use by SDG or user scripts.
            /// </summary>
            public void InternalSetNamespace(Namespace owner)
            {
                // The cast throws if the owner is not a ModeDeclarationGroupType.
                modeDeclarationNamespace = (ModeDeclarationGroupType)owner;
            }
		/// <summary>
		/// Sets the modeDeclarationNamespace of all modeDeclarations of the copied modelDeclarationGroup
		/// </summary>
		internal void UpdateModeDeclarationNamespaceAfterCopy(ModeDeclarationGroupType modeDeclarationNamespace)
		{
			this.modeDeclarationNamespace = modeDeclarationNamespace;
		}
            /// <summary>
            /// Initializes a new <see cref="ModeDeclarationGroupType.ModeDeclarationList">ModeDeclarationList</see> as a copy of another instance.
            /// </summary>
            /// <param name="source">Provides the initial values for the copy instance.</param>
            /// <param name="copyKind">Defines, whether the copy is created deep or shallow.</param>
            /// <param name="copyProtocol">For deep copies the copy protocol passes the already copied objects.
            /// For shallow copies the copy protocol is not used and should be set to <langword>null</langword>.</param>
            protected ModeDeclarationList(ModeDeclarationGroupType.ModeDeclarationList source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {

                // The list adds no state beyond the base class, so both kinds only validate the
                // copy kind.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;
                    case CopyKind.ShallowCopy:
                        break;
                    default:
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(message);
                }
            }
            private const string InitialModeDeclarationPropertyName = "InitialModeDeclarationGui";
            private const string ModeDeclarationNamespacePropertyName = "ModeDeclarationNamespaceGui";

            #region Methods of interface IModeDeclarationGroup.ModeDeclarations

            /// <summary>
            /// Implements the interface member declared by interface <see cref="IModeDeclarationGroup"/>.
            /// <para/>
            /// A reference to the initial ModeDeclaration which is currently part of the <see cref="ModeDeclarations">ModeDeclarations</see> collection
            /// of this object.
            /// May be null, if now valid Mode Declaration is set as inital
            /// </summary>
            /// <param name="messages">Returns detailed information about warnings and errors.
            /// <para/>
            /// <para/>
            /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
            /// <para/>
            /// </param>
            /// <remarks>
            /// <para/>        
            /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
            /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
            /// Please see relevant online help for further information.
            /// <para/>
            /// <para/>
            /// 
            /// <para/>
            /// </remarks>
            public bool CheckGetInitialModeDeclaration(params EntityMessageContainer[] messages)
            {
                return CheckGetInitialModeDeclaration(ErrorHandlingEnum.THROW_EXCEPTION, messages);
            }
            /// <summary>
            /// Implements the interface member declared by interface <see cref="IModeDeclarationGroup"/>.
            /// <para/>
            /// A reference to the initial ModeDeclaration which is currently part of the <see cref="ModeDeclarations">ModeDeclarations</see> collection
            /// of this object.
            /// May be null, if now valid Mode Declaration is set as inital
            /// </summary>
            /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
            /// <param name="messages">Returns detailed information about warnings and errors.
            /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
            /// <para/>
            /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
            /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
            /// Please see relevant online help for further information.
            /// <para/>
            /// <para/>
            /// 
            /// <para/>
            /// </param>
            internal bool CheckGetInitialModeDeclaration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                    PropertyErrorMessages.Remove(InitialModeDeclarationPropertyName);
                // This check always succeeds. It only clears a stale error in the load-exception
                // mode.
                return true;
            }
            /// <summary>
            /// Implements the interface member declared by interface <see cref="IModeDeclarationGroup"/>.
            /// <para/>
            /// Returns the parent/connected <see cref="ModeDeclarations">Mode Declarations</see>. This 
            /// is an opposite navigation by the interface <see cref="IContainsNamespace"/>, where the corresponding method 
            /// 'GetNamespace' navigates from a contained entity to its owner. 'ModeDeclarationNamespace' is, however, subset to 'Namespace'. 
            /// This means, that any modification of 'ModeDeclarationNamespace' directly modifies 'Namespace' and vice versa.
            /// Also the reserved first segment of the 'QualifiedName' is copied to ensure consistent naming.
            /// </summary>
            /// <param name="messages">Returns detailed information about warnings and errors.
            /// <para/>
            /// <para/>
            /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
            /// <para/>
            /// </param>
            /// <remarks>
            /// <para/>        
            /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
            /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
            /// Please see relevant online help for further information.
            /// <para/>
            /// <para/>
            /// 
            /// <para/>
            /// </remarks>
            public bool CheckGetModeDeclarationNamespace(params EntityMessageContainer[] messages)
            {
                return CheckGetModeDeclarationNamespace(ErrorHandlingEnum.THROW_EXCEPTION, messages);
            }
            /// <summary>
            /// Implements the interface member declared by interface <see cref="IModeDeclarationGroup"/>.
            /// <para/>
            /// Returns the parent/connected <see cref="ModeDeclarations">Mode Declarations</see>. This 
            /// is an opposite navigation by the interface <see cref="IContainsNamespace"/>, where the corresponding method 
            /// 'GetNamespace' navigates from a contained entity to its owner. 'ModeDeclarationNamespace' is, however, subset to 'Namespace'. 
            /// This means, that any modification of 'ModeDeclarationNamespace' directly modifies 'Namespace' and vice versa.
            /// Also the reserved first segment of the 'QualifiedName' is copied to ensure consistent naming.
            /// </summary>
            /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
            /// <param name="messages">Returns detailed information about warnings and errors.
            /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
            /// <para/>
            /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
            /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
            /// Please see relevant online help for further information.
            /// <para/>
            /// <para/>
            /// 
            /// <para/>
            /// </param>
            internal bool CheckGetModeDeclarationNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                    PropertyErrorMessages.Remove(ModeDeclarationNamespacePropertyName);
                return true;
            }
            /// <summary>
            /// Implements the interface member declared by interface <see cref="IModeDeclarationGroup"/>.
            /// <para/>
            /// A reference to the initial ModeDeclaration which is currently part of the <see cref="ModeDeclarations">ModeDeclarations</see> collection
            /// of this object.
            /// May be null, if now valid Mode Declaration is set as inital
            /// </summary>
            /// <param name="value">The new value of the property.</param>
            /// <param name="messages">Returns detailed information about warnings and errors.
            /// <para/>
            /// <para/>
            /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
            /// <para/>
            /// </param>
            /// <remarks>
            /// <para/>        
            /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
            /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
            /// Please see relevant online help for further information.
            /// <para/>
            /// <para/>
            /// 
            /// <para/>
            /// </remarks>
            public bool CheckSetInitialModeDeclaration(ModeDeclaration value, params EntityMessageContainer[] messages)
            {
                return CheckSetInitialModeDeclaration(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
            }
            /// <summary>
            /// Implements the interface member declared by interface <see cref="IModeDeclarationGroup"/>.
            /// <para/>
            /// A reference to the initial ModeDeclaration which is currently part of the <see cref="ModeDeclarations">ModeDeclarations</see> collection
            /// of this object.
            /// May be null, if now valid Mode Declaration is set as inital
            /// </summary>
            /// <param name="value">The new value of the property.</param>
            /// <param name="errorHandling">see the documentation of <see cref="EntityFoundation.ErrorHandlingEnum" /></param>
            /// <param name="messages">Returns detailed information about warnings and errors.
            /// If no messages object is transferred no warnings are returned and an operation that was potentially successful with warnings will be executed.
            /// <para/>
            /// warning: The complete mutually dependent object structure is registered in the 'current' package of the running SystemDesk process.
            /// 		Please note that there are special cases that require the synchronization of other shared, i.e. multiple use, elements within your project manually.
            /// Please see relevant online help for further information.
            /// <para/>
            /// <para/>
            /// 
            /// <para/>
            /// </param>
            internal bool CheckSetInitialModeDeclaration(ModeDeclaration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.THROW_EXCEPTION_ON_LOAD_EXCEPTION_ELSE_RETURN_FALSE)
                    PropertyErrorMessages.Remove(InitialModeDeclarationPropertyName);
                bool ret = CheckIsWriteable(errorHandling, messages);
                return ret;
            }
            /// <summary>
            /// Contains type specific deep copy code
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // Returns the copy already made in this operation, so the list is not duplicated
                // when it is reached more than once.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                ModeDeclarationGroupType.ModeDeclarationList result =
                    new ModeDeclarationGroupType.ModeDeclarationList(this, CopyKind.DeepCopy, copyProtocol);
                result.InitializeByORMapper();
                return result;
            }
            /// @copydoc IClonableSet::ShallowCopy
            public override object ShallowCopy()
            {
                ModeDeclarationGroupType.ModeDeclarationList result = new ModeDeclarationGroupType.ModeDeclarationList(this, CopyKind.ShallowCopy, null);
                // A shallow copy of the list also goes through mapper initialization, so its roles
                // are registered.
                result.InitializeByORMapper();
                return result;
            }
            /// <summary>
            /// Implements get access for property 'InitialModeDeclaration'.
            /// </summary>   
            private ModeDeclaration GetInitialModeDeclaration()
            {
                // The initial mode is the resolved default mode. Reading it can apply the
                // first-member fallback.
                return DefaultMode;
            }
            /// <summary>
            /// Implements get access for property 'ModeDeclarationNamespace'.
            /// </summary>   
            private ModeDeclarationGroupType GetModeDeclarationNamespace()
            {
                return modeDeclarationNamespace;
            }
            /// <summary>
            /// Perform all steps necessary to initialize this instance that are specific
            /// to the constructor.
            /// </summary>
            private void InitializeByConstructor()
            {
                // Roles are registered only for this exact list type.
                if (this.GetType() == typeof(ModeDeclarationGroupType.ModeDeclarationList))
                { InitializeSubsettedRolls(); }
            }
            /// <summary>
            /// Provides access to read and write the value of 'InitialModeDeclaration'.
            /// 
            /// For a description of the operation, see the summaries of the interface 
            /// methods 'CheckGetInitialModeDeclaration' and 'CheckSetInitialModeDeclaration'.
            /// </summary>        
            public ModeDeclaration InitialModeDeclaration
            {
                get
                {
                    ModeDeclaration result;
                    TryGetInitialModeDeclaration(out result, ErrorHandlingEnum.NO_EXCEPTION);
                    return result;
                }
                set
                {
                    TrySetInitialModeDeclaration(value, ErrorHandlingEnum.NO_EXCEPTION);
                }
            }
            /// <summary>
            /// Provides access to read the value of 'ModeDeclarationNamespace'.
            /// 
            /// For a description of the operation, see the summary of the interface 
            /// method 'CheckGetModeDeclarationNamespace'.
            /// </summary>        
            [Category("Debug")]
            public ModeDeclarationGroupType ModeDeclarationNamespace
            {
                get
                {
                    ModeDeclarationGroupType result;
                    TryGetModeDeclarationNamespace(out result, ErrorHandlingEnum.NO_EXCEPTION);
                    return result;
                }
            }
            /// <summary>
            /// Implements set access for property 'InitialModeDeclaration'.
            /// </summary>
            /// <param name="value">the new value</param>
            internal void SetInitialModeDeclaration(ModeDeclaration value)
            {
                // The undo command is created before the change, while DefaultMode still returns
                // the old value, so undo can restore it.
                if (DefaultMode != value)
                {
                    EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "InitialModeDeclaration", DefaultMode, value);
                    DefaultMode = value;
                    NotifyPropertyChanged("InitialModeDeclaration");
                }
            }
            private bool TryGetInitialModeDeclaration(out ModeDeclaration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool ret = true;
                if (CheckGetInitialModeDeclaration(errorHandling, messages))
                { value = GetInitialModeDeclaration(); }
                else
                {
                    ret = false;
                    value = null;
                }
                return ret;
            }
            /// <summary>
            /// Provides access to read and write the value of 'InitialModeDeclaration'.
            /// 
            /// For a description of the operation, see the summaries of the interface 
            /// methods 'CheckGetInitialModeDeclaration' and 'CheckSetInitialModeDeclaration'.
            /// </summary>        
            public bool TryGetInitialModeDeclaration(out ModeDeclaration value, params EntityMessageContainer[] messages)
            {
                return TryGetInitialModeDeclaration(out value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
            }
            private bool TryGetModeDeclarationNamespace(out ModeDeclarationGroupType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool ret = true;
                if (CheckGetModeDeclarationNamespace(errorHandling, messages))
                { value = GetModeDeclarationNamespace(); }
                else
                {
                    ret = false;
                    value = null;
                }
                return ret;
            }
            /// <summary>
            /// Provides access to read the value of 'ModeDeclarationNamespace'.
            /// 
            /// For a description of the operation, see the summaries of the interface 
            /// method 'CheckGetModeDeclarationNamespace'.
            /// </summary>        
            public bool TryGetModeDeclarationNamespace(out ModeDeclarationGroupType value, params EntityMessageContainer[] messages)
            {
                return TryGetModeDeclarationNamespace(out value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
            }
            private bool TrySetInitialModeDeclaration(ModeDeclaration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool ret = true;
                if (CheckSetInitialModeDeclaration(value, errorHandling, messages))
                { SetInitialModeDeclaration(value); }
                else
                { ret = false; }
                return ret;
            }
            /// <summary>
            /// Provides access to read and write the value of 'InitialModeDeclaration'.
            /// 
            /// For a description of the operation, see the summaries of the interface 
            /// methods 'CheckGetInitialModeDeclaration' and 'CheckSetInitialModeDeclaration'.
            /// </summary>        
            public bool TrySetInitialModeDeclaration(ModeDeclaration value, params EntityMessageContainer[] messages)
            {
                return TrySetInitialModeDeclaration(value, ErrorHandlingEnum.THROW_EXCEPTION, messages);
            }
            #endregion
        }
        #endregion 

        /// <summary>
        /// Holds the result of a Mode Declaration Group selection.
        /// </summary>
        [Serializable]
        public class ModeDeclarationGroupSelection 
        {
            private ModeDeclarationGroupType selectedType;
            /// <summary>
            /// Initializes an instance of <see cref="ModeDeclarationGroupSelection"/>.
            /// </summary>
            public ModeDeclarationGroupSelection()
            {
            }
            /// <summary>
            /// Initializes an instance of <see cref="ModeDeclarationGroupSelection"/>.
            /// </summary>
            /// <param name="selectedType">Is select result.</param>
            public ModeDeclarationGroupSelection(ModeDeclarationGroupType selectedType)
            {
                this.selectedType = selectedType;
            }

            /// <summary>
            /// Provides access to the selected Mode Declaration type.
            /// </summary>
            public ModeDeclarationGroupType SelectedType
            {
                get { return selectedType; }
            }
        }
    }
}
