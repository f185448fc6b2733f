/*
 * Represents a folder in a project tree that holds child folders plus software, hardware,
 * communication and ARSystem entries in five ordered lists, with its parent stored in the
 * inherited Namespace and its project in the inherited Owner. Each property read or write passes
 * through a Check/TryGet/TrySet chain: the public getters and setters use
 * ErrorHandlingEnum.ThrowException, the public Try and Check overloads use AdditionalMessage, and
 * DoNotCheckEntity first clears the stored error message for that property. Recursive GetAll
 * methods collect items of one kind from the whole subtree, and per-type sort flags are kept in
 * step with each list's EnsureDefaultSorting. Constructors and copy paths create or copy the
 * lists. InitializeByConstructor and InitializeByORMapper then apply the sort flags and, for an
 * exact Folder, register the lists and the package group reference as owned roles.
 */
namespace torneTec.SystemDesk.Entities.Projects
{
  using System;
  using System.Linq;
  using System.Drawing;
  using System.Collections.Generic;
  using System.ComponentModel;
  using Wilson.ORMapper;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.SoftwareSystems;
  using torneTec.SystemDesk.Entities.HardwareSystems;
  using torneTec.SystemDesk.Entities.CommunicationSystems;
  using torneTec.SystemDesk.Entities.Systems;


  /// <summary>
  /// A folder is used to organize the objects managed within
  /// a project in a hierarchical tree-structure, similar to 
  /// the way files are organized on a harddisk. Folders
  /// can contain software systems, hardware systems, 
  /// communication systems and systems - 
  /// but other folders as well. 
  /// </summary>
  [Serializable()]
  [NotificationDelegation("Project", "Owner")]
  [NotificationDelegation("ParentFolder", "Namespace")]
  public partial class Folder : FolderBase, IChildSortableEntity
  {
    // property names
    private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
    // property names
    private const string HardwareSystemsPropertyName = "HardwareSystemsGui";
    // property names
    private const string ChildFoldersPropertyName = "ChildFoldersGui";
    // property names
    private const string SystemsPropertyName = "SystemsGui";
    // property names
    private const string SoftwareSystemsPropertyName = "SoftwareSystemsGui";
    // property names
    private const string CommunicationSystemsPropertyName = "CommunicationSystemsGui";
    // property names
    private const string ParentFolderPropertyName = "ParentFolderGui";
    // property names
    private const string ProjectPropertyName = "ProjectGui";

    /// <summary>
    /// Pairs the image key "Entities.Projects.Folder" with the shared default tree-node icon from
    /// the project resources; DefaultImageInformation returns this pair and AllIcons carries it
    /// into EntityImages.
    /// </summary>
    public static readonly System.Collections.Generic.KeyValuePair<string, Image> DefaultIcon = new System.Collections.Generic.KeyValuePair<string, Image>("Entities.Projects.Folder", torneTec.SystemDesk.Entities.Properties.ProjectsProperties.ProjectsResources.DefaultTreeNodeIcon);


    /// <summary>
    /// Holds every icon this class contributes to the image dictionary, which is just DefaultIcon;
    /// an icon must be listed here for EntityImages to expose it.
    /// </summary>
    public static readonly System.Collections.Generic.KeyValuePair<string, Image>[] AllIcons = new System.Collections.Generic.KeyValuePair<string, Image>[] {
      DefaultIcon
      };

    /// <summary>
    /// Copies the five sort flags from the source folder before the base update runs, so the
    /// updated entity reports the same sorted state as the source; a source that is not a Folder
    /// makes the cast throw InvalidCastException.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      InitializePrimitivesForCopy((Folder)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Each read takes the base image dictionary, adds this class's icons through AddRange and
    /// returns the dictionary that AddRange gives back.
    /// </summary>
    [Category("Debug")]
    public override EntityImageDictionary EntityImages
    {
      get { return (base.EntityImages).AddRange(Folder.AllIcons); }
    }
    
    /// <summary>
    /// This is the image that should be used as default, when 
    /// the property Image is accessed.
    /// </summary>
    [Category("Debug")]
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      // Always the folder icon, whatever the folder holds or who owns it.
      get { return Folder.DefaultIcon; }
    }
    
    /// <summary>
    /// Returns every folder below this one, at any depth, without this folder itself. Example: this
    /// folder has children A and B, and A has child A1; GetFolder recurses into A, which adds [A1],
    /// then into B, which adds nothing, and finally appends [A, B], so the result is [A1, A, B]. A
    /// folder with no children yields an empty list.
    /// </summary>
    public IList<Folder> GetAllFolder()
    {
      List<Folder> folderList = new List<Folder>();
      this.GetFolder(folderList);
      return folderList;
    }
    
    /// <summary>
    /// Fills the shared list depth first: each child's whole subtree goes in before the child list
    /// of this folder, so deeper folders come earlier. It reads the childFolders field directly and
    /// so skips the ChildFolders check chain.
    /// </summary>
    void GetFolder(List<Folder> list)
    {
      foreach (Folder folder in childFolders)
      {
        (folder).GetFolder(list);
      }
      // AddRange appends the direct children only after the recursion has finished, which is why
      // every folder follows its own descendants in the result.
      list.AddRange(childFolders);
    }
    
    /// <summary>
    /// Gathers the software systems of this folder and of every folder below it into one new list.
    /// Example: this folder holds S1 and its child A holds S2; the recursion adds A's [S2] first,
    /// then this folder's [S1], giving [S2, S1].
    /// </summary>
    public IList<SoftwareSystem> GetAllSoftwareSystems()
    {
      List<SoftwareSystem> SoftwareSystemsList = new List<SoftwareSystem>();
      this.GetSoftwareSystems(SoftwareSystemsList);
      return SoftwareSystemsList;
    }
    
    /// <summary>
    /// Same order as GetFolder: all child subtrees first, then this folder's own softwareSystems
    /// list, read from the field without the check chain.
    /// </summary>
    void GetSoftwareSystems(List<SoftwareSystem> list)
    {
      foreach (Folder folder in childFolders)
      {
        (folder).GetSoftwareSystems(list);
      }
      list.AddRange(softwareSystems);
    }
    
    /// <summary>
    /// Collects hardware systems from this folder and its whole subtree, deepest folders' entries
    /// first, through the recursive GetHardwareSystems(List) overload.
    /// </summary>
    public IList<HardwareSystem> GetAllHardwareSystems()
    {
      List<HardwareSystem> HardwareSystemList = new List<HardwareSystem>();
      this.GetHardwareSystems(HardwareSystemList);
      return HardwareSystemList;
    }
    
    /// <summary>
    /// Recurses through childFolders before appending this folder's hardwareSystems field, so a
    /// folder without children adds only its local entries.
    /// </summary>
    void GetHardwareSystems(List<HardwareSystem> list)
    {
      foreach (Folder folder in childFolders)
      {
        (folder).GetHardwareSystems(list);
      }
      list.AddRange(hardwareSystems);
    }
    
    /// <summary>
    /// Collects communication systems from this folder and its whole subtree in the same
    /// child-first order.
    /// </summary>
    public IList<CommunicationSystem> GetAllCommunicationSystems()
    {
      List<CommunicationSystem> CommunicationSystemList = new List<CommunicationSystem>();
      this.GetCommunicationSystems(CommunicationSystemList);
      return CommunicationSystemList;
    }
    
    /// <summary>
    /// Recurses through childFolders, then appends the communicationSystems field of this folder.
    /// </summary>
    void GetCommunicationSystems(List<CommunicationSystem> list)
    {
      foreach (Folder folder in childFolders)
      {
        (folder).GetCommunicationSystems(list);
      }
      list.AddRange(communicationSystems);
    }
    
    /// <summary>
    /// Collects ARSystem entries, which this class keeps in the systems field and exposes as
    /// Systems, from this folder and its whole subtree.
    /// </summary>
    public IList<ARSystem> GetAllARSystems()
    {
      List<ARSystem> ARsystemList = new List<ARSystem>();
      this.GetARSystems(ARsystemList);
      return ARsystemList;
    }
    
    /// <summary>
    /// Recurses through childFolders, then appends the local systems list.
    /// </summary>
    void GetARSystems(List<ARSystem> list)
    {
      foreach (Folder folder in childFolders)
      {
        (folder).GetARSystems(list);
      }
      list.AddRange(systems);
    }
    
    /// <summary>
    /// Tells whether children of the given type can be sorted in this folder: true for exactly the
    /// five child types held in the lists and for null, false for any other type.
    /// </summary>
    public bool AreChildsSortable(Type type)
    {
      // A null type stands for all child kinds at once and is treated as sortable.
      if (type != null)
      {
        // Type.Equals compares the exact runtime type, so a subclass of one of these types does
        // not match and falls through to false.
        if(type.Equals(typeof(torneTec.SystemDesk.Entities.Projects.Folder)))
        {
          return true;
        }
        if(type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)))
        {
          return true;
        }
        if(type.Equals(typeof(torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem)))
        {
          return true;
        }
        if(type.Equals(typeof(torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem)))
        {
          return true;
        }
        if(type.Equals(typeof(torneTec.SystemDesk.Entities.Systems.ARSystem)))
        {
          return true;
        }
        return false;
      }
      else
        return true;
    }
    
    /// <summary>
    /// Reports the stored sort flag for the given child type, false for a type this folder does not
    /// hold, and for null the AND of all five flags, so null gives true only when every list is
    /// marked sorted.
    /// </summary>
    public bool AreChildsSorted(Type type)
    {
      if (type != null)
      {
        if (type.Equals(typeof(torneTec.SystemDesk.Entities.Projects.Folder)))
          return this.isChildFolderListSorted;
          		if (type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)))
          return this.isSoftwareSystemsListSorted;
          		if (type.Equals(typeof(torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem)))
          return this.isHardwareSystemsListSorted;
          		if (type.Equals(typeof(torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem)))
          return this.isCommunicationSystemsListSorted;
          		if (type.Equals(typeof(torneTec.SystemDesk.Entities.Systems.ARSystem)))
          return this.isARSystemsListSorted;
          		// A type outside the five reports unsorted rather than throwing.
          		return false;
      }
      else
        return isChildFolderListSorted && isSoftwareSystemsListSorted && isHardwareSystemsListSorted && isCommunicationSystemsListSorted && isARSystemsListSorted;
    }
    
    /// <summary>
    /// Stores the sort flag for one child type, or for all five when type is null, and pushes the
    /// same value into the matching list's EnsureDefaultSorting. A type outside the five changes
    /// nothing but still raises the notification at the end.
    /// </summary>
    public void SetChildsSorted(Type type, bool value)
    {
      if (type != null)
      {
        if (type.Equals(typeof(torneTec.SystemDesk.Entities.Projects.Folder)))
        {
          // The flag and the list setting are changed together so that AreChildsSorted and the
          // list's own sorting agree; the list is fetched through the public property, so the
          // ThrowException check chain runs before the cast to OrderedEntityList.
          isChildFolderListSorted = value;
          ((OrderedEntityList<Folder>)this.ChildFolders).EnsureDefaultSorting = value;
        }
        else if (type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)))
        {
          isSoftwareSystemsListSorted = value;
          ((OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem>)this.SoftwareSystems).EnsureDefaultSorting = value;
        }
        else if (type.Equals(typeof(torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem)))
        {
          isHardwareSystemsListSorted = value;
          ((OrderedEntityList<torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem>)this.HardwareSystems).EnsureDefaultSorting = value;
        }
        else if (type.Equals(typeof(torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem)))
        {
          isCommunicationSystemsListSorted = value;
          ((OrderedEntityList<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem>)this.CommunicationSystems).EnsureDefaultSorting = value;
        }
        else if (type.Equals(typeof(torneTec.SystemDesk.Entities.Systems.ARSystem)))
        {
          isARSystemsListSorted = value;
          ((OrderedEntityList<torneTec.SystemDesk.Entities.Systems.ARSystem>)this.Systems).EnsureDefaultSorting = value;
        }
      }
      else
      {
        // With no type given, every flag and every list receives the same value.
        isChildFolderListSorted = value;
        ((OrderedEntityList<Folder>)this.ChildFolders).EnsureDefaultSorting = value;
        isSoftwareSystemsListSorted = value;
        ((OrderedEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem>)this.SoftwareSystems).EnsureDefaultSorting = value;
        isHardwareSystemsListSorted = value;
        ((OrderedEntityList<torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem>)this.HardwareSystems).EnsureDefaultSorting = value;
        isCommunicationSystemsListSorted = value;
        ((OrderedEntityList<torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem>)this.CommunicationSystems).EnsureDefaultSorting = value;
        isARSystemsListSorted = value;
        ((OrderedEntityList<torneTec.SystemDesk.Entities.Systems.ARSystem>)this.Systems).EnsureDefaultSorting = value;
      }
      // Raised after every call, whichever branch ran, with NotifyPropertyChangedSetsIsDirty.no
      // passed so the notification is flagged as not setting the dirty state.
      this.NotifyPropertyChanged("Robin has notified sort Folder.", NotifyPropertyChangedSetsIsDirty.no);
    }
    
    /// <summary>
    /// Holds the answer of the last CheckIsTargetFolderChildOfSourceFolder call; CheckParent writes
    /// it and the caller resets it to false before each walk, so it is instance state shared
    /// between those two methods.
    /// </summary>
    bool result = false;
    
    /// <summary>
    /// Answers whether target lies anywhere below source by walking up from target; only the two
    /// arguments are used, not this folder. Example: with R containing A and A containing B, source
    /// R and target B check B's parent A, then A's parent R, which equals source, so the result is
    /// true.
    /// </summary>
    public bool CheckIsTargetFolderChildOfSourceFolder(Folder source, Folder target)
    {
      // Reset first because the field still holds the previous call's answer.
      result = false;
      this.CheckParent(source, target);
      return result;
    }
    
    /// <summary>
    /// Walks from target upward through ParentFolder while CheckGetParentFolder returns true,
    /// stopping at the first ancestor equal to source; when the check ends the walk first, result
    /// stays false.
    /// </summary>
    void CheckParent(Folder source, Folder target)
    {
      for (Folder folder = target; folder.CheckGetParentFolder(); folder = folder.ParentFolder)
      {
        // Compares the parent, not folder itself, so target is tested only against its ancestors
        // and a call with target equal to source does not match on the first step.
        if (folder.ParentFolder == source)
        {
          result = true;
          return;
        }
      }
    }
    
    /// <summary>
    /// A folder owned directly by a Project is not browsable on its own, and VisibleQualifiedName
    /// and GetVisibleEntity show the project in its place; any other owner, including none, makes
    /// the folder browsable.
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get
      {
        if (this.Owner is Project)
        {
          return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// For a project-owned folder this returns the project's visible qualified name instead of the
    /// folder's own QualifiedName.
    /// </summary>
    [Category("Debug")]
    public override Pathname VisibleQualifiedName
    {
      get
      {
        if (this.Owner is Project)
        {
          return (this.Owner as Project).VisibleQualifiedName;
        }
        return this.QualifiedName;
      }
    }

    /// <summary>
    /// Returns the owning project when the folder is owned by one, matching IsBrowsableEntity being
    /// false in that case, and the folder itself otherwise.
    /// </summary>
    [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      if (this.Owner is Project)
      {
        return this.Owner as Project;
      }
      return this;
    }

    /// <summary>
    /// Always false for folders; the local variable only holds that constant.
    /// </summary>
    public override bool IsInProjectLibrary
    {
      get
      {
        bool result = false;
        return result;
      }
    }


    /// <summary>
    /// The field initializer gives a temporary reference; Initialize and both copy branches replace
    /// it, and field initializers run ahead of every constructor body.
    /// </summary>
    ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));
    Guid packageGroupReferenceId;
    /// <summary>
    /// The five sort flags start false on a new folder; InitializePrimitivesForCopy copies them,
    /// and InternalInitialize and SetChildsSorted push them into the lists' EnsureDefaultSorting.
    /// </summary>
    bool isARSystemsListSorted;
    bool isChildFolderListSorted;
    bool isCommunicationSystemsListSorted;
    bool isHardwareSystemsListSorted;
    bool isSoftwareSystemsListSorted;
    /// <summary>
    /// The five child lists are created in Initialize or copied in the copy constructor, registered
    /// as owned members in InitializeSubsettedRolls, and read directly by the recursive GetAll
    /// helpers.
    /// </summary>
    OrderedEntityList<HardwareSystem> hardwareSystems;
    OrderedEntityList<Folder> childFolders;
    OrderedEntityList<ARSystem> systems;
    OrderedEntityList<SoftwareSystem> softwareSystems;
    OrderedEntityList<CommunicationSystem> communicationSystems;

    /// <summary>
    /// Used with an ORInitialize argument; it only creates the empty reference and lists, and the
    /// sort flags and owned-role registration are applied later by InitializeByORMapper.
    /// </summary>
    public Folder(ORInitialize init) : base(init)
    {
      Initialize();
    }

    /// <summary>
    /// Builds a copy of source. DeepCopy copies the lists through copyProtocol and starts with a
    /// new empty package group reference; ShallowCopy copies the reference and lists with
    /// ShallowCopy. Any other CopyKind throws ArgumentException.
    /// </summary>
    protected Folder(Folder source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // A deep copy does not carry over the package group target: the copy gets a fresh
          // reference with no target.
          packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
          // Passing copyProtocol on lets each list's DeepCopy reuse copies already recorded for
          // entities met earlier in the same operation.
          hardwareSystems = source.hardwareSystems.DeepCopy(copyProtocol) as OrderedEntityList<HardwareSystem>;
          childFolders = source.childFolders.DeepCopy(copyProtocol) as OrderedEntityList<Folder>;
          systems = source.systems.DeepCopy(copyProtocol) as OrderedEntityList<ARSystem>;
          softwareSystems = source.softwareSystems.DeepCopy(copyProtocol) as OrderedEntityList<SoftwareSystem>;
          communicationSystems = source.communicationSystems.DeepCopy(copyProtocol) as OrderedEntityList<CommunicationSystem>;
          // Flags are copied after the lists; on the deep path DeepCopy later calls
          // InitializeByORMapper, which pushes them into the lists' EnsureDefaultSorting.
          InitializePrimitivesForCopy(source);
          InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          // The shallow copy takes ShallowCopy results of the reference and each list; the 'as'
          // casts yield null if a ShallowCopy returns some other type.
          packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
          hardwareSystems = source.hardwareSystems.ShallowCopy() as OrderedEntityList<HardwareSystem>;
          childFolders = source.childFolders.ShallowCopy() as OrderedEntityList<Folder>;
          systems = source.systems.ShallowCopy() as OrderedEntityList<ARSystem>;
          softwareSystems = source.softwareSystems.ShallowCopy() as OrderedEntityList<SoftwareSystem>;
          communicationSystems = source.communicationSystems.ShallowCopy() as OrderedEntityList<CommunicationSystem>;
          InitializePrimitivesForCopy(source);
          InitializeForShallowCopy(source);
          break;
        default:
          // Reached only for a CopyKind other than DeepCopy and ShallowCopy; the message includes
          // copyKind.ToString().
          string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(errorMessage);
      }
      // Runs for both copy kinds after all fields are set, passing the copy's package group
      // reference.
      this.UpdateOwnerAfterCopy(packageGroupReference);
    }

    /// <summary>
    /// The parameterless constructor does the full setup in InitializeByConstructor, including
    /// persistence for an exact Folder.
    /// </summary>
    public Folder()
    {
      InitializeByConstructor();
    }
    
    /// <summary>
    /// Get access to [PackageGroupReference] property.
    /// </summary>
    public override ObjectReference PackageGroupReference
    {
      // Reads through the ThrowException chain; for this property the chain checks only
      // CheckPackageGroupReference and InternalCheckGetPackageGroupReference, both true here, and
      // not CheckGetOwnedMembers.
      get
      {
        ObjectReference value;
        TryGetPackageGroupReference(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }
    
    /// <summary>
    /// Raw field read with no checks; TryGetPackageGroupReference calls it only after
    /// CheckGetPackageGroupReference passes.
    /// </summary>
    ObjectReference GetPackageGroupReference()
    {
      return packageGroupReference;
    }
    
    /// <summary>
    /// Tries to get access to [PackageGroupReference] property.
    /// </summary>
    bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Returns false with a null value when the check chain fails, so callers must test the
      // result before using value.
      bool result = true;
      if (CheckGetPackageGroupReference(errorHandling, messages))
      {
        value = GetPackageGroupReference();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [PackageGroupReference] property.
    /// </summary>
    public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      // The public overload fixes ErrorHandlingEnum.AdditionalMessage and passes the caller's
      // message containers along.
      return TryGetPackageGroupReference(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// This is the method comment for InternalCheckGetPackageGroupReference in class Folder.
    /// </summary>
    internal bool InternalCheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Always true here, so it never blocks a read.
      return true;
    }
    
    /// <summary>
    /// This method checks if the property PackageGroupReference can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
    {
      return CheckGetPackageGroupReference(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Runs the read checks for PackageGroupReference in order; &amp;&amp; stops at the first false
    /// check.
    /// </summary>
    internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        // With DoNotCheckEntity any stored error message for this property, keyed by the "Gui"
        // property name constant, is removed first.
        PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      }
      bool result = CheckPackageGroupReference(errorHandling, messages);
      result = result && InternalCheckGetPackageGroupReference(errorHandling, messages);
      return result;
    }
    
    bool CheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckPackageGroupReference(errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// This is the method comment for InternalCheckPackageGroupReference in class Folder.
    /// </summary>
    bool InternalCheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// Resolves the reference to its PackageGroup target through the ThrowException read chain.
    /// </summary>
    public PackageGroup PackageGroupReferenceTarget
    {
      get
      {
        ObjectReference reference;
        TryGetPackageGroupReference(out reference, ErrorHandlingEnum.ThrowException);
        // The 'as' cast yields null when the reference has no target or a target of another type.
        return reference.Target as PackageGroup;
      }
    }
    /// <summary>
    /// Get access to [HardwareSystems] property.
    /// </summary>
    [Category("Debug")]
    public IEntityList<HardwareSystem> HardwareSystems
    {
      // Collection getters use the ThrowException chain and return the stored list itself, so
      // changes through the result change this folder's contents.
      get
      {
        IEntityList<HardwareSystem> value;
        TryGetHardwareSystems(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }
    
    IEntityList<HardwareSystem> GetHardwareSystems()
    {
      return hardwareSystems;
    }
    
    /// <summary>
    /// Tries to get access to [HardwareSystems] property.
    /// </summary>
    bool TryGetHardwareSystems(out IEntityList<HardwareSystem> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // Returns false with a null value when any read check fails.
      if (CheckGetHardwareSystems(errorHandling, messages))
      {
        value = GetHardwareSystems();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [HardwareSystems] property.
    /// </summary>
    public bool TryGetHardwareSystems(out IEntityList<HardwareSystem> value, params EntityMessageContainer[] messages)
    {
      return TryGetHardwareSystems(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    internal bool InternalCheckGetHardwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property HardwareSystems can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetHardwareSystems(params EntityMessageContainer[] messages)
    {
      return CheckGetHardwareSystems(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Unlike PackageGroupReference, every child-list read also requires CheckGetOwnedMembers to
    /// pass, after the list's own check and before the internal hook.
    /// </summary>
    internal bool CheckGetHardwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(HardwareSystemsPropertyName);
      }
      bool result = CheckHardwareSystems(errorHandling, messages);
      result = result && CheckGetOwnedMembers(errorHandling, messages);
      result = result && InternalCheckGetHardwareSystems(errorHandling, messages);
      return result;
    }
    
    bool CheckHardwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckHardwareSystems(errorHandling, messages);
      return result;
    }
    
    bool InternalCheckHardwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    /// <summary>
    /// Get access to [ChildFolders] property.
    /// </summary>
    [Category("Debug")]
    public IEntityList<Folder> ChildFolders
    {
      // Same ThrowException chain as HardwareSystems; SetChildsSorted and InternalInitialize cast
      // its result to OrderedEntityList<Folder>.
      get
      {
        IEntityList<Folder> value;
        TryGetChildFolders(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }
    
    IEntityList<Folder> GetChildFolders()
    {
      return childFolders;
    }
    
    /// <summary>
    /// Tries to get access to [ChildFolders] property.
    /// </summary>
    bool TryGetChildFolders(out IEntityList<Folder> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetChildFolders(errorHandling, messages))
      {
        value = GetChildFolders();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [ChildFolders] property.
    /// </summary>
    public bool TryGetChildFolders(out IEntityList<Folder> value, params EntityMessageContainer[] messages)
    {
      return TryGetChildFolders(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    internal bool InternalCheckGetChildFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property ChildFolders can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetChildFolders(params EntityMessageContainer[] messages)
    {
      return CheckGetChildFolders(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Same order as the hardware list: own check, CheckGetOwnedMembers, then the always-true
    /// internal hook.
    /// </summary>
    internal bool CheckGetChildFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(ChildFoldersPropertyName);
      }
      bool result = CheckChildFolders(errorHandling, messages);
      result = result && CheckGetOwnedMembers(errorHandling, messages);
      result = result && InternalCheckGetChildFolders(errorHandling, messages);
      return result;
    }
    
    bool CheckChildFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckChildFolders(errorHandling, messages);
      return result;
    }
    
    bool InternalCheckChildFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    /// <summary>
    /// Get access to [Systems] property.
    /// </summary>
    [Category("Debug")]
    public IEntityList<ARSystem> Systems
    {
      // Systems exposes the ARSystem list stored in the systems field, read through the same
      // chain.
      get
      {
        IEntityList<ARSystem> value;
        TryGetSystems(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }
    
    IEntityList<ARSystem> GetSystems()
    {
      return systems;
    }
    
    /// <summary>
    /// Tries to get access to [Systems] property.
    /// </summary>
    bool TryGetSystems(out IEntityList<ARSystem> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetSystems(errorHandling, messages))
      {
        value = GetSystems();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [Systems] property.
    /// </summary>
    public bool TryGetSystems(out IEntityList<ARSystem> value, params EntityMessageContainer[] messages)
    {
      return TryGetSystems(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    internal bool InternalCheckGetSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property Systems can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetSystems(params EntityMessageContainer[] messages)
    {
      return CheckGetSystems(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Same three-step chain, including CheckGetOwnedMembers.
    /// </summary>
    internal bool CheckGetSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(SystemsPropertyName);
      }
      bool result = CheckSystems(errorHandling, messages);
      result = result && CheckGetOwnedMembers(errorHandling, messages);
      result = result && InternalCheckGetSystems(errorHandling, messages);
      return result;
    }
    
    bool CheckSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckSystems(errorHandling, messages);
      return result;
    }
    
    bool InternalCheckSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    /// <summary>
    /// Get access to [SoftwareSystems] property.
    /// </summary>
    [Category("Debug")]
    public IEntityList<SoftwareSystem> SoftwareSystems
    {
      // SoftwareSystems follows the same read pattern and returns the stored list.
      get
      {
        IEntityList<SoftwareSystem> value;
        TryGetSoftwareSystems(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }
    
    IEntityList<SoftwareSystem> GetSoftwareSystems()
    {
      return softwareSystems;
    }
    
    /// <summary>
    /// Tries to get access to [SoftwareSystems] property.
    /// </summary>
    bool TryGetSoftwareSystems(out IEntityList<SoftwareSystem> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetSoftwareSystems(errorHandling, messages))
      {
        value = GetSoftwareSystems();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [SoftwareSystems] property.
    /// </summary>
    public bool TryGetSoftwareSystems(out IEntityList<SoftwareSystem> value, params EntityMessageContainer[] messages)
    {
      return TryGetSoftwareSystems(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    internal bool InternalCheckGetSoftwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property SoftwareSystems can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetSoftwareSystems(params EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareSystems(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Same three-step chain as the other child lists.
    /// </summary>
    internal bool CheckGetSoftwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(SoftwareSystemsPropertyName);
      }
      bool result = CheckSoftwareSystems(errorHandling, messages);
      result = result && CheckGetOwnedMembers(errorHandling, messages);
      result = result && InternalCheckGetSoftwareSystems(errorHandling, messages);
      return result;
    }
    
    bool CheckSoftwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckSoftwareSystems(errorHandling, messages);
      return result;
    }
    
    bool InternalCheckSoftwareSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    /// <summary>
    /// Get access to [CommunicationSystems] property.
    /// </summary>
    [Category("Debug")]
    public IEntityList<CommunicationSystem> CommunicationSystems
    {
      // CommunicationSystems follows the same read pattern and returns the stored list.
      get
      {
        IEntityList<CommunicationSystem> value;
        TryGetCommunicationSystems(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }
    
    IEntityList<CommunicationSystem> GetCommunicationSystems()
    {
      return communicationSystems;
    }
    
    /// <summary>
    /// Tries to get access to [CommunicationSystems] property.
    /// </summary>
    bool TryGetCommunicationSystems(out IEntityList<CommunicationSystem> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetCommunicationSystems(errorHandling, messages))
      {
        value = GetCommunicationSystems();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [CommunicationSystems] property.
    /// </summary>
    public bool TryGetCommunicationSystems(out IEntityList<CommunicationSystem> value, params EntityMessageContainer[] messages)
    {
      return TryGetCommunicationSystems(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    internal bool InternalCheckGetCommunicationSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property CommunicationSystems can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetCommunicationSystems(params EntityMessageContainer[] messages)
    {
      return CheckGetCommunicationSystems(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Same three-step chain as the other child lists.
    /// </summary>
    internal bool CheckGetCommunicationSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(CommunicationSystemsPropertyName);
      }
      bool result = CheckCommunicationSystems(errorHandling, messages);
      result = result && CheckGetOwnedMembers(errorHandling, messages);
      result = result && InternalCheckGetCommunicationSystems(errorHandling, messages);
      return result;
    }
    
    bool CheckCommunicationSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckCommunicationSystems(errorHandling, messages);
      return result;
    }
    
    bool InternalCheckCommunicationSystems(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    /// <summary>
    /// Get and set access to [ParentFolder] property.
    /// </summary>
    public Folder ParentFolder
    {
      // ParentFolder is stored in the inherited Namespace; reads use the ThrowException chain.
      get
      {
        Folder value;
        TryGetParentFolder(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      // Writes use the ThrowException chain; SetParentFolder runs only when all set checks pass.
      set { TrySetParentFolder(value, ErrorHandlingEnum.ThrowException); }
    }
    
    /// <summary>
    /// The explicit cast passes null through as null; a Namespace that is not a Folder would throw
    /// InvalidCastException here.
    /// </summary>
    Folder GetParentFolder()
    {
      return (Folder)Namespace;
    }
    
    /// <summary>
    /// Internal and unchecked: assigns Namespace and raises "ParentFolder" only when the value
    /// differs, so setting the same parent twice notifies once.
    /// </summary>
    internal void SetParentFolder(Folder value)
    {
      if (Namespace != value)
      {
        Namespace = value;
        this.NotifyPropertyChanged("ParentFolder");
      }
    }
    
    /// <summary>
    /// Tries to set [ParentFolder] property.
    /// </summary>
    bool TrySetParentFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // Returns false without changing anything when a check fails.
      if (CheckSetParentFolder(value, errorHandling, messages))
        SetParentFolder(value);
      else
        result = false;
      return result;
    }
    
    /// <summary>
    /// Tries to set [ParentFolder] property.
    /// </summary>
    public bool TrySetParentFolder(Folder value, params EntityMessageContainer[] messages)
    {
      return TrySetParentFolder(value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// This is the method comment for InternalCheckSetParentFolder in class Folder.
    /// </summary>
    internal bool InternalCheckSetParentFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property ParentFolder can be set
    /// to <paramref>value</paramref>, without running into an exception.
    /// </summary>
    public bool CheckSetParentFolder(Folder value, params EntityMessageContainer[] messages)
    {
      return CheckSetParentFolder(value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// A parent may be set only if the entity is writeable, the parent check passes and the
    /// inherited CheckSetNamespace accepts the value upcast to Namespace; the chain stops at the
    /// first failure.
    /// </summary>
    internal bool CheckSetParentFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(ParentFolderPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckParentFolder(errorHandling, messages);
      result = result && CheckSetNamespace((torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace)value, errorHandling, messages);
      result = result && InternalCheckSetParentFolder(value, errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [ParentFolder] property.
    /// </summary>
    bool TryGetParentFolder(out Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetParentFolder(errorHandling, messages))
      {
        value = GetParentFolder();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [ParentFolder] property.
    /// </summary>
    public bool TryGetParentFolder(out Folder value, params EntityMessageContainer[] messages)
    {
      return TryGetParentFolder(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    internal bool InternalCheckGetParentFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Delegates to CheckGetSubsettedProperty<Folder> with the current Namespace and the names
      // "Namespace" and "ParentFolder", tying the ParentFolder read to the Namespace property it
      // is stored in.
      return EntityBase.CheckGetSubsettedProperty<Folder>(this.Namespace, "Namespace", "ParentFolder", this, errorHandling, messages);
    }
    
    /// <summary>
    /// This method checks if the property ParentFolder can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetParentFolder(params EntityMessageContainer[] messages)
    {
      return CheckGetParentFolder(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Read checks run in order: ParentFolder's own check, the inherited CheckGetNamespace, then
    /// the subsetted-property check. CheckParent uses the AdditionalMessage overload of this as its
    /// loop condition.
    /// </summary>
    internal bool CheckGetParentFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(ParentFolderPropertyName);
      }
      bool result = CheckParentFolder(errorHandling, messages);
      result = result && this.CheckGetNamespace(errorHandling, messages);
      result = result && InternalCheckGetParentFolder(errorHandling, messages);
      return result;
    }
    
    bool CheckParentFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckParentFolder(errorHandling, messages);
      return result;
    }
    
    bool InternalCheckParentFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    /// <summary>
    /// Get and set access to [Project] property.
    /// </summary>
    [Browsable(false)]
    public Project Project
    {
      // Project is stored in the inherited Owner; Browsable(false) hides it from property grids.
      get
      {
        Project value;
        TryGetProject(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      set { TrySetProject(value, ErrorHandlingEnum.ThrowException); }
    }
    
    /// <summary>
    /// Explicit cast of Owner: null stays null, while an Owner of another type would throw
    /// InvalidCastException.
    /// </summary>
    Project GetFolderProject()
    {
      return (Project)Owner;
    }
    
    /// <summary>
    /// Internal and unchecked; assigns Owner and raises "Project" only on an actual change.
    /// </summary>
    internal void SetProject(Project value)
    {
      if (Owner != value)
      {
        Owner = value;
        this.NotifyPropertyChanged("Project");
      }
    }
    
    /// <summary>
    /// Tries to set [Project] property.
    /// </summary>
    bool TrySetProject(Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetProject(value, errorHandling, messages))
        SetProject(value);
      else
        result = false;
      return result;
    }
    
    /// <summary>
    /// Tries to set [Project] property.
    /// </summary>
    public bool TrySetProject(Project value, params EntityMessageContainer[] messages)
    {
      return TrySetProject(value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// This is the method comment for InternalCheckSetProject in class Folder.
    /// </summary>
    internal bool InternalCheckSetProject(Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property Project can be set
    /// to <paramref>value</paramref>, without running into an exception.
    /// </summary>
    public bool CheckSetProject(Project value, params EntityMessageContainer[] messages)
    {
      return CheckSetProject(value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Setting the project needs the entity to be writeable and the inherited CheckSetOwner to
    /// accept the value; the chain stops at the first false.
    /// </summary>
    internal bool CheckSetProject(Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(ProjectPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckProject(errorHandling, messages);
      result = result && CheckSetOwner(value, errorHandling, messages);
      result = result && InternalCheckSetProject(value, errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [Project] property.
    /// </summary>
    bool TryGetProject(out Project value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetProject(errorHandling, messages))
      {
        value = GetFolderProject();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    
    /// <summary>
    /// Tries to get access to [Project] property.
    /// </summary>
    public bool TryGetProject(out Project value, params EntityMessageContainer[] messages)
    {
      return TryGetProject(out value, ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    internal bool InternalCheckGetProject(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    
    /// <summary>
    /// This method checks if the property Project can be accessed
    /// without running into an exception.
    /// </summary>
    public bool CheckGetProject(params EntityMessageContainer[] messages)
    {
      return CheckGetProject(ErrorHandlingEnum.AdditionalMessage, messages);
    }
    
    /// <summary>
    /// Reads check the project itself, then the inherited CheckGetOwner, then the always-true hook.
    /// </summary>
    internal bool CheckGetProject(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DoNotCheckEntity)
      {
        PropertyErrorMessages.Remove(ProjectPropertyName);
      }
      bool result = CheckProject(errorHandling, messages);
      result = result && CheckGetOwner(errorHandling, messages);
      result = result && InternalCheckGetProject(errorHandling, messages);
      return result;
    }
    
    bool CheckProject(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckProject(errorHandling, messages);
      return result;
    }
    
    bool InternalCheckProject(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    #region "Added by Teseo Code Generator for free implementation"
    /// <summary>
    /// Creates the empty reference and the five empty lists; both non-copy constructors run it.
    /// </summary>
    private void Initialize()
    {
      packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
      hardwareSystems = new OrderedEntityList<HardwareSystem>();
      childFolders = new OrderedEntityList<Folder>();
      systems = new OrderedEntityList<ARSystem>();
      softwareSystems = new OrderedEntityList<SoftwareSystem>();
      communicationSystems = new OrderedEntityList<CommunicationSystem>();
    }

    /// <summary>
    /// Order matters: the lists must exist before InternalInitialize casts them, and the roles are
    /// registered before MakePersistent. Both guarded steps run only when the runtime type is
    /// exactly Folder, so a derived type skips them here.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      if (this.GetType() == typeof(Folder))
      {
        this.InitializeSubsettedRolls();
      }
      if (this.GetType() == typeof(Folder))
      {
        // Runs only after the lists exist, their sort settings are applied and the owned roles are
        // registered.
        this.MakePersistent();
      }
    }

    /// <summary>
    /// Copies each sort flag into its list's EnsureDefaultSorting; it reads the lists through the
    /// public properties, so each access runs the ThrowException check chain.
    /// </summary>
    void InternalInitialize()
    {
      ((OrderedEntityList<Folder>)this.ChildFolders).EnsureDefaultSorting = isChildFolderListSorted;
      ((OrderedEntityList<SoftwareSystem>)this.SoftwareSystems).EnsureDefaultSorting = isSoftwareSystemsListSorted;
      ((OrderedEntityList<HardwareSystem>)this.HardwareSystems).EnsureDefaultSorting = isHardwareSystemsListSorted;
      ((OrderedEntityList<CommunicationSystem>)this.CommunicationSystems).EnsureDefaultSorting = isCommunicationSystemsListSorted;
      ((OrderedEntityList<ARSystem>)this.Systems).EnsureDefaultSorting = isARSystemsListSorted;
    }

    /// <summary>
    /// After the base setup, reapplies the stored sort flags to the lists and, for an exact Folder,
    /// registers the owned roles; DeepCopy also calls this on each new copy.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();
      if (this.GetType() == typeof(Folder))
      {
        this.InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Empty hook called at the end of the deep-copy branch of the copy constructor.
    /// </summary>
    void InitializeForDeepCopy(Folder source, ICopyProtocol copyProtocol)
    {
      // intentionally left empty...
    }

    /// <summary>
    /// Empty hook called at the end of the shallow-copy branch of the copy constructor.
    /// </summary>
    void InitializeForShallowCopy(Folder source)
    {
      // intentionally left empty...
    }

    /// <summary>
    /// Returns the copy already recorded in copyProtocol for this folder if there is one, so a
    /// folder reached twice in one deep copy yields the same copy; otherwise it builds a new copy
    /// and finishes it with InitializeByORMapper.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      var copy = new Folder(this, CopyKind.DeepCopy, copyProtocol);
      // Pushes the sort flags copied by the constructor into the copy's lists and registers its
      // owned roles.
      copy.InitializeByORMapper();
      return copy;
    }

    /// <summary>
    /// Builds a shallow copy with no copy protocol and lets the inherited InitializeShallowCopy
    /// finish it.
    /// </summary>
    public override object ShallowCopy()
    {
      var copy = new Folder(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    /// <summary>
    /// Copies just the five sort flags; the lists are handled by the caller.
    /// </summary>
    void InitializePrimitivesForCopy(Folder source)
    {
      isARSystemsListSorted = source.isARSystemsListSorted;
      isChildFolderListSorted = source.isChildFolderListSorted;
      isCommunicationSystemsListSorted = source.isCommunicationSystemsListSorted;
      isHardwareSystemsListSorted = source.isHardwareSystemsListSorted;
      isSoftwareSystemsListSorted = source.isSoftwareSystemsListSorted;
    }

    /// <summary>
    /// Registers the package group reference as an owned entity under "PackageGroupReference" and
    /// the five lists as owned members.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      OwnedEntities.RegisterEntity(packageGroupReference, this, "PackageGroupReference");
      OwnedMembers.RegisterEntityList(hardwareSystems);
      OwnedMembers.RegisterEntityList(childFolders);
      OwnedMembers.RegisterEntityList(systems);
      OwnedMembers.RegisterEntityList(softwareSystems);
      OwnedMembers.RegisterEntityList(communicationSystems);
      // The base call comes last, so inherited roles are registered after this class's.
      base.InitializeSubsettedRolls();
    }
    #endregion
  }
}
