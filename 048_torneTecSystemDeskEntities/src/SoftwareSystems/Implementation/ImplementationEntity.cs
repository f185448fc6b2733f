#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties;
using System.Drawing;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	/// <summary>
	/// Data-model entity for one implementation of a software component, owned by an
	/// InternalBehaviourEntity. Every property is read and written through a Check, TryGet/TrySet
	/// and Get/Set chain. The plain property passes ErrorHandlingEnum.Default, the "Gui" property
	/// passes VerifierMessageCollection, and the public Try/Check overloads pass Silent. The
	/// NotificationDelegation attribute ties ImplementationOwner to the base Owner.
	/// </summary>
	[Serializable]
	[NotificationDelegation("ImplementationOwner", "Owner")]
	public partial class ImplementationEntity :
        EntityFoundation.TypedElements.LibraryElement, 
        IImplementation, torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity
    {
        #region Properties Name Constants

        /// <summary>
        /// Every key in this block ends in "Gui", so verifier messages stored in
        /// PropertyErrorMessages are filed under the Gui property name, not the plain one. Renaming
        /// a Gui property without renaming its key leaves its messages unreachable.
        /// </summary>
        private const string BasicSWPropertyName = "BasicSWGui";

    private const string CodeDescriptorsPropertyName = "CodeDescriptorsGui";

    private const string CodeGeneratorPropertyName = "CodeGeneratorGui";

    private const string CompilerPropertyName = "CompilerGui";

    private const string ExecutionTimeResourceConsumptionsPropertyName = "ExecutionTimeResourceConsumptionsGui";

    private const string HeapUsageResourceConsumptionsPropertyName = "HeapUsageResourceConsumptionsGui";

    private const string HumanLanguagePropertyName = "HumanLanguageGui";

    private const string IdeProjectConfigDataPropertyName = "IdeProjectConfigDataGui";

    private const string ImplementationDependencyPropertyName = "ImplementationDependencyGui";

    private const string ImplementationOwnerPropertyName = "ImplementationOwnerGui";

    private const string ObjectFileSectionResourceConsumptionsPropertyName = "ObjectFileSectionResourceConsumptionsGui";

    private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";

    private const string PerInstanceMemorySizeResourceConsumptionsPropertyName = "PerInstanceMemorySizeResourceConsumptionsGui";

    private const string ProgrammingLanguagePropertyName = "ProgrammingLanguageGui";

    private const string RequiredRteVendorPropertyName = "RequiredRteVendorGui";

    private const string ResourceConsumptionsPropertyName = "ResourceConsumptionsGui";

    private const string RuntimePropertyName = "RuntimeGui";

    private const string StackUsageResourceConsumptionsPropertyName = "StackUsageResourceConsumptionsGui";

		#endregion #region Properties Name Constants

		#region Implementation of attributes
        
		private CodeDescriptorCollection codeDescriptors;

		private CompilerDescription compiler;

		private Guid compilerId;

		private EntityList<ExecutionTime> executionTimeResourceConsumptions;

		private EntityList<HeapUsage> heapUsageResourceConsumptions;

		private IdeProjectConfig ideProjectConfigData;

		private Guid ideProjectConfigDataId;

		private EntityList<CodeDependency> implementationDependency;

		private EntityList<ObjectFileSection> objectFileSectionResourceConsumptions;

		private Guid packageGroupReferenceId;

		private EntityList<PerInstanceMemorySize> perInstanceMemorySizeResourceConsumptions;

        
		private ProgrammingLanguageEnum programmingLanguage;

		private UnionEntityList<ResourceConsumptionBase> resourceConsumptions;

		private EntityList<StackUsage> stackUsageResourceConsumptions;
        
		#endregion #region Implementation of attributes
           
		#region Definition of primitive datatypes

        /// <summary>
        /// String fields start as empty strings, not null. The setters compare with != and record
        /// the old value for undo, so a fresh entity reports no change when it is set to the empty
        /// string.
        /// </summary>
        private string basicSW = string.Empty;

        private string codeGenerator = string.Empty;

        private string humanLanguage = string.Empty;

        /// <summary>
        /// The field initializer creates a temporary reference before any constructor body runs.
        /// Initialize and both copy paths replace it, so the temporary only exists until
        /// construction finishes.
        /// </summary>
        private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof (PackageGroup));

        private string requiredRteVendor = string.Empty;

        private string runtime = string.Empty;
        
		#endregion Definition of primitive datatypes

		#region Constructors

    /// <summary>
    /// Creates a new implementation under the given owner. After the base constructor,
    /// InitializeByConstructor builds all lists and, for this exact type only, registers the owned
    /// roles and makes the entity persistent.
    /// </summary>
    public ImplementationEntity(string name, InternalBehaviourEntity owner)
      : base(name, owner)
    {
      // InitializeByConstructor calls Initialize, which assigns a new CodeDescriptorCollection to
      // this field again.
      codeDescriptors = new CodeDescriptorCollection();


      InitializeByConstructor();
    }


    /// <summary>
    /// Builds a default name from the owner's existing members. DefaultName dereferences the owner
    /// before the chained constructor runs, so a null owner throws here.
    /// </summary>
    public ImplementationEntity(InternalBehaviourEntity owner) : this(DefaultName(owner), owner)
    {
    }

    #region Defaults

    /// <summary>
    /// Static icon used where no instance exists yet. It returns the same image as
    /// DefaultImageInformation.
    /// </summary>
    public static System.Drawing.Image DefaultEntityIcon => ImplementationInformation.DefaultIcon.Value;

    #endregion

    #region SubClass support

    /// <summary>
    /// Copies the primitive fields from the source before the base update runs. A base update that
    /// raises notifications or reads these fields then already sees the source's values. The cast
    /// throws if the source is not an ImplementationEntity.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      InitializePrimitivesForCopy((ImplementationEntity)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Asks the owner's member collection for a name built from the resource prefix that is valid
    /// among the existing members, so two implementations created in a row under one owner get
    /// distinct default names.
    /// </summary>
    private static string DefaultName(Namespace owner)
    {
      return owner.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsProperties.SoftwareSystemsResources.ImplementationPrefix);
    }

    #endregion

		#endregion #region Constructors

		#region Methods

        #region Code created for class opmodeling\Base\customnotice.vm

        /// <summary>
        /// Adds this type's icons to the inherited dictionary on each read, so the result depends
        /// on what AddRange does with keys that already exist.
        /// </summary>
        public override EntityImageDictionary EntityImages
    {
      get
      {
        return base.EntityImages.AddRange(ImplementationInformation.AllIcons);
      }
    }

    public override KeyValuePair<string, System.Drawing.Image> DefaultImageInformation => ImplementationInformation.DefaultIcon;


    #endregion

		#endregion

        #region Code created for class modelingbase\extensionsebase.vm

        /// <summary>
        /// Decorates the icon only when this entity is its owner's default implementation. The
        /// chain of checks short-circuits, so a missing owner, a failed owner check or a null
        /// Implementations collection falls back to the plain base image instead of throwing.
        /// </summary>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            if (CheckGetImplementationOwner() && ImplementationOwner != null && ImplementationOwner.CheckGetImplementations() && ImplementationOwner.Implementations != null && ImplementationOwner.Implementations.DefaultImplementation == this)
            {
                // The base decoration is applied first and the overlay is drawn on top of its
                // result. Swapping the order would change which image receives the overlay.
                KeyValuePair<string, Image> decoratedImage = base.DefaultImageToActualImage(defaultImage);

                return DefaultImageOverlayMethod(decoratedImage);
            }
            
            return base.DefaultImageToActualImage(defaultImage);
        }
        #endregion
    /// <summary>
    /// Public alias of CheckGetPackageGroupReference with an explicit error-handling mode.
    /// </summary>
    public bool CheckToGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return CheckGetPackageGroupReference(errorHandling, messages);
    }

    #region Primitive Type Checks
   
    /// <summary>
    /// Length rule shared by every setter for BasicSW. Null and empty values always pass. A value
    /// of 128 characters passes, and one of 129 reports "input too long". Whether that message
    /// fails the check depends on DoErrorHandlingSetter's result for the given mode.
    /// </summary>
    internal bool InternalCheckSetBasicSW(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      if (!String.IsNullOrEmpty(value))
      {
        // The limit is strictly greater-than: length 128 is accepted and 129 is rejected.
        if ((128 < value.Length))
        {
          stateOk &= DoErrorHandlingSetter(BasicSWPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
      }
      return stateOk;
    }
   
    /// <summary>
    /// Same 128-character rule as BasicSW, reported under the CodeGeneratorGui key. Null and empty
    /// values pass.
    /// </summary>
    internal bool InternalCheckSetCodeGenerator(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      if (!String.IsNullOrEmpty(value))
      {
        if ((128 < value.Length))
        {
          stateOk &= DoErrorHandlingSetter(CodeGeneratorPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
      }
      return stateOk;
    }
   
    /// <summary>
    /// Same 128-character rule, reported under the HumanLanguageGui key.
    /// </summary>
    internal bool InternalCheckSetHumanLanguage(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      if (!String.IsNullOrEmpty(value))
      {
        if ((128 < value.Length))
        {
          stateOk &= DoErrorHandlingSetter(HumanLanguagePropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
      }
      return stateOk;
    }

    /// <summary>
    /// Same 128-character rule, reported under the RequiredRteVendorGui key.
    /// </summary>
    internal bool InternalCheckSetRequiredRteVendor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      if (!String.IsNullOrEmpty(value))
      {
        if ((128 < value.Length))
        {
          stateOk &= DoErrorHandlingSetter(RequiredRteVendorPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
      }
      return stateOk;
    }

    /// <summary>
    /// Same 128-character rule, reported under the RuntimeGui key.
    /// </summary>
    internal bool InternalCheckSetRuntime(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      if (!String.IsNullOrEmpty(value))
      {
        if ((128 < value.Length))
        {
          stateOk &= DoErrorHandlingSetter(RuntimePropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
      }
      return stateOk;
    }

    #endregion //Primitive TypeChecks

        #region Code created for class base\OwnedEntity.vm

        /// <summary>
        ///   Executes checks to semantically correctly get property 'ActualIDEConfigData' without writing any
        ///   entity messages.
        /// </summary>
        /// <param name="messages">
        ///   A container used for verifier messages.
        /// </param>
        /// <remarks>
        ///   The semantics as well as the checks are independend from the concrete context where
        ///   they are used. Here you will find result 'pure' checks.
        /// </remarks>
        /// <returns>
        ///   'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetActualIDEConfigData(params EntityMessageContainer[] messages)
        {
            // Silent mode writes no entity messages. It only forwards to the IdeProjectConfigData
            // check.
            return CheckGetActualIDEConfigData(ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'ActualIDEConfigData' whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// </remarks>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetActualIDEConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // ActualIDEConfigData has no rule of its own. Its readability is exactly that of
            // IdeProjectConfigData.
            bool stateOk = CheckGetIdeProjectConfigData(errorHandling, messages);
            return stateOk;
        }

        /// <summary>
        /// Returns the IDE project configuration of this implementation, or null if none is set.
        /// </summary>
        public IdeProjectConfig GetActualIDEConfigData()
        {
            // Reads through the property, so the getter check for IdeProjectConfigData runs on
            // every call.
            if (IdeProjectConfigData != null)
            {
                return IdeProjectConfigData;
            }
            
            return null;
        }

        #endregion

        /// <summary>
        /// Clears the package group reference only if it currently points at the given group. Any
        /// other group leaves the reference untouched.
        /// </summary>
        public void RemovePackageGroupReference(PackageGroup group)
        {
            // IsEmpty is read through the checked property, but EqualsTarget is called on the
            // field. Both currently yield the same object because the getter check always passes.
            if (!PackageGroupReference.IsEmpty && packageGroupReference.EqualsTarget(group))
            {
                // Updates the existing reference object in place instead of swapping it.
                // SetPackageGroupReference therefore raises no "PackageGroupReference"
                // notification on this path.
                PackageGroupReference.Update(null);
            }

            // "IsLocked" is raised on every call, including when nothing was removed, so listeners
            // re-evaluate the lock state whenever a group removal is attempted.
            NotifyPropertyChanged("IsLocked");
        }

    #region Standard

        [Category("Debug")]
        public override bool IsBrowsableEntity => true;

        /// <summary>
        /// Builds the display path from the namespace path plus this name. Without a readable name
        /// the result is an empty Pathname. Without a readable namespace the result is the bare
        /// name.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (CheckGetName())
                {
                    if (CheckGetNamespace() && (Namespace != null))
                    {
                        // Example: a namespace path "A/B" and the name "Impl" give "A/B/Impl",
                        // assuming AppendPathSegment joins segments in the usual way.
                        return Namespace.VisibleQualifiedName.AppendPathSegment(Name);
                    }
                    else
                    {
                        return new Pathname(Name);
                    }
                }
                else
                {
                    return new Pathname();
                }
            }
        }


     /// <summary>
     /// This entity is its own visible entity, so browsers show it directly and do not redirect to
     /// its owner.
     /// </summary>
     [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      return this;
    }

    #endregion

        #region LoadingConstructor
    /// <summary>
    /// Loading constructor used by the OR mapper. It only builds empty containers. Role
    /// registration happens later in InitializeByORMapper, once the loaded field values are
    /// present.
    /// </summary>
    public ImplementationEntity(ORInitialize init) : base(init)
    {
      Initialize();
    }

    #endregion

    #region CopyConstructors
    /// <summary>
    /// Copy constructor for both kinds. A deep copy clones owned children and lists, while a
    /// shallow copy shares the compiler and IDE config instances and only shallow-copies the lists.
    /// Any other CopyKind throws ArgumentException after the base copy has already run.
    /// </summary>
    protected ImplementationEntity(ImplementationEntity source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // The IDE config is owned, so a deep copy clones it through the same copy protocol. A
          // config shared elsewhere in the copied graph then maps to a single clone.
          if (source.ideProjectConfigData != null)
          {
            ideProjectConfigData = source.ideProjectConfigData.DeepCopy(copyProtocol) as IdeProjectConfig;
          }
          else
          {
            ideProjectConfigData = null;
          }
          // The compiler description is cloned the same way as the IDE config.
          if (source.compiler != null)
          {
            compiler = source.compiler.DeepCopy(copyProtocol) as CompilerDescription;
          }
          else
          {
            compiler = null;
          }
          // A deep copy never carries the package group reference over; the copy starts with an
          // empty reference. Code that expects the copy to stay in the source's package group must
          // set it again.
          packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
          // The union list is copied separately from the typed lists it aggregates. The sublists
          // are registered into the copied union only when InitializeSubsettedRolls runs
          // afterwards in DeepCopy.
          resourceConsumptions = source.resourceConsumptions.DeepCopy(copyProtocol) as UnionEntityList<ResourceConsumptionBase>;
          stackUsageResourceConsumptions = source.stackUsageResourceConsumptions.DeepCopy(copyProtocol) as EntityList<StackUsage>;
          executionTimeResourceConsumptions = source.executionTimeResourceConsumptions.DeepCopy(copyProtocol) as EntityList<ExecutionTime>;
          perInstanceMemorySizeResourceConsumptions = source.perInstanceMemorySizeResourceConsumptions.DeepCopy(copyProtocol) as EntityList<PerInstanceMemorySize>;
          objectFileSectionResourceConsumptions = source.objectFileSectionResourceConsumptions.DeepCopy(copyProtocol) as EntityList<ObjectFileSection>;
          heapUsageResourceConsumptions = source.heapUsageResourceConsumptions.DeepCopy(copyProtocol) as EntityList<HeapUsage>;
          implementationDependency = source.implementationDependency.DeepCopy(copyProtocol) as EntityList<CodeDependency>;
          codeDescriptors = source.codeDescriptors.DeepCopy(copyProtocol) as CodeDescriptorCollection;
          // Re-parents the cloned compiler and IDE config to this copy, so they are not left owned
          // by the source. This only happens on the deep path, because the shallow path shares
          // instances.
          UpdateOwnerAfterCopy(compiler);
          UpdateOwnerAfterCopy(ideProjectConfigData);
          // Primitive fields are copied by value on both paths. ShallowEntityUpdate uses the same
          // helper.
          InitializePrimitivesForCopy(source);
          break;
        case CopyKind.ShallowCopy:
          // Shared instance: the shallow copy and the source point to the same IDE config, so
          // edits through either are visible in both.
          ideProjectConfigData = source.ideProjectConfigData;
          compiler = source.compiler;
          // Unlike the deep path, a shallow copy keeps the package group target by copying the
          // reference object.
          packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
          resourceConsumptions = source.resourceConsumptions.ShallowCopy() as UnionEntityList<ResourceConsumptionBase>;
          stackUsageResourceConsumptions = source.stackUsageResourceConsumptions.ShallowCopy() as EntityList<StackUsage>;
          executionTimeResourceConsumptions = source.executionTimeResourceConsumptions.ShallowCopy() as EntityList<ExecutionTime>;
          perInstanceMemorySizeResourceConsumptions = source.perInstanceMemorySizeResourceConsumptions.ShallowCopy() as EntityList<PerInstanceMemorySize>;
          objectFileSectionResourceConsumptions = source.objectFileSectionResourceConsumptions.ShallowCopy() as EntityList<ObjectFileSection>;
          heapUsageResourceConsumptions = source.heapUsageResourceConsumptions.ShallowCopy() as EntityList<HeapUsage>;
          implementationDependency = source.implementationDependency.ShallowCopy() as EntityList<CodeDependency>;
          codeDescriptors = source.codeDescriptors.ShallowCopy() as CodeDescriptorCollection;
          InitializePrimitivesForCopy(source);
          break;
        default:
          // Unreachable for the two defined kinds. It guards against a CopyKind value added later.
          string exceptionMessage = $"{copyKind.ToString()} is not a valid enum for CopyKind";
          throw new ArgumentException(exceptionMessage);
      }
      // Runs after either branch, so the new or copied reference always names this entity as its
      // owner. On the default branch it is never reached because of the throw.
      UpdateOwnerAfterCopy(packageGroupReference);
    }
    #endregion

    #region Initialization

    /// <summary>
    /// Allocates every container empty. It is shared by the creating and loading constructors, so
    /// both start with non-null lists. Registration is kept separate so that loaded values are in
    /// place before roles are registered.
    /// </summary>
    private void Initialize()
    {
      packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
      resourceConsumptions = new UnionEntityList<ResourceConsumptionBase>();
      stackUsageResourceConsumptions = new EntityList<StackUsage>();
      executionTimeResourceConsumptions = new EntityList<ExecutionTime>();
      perInstanceMemorySizeResourceConsumptions = new EntityList<PerInstanceMemorySize>();
      objectFileSectionResourceConsumptions = new EntityList<ObjectFileSection>();
      heapUsageResourceConsumptions = new EntityList<HeapUsage>();
      implementationDependency = new EntityList<CodeDependency>();
      codeDescriptors = new CodeDescriptorCollection();
    }

    /// <summary>
    /// The type checks keep registration and persistence for the most derived class. A subclass
    /// would otherwise register roles and persist before its own fields are initialised.
    /// </summary>
    private void InitializeByConstructor()
    {
      Initialize();
      if (GetType() == typeof(ImplementationEntity))
      {
        InitializeSubsettedRolls();
      }
      if (GetType() == typeof(ImplementationEntity))
      {
        // Persisting happens after registration, so the stored entity already has its owned roles
        // attached.
        MakePersistent();
      }
    }

    /// <summary>
    /// Runs after the mapper has filled the fields, and also after DeepCopy and ShallowCopy. Roles
    /// are registered only for the exact type, for the same reason as in InitializeByConstructor.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      if (GetType() == typeof(ImplementationEntity))
      {
        InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Copies every value-type and string field. Strings are immutable, so sharing them is
    /// equivalent to copying. Add new primitive fields here, or copies will keep the defaults.
    /// </summary>
    private void InitializePrimitivesForCopy(ImplementationEntity source)
    {
      basicSW = source.basicSW;
      codeGenerator = source.codeGenerator;
      humanLanguage = source.humanLanguage;
      requiredRteVendor = source.requiredRteVendor;
      runtime = source.runtime;
      programmingLanguage = source.programmingLanguage;
    }

    /// <summary>
    /// Registers the owned single references first, then the union list, then the typed lists that
    /// feed into the union, and then calls base. The union must be registered in OwnedEntities
    /// before its sublists are attached through ResourceConsumptions. That property reads the
    /// field, which Initialize or a copy must already have set.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      OwnedEntities.RegisterEntity(ideProjectConfigData, this, "IdeProjectConfigData");
      OwnedEntities.RegisterEntity(compiler, this, "Compiler");
      OwnedEntities.RegisterEntity(packageGroupReference, this, "PackageGroupReference");
      // The cast selects the union-list overload of RegisterEntityList, so the union is not
      // treated as an ordinary entity list.
      OwnedEntities.RegisterEntityList((IUnionEntityListBase)resourceConsumptions);
      // The typed resource lists are members of the union rather than of OwnedEntities directly.
      // Each element therefore appears once in the owned tree, through the union.
      ResourceConsumptions.RegisterEntityList(stackUsageResourceConsumptions);
      ResourceConsumptions.RegisterEntityList(executionTimeResourceConsumptions);
      ResourceConsumptions.RegisterEntityList(perInstanceMemorySizeResourceConsumptions);
      ResourceConsumptions.RegisterEntityList(objectFileSectionResourceConsumptions);
      ResourceConsumptions.RegisterEntityList(heapUsageResourceConsumptions);
      // Dependencies and code descriptors are owned directly and sit outside the resource union.
      OwnedEntities.RegisterEntityList(implementationDependency);
      OwnedEntities.RegisterEntityList(codeDescriptors);
      base.InitializeSubsettedRolls();
    }

    #endregion

    #region basicSW
        /// <summary>
        /// Debug-category access uses Default error handling and ignores whether the get or set
        /// succeeded. A rejected set is silently dropped.
        /// </summary>
        [Category("Debug")]
        public string BasicSW
      {
          get
		  {
		    string value;
            this.TryGetBasicSW(out value,ErrorHandlingEnum.Default);
			return value;
          }
          set
		  {
		    this.TrySetBasicSW(value, ErrorHandlingEnum.Default);
          }
      }

      /// <summary>
      /// Editor-facing access. VerifierMessageCollection clears this property's stored error before
      /// checking, so the editor shows only the outcome of the latest attempt.
      /// </summary>
      [Category("Content")]
      public string BasicSWGui
      {
          get
          {
		    string value;
            this.TryGetBasicSW(out value,ErrorHandlingEnum.VerifierMessageCollection);
			return value;
          }
          set
          {
		    this.TrySetBasicSW(value, ErrorHandlingEnum.VerifierMessageCollection);
          }
      }
      
      /// <summary>
      ///   Executes checks to semantically correctly get property 'BasicSW' whereas the
      ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
      ///   the passed output parameter <c>messages</c>.
      /// </summary>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">        
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
      ///   all verifier messages are returned through this parameter.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>
      internal bool CheckGetBasicSW(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        // The getter has no rule of its own and always succeeds. The only side effect is clearing
        // a stale message, and only in VerifierMessageCollection mode.
        if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
        {
          PropertyErrorMessages.Remove(BasicSWPropertyName);
        }
        return true;
      }

      /// <summary>
      ///   Executes checks to semantically correctly get property 'BasicSW' without writing any
      ///   entity messages.
      /// </summary>
      /// <param name="messages">A container used for verifier messages.</param>
      /// <remarks>
      ///   The semantics as well as the checks are independend from the concrete context where
      ///   they are used. Here you will find result 'pure' checks.
      ///   Use this kind of checks in other checks whenever want avoid creation and  writing of
      ///   entity messages. To get more information why the checks failed use overloaded method
      ///   with the parameter 'errorHandling'.
      /// </remarks>
      /// <returns>
      ///   'false' if any check failed, 'true'  otherwise.
      /// </returns>
      public bool CheckGetBasicSW(params EntityMessageContainer[] messages)
      {
        return CheckGetBasicSW(ErrorHandlingEnum.Silent, messages);
      }
    #endregion

    #region codeDescriptors
        /// <summary>
        /// Silent check. It always returns true because the errorHandling overload has no rule.
        /// </summary>
        public bool CheckGetCodeDescriptors(params EntityMessageContainer[] messages)
      {
        return CheckGetCodeDescriptors(ErrorHandlingEnum.Silent, messages);
      }

      /// <summary>
      ///   Executes checks to semantically correctly get property 'CodeDescriptors'.
      /// </summary>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
      ///   the error message store mustn't be updated in this method because on the edit path
      ///   property errors must only be up-to-date of those properties that are present in
      ///   the user dialog.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>
      internal bool CheckGetCodeDescriptors(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        // The collection is always readable; only stale messages are cleared.
        if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
        {
          PropertyErrorMessages.Remove(CodeDescriptorsPropertyName);
        }
        return true;
      }
    #endregion

    #region codeGenerator

        /// <summary>
        ///   Executes checks to semantically correctly get property 'CodeGenerator'.
        /// </summary>
        /// <param name="errorHandling">
        ///   This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        ///   This parameter is used as output for verifier messages.
        ///   Whether any verifier message check fails during the verification and the passed value
        ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        ///   the error message store mustn't be updated in this method because on the edit path
        ///   property errors must only be up-to-date of those properties that are present in
        ///   the user dialog.
        /// </param>
        /// <returns>
        ///   'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetCodeGenerator(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Always readable; this only clears the CodeGeneratorGui message in collection mode.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(CodeGeneratorPropertyName);
            }
            return true;
        }

        public bool CheckGetCodeGenerator(params EntityMessageContainer[] messages)
        {
            return CheckGetCodeGenerator(ErrorHandlingEnum.Silent, messages);
        }
        #region Primitive Type Setters
        /// <summary>
        /// Executes checks to semantically correctly set property 'CodeGenerator'  whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'CodeGenerator'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        internal bool CheckSetCodeGenerator(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Clearing first means a passing set erases an earlier "too long" message for this
            // field.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(CodeGeneratorPropertyName);
            }
            // The writeability check runs first. The && on the next line skips the length check
            // when the entity is not writeable, so at most one message is produced per attempt.
            stateOk &= CheckIsWriteable(errorHandling, messages);
            stateOk = stateOk && InternalCheckSetCodeGenerator(value, errorHandling, messages);

            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly set property 'CodeGenerator' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'CodeGenerator'.
        /// </param>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckSetCodeGenerator(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetCodeGenerator(value, ErrorHandlingEnum.Silent, messages);
        }

        #endregion //PrimitiveTypeSetters
    #endregion

    #region compiler
    /// <summary>
    /// Silent wrapper. The compiler getter check has no rule and always returns true.
    /// </summary>
    public bool CheckGetCompiler(params EntityMessageContainer[] messages)
    {
      return CheckGetCompiler(ErrorHandlingEnum.Silent, messages);
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'Compiler'.
    /// </summary>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
    ///   the error message store mustn't be updated in this method because on the edit path
    ///   property errors must only be up-to-date of those properties that are present in
    ///   the user dialog.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    internal bool CheckGetCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
      {
        PropertyErrorMessages.Remove(CompilerPropertyName);
      }
      return true;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'Compiler' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The intended value for property 'Compiler'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>        
    internal bool CheckSetCompiler(CompilerDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // The setter check is writeability only: any CompilerDescription, including null, is
      // accepted when the entity is writeable.
      if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
      {
        PropertyErrorMessages.Remove(CompilerPropertyName);
      }
      stateOk &= CheckIsWriteable(errorHandling, messages);

      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'Compiler' without writing any
    ///   entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'Compiler'. </param>
    /// <param name="messages"> A container used for verifier messages. </param>
    /// <remarks>
    ///   The semantics as well as the checks are independend from the concrete context where
    ///   they are used. Here you will find result 'pure' checks.
    ///   Use this kind of checks in other checks whenever want avoid creation and  writing of
    ///   entity messages. To get more information why the checks failed use overloaded method
    ///   with the parameter 'errorHandling'.
    /// </remarks>
    /// <returns>
    ///   'false' if any check failed, 'true'  otherwise.
    /// </returns>
    public bool CheckSetCompiler(CompilerDescription value, params EntityMessageContainer[] messages)
    {
      return CheckSetCompiler(value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region DeepCopy
    /// <summary>
    /// The copy protocol maps originals to copies. If this entity was already copied in the current
    /// operation, the existing copy is returned, so shared references keep one clone and cycles
    /// end.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        // The constructor does not register the new copy's roles; InitializeByORMapper does that
        // afterwards. Skipping it would leave the copy's owned lists unregistered.
        ImplementationEntity copy = new ImplementationEntity(this, CopyKind.DeepCopy, copyProtocol);
        copy.InitializeByORMapper();
        return copy;
      }
    }

    #endregion



    #region executionTimeResourceConsumptions
        /// <summary>
        ///   Executes checks to semantically correctly get property 'ExecutionTimeResourceConsumptions'.
        /// </summary>
        /// <param name="errorHandling">
        ///   This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        ///   This parameter is used as output for verifier messages.
        ///   Whether any verifier message check fails during the verification and the passed value
        ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        ///   the error message store mustn't be updated in this method because on the edit path
        ///   property errors must only be up-to-date of those properties that are present in
        ///   the user dialog.
        /// </param>
        /// <returns>
        ///   'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetExecutionTimeResourceConsumptions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clears only this list's own key, then defers to the union check. Any future rule on
            // ResourceConsumptions also gates this list, and a failure there is reported under
            // ResourceConsumptionsGui, not under this key.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(ExecutionTimeResourceConsumptionsPropertyName);
            }

            // All typed resource lists share the union's readability because they are registered
            // inside it.
            bool stateOk = CheckGetResourceConsumptions(errorHandling, messages);
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'ExecutionTimeResourceConsumptions' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetExecutionTimeResourceConsumptions(params EntityMessageContainer[] messages)
        {
            return CheckGetExecutionTimeResourceConsumptions(ErrorHandlingEnum.Silent, messages);
        }
    #endregion

    #region heapUsageResourceConsumptions
        /// <summary>
        ///   Executes checks to semantically correctly get property 'HeapUsageResourceConsumptions'.
        /// </summary>
        /// <param name="errorHandling">
        ///   This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        ///   This parameter is used as output for verifier messages.
        ///   Whether any verifier message check fails during the verification and the passed value
        ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        ///   the error message store mustn't be updated in this method because on the edit path
        ///   property errors must only be up-to-date of those properties that are present in
        ///   the user dialog.
        /// </param>
        /// <returns>
        ///   'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetHeapUsageResourceConsumptions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same pattern as the execution-time list: clear this key, then defer to the union
            // check.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(HeapUsageResourceConsumptionsPropertyName);
            }

            bool stateOk = CheckGetResourceConsumptions(errorHandling, messages);
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'HeapUsageResourceConsumptions' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetHeapUsageResourceConsumptions(params EntityMessageContainer[] messages)
        {
            return CheckGetHeapUsageResourceConsumptions(ErrorHandlingEnum.Silent, messages);
        }
    #endregion

    #region humanLanguage
    public bool CheckGetHumanLanguage(params EntityMessageContainer[] messages)
    {
      return CheckGetHumanLanguage(ErrorHandlingEnum.Silent, messages);
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'HumanLanguage'.
    /// </summary>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
    ///   the error message store mustn't be updated in this method because on the edit path
    ///   property errors must only be up-to-date of those properties that are present in
    ///   the user dialog.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    internal bool CheckGetHumanLanguage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Always readable; this only clears the HumanLanguageGui message in collection mode.
      if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
      {
        PropertyErrorMessages.Remove(HumanLanguagePropertyName);
      }
      return true;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'HumanLanguage' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The intended value for property 'HumanLanguage'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>        
    internal bool CheckSetHumanLanguage(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Same order as the other string setters: clear, check writeability, then check length only
      // if writeable.
      if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
      {
        PropertyErrorMessages.Remove(HumanLanguagePropertyName);
      }
      stateOk &= CheckIsWriteable(errorHandling, messages);
      stateOk = stateOk && InternalCheckSetHumanLanguage(value, errorHandling, messages);

      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'HumanLanguage' without writing any
    ///   entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'HumanLanguage'. </param>
    /// <param name="messages"> A container used for verifier messages. </param>
    /// <remarks>
    ///   The semantics as well as the checks are independend from the concrete context where
    ///   they are used. Here you will find result 'pure' checks.
    ///   Use this kind of checks in other checks whenever want avoid creation and  writing of
    ///   entity messages. To get more information why the checks failed use overloaded method
    ///   with the parameter 'errorHandling'.
    /// </remarks>
    /// <returns>
    ///   'false' if any check failed, 'true'  otherwise.
    /// </returns>
    public bool CheckSetHumanLanguage(string value, params EntityMessageContainer[] messages)
    {
      return CheckSetHumanLanguage(value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

        #region Code created for class entity\base\OwnedVariables.vm

        public bool CheckGetIdeProjectConfigData(params EntityMessageContainer[] messages)
        {
            return CheckGetIdeProjectConfigData(ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'IdeProjectConfigData'.
        /// </summary>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        /// the error message store mustn't be updated in this method because on the edit path
        /// property errors must only be up-to-date of those properties that are present in
        /// the user dialog.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetIdeProjectConfigData(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Always readable. GetActualIDEConfigData relies on this check.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
            }
            return true;
        }
    #endregion

    #region implementationDependency
        public bool CheckGetImplementationDependency(params EntityMessageContainer[] messages)
      {
        return CheckGetImplementationDependency(ErrorHandlingEnum.Silent, messages);
      }

      /// <summary>
      ///   Executes checks to semantically correctly get property 'ImplementationDependency'.
      /// </summary>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
      ///   the error message store mustn't be updated in this method because on the edit path
      ///   property errors must only be up-to-date of those properties that are present in
      ///   the user dialog.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>
      internal bool CheckGetImplementationDependency(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        // Always readable; only the message is cleared.
        if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
        {
          PropertyErrorMessages.Remove(ImplementationDependencyPropertyName);
        }
        return true;
      }
    #endregion

    #region implementationOwner

        /// <summary>
        /// Executes checks to semantically correctly get property 'ImplementationOwner'.
        /// </summary>
        /// <param name="messages">
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>
        public bool CheckGetImplementationOwner(params EntityMessageContainer[] messages)
        {
            return CheckGetImplementationOwner(ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        ///   Executes checks to semantically correctly get property 'ImplementationOwner'.
        /// </summary>
        /// <param name="errorHandling">
        ///   This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        ///   This parameter is used as output for verifier messages.
        ///   Whether any verifier message check fails during the verification and the passed value
        ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        ///   the error message store mustn't be updated in this method because on the edit path
        ///   property errors must only be up-to-date of those properties that are present in
        ///   the user dialog.
        /// </param>
        /// <returns>
        ///   'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetImplementationOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The owner is valid only if the base Owner is readable and also passes the subset
            // check for InternalBehaviourEntity. The && skips the subset check when the base check
            // already failed.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(ImplementationOwnerPropertyName);
            }
            // stateOK is spelled differently from the stateOk used elsewhere. Keep the spelling
            // consistent if this method is edited.
            bool stateOK = CheckGetOwner(errorHandling, messages);
            stateOK = stateOK && InternalCheckGetImplementationOwner(errorHandling, messages);
            return stateOK;
        }


        /// <summary>
        /// Executes checks to semantically correctly set property 'ImplementationOwner' without
        /// writing any entity messages.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'ImplementationOwner'.
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        public bool CheckSetImplementationOwner(InternalBehaviourEntity value, params EntityMessageContainer[] messages)
        {
            return CheckSetImplementationOwner(value, ErrorHandlingEnum.Silent, messages);
        }

        /// <summary>
        /// Setting the owner requires writeability and then the base owner-setting checks.
        /// CheckSetOwner runs only when the entity is writeable.
        /// </summary>
        internal bool CheckSetImplementationOwner(InternalBehaviourEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(ImplementationOwnerPropertyName);
            }
            stateOk &= CheckIsWriteable(errorHandling, messages);
            stateOk = stateOk && CheckSetOwner(value, errorHandling, messages);

            return stateOk;
        }
    #endregion

    #region objectFileSectionResourceConsumptions
        /// <summary>
        ///   Executes checks to semantically correctly get property 'ObjectFileSectionResourceConsumptions'.
        /// </summary>
        /// <param name="errorHandling">
        ///   This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        ///   This parameter is used as output for verifier messages.
        ///   Whether any verifier message check fails during the verification and the passed value
        ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        ///   the error message store mustn't be updated in this method because on the edit path
        ///   property errors must only be up-to-date of those properties that are present in
        ///   the user dialog.
        /// </param>
        /// <returns>
        ///   'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetObjectFileSectionResourceConsumptions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same pattern: clear this key, then defer to the union check.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(ObjectFileSectionResourceConsumptionsPropertyName);
            }

            bool stateOk = CheckGetResourceConsumptions(errorHandling, messages);
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'ObjectFileSectionResourceConsumptions' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetObjectFileSectionResourceConsumptions(params EntityMessageContainer[] messages)
        {
            return CheckGetObjectFileSectionResourceConsumptions(ErrorHandlingEnum.Silent, messages);
        }
    #endregion

    #region packageGroupReference

        public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
      {
        return CheckGetPackageGroupReference(ErrorHandlingEnum.Silent, messages);
      }

      /// <summary>
      ///   Executes checks to semantically correctly get property 'PackageGroupReference'.
      /// </summary>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
      ///   the error message store mustn't be updated in this method because on the edit path
      ///   property errors must only be up-to-date of those properties that are present in
      ///   the user dialog.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>
      internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        // Always readable; only the message is cleared.
        if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
        {
          PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
        }
        return true;
      }
      /// <summary>
      ///   Executes checks to semantically correctly set property 'PackageGroupReference' whereas the
      ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
      ///   the passed output parameter <c>messages</c>.
      /// </summary>
      /// <param name="value"> The intended value for property 'PackageGroupReference'. </param>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">        
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
      ///   all verifier messages are returned through this parameter.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>        
      internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool stateOk = true;
        // Any ObjectReference is accepted when the entity is writeable. The type of the referenced
        // target is not checked here.
        if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
        {
          PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
        }
        stateOk &= CheckIsWriteable(errorHandling, messages);

        return stateOk;
      }

      /// <summary>
      ///   Executes checks to semantically correctly set property 'PackageGroupReference' without writing any
      ///   entity messages.
      /// </summary>
      /// <param name="value"> The intended value for property 'PackageGroupReference'. </param>
      /// <param name="messages"> A container used for verifier messages. </param>
      /// <remarks>
      ///   The semantics as well as the checks are independend from the concrete context where
      ///   they are used. Here you will find result 'pure' checks.
      ///   Use this kind of checks in other checks whenever want avoid creation and  writing of
      ///   entity messages. To get more information why the checks failed use overloaded method
      ///   with the parameter 'errorHandling'.
      /// </remarks>
      /// <returns>
      ///   'false' if any check failed, 'true'  otherwise.
      /// </returns>
      public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
      {
        return CheckSetPackageGroupReference(value, ErrorHandlingEnum.Silent, messages);
      }
    #endregion

    #region perInstanceMemorySizeResourceConsumptions
        /// <summary>
        ///   Executes checks to semantically correctly get property 'PerInstanceMemorySizeResourceConsumptions'.
        /// </summary>
        /// <param name="errorHandling">
        ///   This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        ///   This parameter is used as output for verifier messages.
        ///   Whether any verifier message check fails during the verification and the passed value
        ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        ///   the error message store mustn't be updated in this method because on the edit path
        ///   property errors must only be up-to-date of those properties that are present in
        ///   the user dialog.
        /// </param>
        /// <returns>
        ///   'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetPerInstanceMemorySizeResourceConsumptions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same pattern: clear this key, then defer to the union check.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(PerInstanceMemorySizeResourceConsumptionsPropertyName);
            }

            bool stateOk = CheckGetResourceConsumptions(errorHandling, messages);
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'PerInstanceMemorySizeResourceConsumptions' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetPerInstanceMemorySizeResourceConsumptions(params EntityMessageContainer[] messages)
        {
            return CheckGetPerInstanceMemorySizeResourceConsumptions(ErrorHandlingEnum.Silent, messages);
        }
    #endregion

    #region programmingLanguage
    public bool CheckGetProgrammingLanguage(params EntityMessageContainer[] messages)
    {
      return CheckGetProgrammingLanguage(ErrorHandlingEnum.Silent, messages);
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ProgrammingLanguage'.
    /// </summary>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
    ///   the error message store mustn't be updated in this method because on the edit path
    ///   property errors must only be up-to-date of those properties that are present in
    ///   the user dialog.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    internal bool CheckGetProgrammingLanguage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Always readable; only the message is cleared.
      if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
      {
        PropertyErrorMessages.Remove(ProgrammingLanguagePropertyName);
      }
      return true;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'ProgrammingLanguage' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The intended value for property 'ProgrammingLanguage'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>        
    internal bool CheckSetProgrammingLanguage(ProgrammingLanguageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Every enum value is accepted when the entity is writeable, including values that have no
      // named member.
      if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
      {
        PropertyErrorMessages.Remove(ProgrammingLanguagePropertyName);
      }
      stateOk &= CheckIsWriteable(errorHandling, messages);

      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'ProgrammingLanguage' without writing any
    ///   entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'ProgrammingLanguage'. </param>
    /// <param name="messages"> A container used for verifier messages. </param>
    /// <remarks>
    ///   The semantics as well as the checks are independend from the concrete context where
    ///   they are used. Here you will find result 'pure' checks.
    ///   Use this kind of checks in other checks whenever want avoid creation and  writing of
    ///   entity messages. To get more information why the checks failed use overloaded method
    ///   with the parameter 'errorHandling'.
    /// </remarks>
    /// <returns>
    ///   'false' if any check failed, 'true'  otherwise.
    /// </returns>
    public bool CheckSetProgrammingLanguage(ProgrammingLanguageEnum value, params EntityMessageContainer[] messages)
    {
      return CheckSetProgrammingLanguage(value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

        #region Code created for class\base\GetterChecks.vm

        /// <summary>
        /// Executes checks to semantically correctly get property 'RequiredRteVendor'.
        /// </summary>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        /// the error message store mustn't be updated in this method because on the edit path
        /// property errors must only be up-to-date of those properties that are present in
        /// the user dialog.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetRequiredRteVendor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Always readable; only the message is cleared.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(RequiredRteVendorPropertyName);
            }
            return true;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'RequiredRteVendor' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetRequiredRteVendor(params EntityMessageContainer[] messages)
        {
            return CheckGetRequiredRteVendor(ErrorHandlingEnum.Silent, messages);
        }


        #endregion //GetterChecks

    #region resourceConsumptions
        public bool CheckGetResourceConsumptions(params EntityMessageContainer[] messages)
      {
        return CheckGetResourceConsumptions(ErrorHandlingEnum.Silent, messages);
      }

      /// <summary>
      ///   Executes checks to semantically correctly get property 'ResourceConsumptions'.
      /// </summary>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
      ///   the error message store mustn't be updated in this method because on the edit path
      ///   property errors must only be up-to-date of those properties that are present in
      ///   the user dialog.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>
      internal bool CheckGetResourceConsumptions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        // The union check that all five typed resource lists defer to. It currently always passes.
        if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
        {
          PropertyErrorMessages.Remove(ResourceConsumptionsPropertyName);
        }
        return true;
      }
    #endregion

        #region Code created for class\base\GetterChecks.vm

        /// <summary>
        /// Executes checks to semantically correctly get property 'Runtime'.
        /// </summary>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        /// the error message store mustn't be updated in this method because on the edit path
        /// property errors must only be up-to-date of those properties that are present in
        /// the user dialog.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetRuntime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Always readable; only the message is cleared.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(RuntimePropertyName);
            }
            return true;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'Runtime' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetRuntime(params EntityMessageContainer[] messages)
        {
            return CheckGetRuntime(ErrorHandlingEnum.Silent, messages);
        }

        #endregion //GetterChecks
    #region stackUsageResourceConsumptions
        /// <summary>
        ///   Executes checks to semantically correctly get property 'StackUsageResourceConsumptions'.
        /// </summary>
        /// <param name="errorHandling">
        ///   This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        ///   This parameter is used as output for verifier messages.
        ///   Whether any verifier message check fails during the verification and the passed value
        ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.EnforceUserDialog"/>,
        ///   the error message store mustn't be updated in this method because on the edit path
        ///   property errors must only be up-to-date of those properties that are present in
        ///   the user dialog.
        /// </param>
        /// <returns>
        ///   'false' if any check failed, 'true' otherwise.
        /// </returns>
        internal bool CheckGetStackUsageResourceConsumptions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same pattern: clear this key, then defer to the union check.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(StackUsageResourceConsumptionsPropertyName);
            }

            bool stateOk = CheckGetResourceConsumptions(errorHandling, messages);
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'StackUsageResourceConsumptions' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckGetStackUsageResourceConsumptions(params EntityMessageContainer[] messages)
        {
            return CheckGetStackUsageResourceConsumptions(ErrorHandlingEnum.Silent, messages);
        }
    #endregion

    #region basicSW
          
      /// <summary>
      ///   Executes checks to semantically correctly set property 'BasicSW'  whereas the
      ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
      ///   the passed output parameter <c>messages</c>.
      /// </summary>
      /// <param name="value"> The intended value for property 'BasicSW'. </param>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">        
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
      ///   all verifier messages are returned through this parameter.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>        
      internal bool CheckSetBasicSW(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool stateOk = true;
        // Clearing before the checks keeps PropertyErrorMessages in step with the latest attempt.
        if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
        {
          PropertyErrorMessages.Remove(BasicSWPropertyName);
        }
        // Writeability comes first. The length rule in InternalCheckSetBasicSW runs only if the
        // entity is writeable.
        stateOk &= CheckIsWriteable(errorHandling, messages);
        stateOk = stateOk && InternalCheckSetBasicSW(value, errorHandling, messages);

        return stateOk;
      }

      /// <summary>
      ///   Executes checks to semantically correctly set property 'BasicSW' without writing any
      ///   entity messages.
      /// </summary>
      /// <param name="value"> The intended value for property 'BasicSW'. </param>
      /// <param name="messages"> A container used for verifier messages. </param>
      /// <remarks>
      ///   The semantics as well as the checks are independend from the concrete context where
      ///   they are used. Here you will find result 'pure' checks.
      ///   Use this kind of checks in other checks whenever want avoid creation and  writing of
      ///   entity messages. To get more information why the checks failed use overloaded method
      ///   with the parameter 'errorHandling'.
      /// </remarks>
      /// <returns>
      ///   'false' if any check failed, 'true'  otherwise.
      /// </returns>
      public bool CheckSetBasicSW(string value, params EntityMessageContainer[] messages)
      {
        return CheckSetBasicSW(value, ErrorHandlingEnum.Silent, messages);
      }
    #endregion

        #region Code created for class entity\base\OwnedVariables.vm

        /// <summary>
        /// Executes checks to semantically correctly set property 'IdeProjectConfigData'  whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'IdeProjectConfigData'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        internal bool CheckSetIdeProjectConfigData(IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Writeability is the only rule; a null IdeProjectConfig is accepted.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(IdeProjectConfigDataPropertyName);
            }
            stateOk &= CheckIsWriteable(errorHandling, messages);

            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly set property 'IdeProjectConfigData' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'IdeProjectConfigData'.
        /// </param>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckSetIdeProjectConfigData(IdeProjectConfig value, params EntityMessageContainer[] messages)
        {
            return CheckSetIdeProjectConfigData(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion

    #region implementationOwner

    /// <summary>
    ///   Executes the subset checks to semantically correctly get property 'ImplementationOwner'.
    /// </summary>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> A container used for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    internal bool InternalCheckGetImplementationOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Checks that the generic Owner can be read as the "ImplementationOwner" subset of "Owner",
      // typed as InternalBehaviourEntity. An owner of another type fails here, even when the base
      // Owner check passed.
      return CheckGetSubsettedProperty<InternalBehaviourEntity>(Owner, "Owner", "ImplementationOwner", this, errorHandling, messages);
    }

    #endregion

    #region Code created for class/base/VariableDeclaration.vm

        #region requiredRteVendor


        /// <summary>
        /// Executes checks to semantically correctly set property 'RequiredRteVendor'  whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'RequiredRteVendor'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        internal bool CheckSetRequiredRteVendor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Same sequence as the other string setters: clear, check writeability, then check
            // length.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(RequiredRteVendorPropertyName);
            }
            stateOk &= CheckIsWriteable(errorHandling, messages);
            stateOk = stateOk && InternalCheckSetRequiredRteVendor(value, errorHandling, messages);

            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly set property 'RequiredRteVendor' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'RequiredRteVendor'.
        /// </param>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckSetRequiredRteVendor(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetRequiredRteVendor(value, ErrorHandlingEnum.Silent, messages);
        }

        #endregion
        #region runtime


        /// <summary>
        /// Executes checks to semantically correctly set property 'Runtime'  whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'Runtime'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        internal bool CheckSetRuntime(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Same sequence: clear, check writeability, then check length.
            if (errorHandling == ErrorHandlingEnum.VerifierMessageCollection)
            {
                PropertyErrorMessages.Remove(RuntimePropertyName);
            }
            stateOk &= CheckIsWriteable(errorHandling, messages);
            stateOk = stateOk && InternalCheckSetRuntime(value, errorHandling, messages);

            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly set property 'Runtime' without writing any
        /// entity messages.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'Runtime'.
        /// </param>
        /// <param name="messages">
        /// A container used for verifier messages.
        /// </param>
        /// <remarks>
        /// The semantics as well as the checks are independend from the concrete context where
        /// they are used. Here you will find result 'pure' checks.
        /// Use this kind of checks in other checks whenever want avoid creation and  writing of
        /// entity messages. To get more information why the checks failed use overloaded method
        /// with the parameter 'errorHandling'.
        /// </remarks>
        /// <returns>
        /// 'false' if any check failed, 'true'  otherwise.
        /// </returns>
        public bool CheckSetRuntime(string value, params EntityMessageContainer[] messages)
        {
            return CheckSetRuntime(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion
    #endregion VarDecl

    #region basicSW

    #region Getter

        private string GetBasicSW()
      {
        return basicSW;
      }

      /// <summary>
      ///   Executes checks to semantically correctly get property 'BasicSW' whereas the
      ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
      ///   the passed output parameter <c>messages</c>.
      /// </summary>
      /// <param name="value"> The actual value of property 'BasicSW'. </param>
      /// <param name="errorHandling">
      ///   This parameter determines the behavior of this method. 
      /// </param>
      /// <param name="messages">        
      ///   This parameter is used as output for verifier messages.
      ///   Whether any verifier message check fails during the verification and the passed value
      ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
      ///   all verifier messages are returned through this parameter.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>             
      private bool TryGetBasicSW(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        // On a failed check the out value is null and the method returns false. Callers of the
        // Default-mode property cannot tell this null from a stored null.
        bool stateOk = true;
        if (CheckGetBasicSW(errorHandling, messages))
        {
          value = GetBasicSW();
        }
        else
        {
          stateOk = false;
          value = null;
        }
        return stateOk;
      }

      /// <summary>
      ///   Executes checks to semantically correctly get property 'BasicSW' without writing any
      ///   entity messages.
      /// </summary>
      /// <remarks>
      ///   For more information about setting nullable values browse the corresponding
      ///   online help.
      /// </remarks>
      /// <param name="value"> The actual value of property 'BasicSW'. </param>
      /// <param name="messages">        
      ///   This parameter is used as output for verifier messages.
      /// </param>
      /// <returns>
      ///   'false' if any check failed, 'true' otherwise.
      /// </returns>             
      public bool TryGetBasicSW(out string value, params EntityMessageContainer[] messages)
      {
        return TryGetBasicSW(out value, ErrorHandlingEnum.Silent, messages);
      }

    #endregion

    #region Setter

    /// <summary>
    ///   Executes checks and sets property 'BasicSW' if they succeed.
    /// </summary>
    /// <param name="value"> The intended value for property 'BasicSW'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TrySetBasicSW(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The field changes only when every check passed. The setter itself then records undo and
      // notifies.
      bool stateOk = true;
      if (CheckSetBasicSW(value, errorHandling, messages))
      {
        SetBasicSW(value);
      }
      else
      {
        stateOk = false;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks and sets property 'BasicSW' if they succeed, without writing any
    ///   entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'BasicSW'. </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TrySetBasicSW(string value, params EntityMessageContainer[] messages)
    {
      return TrySetBasicSW(value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #endregion

    #region codeDescriptors

    #region Getter

        private CodeDescriptorCollection GetCodeDescriptors()
        {
            return codeDescriptors;
        }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'CodeDescriptors' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/>.
    /// </summary>
    /// <param name="value"> The actual value of property 'CodeDescriptors'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetCodeDescriptors(out CodeDescriptorCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // On failure the collection comes out null instead of the live collection.
      bool stateOk = true;
      if (CheckGetCodeDescriptors(errorHandling, messages))
      {
        value = GetCodeDescriptors();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'CodeDescriptors' without writing
    ///   any entity messages.
    /// </summary>
    /// <param name="value"> The actual value of property 'CodeDescriptors'. </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetCodeDescriptors(out CodeDescriptorCollection value, params EntityMessageContainer[] messages)
    {
      return TryGetCodeDescriptors(out value, ErrorHandlingEnum.Silent, messages);
    }
    #endregion

    #region Property

    /// <summary>
    /// Read-only: the collection object is fixed at construction or copy. Contents change through
    /// the collection itself.
    /// </summary>
    // The implementation contract reads the code descriptors as an entity list (a value keeps its own).
    IEntityList<CodeDescriptor> IImplementation.CodeDescriptors
    {
      get { return CodeDescriptors; }
    }

    [Category("Debug")]
    public CodeDescriptorCollection CodeDescriptors
    {
      get
      {
        CodeDescriptorCollection value;
        this.TryGetCodeDescriptors(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }

    [Category("Content")]
    public CodeDescriptorCollection CodeDescriptorsGui
    {
      get
      {
        CodeDescriptorCollection value;
        this.TryGetCodeDescriptors(out value, ErrorHandlingEnum.VerifierMessageCollection);
        return value;
      }
    }
    #endregion

    #endregion

    #region codeGenerator

    #region Getter

        private string GetCodeGenerator()
        {
            return codeGenerator;
        }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'CodeGenerator' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/>.
    /// </summary>
    /// <param name="value"> The actual value of property 'CodeGenerator'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetCodeGenerator(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      if (CheckGetCodeGenerator(errorHandling, messages))
      {
        value = GetCodeGenerator();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'CodeGenerator' without writing
    ///   any entity messages.
    /// </summary>
    /// <param name="value"> The actual value of property 'CodeGenerator'. </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetCodeGenerator(out string value, params EntityMessageContainer[] messages)
    {
      return TryGetCodeGenerator(out value, ErrorHandlingEnum.Silent, messages);
    }
    #endregion

    #region Setter

    /// <summary>
    ///   Executes checks and sets property 'CodeGenerator' if they succeed.
    /// </summary>
    /// <param name="value"> The intended value for property 'CodeGenerator'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TrySetCodeGenerator(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Checks first and assigns only when they pass. A rejected value leaves the field untouched.
      bool stateOk = true;
      if (CheckSetCodeGenerator(value, errorHandling, messages))
      {
        SetCodeGenerator(value);
      }
      else
      {
        stateOk = false;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks and sets property 'CodeGenerator' if they succeed, without writing any
    ///   entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'CodeGenerator'. </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TrySetCodeGenerator(string value, params EntityMessageContainer[] messages)
    {
      return TrySetCodeGenerator(value, ErrorHandlingEnum.Silent, messages);
    }
    #endregion

    #region Property

    [Category("Debug")]
    public string CodeGenerator
    {
      get
      {
        string value;
        this.TryGetCodeGenerator(out value, ErrorHandlingEnum.Default);
        return value;
      }

      set
      {
        this.TrySetCodeGenerator(value, ErrorHandlingEnum.Default);
      }
    }

    [Category("Content")]
    public string CodeGeneratorGui
    {
      get
      {
        string value;
        this.TryGetCodeGenerator(out value, ErrorHandlingEnum.VerifierMessageCollection);
        return value;
      }

      set
      {
        this.TrySetCodeGenerator(value, ErrorHandlingEnum.VerifierMessageCollection);
      }
    }
    #endregion

    #endregion

    #region compiler

    #region Getter

    private CompilerDescription GetCompiler()
    {
      return compiler;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'Compiler' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The actual value of property 'Compiler'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TryGetCompiler(out CompilerDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Null out on failure, which currently cannot happen because the check always passes.
      bool stateOk = true;
      if (CheckGetCompiler(errorHandling, messages))
      {
        value = GetCompiler();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'Compiler' without writing any
    ///   entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value"> The actual value of property 'Compiler'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TryGetCompiler(out CompilerDescription value, params EntityMessageContainer[] messages)
    {
      return TryGetCompiler(out value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Setter

    /// <summary>
    ///   Executes checks and sets property 'Compiler' if they succeed.
    /// </summary>
    /// <param name="value"> The intended value for property 'Compiler'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TrySetCompiler(CompilerDescription value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Writeability is the only gate. SetCompiler does not record undo, unlike the string
      // setters.
      if (CheckSetCompiler(value, errorHandling, messages))
      {
        SetCompiler(value);
      }
      else
      {
        stateOk = false;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks and sets property 'Compiler' if they succeed, without writing any
    ///   entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'Compiler'. </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TrySetCompiler(CompilerDescription value, params EntityMessageContainer[] messages)
    {
      return TrySetCompiler(value, ErrorHandlingEnum.Silent, messages);
    }
    #endregion

    #region Property

    /// <summary>
    /// The compilers of this implementation as the newer generation lists them: the one
    /// <see cref="Compiler"/>, if set.
    /// </summary>
    internal IList<CompilerDescription> Compilers
    {
      get
      {
        List<CompilerDescription> result = new List<CompilerDescription>();
        if (this.Compiler != null)
          result.Add(this.Compiler);
        return result;
      }
    }

    [Category("Debug")]
    public CompilerDescription Compiler
    {
      get
      {

        CompilerDescription value;
        this.TryGetCompiler(out value, ErrorHandlingEnum.Default);
        return value;
      }

      set
      {

        this.TrySetCompiler(value, ErrorHandlingEnum.Default);
      }
    }

    [Category("Content")]
    public CompilerDescription CompilerGui
    {
      get
      {

        CompilerDescription value;
        this.TryGetCompiler(out value, ErrorHandlingEnum.VerifierMessageCollection);
        return value;
      }

      set
      {

        this.TrySetCompiler(value, ErrorHandlingEnum.VerifierMessageCollection);
      }
    }
    #endregion

    #endregion

    #region executionTimeResourceConsumptions

    #region Getter

        /// <summary>
        /// Returns the live list as its interface. Callers mutate the owned list directly.
        /// </summary>
        private IEntityList<ExecutionTime> GetExecutionTimeResourceConsumptions()
        {
            return executionTimeResourceConsumptions;
        }
    #endregion

    #region Property
    /// <summary>
    ///   Executes checks to semantically correctly get property 'ExecutionTimeResourceConsumptions'
    ///   whereas the behavior is dependent on the passed value of
    ///   <see cref="ErrorHandlingEnum"/> as well as the passed output parameter <c>value</c>.
    /// </summary>
    /// <param name="value">The actual value of property 'ExecutionTimeResourceConsumptions'.</param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetExecutionTimeResourceConsumptions(out IEntityList<ExecutionTime> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Defers to the list check, and through it to the union check.
      bool stateOk = true;
      if (CheckGetExecutionTimeResourceConsumptions(errorHandling, messages))
      {
        value = GetExecutionTimeResourceConsumptions();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ExecutionTimeResourceConsumptions'
    ///   without writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value">The actual value of property 'ExecutionTimeResourceConsumptions'.</param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetExecutionTimeResourceConsumptions(out IEntityList<ExecutionTime> value, params EntityMessageContainer[] messages)
    {
      return TryGetExecutionTimeResourceConsumptions(out value, ErrorHandlingEnum.Silent, messages);
    }

    /// <summary>
    /// No Gui variant exists for this list, so its messages are never collected through a property
    /// read.
    /// </summary>
    public IEntityList<ExecutionTime> ExecutionTimeResourceConsumptions
    {
      get
      {
        IEntityList<ExecutionTime> value;
        this.TryGetExecutionTimeResourceConsumptions(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }
    #endregion

    #endregion

    #region heapUsageResourceConsumptions

    #region Getter

        private IEntityList<HeapUsage> GetHeapUsageResourceConsumptions()
        {
            return heapUsageResourceConsumptions;
        }
    #endregion

    #region Property
    /// <summary>
    ///   Executes checks to semantically correctly get property 'HeapUsageResourceConsumptions'
    ///   whereas the behavior is dependent on the passed value of
    ///   <see cref="ErrorHandlingEnum"/> as well as the passed output parameter <c>value</c>.
    /// </summary>
    /// <param name="value">The actual value of property 'HeapUsageResourceConsumptions'.</param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetHeapUsageResourceConsumptions(out IEntityList<HeapUsage> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Defers to the list check, and through it to the union check.
      bool stateOk = true;
      if (CheckGetHeapUsageResourceConsumptions(errorHandling, messages))
      {
        value = GetHeapUsageResourceConsumptions();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'HeapUsageResourceConsumptions'
    ///   without writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value">The actual value of property 'HeapUsageResourceConsumptions'.</param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetHeapUsageResourceConsumptions(out IEntityList<HeapUsage> value, params EntityMessageContainer[] messages)
    {
      return TryGetHeapUsageResourceConsumptions(out value, ErrorHandlingEnum.Silent, messages);
    }

    public IEntityList<HeapUsage> HeapUsageResourceConsumptions
    {
      get
      {
        IEntityList<HeapUsage> value;
        this.TryGetHeapUsageResourceConsumptions(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }
    #endregion

    #endregion

    #region humanLanguage

    #region Getter

    private string GetHumanLanguage()
    {
      return humanLanguage;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'HumanLanguage' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The actual value of property 'HumanLanguage'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TryGetHumanLanguage(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Null out on a failed check.
      bool stateOk = true;
      if (CheckGetHumanLanguage(errorHandling, messages))
      {
        value = GetHumanLanguage();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'HumanLanguage' without writing
    ///   any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value"> The actual value of property 'HumanLanguage'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TryGetHumanLanguage(out string value, params EntityMessageContainer[] messages)
    {
      return TryGetHumanLanguage(out value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Setter

    /// <summary>
    ///   Executes checks and sets property 'HumanLanguage' if they succeed.
    /// </summary>
    /// <param name="value"> The intended value for property 'HumanLanguage'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TrySetHumanLanguage(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Checks, including the 128-character limit, before the undo-recording setter runs.
      if (CheckSetHumanLanguage(value, errorHandling, messages))
      {
        SetHumanLanguage(value);
      }
      else
      {
        stateOk = false;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks and sets property 'HumanLanguage' if they succeed, without writing any
    ///   entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'HumanLanguage'. </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TrySetHumanLanguage(string value, params EntityMessageContainer[] messages)
    {
      return TrySetHumanLanguage(value, ErrorHandlingEnum.Silent, messages);
    }
    #endregion

    #region Property

    [Category("Debug")]
    public string HumanLanguage
    {
      get
      {

        string value;
        this.TryGetHumanLanguage(out value, ErrorHandlingEnum.Default);
        return value;
      }

      set
      {

        this.TrySetHumanLanguage(value, ErrorHandlingEnum.Default);
      }
    }

    [Category("Content")]
    public string HumanLanguageGui
    {
      get
      {

        string value;
        this.TryGetHumanLanguage(out value, ErrorHandlingEnum.VerifierMessageCollection);
        return value;
      }

      set
      {

        this.TrySetHumanLanguage(value, ErrorHandlingEnum.VerifierMessageCollection);
      }
    }
    #endregion

    #endregion

        #region Code created for class entity\base\OwnedVariables.vm

        #region Getter

        private IdeProjectConfig GetIdeProjectConfigData()
        {
            return ideProjectConfigData;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'IdeProjectConfigData' whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The actual value of property 'IdeProjectConfigData'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>             
        private bool TryGetIdeProjectConfigData(out IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Null out on a failed check.
            if (CheckGetIdeProjectConfigData(errorHandling, messages))
            {
                value = GetIdeProjectConfigData();
            }
            else
            {
                stateOk = false;
                value = null;
            }
            return stateOk;
        }
        /// <summary>
        /// Executes checks to semantically correctly get property 'IdeProjectConfigData' without
        /// writing any entity messages.
        /// </summary>
        /// <remarks>
        /// For more information about setting nullable values browse the corresponding
        /// online help.
        /// </remarks>
        /// <param name="value">
        /// The actual value of property 'IdeProjectConfigData'.
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>             
        public bool TryGetIdeProjectConfigData(out IdeProjectConfig value, params EntityMessageContainer[] messages)
        {
            return TryGetIdeProjectConfigData(out value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion

        #region Setter

        /// <summary>
        /// Executes checks to semantically correctly set property 'IdeProjectConfigData' whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The actual value of property 'IdeProjectConfigData'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>             
        private bool TrySetIdeProjectConfigData(IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Only writeability is checked. SetIdeProjectConfigData does not re-parent the new
            // config or record undo.
            if (CheckSetIdeProjectConfigData(value, errorHandling, messages))
            {
                SetIdeProjectConfigData(value);
            }
            else
            {
                stateOk = false;
            }
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly set property 'IdeProjectConfigData' without
        /// writing any entity messages.
        /// </summary>
        /// <param name="value">
        /// The actual value of property 'IdeProjectConfigData'.
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>             
        public bool TrySetIdeProjectConfigData(IdeProjectConfig value, params EntityMessageContainer[] messages)
        {
            return TrySetIdeProjectConfigData(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion
        #region Property

        /// <summary>
        /// Unlike the other properties, this one has no Debug category attribute and no Gui
        /// variant.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig IdeProjectConfigData
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig value;
                this.TryGetIdeProjectConfigData(out value, ErrorHandlingEnum.Default);
                return value;
            }

            set
            {
                this.TrySetIdeProjectConfigData(value, ErrorHandlingEnum.Default);
            }
        }
        #endregion
        #endregion

    #region implementationDependency

    #region Getter

    private IEntityList<CodeDependency> GetImplementationDependency()
    {
      return implementationDependency;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ImplementationDependency'
    ///   whereas the behavior is dependent on the passed value of
    ///   <see cref="ErrorHandlingEnum"/> as well as the passed output parameter <c>value</c>.
    /// </summary>
    /// <param name="value"> The actual value of property 'ImplementationDependency'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetImplementationDependency(out IEntityList<CodeDependency> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Null out on a failed check.
      if (CheckGetImplementationDependency(errorHandling, messages))
      {
        value = GetImplementationDependency();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ImplementationDependency'
    ///   without writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value"> The actual value of property 'ImplementationDependency'. </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetImplementationDependency(out IEntityList<CodeDependency> value, params EntityMessageContainer[] messages)
    {
      return TryGetImplementationDependency(out value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Property

    /// <summary>
    /// Read-only list property; dependencies are edited through the list.
    /// </summary>
    [Category("Debug")]
    public IEntityList<CodeDependency> ImplementationDependency
    {
      get
      {

        IEntityList<CodeDependency> value;
        this.TryGetImplementationDependency(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }

    [Category("Content")]
    public IEntityList<CodeDependency> ImplementationDependencyGui
    {
      get
      {

        IEntityList<CodeDependency> value;
        this.TryGetImplementationDependency(out value, ErrorHandlingEnum.VerifierMessageCollection);
        return value;
      }
    }
    #endregion

    #endregion

    #region implementationOwner

    #region Getter

    private InternalBehaviourEntity GetImplementationOwner()
    {
      // Direct cast: if Owner is not an InternalBehaviourEntity this throws InvalidCastException,
      // not null. The subset check in CheckGetImplementationOwner runs before this and is meant to
      // reject that case.
      return (InternalBehaviourEntity)Owner;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ImplementationOwner' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The actual value of property 'ImplementationOwner'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TryGetImplementationOwner(out InternalBehaviourEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Runs both the base owner check and the subset check before the cast in
      // GetImplementationOwner.
      if (CheckGetImplementationOwner(errorHandling, messages))
      {
        value = GetImplementationOwner();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ImplementationOwner' without
    ///   writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value"> The actual value of property 'ImplementationOwner'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TryGetImplementationOwner(out InternalBehaviourEntity value, params EntityMessageContainer[] messages)
    {
      return TryGetImplementationOwner(out value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Setter

    /// <summary>
    ///   Executes checks to semantically correctly set property 'ImplementationOwner' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The intended value for property 'ImplementationOwner'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TrySetImplementationOwner(InternalBehaviourEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Applies writeability and the base owner rules before the owner changes.
      if (CheckSetImplementationOwner(value, errorHandling, messages))
      {
        SetImplementationOwner(value);
      }
      else
      {
        stateOk = false;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'ImplementationOwner' without
    ///   writing any entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'ImplementationOwner'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TrySetImplementationOwner(InternalBehaviourEntity value, params EntityMessageContainer[] messages)
    {
      return TrySetImplementationOwner(value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Property

    /// <summary>
    /// Default mode; a rejected owner change is ignored without a message.
    /// </summary>
    public InternalBehaviourEntity ImplementationOwner
    {
      get
      {

        InternalBehaviourEntity value;
        this.TryGetImplementationOwner(out value, ErrorHandlingEnum.Default);
        return value;
      }

      set
      {

        this.TrySetImplementationOwner(value, ErrorHandlingEnum.Default);
      }
    }
    #endregion
    #endregion // opposite end

    #region objectFileSectionResourceConsumptions

    #region Getter

    private IEntityList<ObjectFileSection> GetObjectFileSectionResourceConsumptions()
    {
      return objectFileSectionResourceConsumptions;
    }
    #endregion

    #region Property
    /// <summary>
    ///   Executes checks to semantically correctly get property
    ///   'ObjectFileSectionResourceConsumptions' whereas the behavior is dependent on the passed value
    ///   of <see cref="ErrorHandlingEnum"/> as well as the passed output parameter <c>value</c>.
    /// </summary>
    /// <param name="value">
    ///   The actual value of property 'ObjectFileSectionResourceConsumptions'.
    /// </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetObjectFileSectionResourceConsumptions(out IEntityList<ObjectFileSection> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Defers to the list check, and through it to the union check.
      if (CheckGetObjectFileSectionResourceConsumptions(errorHandling, messages))
      {
        value = GetObjectFileSectionResourceConsumptions();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property
    ///   'ObjectFileSectionResourceConsumptions' without writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value">
    ///   The actual value of property 'ObjectFileSectionResourceConsumptions'.
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetObjectFileSectionResourceConsumptions(out IEntityList<ObjectFileSection> value, params EntityMessageContainer[] messages)
    {
      return TryGetObjectFileSectionResourceConsumptions(out value, ErrorHandlingEnum.Silent, messages);
    }

    public IEntityList<ObjectFileSection> ObjectFileSectionResourceConsumptions
    {
      get
      {
        IEntityList<ObjectFileSection> value;
        this.TryGetObjectFileSectionResourceConsumptions(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }
    #endregion

    #endregion

    #region packageGroupReference

    #region Getter

    private ObjectReference GetPackageGroupReference()
    {
      return packageGroupReference;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'PackageGroupReference' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>value</c>.
    /// </summary>
    /// <param name="value"> The actual value of property 'PackageGroupReference'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Null out on a failed check.
      if (CheckGetPackageGroupReference(errorHandling, messages))
      {
        value = GetPackageGroupReference();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'PackageGroupReference' without
    ///   writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value"> The actual value of property 'PackageGroupReference'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetPackageGroupReference(out value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Setter

    /// <summary>
    ///   Executes checks to semantically correctly set property 'PackageGroupReference' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The intended value for property 'PackageGroupReference'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Only writeability is checked. The given reference object itself becomes the field.
      if (CheckSetPackageGroupReference(value, errorHandling, messages))
      {
        SetPackageGroupReference(value);
      }
      else
      {
        stateOk = false;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly set property 'PackageGroupReference' without
    ///   writing any entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'PackageGroupReference'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetPackageGroupReference(value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Property

    /// <summary>
    /// Exposes the reference object, not its target. Use PackageGroupReferenceTarget for the group.
    /// </summary>
    public ObjectReference PackageGroupReference
    {
      get
      {

        ObjectReference value;
        this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.Default);
        return value;
      }

      set
      {

        this.TrySetPackageGroupReference(value, ErrorHandlingEnum.Default);
      }
    }

    #endregion

    #region Target

    /// <summary>
    ///   Returns the calculated target object of property PackageGroupReference.
    /// </summary>
    public PackageGroup PackageGroupReferenceTarget
    {
      get
      {
        ObjectReference value;
        this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.Default);
        // The as-cast yields null when the reference is empty or points at something other than a
        // PackageGroup.
        return value.Target as PackageGroup;
      }
    }
    #endregion

    #endregion

    #region perInstanceMemorySizeResourceConsumptions

    #region Getter

    private IEntityList<PerInstanceMemorySize> GetPerInstanceMemorySizeResourceConsumptions()
    {
      return perInstanceMemorySizeResourceConsumptions;
    }
    #endregion

    #region Property
    /// <summary>
    ///   Executes checks to semantically correctly get property
    ///   'PerInstanceMemorySizeResourceConsumptions' whereas the behavior is dependent on the
    ///   passed value of <see cref="ErrorHandlingEnum"/> as well as the passed output parameter
    ///   <c>value</c>.
    /// </summary>
    /// <param name="value">
    ///   The actual value of property 'PerInstanceMemorySizeResourceConsumptions'.
    /// </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetPerInstanceMemorySizeResourceConsumptions(out IEntityList<PerInstanceMemorySize> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Defers to the list check, and through it to the union check.
      if (CheckGetPerInstanceMemorySizeResourceConsumptions(errorHandling, messages))
      {
        value = GetPerInstanceMemorySizeResourceConsumptions();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property
    ///   'PerInstanceMemorySizeResourceConsumptions' without writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value">
    ///   The actual value of property 'PerInstanceMemorySizeResourceConsumptions'.
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetPerInstanceMemorySizeResourceConsumptions(out IEntityList<PerInstanceMemorySize> value, params EntityMessageContainer[] messages)
    {
      return TryGetPerInstanceMemorySizeResourceConsumptions(out value, ErrorHandlingEnum.Silent, messages);
    }

    public IEntityList<PerInstanceMemorySize> PerInstanceMemorySizeResourceConsumptions
    {
      get
      {
        IEntityList<PerInstanceMemorySize> value;
        this.TryGetPerInstanceMemorySizeResourceConsumptions(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }
    #endregion

    #endregion

    #region programmingLanguage

    #region Getter

    private ProgrammingLanguageEnum GetProgrammingLanguage()
    {
      return programmingLanguage;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ProgrammingLanguage' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>messages</c>.
    /// </summary>
    /// <param name="value"> The actual value of property 'ProgrammingLanguage'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TryGetProgrammingLanguage(out ProgrammingLanguageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Value types cannot be null, so the failure path needs a concrete fallback.
      if (CheckGetProgrammingLanguage(errorHandling, messages))
      {
        value = GetProgrammingLanguage();
      }
      else
      {
        stateOk = false;
        // On a failed check the result is ProgrammingLanguageEnum.C with a false return. Callers
        // of the Default-mode property cannot tell this fallback from a stored C.
        value = ProgrammingLanguageEnum.C;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ProgrammingLanguage' without
    ///   writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value"> The actual value of property 'ProgrammingLanguage'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TryGetProgrammingLanguage(out ProgrammingLanguageEnum value, params EntityMessageContainer[] messages)
    {
      return TryGetProgrammingLanguage(out value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Setter

    /// <summary>
    ///   Executes checks and sets property 'ProgrammingLanguage' if they succeed.
    /// </summary>
    /// <param name="value"> The intended value for property 'ProgrammingLanguage'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TrySetProgrammingLanguage(ProgrammingLanguageEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Only writeability gates this set. SetProgrammingLanguage records undo.
      if (CheckSetProgrammingLanguage(value, errorHandling, messages))
      {
        SetProgrammingLanguage(value);
      }
      else
      {
        stateOk = false;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks and sets property 'ProgrammingLanguage' if they succeed, without writing
    ///   any entity messages.
    /// </summary>
    /// <param name="value"> The intended value for property 'ProgrammingLanguage'. </param>
    /// <param name="messages"> This parameter is used as output for verifier messages. </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TrySetProgrammingLanguage(ProgrammingLanguageEnum value, params EntityMessageContainer[] messages)
    {
      return TrySetProgrammingLanguage(value, ErrorHandlingEnum.Silent, messages);
    }
    #endregion

    #region Property

    [Category("Debug")]
    public ProgrammingLanguageEnum ProgrammingLanguage
    {
      get
      {

        ProgrammingLanguageEnum value;
        this.TryGetProgrammingLanguage(out value, ErrorHandlingEnum.Default);
        return value;
      }

      set
      {

        this.TrySetProgrammingLanguage(value, ErrorHandlingEnum.Default);
      }
    }

    [Category("Content")]
    public ProgrammingLanguageEnum ProgrammingLanguageGui
    {
      get
      {

        ProgrammingLanguageEnum value;
        this.TryGetProgrammingLanguage(out value, ErrorHandlingEnum.VerifierMessageCollection);
        return value;
      }

      set
      {

        this.TrySetProgrammingLanguage(value, ErrorHandlingEnum.VerifierMessageCollection);
      }
    }
    #endregion
    #endregion

        #region Code created for class base\TypedEntity.vm

        #region Property

        private string GetRequiredRteVendor()
        {
            return requiredRteVendor;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'RequiredRteVendor' whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The actual value of property 'RequiredRteVendor'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        private bool TryGetRequiredRteVendor(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Null out on a failed check.
            if (CheckGetRequiredRteVendor(errorHandling, messages))
            {
                value = GetRequiredRteVendor();
            }
            else
            {
                stateOk = false;
                value = null;
            }
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'RequiredRteVendor' without
        /// writing any entity messages.
        /// </summary>
        /// <remarks>
        /// For more information about setting nullable values browse the corresponding
        /// online help.
        /// </remarks>
        /// <param name="value">
        /// The actual value of property 'RequiredRteVendor'.
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>       
        public bool TryGetRequiredRteVendor(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetRequiredRteVendor(out value, ErrorHandlingEnum.Silent, messages);
        }


        #endregion

        #region Property

        [Category("Debug")]
        public string RequiredRteVendor
        {
            get
            {
                string value;
                this.TryGetRequiredRteVendor(out value, ErrorHandlingEnum.Default);
                return value;
            }

            set
            {
                this.TrySetRequiredRteVendor(value, ErrorHandlingEnum.Default);
            }
        }

        [Category("Content")]
        public string RequiredRteVendorGui
        {
            get
            {
                string value;
                this.TryGetRequiredRteVendor(out value, ErrorHandlingEnum.VerifierMessageCollection);
                return value;
            }

            set
            {
                this.TrySetRequiredRteVendor(value, ErrorHandlingEnum.VerifierMessageCollection);
            }
        }

        #endregion //Property

        #region Property

        /// <summary>
        /// Executes checks to semantically correctly set property 'RequiredRteVendor' whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The actual value of property 'RequiredRteVendor'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        private bool TrySetRequiredRteVendor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Applies writeability and the 128-character limit before the undo-recording setter.
            if (CheckSetRequiredRteVendor(value, errorHandling, messages))
            {
                SetRequiredRteVendor(value);
            }
            else
            {
                stateOk = false;
            }
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly set property 'RequiredRteVendor' without
        /// writing any entity messages.
        /// </summary>
        /// <param name="value">
        /// The actual value of property 'RequiredRteVendor'.
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>        
        public bool TrySetRequiredRteVendor(string value, params EntityMessageContainer[] messages)
        {
            return TrySetRequiredRteVendor(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion
    #endregion //Primitive

    #region resourceConsumptions

    #region Getter

    private IUnionEntityList<ResourceConsumptionBase> GetResourceConsumptions()
    {
      return resourceConsumptions;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ResourceConsumptions' whereas the
    ///   behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
    ///   the passed output parameter <c>value</c>.
    /// </summary>
    /// <param name="value"> The actual value of property 'ResourceConsumptions'. </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    private bool TryGetResourceConsumptions(out IUnionEntityList<ResourceConsumptionBase> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Null out on a failed check.
      if (CheckGetResourceConsumptions(errorHandling, messages))
      {
        value = GetResourceConsumptions();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property 'ResourceConsumptions' without
    ///   writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value"> The actual value of property 'ResourceConsumptions'. </param>
    /// <param name="messages">        
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>             
    public bool TryGetResourceConsumptions(out IUnionEntityList<ResourceConsumptionBase> value, params EntityMessageContainer[] messages)
    {
      return TryGetResourceConsumptions(out value, ErrorHandlingEnum.Silent, messages);
    }

    #endregion

    #region Property

    /// <summary>
    /// Virtual, and InitializeSubsettedRolls reads it to register the typed lists. An override
    /// changes which union those lists are attached to.
    /// </summary>
    public virtual IUnionEntityList<ResourceConsumptionBase> ResourceConsumptions
    {
      get
      {

        IUnionEntityList<ResourceConsumptionBase> value;
        this.TryGetResourceConsumptions(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }
    #endregion

    #endregion

    #region runtime

    #region Getter

        private string GetRuntime()
        {
            return runtime;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'Runtime' whereas the
        /// behavior is dependent on the passed value of <see cref="ErrorHandlingEnum"/> as well as
        /// the passed output parameter <c>messages</c>.
        /// </summary>
        /// <param name="value">
        /// The actual value of property 'Runtime'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// Whether any verifier message check fails during the verification and the passed value
        /// of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
        /// all verifier messages are returned through this parameter.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>             
        private bool TryGetRuntime(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Null out on a failed check.
            if (CheckGetRuntime(errorHandling, messages))
            {
                value = GetRuntime();
            }
            else
            {
                stateOk = false;
                value = null;
            }
            return stateOk;
        }

        /// <summary>
        /// Executes checks to semantically correctly get property 'Runtime' without writing any
        /// entity messages.
        /// </summary>
        /// <remarks>
        /// For more information about setting nullable values browse the corresponding
        /// online help.
        /// </remarks>
        /// <param name="value">
        /// The actual value of property 'Runtime'.
        /// </param>
        /// <param name="messages">        
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>       
        public bool TryGetRuntime(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetRuntime(out value, ErrorHandlingEnum.Silent, messages);
        }


        #endregion

        #region Setter

        /// <summary>
        /// Executes checks and sets property 'Runtime' if they succeed.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'Runtime'.
        /// </param>
        /// <param name="errorHandling">
        /// This parameter determines the behavior of this method. 
        /// </param>
        /// <param name="messages">
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>
        private bool TrySetRuntime(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool stateOk = true;
            // Applies writeability and the 128-character limit before the undo-recording setter.
            if (CheckSetRuntime(value, errorHandling, messages))
            {
                SetRuntime(value);
            }
            else
            {
                stateOk = false;
            }
            return stateOk;
        }

        /// <summary>
        /// Executes checks and sets property 'Runtime' if they succeed, without writing any
        /// entity messages.
        /// </summary>
        /// <param name="value">
        /// The intended value for property 'Runtime'.
        /// </param>
        /// <param name="messages">
        /// This parameter is used as output for verifier messages.
        /// </param>
        /// <returns>
        /// 'false' if any check failed, 'true' otherwise.
        /// </returns>
        public bool TrySetRuntime(string value, params EntityMessageContainer[] messages)
        {
            return TrySetRuntime(value, ErrorHandlingEnum.Silent, messages);
        }
        #endregion

        #region Property

        [Category("Debug")]
        public string Runtime
        {
            get
            {
                string value;
                this.TryGetRuntime(out value, ErrorHandlingEnum.Default);
                return value;
            }

            set
            {
                this.TrySetRuntime(value, ErrorHandlingEnum.Default);
            }
        }

        [Category("Content")]
        public string RuntimeGui
        {
            get
            {
                string value;
                this.TryGetRuntime(out value, ErrorHandlingEnum.VerifierMessageCollection);
                return value;
            }

            set
            {
                this.TrySetRuntime(value, ErrorHandlingEnum.VerifierMessageCollection);
            }
        }
        #endregion
    #endregion //Primitive

    #region stackUsageResourceConsumptions

    #region Getter

    private IEntityList<StackUsage> GetStackUsageResourceConsumptions()
    {
      return stackUsageResourceConsumptions;
    }
    #endregion

    #region Property
    /// <summary>
    ///   Executes checks to semantically correctly get property
    ///   'StackUsageResourceConsumptions' whereas the behavior is dependent on the passed value
    ///   of <see cref="ErrorHandlingEnum"/> as well as the passed output parameter <c>value</c>.
    /// </summary>
    /// <param name="value">
    ///   The actual value of property 'StackUsageResourceConsumptions'.
    /// </param>
    /// <param name="errorHandling">
    ///   This parameter determines the behavior of this method. 
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    ///   Whether any verifier message check fails during the verification and the passed value
    ///   of <c>errorHandling</c> equals <see cref="ErrorHandlingEnum.VerifierMessageCollection"/>,
    ///   all verifier messages are returned through this parameter.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    private bool TryGetStackUsageResourceConsumptions(out IEntityList<StackUsage> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool stateOk = true;
      // Defers to the list check, and through it to the union check.
      if (CheckGetStackUsageResourceConsumptions(errorHandling, messages))
      {
        value = GetStackUsageResourceConsumptions();
      }
      else
      {
        stateOk = false;
        value = null;
      }
      return stateOk;
    }

    /// <summary>
    ///   Executes checks to semantically correctly get property
    ///   'StackUsageResourceConsumptions' without writing any entity messages.
    /// </summary>
    /// <remarks>
    ///   For more information about setting nullable values browse the corresponding
    ///   online help.
    /// </remarks>
    /// <param name="value">
    ///   The actual value of property 'StackUsageResourceConsumptions'.
    /// </param>
    /// <param name="messages">
    ///   This parameter is used as output for verifier messages.
    /// </param>
    /// <returns>
    ///   'false' if any check failed, 'true' otherwise.
    /// </returns>
    public bool TryGetStackUsageResourceConsumptions(out IEntityList<StackUsage> value, params EntityMessageContainer[] messages)
    {
      return TryGetStackUsageResourceConsumptions(out value, ErrorHandlingEnum.Silent, messages);
    }

    public IEntityList<StackUsage> StackUsageResourceConsumptions
    {
      get
      {
        IEntityList<StackUsage> value;
        this.TryGetStackUsageResourceConsumptions(out value, ErrorHandlingEnum.Default);
        return value;
      }
    }
    #endregion

    #endregion

    #region Property
    #region Definition

    #region BasicSW
      
    #region Setter
      /// <summary>
      /// Unchecked setter; callers must run CheckSetBasicSW first, as TrySetBasicSW does. The
      /// string comparison is by value, so setting an equal string creates no undo step and no
      /// notification.
      /// </summary>
      internal void SetBasicSW(String value)
    {
        if ( basicSW != value)
        {
          // The undo command is created while the field still holds the old value, so it captures
          // both old and new. Moving this below the assignment would record the new value twice.
          UndoRedoWrapper.CreatePropertyChangeCommand(this, "BasicSW", basicSW, value);
          basicSW = value;
          // Notifies with the plain property name, not the Gui name used for messages.
          NotifyPropertyChanged("BasicSW");
        }
    }
    #endregion
    #endregion

    #region CodeGenerator

    #region Setter

        /// <summary>
        /// Unchecked setter; the same undo-then-assign-then-notify order as SetBasicSW.
        /// </summary>
        internal void SetCodeGenerator(String value)
        {
            if (codeGenerator != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "CodeGenerator", codeGenerator, value);
                codeGenerator = value;
                NotifyPropertyChanged("CodeGenerator");
            }
        }
    #endregion
    #endregion

    #region Compiler

    #region Setter
      /// <summary>
      /// Reference comparison. No undo command is recorded and the new compiler is not re-parented
      /// here.
      /// </summary>
      internal void SetCompiler(CompilerDescription value)
    {
        if (compiler != value)
        {
          compiler = value;
            NotifyPropertyChanged("Compiler");
        }
    }
    #endregion
    #endregion

    #region HumanLanguage

    #region Setter
      /// <summary>
      /// Unchecked setter; the same undo-then-assign-then-notify order as SetBasicSW.
      /// </summary>
      internal void SetHumanLanguage(String value)
    {
        if ( humanLanguage != value)
        {
          UndoRedoWrapper.CreatePropertyChangeCommand(this, "HumanLanguage", humanLanguage, value);
          humanLanguage = value;
          NotifyPropertyChanged("HumanLanguage");
        }
    }
    #endregion
    #endregion

        #region Code created for class entity\base\OwnedVariables.vm

        #region Setter

        /// <summary>
        /// Reference comparison. There is no undo and no owner update for the assigned config.
        /// </summary>
        internal void SetIdeProjectConfigData(IdeProjectConfig value)
        {
            if (ideProjectConfigData != value)
            {
                ideProjectConfigData = value;
                NotifyPropertyChanged("IdeProjectConfigData");
            }
        }
        #endregion

        #endregion

    #region ImplementationOwner

        #region Setter
        /// <summary>
        /// Assigning Owner goes through the base property. The notification uses the subset name
        /// "ImplementationOwner", matching the NotificationDelegation attribute on the class.
        /// </summary>
        internal void SetImplementationOwner(InternalBehaviourEntity value)
        {
            if (Owner != value)
            {
                Owner = value;
                NotifyPropertyChanged("ImplementationOwner");
            }
        }
        #endregion
    #endregion // opposite end

    #region PackageGroupReference

      #region Setter
      /// <summary>
      /// Reference comparison on the ObjectReference object. An equal but distinct reference still
      /// counts as a change. There is no undo and no UpdateOwnerAfterCopy call for the new
      /// reference.
      /// </summary>
      internal void SetPackageGroupReference(ObjectReference value)
      {
        if (packageGroupReference != value)
        {
          packageGroupReference = value;
          NotifyPropertyChanged("PackageGroupReference");
        }
      }
      #endregion
    #endregion

    #region ProgrammingLanguage

    #region Setter
      /// <summary>
      /// The undo command is recorded before the enum changes, so both the old and the new value
      /// are kept.
      /// </summary>
      internal void SetProgrammingLanguage(ProgrammingLanguageEnum value)
    {
        if ( programmingLanguage != value)
        {
          UndoRedoWrapper.CreatePropertyChangeCommand(this, "ProgrammingLanguage", programmingLanguage, value);
          programmingLanguage = value;
          NotifyPropertyChanged("ProgrammingLanguage");
        }
    }
    #endregion
    #endregion //Primitive Variables

        #region Code created for class base\TypedEntity.vm

        #region Setter

        /// <summary>
        /// Unchecked setter; the same undo-then-assign-then-notify order as SetBasicSW.
        /// </summary>
        internal void SetRequiredRteVendor(string value)
        {
            if (requiredRteVendor != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "RequiredRteVendor", requiredRteVendor, value);

                requiredRteVendor = value;

                NotifyPropertyChanged("RequiredRteVendor");
            }
        }
        #endregion
        #endregion //Primitive Variables

        #region Code created for class base\TypedEntity.vm

        #region Setter

        /// <summary>
        /// Unchecked setter; the same undo-then-assign-then-notify order as SetBasicSW.
        /// </summary>
        internal void SetRuntime(string value)
        {
            if (runtime != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Runtime", runtime, value);

                runtime = value;

                NotifyPropertyChanged("Runtime");
            }
        }
        #endregion
        #endregion //Primitive Variables

        #region ShallowCopy
        /// <summary>
        /// Passes no copy protocol, so the shallow path must never dereference it. Only the deep
        /// branch of the copy constructor uses copyProtocol.
        /// </summary>
        public override object ShallowCopy()
    {
      ImplementationEntity copy = new ImplementationEntity(this, CopyKind.ShallowCopy, null);
      // InitializeShallowCopy finishes the copy from the source. DeepCopy calls
      // InitializeByORMapper instead.
      copy.InitializeShallowCopy(this);
      return copy;
    }

    #endregion

    #endregion #region Property

    #endregion

    #region CodeDescriptorCollection

    /// <summary>
    /// Typed entity list for code descriptors. It adds only copy support and this-type-only role
    /// registration to EntityList.
    /// </summary>
    [Serializable]
    public class CodeDescriptorCollection : EntityList<CodeDescriptor>
    {
      /// <summary>
      /// The base constructor does the actual copying. This body only rejects unknown copy kinds,
      /// after the base has already run.
      /// </summary>
      protected CodeDescriptorCollection(CodeDescriptorCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
      {
        switch (copyKind)
        {
          case CopyKind.DeepCopy:
          case CopyKind.ShallowCopy:
            break;
          default:
            string exceptionMessage = $"{copyKind.ToString()} is not a valid enum for CopyKind";
            throw new ArgumentException(exceptionMessage);
        }
      }

      public CodeDescriptorCollection()
      {
        // Registers roles only for this exact type, so a subclass can do its own registration once
        // its fields exist.
        InitializeByConstructor();
      }

      /// <summary>
      /// Reuses the copy already recorded in the protocol, so one collection maps to one clone
      /// within a single copy operation.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        else
        {
          CodeDescriptorCollection copy = new CodeDescriptorCollection(this, CopyKind.DeepCopy, copyProtocol);
          // Registers roles on the fresh copy, which the copy constructor does not do.
          copy.InitializeByORMapper();
          return copy;
        }
      }

      private void InitializeByConstructor()
      {
        if (GetType() == typeof(CodeDescriptorCollection))
        {
          InitializeSubsettedRolls();
        }
      }

      /// <summary>
      /// Unlike ImplementationEntity.ShallowCopy, this calls InitializeByORMapper to register roles
      /// on the copy.
      /// </summary>
      public override object ShallowCopy()
      {
        CodeDescriptorCollection copy = new CodeDescriptorCollection(this, CopyKind.ShallowCopy, null);
        copy.InitializeByORMapper();
        return copy;
      }
    }

    #endregion
	}
}
