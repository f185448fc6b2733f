/*
 * Models a communication system as a namespace that owns an ordered list of communication matrices
 * and a reference to a package group, and whose parent namespace is exposed as its owning folder.
 * There are three construction paths: the ORMapper constructor, the copy constructor and the empty
 * constructor. Each one first creates the list and the reference, and then InternalInitialize
 * configures sorting and the factory for new matrices. Every property access runs Try, then Check,
 * then a plain getter or setter, and the ErrorHandlingEnum mode passed in decides how a failed
 * check is reported. In Gui mode, stored error messages for the property are cleared first. The
 * sorting flag isListSorted is mirrored into the list's EnsureDefaultSorting, so that both answer
 * the same way.
 */
namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
  using System;
  using torneTec.SystemDesk.Entities.Properties.CommunicationSystemsProperties;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.Projects;

  /// <summary>
  /// Communication system entity which owns communication matrices.
  /// </summary>
  [Serializable]
  [NotificationDelegation("OwningFolder", "Namespace")]
  public class CommunicationSystem : Namespace, IPackageElement, IChildSortableEntity
  {
    #region Fields
    /// <summary>
    /// Keys in PropertyErrorMessages under which the Gui-mode checks remove earlier error messages,
    /// one key per property that has a Gui-mode check.
    /// </summary>
    private const string CommunicationMatricesPropertyName = "CommunicationMatricesGui";
    private const string OwningFolderPropertyName = "OwningFolderGui";
    private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";

    /// <summary>
    /// The default icon for the <see cref="T:torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem" />.
    /// </summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.CommunicationSystems.CommunicationSystemDefault", CommunicationSystemsResources.CommunicationSystemDefault);

    /// <summary>
    /// The default icon set for the <see cref="T:torneTec.SystemDesk.Entities.CommunicationSystems.CommunicationSystem" />.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
        {
          DefaultIcon
        };

    /// <summary>
    /// Sorting state for the matrices, answered by AreChildsSorted. InternalInitialize and
    /// SetComMatricesSorted copy it into communicationMatrices.EnsureDefaultSorting.
    /// </summary>
    private bool isListSorted;

    /// <summary>
    /// Owned matrices. Initialize or the copy constructor replaces this list, and
    /// InitializeSubsettedRolls registers it with OwnedMembers, so the registered instance is
    /// whichever list is here at that moment.
    /// </summary>
    private OrderedEntityList<CommunicationMatrix> communicationMatrices;

    private Guid referenceId;

    /// <summary>
    /// The initializer gives the field a temporary non-null reference before any constructor body
    /// runs. Initialize and both copy branches then overwrite it.
    /// </summary>
    private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));
    #endregion

    #region ORMapper Constructor
    /// <summary>Constructor for ORMapper</summary>
    /// <param name="init">Initialization object provided by ORMapper which is simply passed on to the base classes.</param>
    public CommunicationSystem(ORInitialize init) : base(init)
    {
      // Creates only the empty list and reference. Sorting setup and registration of owned roles
      // happen in InitializeByORMapper, which DeepCopy below calls explicitly on its copy.
      this.Initialize();
    }
    #endregion

    #region The DeepCopy constructor
    /// <summary>The DeepCopy constructor.</summary>
    /// <param name="source">The souce of the DeepCopy.</param>
    /// <param name="copyKind">One of the enums in CopyKind.</param>
    /// <param name="copyProtocol">Protocol object containing x-reference information during the DeepCopy operation.</param>
    protected CommunicationSystem(CommunicationSystem source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // The copy kind decides how the matrices and the package group reference are carried over.
      // The base constructor has already copied the inherited state.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // The matrices are deep copied with the same copyProtocol, so the nested copies are
          // resolved through the protocol shared by the whole copy operation.
          this.communicationMatrices = source.communicationMatrices.DeepCopy(copyProtocol) as OrderedEntityList<CommunicationMatrix>;
          // A deep copy does not keep the source's package group. It gets a new reference with a
          // null target, typed to PackageGroup.
          this.packageGroupReference = new ObjectReference((IIdentifiable)null, typeof(PackageGroup));
          this.InitializeForDeepCopy(source, copyProtocol);
          break;

        case CopyKind.ShallowCopy:
          this.communicationMatrices = source.communicationMatrices.ShallowCopy() as OrderedEntityList<CommunicationMatrix>;
          // A shallow copy takes the reference's own shallow copy, so the copy points at the same
          // package group target as the source.
          this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
          this.InitializeForShallowCopy(source);
          break;

        // Any CopyKind value other than DeepCopy or ShallowCopy ends construction with an
        // ArgumentException.
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }

      // Runs for both copy kinds, after the branch has assigned packageGroupReference, so it
      // receives the reference that belongs to the copy.
      this.UpdateOwnerAfterCopy(this.packageGroupReference);
    }
    #endregion

    #region Empty Constructor
    /// <summary>Initializes the <see cref="CommunicationSystem" /> class.</summary>
    public CommunicationSystem()
    {
      // The path for new, unloaded entities: creation, sorting setup, role registration and, for
      // the exact type, MakePersistent.
      this.InitializeByConstructor();
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the EntityImages of the CommunicationSystem.
    /// </summary>
    [Category("Debug")]
    public override EntityImageDictionary EntityImages => base.EntityImages.AddRange(AllIcons);

    /// <summary>
    /// Gets the default image information of the CommunicationSystem.
    /// </summary>
    [Category("Debug")]
    public override KeyValuePair<string, Image> DefaultImageInformation => DefaultIcon;

    /// <summary>Gets the communication matrices.</summary>
    [Category("Debug")]
    public IEntityList<CommunicationMatrix> CommunicationMatrices
    {
      get
      {
        IEntityList<CommunicationMatrix> value;
        // Exception mode. If the check chain returns false, TryGetCommunicationMatrices sets value
        // to null, and null is what this getter returns.
        this.TryGetCommunicationMatrices(out value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
        return value;
      }
    }

    /// <summary>Gets the communication matrices for the user interface.</summary>
    [Category("Content")]
    public IEntityList<CommunicationMatrix> CommunicationMatricesGui
    {
      get
      {
        IEntityList<CommunicationMatrix> value;
        // Gui mode makes CheckGetCommunicationMatrices remove the old messages under
        // CommunicationMatricesGui before the checks run again.
        this.TryGetCommunicationMatrices(out value, ErrorHandlingEnum.Gui, new EntityMessageContainer[0]);
        return value;
      }
    }

    /// <summary>Gets or sets the owning folder.</summary>
    public Folder OwningFolder
    {
      get
      {
        Folder value;
        // The folder comes from the inherited Namespace, after CheckGetOwningFolder has checked it
        // with CheckGetSubsettedProperty.
        this.TryGetOwningFolder(out value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
        return value;
      }

      set
      {
        // The return value is discarded. If a check fails, SetOwningFolder is not called and
        // Namespace stays unchanged.
        this.TrySetOwningFolder(value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
      }
    }

    /// <summary>Gets or sets the package group reference.</summary>
    public ObjectReference PackageGroupReference
    {
      get
      {
        ObjectReference value;
        // Returns the reference object itself, not its target. PackageGroupReferenceTarget below
        // resolves the target.
        this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
        return value;
      }

      set
      {
        this.TrySetPackageGroupReference(value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
      }
    }

    /// <summary>Gets the target of the package group reference.</summary>
    public PackageGroup PackageGroupReferenceTarget
    {
      get
      {
        ObjectReference value;
        this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.Exception, new EntityMessageContainer[0]);
        // The as cast yields null when the target is not a PackageGroup.
        return value.Target as PackageGroup;
      }
    }

    /// <summary>
    /// Initializes the sorting and the creation of new communication matrices.
    /// </summary>
    private void InternalInitialize()
    {
      // Must run after the list exists, because it writes into the current communicationMatrices
      // instance.
      this.communicationMatrices.EnsureDefaultSorting = this.isListSorted;
      
      // The lambda captures this, so each new matrix gets a name built by
      // OwnedMembers.GenerateValidNameWithPrefix from the CommunicationMatrixName resource at the
      // moment the item is created.
      this.communicationMatrices.CreateNewItem = () => new CommunicationMatrix { Name = this.OwnedMembers.GenerateValidNameWithPrefix(CommunicationSystemsResources.CommunicationMatrixName) };
    }

    /// <summary>
    /// Removes the package group reference if it targets the given <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup" />.
    /// </summary>
    /// <param name="group">
    /// The <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup" /> which reference is to remove (null should not be passed here).
    /// </param>
    public void RemovePackageGroupReference(PackageGroup group)
    {
      // The getter goes through the Exception-mode check chain, and the field is then compared
      // against the group. The reference is cleared only if it is non-empty and points at this
      // group.
      if (!this.PackageGroupReference.IsEmpty && this.packageGroupReference.EqualsTarget(group))
      {
        // Update(null) clears the target but keeps the same ObjectReference instance, which stays
        // registered with OwnedEntities as "PackageGroupReference".
        this.PackageGroupReference.Update((IIdentifiable)null);
      }

      // Sent whether or not the reference was cleared, and sent without setting the dirty flag.
      this.NotifyPropertyChanged("IsLocked", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
    }

    /// <summary>
    /// A null type asks about children in general. Only CommunicationMatrix children are sortable,
    /// and every other type gives false.
    /// </summary>
    public bool AreChildsSortable(Type type)
    {
      if (type == null)
      {
        return true;
      }
      else if (type.Equals(typeof(CommunicationMatrix)))
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Null and CommunicationMatrix both report the single isListSorted flag. Other types report
    /// false.
    /// </summary>
    public bool AreChildsSorted(Type type)
    {
      if (type == null)
      {
        return this.isListSorted;
      }
      else if (type.Equals(typeof(CommunicationMatrix)))
      {
        return this.isListSorted;
      }

      return false;
    }

    /// <summary>
    /// Types other than null and CommunicationMatrix are ignored, and nothing changes.
    /// </summary>
    public void SetChildsSorted(Type type, bool value)
    {
      if (type == null)
      {
        this.SetComMatricesSorted(value);
      }
      else if (type.Equals(typeof(CommunicationMatrix)))
      {
        this.SetComMatricesSorted(value);
      }
    }

    private void SetComMatricesSorted(bool value)
    {
      // Both are written together, so the flag and the list's EnsureDefaultSorting stay equal.
      this.isListSorted = value;
      this.communicationMatrices.EnsureDefaultSorting = value;
    }

    /// <summary>
    /// The entity can be browsed on its own.
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity => true;

    /// <summary>
    /// Its browsed name is its own qualified name, because GetVisibleEntity returns the entity
    /// itself.
    /// </summary>
    [Category("Debug")]
    public override Pathname VisibleQualifiedName => this.QualifiedName;

    [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      return this;
    }

    #endregion

    #region Initialization
    /// <summary>Prepares all references.</summary>
    private void Initialize()
    {
      // Replaces the temporary reference from the field initializer with one whose target is null.
      this.communicationMatrices = new OrderedEntityList<CommunicationMatrix>();
      this.packageGroupReference = new ObjectReference((IIdentifiable)null, typeof(PackageGroup));
    }

    /// <summary>Method that handles initialization needed on construction.</summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      // The exact-type check limits role registration and MakePersistent to CommunicationSystem
      // itself. For a derived type, this constructor path does neither.
      if (this.GetType() == typeof(CommunicationSystem))
      {
        this.InitializeSubsettedRolls();
      }

      if (this.GetType() == typeof(CommunicationSystem))
      {
        this.MakePersistent();
      }
    }

    /// <summary>ORMapper initialization.</summary>
    public override void InitializeByORMapper()
    {
      // The base initialization runs first, then this class's sorting and factory setup, then role
      // registration for the exact type only.
      base.InitializeByORMapper();
      this.InternalInitialize();
      if (this.GetType() == typeof(CommunicationSystem))
      {
        this.InitializeSubsettedRolls();
      }
    }

    /// <summary>InitializeForDeepCopy copy operation.</summary>
    /// <param name="source">The object from which is copied.</param>
    /// <param name="copyProtocol">The copyProtocol of this object.</param>
    private void InitializeForDeepCopy(CommunicationSystem source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>InitializeForShallowCopy copy operation.</summary>
    /// <param name="source">The object from which is copied.</param>
    private void InitializeForShallowCopy(CommunicationSystem source)
    {
    }

    /// <summary>Initialization of the owned collections.</summary>
    protected override void InitializeSubsettedRolls()
    {
      // Registers the current list and reference with the owner collections before the base class
      // registers its own roles.
      this.OwnedMembers.RegisterEntityList(this.communicationMatrices);
      this.OwnedEntities.RegisterEntity(this.packageGroupReference, this, "PackageGroupReference");
      base.InitializeSubsettedRolls();
    }
    #endregion

    #region Copy
    /// <summary>Creates a deep copy of this entity.</summary>
    /// <param name="copyProtocol">Protocol object containing x-reference information.</param>
    /// <returns>The copy.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // If the protocol already holds a copy of this entity, that copy is returned, so an entity
      // reached along several paths is copied once.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      CommunicationSystem copy = new CommunicationSystem(this, CopyKind.DeepCopy, copyProtocol);
      // Gives the deep copy the same setup as a loaded entity: sorting, item factory and role
      // registration.
      copy.InitializeByORMapper();
      return copy;
    }

    /// <summary>Creates a shallow copy of this entity.</summary>
    /// <returns>The copy.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy needs no protocol, so null is passed. Only the DeepCopy branch uses it.
      CommunicationSystem copy = new CommunicationSystem(this, CopyKind.ShallowCopy, (ICopyProtocol)null);
      copy.InitializeShallowCopy(this);
      return copy;
    }
    #endregion

    #region Getters and setters
    private IEntityList<CommunicationMatrix> GetCommunicationMatrices()
    {
      return this.communicationMatrices;
    }

    private Folder GetOwningFolder()
    {
      // A direct cast, so a Namespace holding something other than a Folder throws
      // InvalidCastException here.
      return (Folder)this.Namespace;
    }

    private ObjectReference GetPackageGroupReference()
    {
      return this.packageGroupReference;
    }

    internal void SetOwningFolder(Folder value)
    {
      // Notifies only when the namespace actually changes. Assigning the same folder raises no
      // OwningFolder event.
      if (this.Namespace != value)
      {
        this.Namespace = value;
        this.NotifyPropertyChanged("OwningFolder");
      }
    }

    internal void SetPackageGroupReference(ObjectReference value)
    {
      // The comparison is on the reference object, so assigning the current instance again raises
      // no event.
      if (this.packageGroupReference != value)
      {
        this.packageGroupReference = value;
        this.NotifyPropertyChanged("PackageGroupReference");
      }
    }

    /// <summary>
    /// Returns false and null when the check chain fails. How the failure is reported depends on
    /// errorHandling.
    /// </summary>
    private bool TryGetCommunicationMatrices(out IEntityList<CommunicationMatrix> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetCommunicationMatrices(errorHandling, messages))
      {
        value = this.GetCommunicationMatrices();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// The public overload uses Messages mode, so failures are collected in the message containers
    /// passed in.
    /// </summary>
    public bool TryGetCommunicationMatrices(out IEntityList<CommunicationMatrix> value, params EntityMessageContainer[] messages)
    {
      return this.TryGetCommunicationMatrices(out value, ErrorHandlingEnum.Messages, messages);
    }

    private bool TryGetOwningFolder(out Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetOwningFolder(errorHandling, messages))
      {
        value = this.GetOwningFolder();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetOwningFolder(out Folder value, params EntityMessageContainer[] messages)
    {
      return this.TryGetOwningFolder(out value, ErrorHandlingEnum.Messages, messages);
    }

    private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetPackageGroupReference(errorHandling, messages))
      {
        value = this.GetPackageGroupReference();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.Messages, messages);
    }

    /// <summary>
    /// Returns false without calling SetOwningFolder when CheckSetOwningFolder fails.
    /// </summary>
    private bool TrySetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckSetOwningFolder(value, errorHandling, messages))
      {
        this.SetOwningFolder(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetOwningFolder(Folder value, params EntityMessageContainer[] messages)
    {
      return this.TrySetOwningFolder(value, ErrorHandlingEnum.Messages, messages);
    }

    /// <summary>
    /// Same pattern as TrySetOwningFolder: the field is replaced only after
    /// CheckSetPackageGroupReference succeeds.
    /// </summary>
    private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckSetPackageGroupReference(value, errorHandling, messages))
      {
        this.SetPackageGroupReference(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TrySetPackageGroupReference(value, ErrorHandlingEnum.Messages, messages);
    }
    #endregion

    #region Checks
    private bool CheckCommunicationMatrices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && this.InternalCheckCommunicationMatrices(errorHandling, messages);
      return result;
    }

    public bool CheckGetCommunicationMatrices(params EntityMessageContainer[] messages)
    {
      return this.CheckGetCommunicationMatrices(ErrorHandlingEnum.Messages, messages);
    }

    /// <summary>
    /// Order: clear old Gui messages, run the property's own check, then the owned-members check,
    /// then the internal check. Because &amp;&amp; short-circuits, each later check runs only if
    /// the earlier ones passed.
    /// </summary>
    internal bool CheckGetCommunicationMatrices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(CommunicationMatricesPropertyName);
      }

      bool result = this.CheckCommunicationMatrices(errorHandling, messages);
      result = result && this.CheckGetOwnedMembers(errorHandling, messages);
      result = result && this.InternalCheckGetCommunicationMatrices(errorHandling, messages);
      return result;
    }

    public bool CheckGetOwningFolder(params EntityMessageContainer[] messages)
    {
      return this.CheckGetOwningFolder(ErrorHandlingEnum.Messages, messages);
    }

    internal bool CheckGetOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(OwningFolderPropertyName);
      }

      bool result = this.CheckOwningFolder(errorHandling, messages);
      // OwningFolder reads through Namespace, so the namespace getter check must pass as well.
      result = result && this.CheckGetNamespace(errorHandling, messages);
      result = result && this.InternalCheckGetOwningFolder(errorHandling, messages);
      return result;
    }

    public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
    {
      return this.CheckGetPackageGroupReference(ErrorHandlingEnum.Messages, messages);
    }

    internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      }

      bool result = this.CheckPackageGroupReference(errorHandling, messages);
      result = result && this.InternalCheckGetPackageGroupReference(errorHandling, messages);
      return result;
    }

    private bool CheckOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && this.InternalCheckOwningFolder(errorHandling, messages);
      return result;
    }

    private bool CheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && this.InternalCheckPackageGroupReference(errorHandling, messages);
      return result;
    }

    public bool CheckSetOwningFolder(Folder value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetOwningFolder(value, ErrorHandlingEnum.Messages, messages);
    }

    internal bool CheckSetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(OwningFolderPropertyName);
      }

      // Writability is checked first. If the entity is not writeable, no further set checks run
      // for this call.
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckOwningFolder(errorHandling, messages);
      // The folder is stored as Namespace, so the namespace setter check must accept the value
      // too.
      result = result && this.CheckSetNamespace(value, errorHandling, messages);
      result = result && this.InternalCheckSetOwningFolder(value, errorHandling, messages);
      return result;
    }

    public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetPackageGroupReference(value, ErrorHandlingEnum.Messages, messages);
    }

    internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(PackageGroupReferencePropertyName);
      }

      // Unlike the owning folder, the package group reference has no inherited property check,
      // only writability and its own checks.
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckPackageGroupReference(errorHandling, messages);
      result = result && this.InternalCheckSetPackageGroupReference(value, errorHandling, messages);
      return result;
    }

    private bool InternalCheckCommunicationMatrices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetCommunicationMatrices(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Checks the inherited Namespace value as the subsetted OwningFolder property of type
      // Folder, passing both property names and the message settings.
      return EntityBase.CheckGetSubsettedProperty<Folder>(this.Namespace, "Namespace", "OwningFolder", this, errorHandling, messages);
    }

    internal bool InternalCheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckOwningFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetOwningFolder(Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion
  }
}
