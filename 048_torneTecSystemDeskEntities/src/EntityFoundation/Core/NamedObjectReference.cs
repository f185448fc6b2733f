/*
 * Holds a reference to a named target entity, which it can identify by a live object, by a Guid,
 * by a qualified path string, or by a package path that is looked up lazily in the project's root
 * package. The private constructor stores at most one text form: a live target contributes only
 * its name, and otherwise a target path wins over a package path. TargetInternal performs the lazy
 * package lookup and caches the found Guid, and TargetGuid, EqualsOref, CompareTo and ToString
 * build on that resolution. Every Update overload ends in Update(NamedObjectReference), which
 * records an undo command for each text field before overwriting it.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  using torneTec;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing.Design;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [SerializableAttribute()]
  public class NamedObjectReference : ObjectReference, INamedObjectReference
  {
    #region Fields
    /// <summary>
    /// Keys removed from PropertyErrorMessages by the matching CheckGet method when error handling
    /// is eThrowFirstErrorOnly.
    /// </summary>
    private const string PackageTargetPathPropertyName = "PackageTargetPathGui";
    private const string TargetNamePropertyName = "TargetNameGui";

    /// <summary>
    /// Path resolved through GetElementByAUTOSARPath in TargetInternal; an empty string means no
    /// package path.
    /// </summary>
    private string packageTargetPath;
    /// <summary>
    /// Name copied from a live target at construction or on deletion; GetTargetName falls back on
    /// it when no named target can be fetched.
    /// </summary>
    private string targetName;
    /// <summary>
    /// Path text used by TargetQualifiedName and IsEmpty when there is no live named target.
    /// </summary>
    private string targetQualifiedName;
    #endregion

    #region Pre-creation methods
    /// <summary>
    /// The temporary factories pass needsPersistence false and Guid.Empty unless a Guid is given;
    /// Update(INamedEntity) and Update(Guid, Guid) use them as throwaway sources.
    /// </summary>
    public static NamedObjectReference CreateTemporaryNamedReference(INamedEntity target, Type targetType)
    {
      return new NamedObjectReference(target, targetType, Guid.Empty, null, null, false);
    }

    public static NamedObjectReference CreateTemporaryNamedReference(string targetPath)
    {
      return new NamedObjectReference(null, null, Guid.Empty, new Pathname(targetPath), null, false);
    }

    public static NamedObjectReference CreateTemporaryNamedReference(Pathname targetPath)
    {
      return new NamedObjectReference(null, null, Guid.Empty, targetPath, null, false);
    }

    public static NamedObjectReference CreateTemporaryNamedReference(System.Type targetType)
    {
      return new NamedObjectReference(null, targetType, Guid.Empty, null, null, false);
    }

    public static NamedObjectReference CreateTemporaryNamedReference(INamedEntity target)
    {
      return new NamedObjectReference(target, null, Guid.Empty, null, null, false);
    }

    public static NamedObjectReference CreateTemporaryNamedReference(Guid id, Type targetType)
    {
      return new NamedObjectReference(null, targetType, id, null, null, false);
    }

    /// <summary>
    /// The AUTOSAR factories put the path in the package-path slot rather than the qualified-name
    /// slot, so the target is found later by lookup in the root package.
    /// </summary>
    public static NamedObjectReference CreateTemporaryAUTOSARReference(string targetPath)
    {
      return new NamedObjectReference(null, null, Guid.Empty, null, new Pathname(targetPath), false);
    }

    public static NamedObjectReference CreateTemporaryAUTOSARReference(Pathname targetPath)
    {
      return new NamedObjectReference(null, null, Guid.Empty, null, targetPath, false);
    }

    public static NamedObjectReference CreateTemporaryAUTOSARReference(string targetPath, Type targetType)
    {
      return new NamedObjectReference(null, targetType, Guid.Empty, null, new Pathname(targetPath), false);
    }

    public static NamedObjectReference CreateTemporaryAUTOSARReference(Pathname targetPath, Type targetType)
    {
      return new NamedObjectReference(null, targetType, Guid.Empty, null, targetPath, false);
    }
    #endregion

    #region Constructors
    /// <summary>
    /// All three text fields start as String.Empty, never null. With a non-null target both paths
    /// are ignored and only its name is kept; with a null target and both paths given, only
    /// targetPath is stored and packageTargetPath is dropped.
    /// </summary>
    private NamedObjectReference(INamedEntity target, Type targetType, Guid targetGuid, Pathname targetPath, Pathname packageTargetPath, bool needsPersistence)
        : base(target, targetType, targetGuid, needsPersistence)
    {
      this.targetQualifiedName = String.Empty;
      this.packageTargetPath = String.Empty;
      this.targetName = String.Empty;

      if (target == null)
      {
        if (targetPath != null)
        {
          this.targetQualifiedName = targetPath.ToString();
        }
        else if (packageTargetPath != null)
        {
          this.packageTargetPath = packageTargetPath.ToString();
        }
      }
      else
      {
        this.targetName = target.Name;
      }

      // Runs after the text fields are set, since it may call MakePersistent.
      InitializeByConstructor();
    }

    /// <summary>
    /// The public constructors all persist (needsPersistence true) and none accepts a package path;
    /// that form is reachable only through the AUTOSAR factories.
    /// </summary>
    public NamedObjectReference(INamedEntity target, Type targetType)
        : this(target, targetType, Guid.Empty, null, null, true)
    { }

    public NamedObjectReference(Type targetType)
        : this(null, targetType, Guid.Empty, null, null, true)
    { }

    public NamedObjectReference(string targetPath)
        : this(null, null, Guid.Empty, new Pathname(targetPath), null, true)
    { }

    public NamedObjectReference(Pathname targetPath)
        : this(null, null, Guid.Empty, targetPath, null, true)
    { }

    public NamedObjectReference(INamedEntity target)
        : this(target, null, Guid.Empty, null, null, true)
    { }
    #endregion

    #region Property Access Methods
    #region QueryProperty
    #region Direct-Access-Auxiliary-Methods
    /// <summary>
    /// Prefers the live target's name; after the target is gone it returns the name saved in
    /// targetName, or an empty string if none was saved.
    /// </summary>
    private string GetTargetName()
    {
      if (CheckGetNamedTarget())
      {
        return this.NamedTarget.Name;
      }
      else
      {
        return this.targetName;
      }
    }
    #endregion
    #endregion
    #endregion

    #region Notifications
    /// <summary>
    /// Reacts only when the sender is the current target; any other sender is ignored and the base
    /// handler is not called.
    /// </summary>
    internal override void TargetNotifyDeleted(System.Object sender, System.EventArgs e)
    {
      if (this.TargetInternal == sender)
      {
        // save target name
        INamedEntity namedTarget = sender as INamedEntity;
        // If the sender is not an INamedEntity or its name cannot be fetched, targetName keeps its
        // previous value.
        bool checkPropertySucceeded = (namedTarget == null) ? false : namedTarget.CheckGetName();
        if (checkPropertySucceeded)
        {
          this.targetName = namedTarget.Name;
        }

        // The name is saved before the base class handles the deletion.
        base.TargetNotifyDeleted(sender, e);
      }
    }
    #endregion
        
    #region System.Object - Methods
    #region ToString
    /// <summary>
    /// Built from TargetQualifiedName, so it reflects the live target's path when one resolves and
    /// the stored path text otherwise.
    /// </summary>
    public override string ToString()
    {
      return this.TargetQualifiedName.FullPath;
    }
    #endregion

    #region EqualsTarget
    #region For INamedEntity
    /// <summary>
    /// Named entities are dispatched to the typed overload, which itself defers to
    /// base.EqualsTarget.
    /// </summary>
    public override bool EqualsTarget(IIdentifiable obj)
    {
      if (obj is INamedEntity)
      {
        return EqualsTarget((INamedEntity) obj);
      }
      return base.EqualsTarget(obj);
    }
    #endregion

    #region For desired class type
    public bool EqualsTarget(INamedEntity obj)
    {
      return base.EqualsTarget(obj);
    }
    #endregion
    #endregion

    #region EqualsOref
    #region For IObjectReference 
    public override bool EqualsOref(IObjectReference oRef)
    {
      if (oRef is INamedObjectReference)
      {
        return this.EqualsOref((INamedObjectReference)oRef);
      }
      return base.EqualsOref(oRef);
    }
    #endregion

    #region For desired class type 
    /// <summary>
    /// Matches on the same instance, then on Guid, then on qualified name; a null oRef gives false.
    /// </summary>
    public bool EqualsOref(INamedObjectReference oRef)
    {
      if (this == oRef)
      {
        return true;
      }
      else if (oRef != null)
      {
        // Both Guids must be non-empty, so two references holding Guid.Empty never match here;
        // this side reads the raw field, not the resolving TargetGuid property.
        if (this.targetGuid != Guid.Empty
            && oRef.TargetGuid != Guid.Empty
            && this.targetGuid == oRef.TargetGuid)
        {
          return true;
        }
        else if (this.CheckGetNamedTarget() && oRef.CheckGetNamedTarget())
        {
          // Both targets must be fetchable and both full paths non-empty; two targets with empty
          // paths never compare equal.
          return (this.NamedTarget.QualifiedName.FullPath != ""
                  && oRef.NamedTarget.QualifiedName.FullPath != ""
                  && this.NamedTarget.QualifiedName.Equals(oRef.NamedTarget.QualifiedName));
        }
      }
      return false;
    }
    #endregion
    #endregion

    #region CompareTo
    #region For ISortable 
    public override int CompareTo(Object obj)
    {
      if (obj is INamedObjectReference)
      {

        return this.CompareTo((INamedObjectReference)obj);
      }
      return base.CompareTo(obj);
    }
    #endregion

    #region For desired class type 
    /// <summary>
    /// Orders by target name with String.CompareTo when both names can be fetched and are non-null,
    /// else by the base ordering.
    /// </summary>
    public int CompareTo(INamedObjectReference obj)
    {
      String objTargetName;
      String thisTargetName;

      if (obj.TryGetTargetName(out objTargetName)
          && objTargetName != null
          && this.TryGetTargetName(out thisTargetName)
          && thisTargetName != null)
      {
        return thisTargetName.CompareTo(objTargetName);
      }
      else
      {
        return base.CompareTo(obj);
      }
    }
    #endregion
    #endregion

    #endregion

    #region public interface
    #region Non-generated public members

    /// <summary>
    /// Null when TargetInternal is null or the resolved target is not an INamedEntity.
    /// </summary>
    private INamedEntity NamedTargetInternal
    {
      get
      {
        return this.TargetInternal as INamedEntity;
      }
    }

    /// <summary>
    /// Returns a new Pathname on each call: the live target's qualified name first, then stored
    /// targetQualifiedName text, else an empty Pathname. The package path counts only through
    /// TargetInternal, which may resolve it into a live target.
    /// </summary>
    public virtual Pathname TargetQualifiedName
    {
      get
      {
        if (this.NamedTargetInternal != null)
        {
          return new Pathname((string)this.NamedTargetInternal.QualifiedName);
        }
        else if (String.IsNullOrEmpty(this.targetQualifiedName))
        {
          return new Pathname();
        }
        else
        {
          return new Pathname(this.targetQualifiedName);
        }
      }
    }
    #endregion

    #region Target
    #region Check Methods
    public bool CheckGetNamedTarget(params EntityMessageContainer[] messages)
    {
      return CheckGetNamedTarget(ErrorHandlingEnum.eThrowNone, messages);
    }

    /// <summary>
    /// The subsetted-property check runs only if CheckGetTarget succeeded, and both receive the
    /// same error handling and message containers.
    /// </summary>
    public bool CheckGetNamedTarget(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = CheckGetTarget(errorHandling, messages);
      success = success && CheckGetSubsettedProperty<INamedEntity>(this.Target, "Target", "NamedTarget", this, errorHandling, messages);

      return success;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Uses the public Target property and yields null when the target is not an INamedEntity.
    /// </summary>
    public INamedEntity NamedTarget
    {
      get
      {
        return this.Target as INamedEntity;
      }
    }
    #endregion

    #region Try Methods
    public bool TryNamedTarget(out INamedEntity target)
    {
      return TryTargetAs(out target);
    }
    #endregion
    #endregion

    #region IsEmpty
    /// <summary>
    /// Empty only when the base is empty and both stored paths are empty; a saved targetName does
    /// not count.
    /// </summary>
    public override bool IsEmpty
    {
      get
      {
        bool empty = base.IsEmpty;
        empty = empty && string.IsNullOrEmpty(this.targetQualifiedName);
        empty = empty && string.IsNullOrEmpty(this.packageTargetPath);
        return empty;
      }
    }
    #endregion
    #endregion

    #region Internals
    #region Target
    /// <summary>
    /// Falls back to a package-path lookup only when the base finds nothing; a hit writes the
    /// target's Id into targetGuid as a side effect, so later reads can resolve by Guid.
    /// </summary>
    protected override IIdentifiable TargetInternal
    {
      get
      {
        IIdentifiable target = base.TargetInternal;
        if (target == null)
        {
          // search element by package path
          if (!String.IsNullOrEmpty(this.packageTargetPath))
          {
            target = GetProject().RootPackage.GetElementByAUTOSARPath(new Pathname(this.packageTargetPath));
          }

          if (target != null)
          {
            // found target with package target path -> 
            // store target guid
            this.targetGuid = target.Id;
          }
        }

        return target;
      }
    }

    /// <summary>
    /// When the field is Guid.Empty the target is resolved, possibly by package lookup, and its Id
    /// returned; with no target Guid.Empty is returned.
    /// </summary>
    public override Guid TargetGuid
    {
      get
      {
        if (this.targetGuid.Equals(Guid.Empty))
        {
          if (this.TargetInternal != null)
          {
            return this.TargetInternal.Id;
          }
          else
          {
            return this.targetGuid;
          }
        }
        return base.TargetGuid;
      }
    }
    #endregion


    #region Methods
    #region System.Object - Methods 
    #region GetHashCode 
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    #endregion
    #endregion

    #region Update

    /// <summary>
    /// sourceEntity must be a NamedObjectReference or the cast throws; the text fields are copied
    /// directly, with no undo commands, before the base update runs.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      this.InitializePrimitivesForCopy((NamedObjectReference)sourceEntity);

      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// A null source becomes Update((INamedEntity)null), which builds an all-empty temporary
    /// reference and re-enters here, so clearing also records undo commands.
    /// </summary>
    public void Update(NamedObjectReference source)
    {
      if (source == null)
      {
        this.Update((INamedEntity) null);
      }
      else
      {
        

         // The base update runs first; then each text field gets an undo command with its old and
         // new value before assignment. The field-name strings must match the field names.
         base.Update(source);

        // store old value for undo
        EntityBase.UndoRedoWrapper.CreateFieldChangeCommand(this, "targetQualifiedName", targetQualifiedName, source.targetQualifiedName);
        this.targetQualifiedName = source.targetQualifiedName;
        // store old value for undo
        EntityBase.UndoRedoWrapper.CreateFieldChangeCommand(this, "packageTargetPath", packageTargetPath, source.packageTargetPath);
        this.packageTargetPath = source.packageTargetPath;
        // store old value for undo
        EntityBase.UndoRedoWrapper.CreateFieldChangeCommand(this, "targetName", targetName, source.targetName);
        this.targetName = source.targetName;


      }
    }

    /// <summary>
    /// Routes named references to the typed overload; a null source clears through the named path,
    /// not the base.
    /// </summary>
    public override void Update(ObjectReference source)
    {
      if (source == null)
      {
        Update((NamedObjectReference)null);
      }
      else if (source is NamedObjectReference)
      {
        this.Update((NamedObjectReference) source);
      }
      else
      {
        base.Update(source);
      }
    }

    /// <summary>
    /// Acts only when the current TargetGuid equals oldID; the temporary source carries newID, the
    /// current TargetType and empty text fields, so the stored paths and name are cleared too.
    /// </summary>
    public override void Update(Guid oldID, Guid newID)
    {

      if (this.TargetGuid.Equals(oldID))
      {
        this.Update(NamedObjectReference.CreateTemporaryNamedReference(newID, this.TargetType));
      }
    }

    /// <summary>
    /// A null source yields a temporary reference with no target, Guid or text, which clears this
    /// one.
    /// </summary>
    public void Update(INamedEntity source)
    {
      this.Update(NamedObjectReference.CreateTemporaryNamedReference(source));
    }

    /// <summary>
    /// Named entities go through Update(INamedEntity); other identifiables go to the base.
    /// </summary>
    public override void Update(IIdentifiable source)
    {
      if (source == null)
      {
        this.Update((INamedEntity) null);
      }
      else
      {
        if (source is INamedEntity)
        {
          this.Update((INamedEntity) source);
        }
        else
        {
          base.Update(source);
        }
      }
    }

    /// <summary>
    /// Without a Guid, CheckGetTarget is called so TargetInternal can still try the package-path
    /// lookup; with a Guid the base handling applies.
    /// </summary>
    protected override void UpdateNotAliveReference()
    {
      if (this.TargetGuid.Equals(Guid.Empty))
      {
        this.CheckGetTarget();
      }
      else
      {
        base.UpdateNotAliveReference();
      }
    }
    #endregion

    #endregion

    #endregion

    #region private members
    #region Constructors
    /// <summary>
    /// Calls only Initialize, without InitializeByConstructor, so no MakePersistent here.
    /// </summary>
    public NamedObjectReference(ORInitialize init)
        : base(init)
    {
      this.Initialize();
    }

    /// <summary>
    /// Both copy kinds copy the three text fields; any other CopyKind value throws
    /// ArgumentException.
    /// </summary>
    protected NamedObjectReference(NamedObjectReference source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:

          InitializePrimitivesForCopy(source);
          InitializeForDeepCopy(source, copyProtocol);
          break;

        case CopyKind.ShallowCopy:

          InitializePrimitivesForCopy(source);
          InitializeForShallowCopy(source);
          break;

        default:

          string errorMsg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(errorMsg);
      }
    }
    #endregion

    #region Property Access Methods
    #region QueryProperty
    #region Check Methods
    #region PackageTargetPath
    /// <summary>
    /// With eThrowFirstErrorOnly the stored error for PackageTargetPathGui is removed first, so an
    /// earlier failure is not reported again; with the internal checks below returning true, the
    /// chain returns true.
    /// </summary>
    internal bool CheckGetPackageTargetPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.eThrowFirstErrorOnly)
      {
        this.PropertyErrorMessages.Remove(NamedObjectReference.PackageTargetPathPropertyName);
      }

      bool success = CheckPackageTargetPath(errorHandling, messages);
      success = success && this.InternalCheckGetPackageTargetPath(errorHandling, messages);
      return success;
    }

    public bool CheckGetPackageTargetPath(params EntityMessageContainer[] messages)
    {
      return CheckGetPackageTargetPath(ErrorHandlingEnum.eThrowNone, messages);
    }
    #endregion
    #region TargetName
    /// <summary>
    /// Same pattern as CheckGetPackageTargetPath, keyed by TargetNameGui.
    /// </summary>
    internal bool CheckGetTargetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.eThrowFirstErrorOnly)
      {
        this.PropertyErrorMessages.Remove(NamedObjectReference.TargetNamePropertyName);
      }

      bool success = CheckTargetName(errorHandling, messages);
      success = success && this.InternalCheckGetTargetName(errorHandling, messages);
      return success;
    }

    public bool CheckGetTargetName(params EntityMessageContainer[] messages)
    {
      return CheckGetTargetName(ErrorHandlingEnum.eThrowNone, messages);
    }
    #endregion

    #region Check
    private bool CheckPackageTargetPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      success = success && this.InternalCheckPackageTargetPath(errorHandling, messages);
      return success;
    }

    private bool CheckTargetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      success = success && this.InternalCheckTargetName(errorHandling, messages);
      return success;
    }
    #endregion
    #endregion
    #endregion

    #endregion

    #region Methods
    #region Copy

    /// <summary>
    /// If the copy protocol already holds a copy of this instance, that copy is returned, so shared
    /// references stay shared in the copied graph.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      NamedObjectReference copy = new NamedObjectReference(this, CopyKind.DeepCopy, copyProtocol);
      // Initialized as if loaded by the OR mapper, after its fields are set.
      copy.InitializeByORMapper();

      return copy;
    }

    #endregion

    #region Direct-Access-Auxiliary-Methods
    #region QueryProperty
    private string GetPackageTargetPath()
    {
      return this.packageTargetPath;
    }
    #endregion
    #endregion

    #region initialization
    private void Initialize()
    { }

    /// <summary>
    /// The exact-type checks mean subclasses skip InitializeSubsettedRolls and MakePersistent here.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      if (this.GetType() == typeof(NamedObjectReference))
      {
        this.InitializeSubsettedRolls();
      }
      if (this.GetType() == typeof(NamedObjectReference))
      {
        this.MakePersistent();
      }
    }

    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      InternalInitialize();
      if (this.GetType() == typeof(NamedObjectReference))
      {
        InitializeSubsettedRolls();
      }
    }

    private void InitializeForDeepCopy(NamedObjectReference source, ICopyProtocol copyProtocol)
    {
    }

    private void InitializeForShallowCopy(NamedObjectReference source)
    {
    }

    /// <summary>
    /// Assigns the string references as they are, with no undo commands.
    /// </summary>
    private void InitializePrimitivesForCopy(NamedObjectReference source)
    {
      this.packageTargetPath = source.packageTargetPath;
      this.targetName = source.targetName;
      this.targetQualifiedName = source.targetQualifiedName;
    }

    protected override void InitializeSubsettedRolls()
    {
      base.InitializeSubsettedRolls();
    }
    /// <summary>
    /// Implementation of the check method for the persistent property PackageTargetPath.
    /// </summary>
    /// <param name="errorHandling">The error status handling of the return value.</param>
    /// <param name="messages">Container for tracing information.</param>
    /// <returns><see>true</see> if the condition is met, <see>false</see> otherwise.</returns>
    internal bool 
      InternalCheckGetPackageTargetPath(ErrorHandlingEnum errorHandling
                                        , params EntityMessageContainer[] messages)
    {
      return true;

    }

    /// <summary>
    /// Implementation of the check method for the persistent property TargetName.
    /// </summary>
    /// <param name="errorHandling">The error status handling of the return value.</param>
    /// <param name="messages">Container for tracing information.</param>
    /// <returns><see>true</see> if the condition is met, <see>false</see> otherwise.</returns>
    internal bool 
      InternalCheckGetTargetName(ErrorHandlingEnum errorHandling
                                        , params EntityMessageContainer[] messages)
    {
      return true;

    }
    /// <summary>
    /// Implementation of the check method for the persistent property PackageTargetPath.
    /// </summary>
    /// <param name="errorHandling">The error status handling of the return value.</param>
    /// <param name="messages">Container for tracing information.</param>
    /// <returns><c>true</c> if the condition is met, <c>false</c> otherwise.</returns>
    private bool 
      InternalCheckPackageTargetPath(ErrorHandlingEnum errorHandling
                                        , params EntityMessageContainer[] messages)
    {
      return true;

    }

    /// <summary>
    /// Implementation of the check method for the persistent property TargetName.
    /// </summary>
    /// <param name="errorHandling">The error status handling of the return value.</param>
    /// <param name="messages">Container for tracing information.</param>
    /// <returns><c>true</c> if the condition is met, <c>false</c> otherwise.</returns>
    private bool
      InternalCheckTargetName(ErrorHandlingEnum errorHandling
                                        , params EntityMessageContainer[] messages)
    {
      return true;

    }


    #region Persistent Field
    private void InternalInitialize()
    { } 
    #endregion

    #endregion
    #endregion

    #endregion

    #region public interface
    #region Properties

    #region Plain
    /// <summary>
    /// Uses eThrowAll, so a failing check is handled by that error mode; the success flag is
    /// discarded and value is null on failure.
    /// </summary>
    public string PackageTargetPath
    {
      get
      {
        string value;
        bool valueSuccess = TryGetPackageTargetPath(out value, ErrorHandlingEnum.eThrowAll);
        return value;
      }
    }
    #endregion


    #region Implicit
    #endregion
    #endregion

    #region Methods
    #region System.Object - Methods 
    #region ShallowCopy 
    /// <summary>
    /// Passes no copy protocol, then lets InitializeShallowCopy finish the copy from this instance.
    /// </summary>
    public override object ShallowCopy()
    {
      NamedObjectReference copy = new NamedObjectReference(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }
    #endregion
    #endregion

    #region Update

    #endregion

    #region Basic properties

    #region Plain
    /// <summary>
    /// Same pattern as PackageTargetPath; the value comes from GetTargetName, so it may be the
    /// saved name of a deleted target.
    /// </summary>
    public string TargetName
    {
      get
      {
        string value;
        bool valueSuccess = TryGetTargetName(out value, ErrorHandlingEnum.eThrowAll);
        return value;
      }
    }
    #endregion
    #endregion

    #region Direct Access
    #region QueryProperty
    #region Try Methods
    #region PackageTargetPath
    /// <summary>
    /// On a failed check value is null and false is returned; otherwise the raw field, possibly an
    /// empty string.
    /// </summary>
    private bool TryGetPackageTargetPath(out String value, 
                                         ErrorHandlingEnum errorHandling, 
                                         params EntityMessageContainer[] messages)
    {
      bool outValue = true;
      if (CheckGetPackageTargetPath(errorHandling, messages))
      {
        value = this.GetPackageTargetPath();
      }
      else
      {
        outValue = false;
        value = null;
      }

      return outValue;
    }
    
    /// <summary>
    /// Public form that uses eThrowNone.
    /// </summary>
    public bool TryGetPackageTargetPath(out String value,
                                        params EntityMessageContainer[] messages)
    {                                                            
      return TryGetPackageTargetPath(out value, ErrorHandlingEnum.eThrowNone, messages);
    }
    #endregion
    #region TargetName
    /// <summary>
    /// On a failed check value is null; otherwise GetTargetName supplies the live or saved name.
    /// </summary>
    private bool TryGetTargetName(out String value, 
                                         ErrorHandlingEnum errorHandling, 
                                         params EntityMessageContainer[] messages)
    {
      bool outValue = true;
      if (CheckGetTargetName(errorHandling, messages))
      {
        value = this.GetTargetName();
      }
      else
      {
        outValue = false;
        value = null;
      }

      return outValue;
    }
    
    /// <summary>
    /// Public form that uses eThrowNone; CompareTo relies on it.
    /// </summary>
    public bool TryGetTargetName(out String value,
                                        params EntityMessageContainer[] messages)
    {                                                            
      return TryGetTargetName(out value, ErrorHandlingEnum.eThrowNone, messages);
    }
    #endregion
    #endregion
    #endregion
    #endregion
    #endregion
    #endregion
  }
}
