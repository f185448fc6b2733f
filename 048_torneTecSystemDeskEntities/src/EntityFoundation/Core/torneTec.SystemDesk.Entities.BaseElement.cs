/*
 * Defines the abstract root of the persistent entity model: each element has a Guid id, a string
 * autosarUUID, an owner link that forms an ownership tree, optional custom file and string
 * attributes, icons and change events. Writes follow a Check/Try/Set pattern: a check returns an
 * ElementCheckResult, Try applies the change only on success, and property setters throw the
 * failed result's exception. Deletion, child loading and lookups go through the shared static
 * Pool. Static counters raised by disposable monitors, and a static deletion root, are shared by
 * all instances, so scopes must be disposed in reverse order.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  using torneTec.SystemDesk.Components.Pool;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.CollectionAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.Projects;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Runtime.Serialization;
  using Telerik.OpenAccess;

  [Serializable]
  [NamedPropertyChangedEvent("FileAttributeValue")]
  [NamedPropertyChangedEvent("StringAttributeValue")]
  [NamedPropertyChangedEvent("FileAttributeName")]
  [NamedPropertyChangedEvent("StringAttributeName")]
  [FoundationAttributes.DomainClassInfo]
  [Persistent(IdentityField = "id")]
  [TypeConverter(typeof(GlobalizedExpandableObjectConverter))]
  [Editor("torneTec.SystemDesk.Components.EntityPropertyEditor, torneTec.SystemDesk.Components.PropertyInspector", typeof(ComponentEditor))]
  public abstract partial class BaseElement : IBaseElement, ICloneableEntity, IContainsIcons, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, IPropertyChangedListener, INotifyPropertyChanged, ICloneable, IInitializeTransients, IInstanceCallbacks, IBaseElementForPool
  {

    #region ORMapper constants
    // Attention: The max. column size for string columns is CompilerConstants.DBColumnSizeLargest!
    internal const int DBColumnSizeSmallest = 10;
    // Attention: The max. column size for string columns is CompilerConstants.DBColumnSizeLargest!
    internal const int DBColumnSizeSmall = 128;
    // Attention: The max. column size for string columns is CompilerConstants.DBColumnSizeLargest!
    internal const int DBColumnSizeNormal = 256;
    // Attention: The max. column size for string columns is CompilerConstants.DBColumnSizeLargest!
    internal const int DBColumnSizeLarge = 512;
    // Attention: The max. column size for string columns is CompilerConstants.DBColumnSizeLargest!
    internal const int DBColumnSizeLarger = 4000;
    // Attention: The max. column size for string columns is CompilerConstants.DBColumnSizeLargest!
    internal const int DBColumnSizeLargest = 32000;
    #endregion

    public const int MaximumNewInstancesBeforeFlush = 1000;

    /// <summary>
    /// Chooses whether NotifyPropertyChanged also sets the project dirty flag; SetOwner and
    /// UpdateLockStatus pass no, so ownership and lock-state notifications alone never dirty the
    /// project.
    /// </summary>
    internal enum NotifyPropertyChangedSetsIsDirty
    {
      yes,
      no
    };

    /// <summary>
    /// Persistent flag; when it is set and ORefTargetAllowed is true, InternalDelete asks the Pool
    /// for the object references that target this id and tells each of them that the target was
    /// deleted.
    /// </summary>
    private bool isReferencedByOR;
    /// <summary>
    /// Identity field named in the Persistent attribute; new elements get a fresh Guid, and copies
    /// get a fresh one in InitializeForDeepCopy, so a copy never shares its source's id.
    /// </summary>
    private Guid id;
    /// <summary>
    /// String form of a Guid generated separately from id, so the two values differ;
    /// ShallowEntityUpdate overwrites it only with a non-empty source value.
    /// </summary>
    private string autosarUUID;
    /// <summary>
    /// Declared as IBaseElement, but the Owner getter casts it with 'as', so an owner that is not a
    /// BaseElement reads as null there.
    /// </summary>
    private IBaseElement owner;

    /// <summary>
    /// Guards InitializeTransients so InitializeByORMapper runs at most once per instance; both
    /// constructors that build real elements set it to true, so only instances created by the
    /// mapper through the parameterless constructor start out false.
    /// </summary>
    [TransientAttribute]
    private bool isInitializedByORMapper;

    /// <summary>
    /// Excluded from the default fetch group, so it is loaded only when accessed; in this class it
    /// is read and written only through the scalar field delegates registered in
    /// CreateDomainClassInfo.
    /// </summary>
    [DefaultFetchGroup(false)]
    private bool toDelete;

    /// <summary>
    /// Captured once when the type is initialized, so GetActualUser returns the same user name for
    /// the whole process even if the environment changes later.
    /// </summary>
    private static readonly string actualUser = System.Environment.UserName;
    /// <summary>
    /// Set to true by the generic list stubs just before they throw.
    /// </summary>
    private static bool checkGenericListAccessMethodsFlag;
    public static bool isNotInCopyTo = true;
    public static bool isInDialog;

    #region Constructors/Destructor

    /// <summary>
    /// Used by the mapper; id stays Guid.Empty, autosarUUID null and isInitializedByORMapper false,
    /// which lets InitializeTransients later run InitializeByORMapper for the hollow instance.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected BaseElement()
    {
      // no THing to do, please
    }

    /// <summary>
    /// Every new element gets two independent Guids, one as id and one as autosarUUID text.
    /// SetOwner compares references, so a null owner leaves owner null and raises no Owner
    /// notification.
    /// </summary>
    protected BaseElement(BaseElement owner) // -> must be always defined, because of ORMapper
    {
      // new marker at the beginning, because in the entity update all property setter methods
      // are called to update the dirty flag
      this.isInitializedByORMapper = true;
      // Set after the initialized marker so any setter logic run from derived constructors already
      // sees a fully identified element.
      this.id = Guid.NewGuid();
      this.autosarUUID = System.Guid.NewGuid().ToString();
      // SetOwner is virtual, so an override in a derived type runs here before that derived type's
      // constructor body has executed.
      this.SetOwner(owner); // needed for all non element owned entities
    }

    /// <summary>
    /// Copy constructor used while deep copying; the order matters: InitializePrimitivesForCopy
    /// copies isDeleted and clones custom attributes, then the copied id and autosarUUID are
    /// immediately replaced with new values by InitializeForDeepCopy, which also records source to
    /// this in the protocol so children copied afterwards can find this copy.
    /// </summary>
    protected BaseElement(BaseElement source, ICopyProtocol copyProtocol)
    {
      this.InitializePrimitivesForCopy(source);

      // These assignments are overwritten by InitializeForDeepCopy on the next step; the copy's
      // final identity is always new.
      this.id = source.id;
      this.autosarUUID = source.autosarUUID;
      // copyProtocol is handed over as an IDictionary here, and the mapping source to copy is
      // stored before any child is copied, so a child that refers back to source can resolve it.
      this.InitializeForDeepCopy(source, copyProtocol);

      // The owner is mapped through the protocol: when the source owner was itself copied in this
      // run, the copy points to the owner's copy; otherwise it is left null and
      // DeepCopyWithProtocol later attaches the root copy to the source's owner.
      if (source.owner != null && copyProtocol.Contains(source.owner))
      {
        this.owner = copyProtocol[source.owner] as BaseElement;
      }
      else
      {
        this.owner = null;
      }
      // Set last so the finished copy is treated as initialized and InitializeTransients will not
      // run InitializeByORMapper on it.
      this.isInitializedByORMapper = true;
    }
    #endregion

    /// <summary>
    /// Builds the metadata that generic code uses to reach fields by name: the OwnedEntities and
    /// CustomAttributes union lists and a getter/setter delegate pair per field, so deep copy, deep
    /// update and the mapper can read and write private state without reflection.
    /// </summary>
    protected virtual DomainClassInfo CreateDomainClassInfo()
    {
      BaseElement entity = this;
      DomainClassInfo info = new DomainClassInfo(entity.GetType());
      info.AddUnionList(OwnedEntitiesAttribute.ID, OwnedEntitiesAttribute.ID.ContainingUnionList);
      info.AddUnionList(CustomAttributesAttribute.ID, CustomAttributesAttribute.ID.ContainingUnionList);
      // The string keys must match the field names exactly; "id" and "owner" are also the names
      // given in the FieldAlias attributes of Id and Owner.
      info.AddPrimitiveScalarFieldInfo<bool>("isReferencedByOR", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_isReferencedByOR), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_isReferencedByOR));
      info.AddPrimitiveScalarFieldInfo<Guid>("id", new PrimitiveScalarFieldGetter<Guid>(PrimitiveScalarFieldGetter_id), new PrimitiveScalarFieldSetter<Guid>(PrimitiveScalarFieldSetter_id));
      info.AddPrimitiveScalarFieldInfo<string>("autosarUUID", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_autosarUUID), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_autosarUUID));
      info.AddPrimitiveScalarFieldInfo<IBaseElement>("owner", new PrimitiveScalarFieldGetter<IBaseElement>(PrimitiveScalarFieldGetter_owner), new PrimitiveScalarFieldSetter<IBaseElement>(PrimitiveScalarFieldSetter_owner));
      info.AddPrimitiveScalarFieldInfo<bool>("isDeleted", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_isDeleted), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_isDeleted));
      info.AddPrimitiveScalarFieldInfo<bool>("doNotify", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_doNotify), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_doNotify));
      info.AddPrimitiveScalarFieldInfo<bool>("isCopied", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_isCopied), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_isCopied));
      info.AddPrimitiveScalarFieldInfo<int>("childrenLoadedLevel", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_childrenLoadedLevel), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_childrenLoadedLevel));
      info.AddPrimitiveScalarFieldInfo<CustomAttributes>("customAttributes", new PrimitiveScalarFieldGetter<CustomAttributes>(PrimitiveScalarFieldGetter_customAttributes), new PrimitiveScalarFieldSetter<CustomAttributes>(PrimitiveScalarFieldSetter_customAttributes));
      info.AddPrimitiveScalarFieldInfo<bool>("isInitializedByORMapper", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_isInitializedByORMapper), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_isInitializedByORMapper));
      info.AddPrimitiveScalarFieldInfo<bool>("toDelete", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_toDelete), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_toDelete));
      return info;
    }

    /// <summary>
    /// All these static accessors cast the item to BaseElement, so passing any other IBaseElement
    /// implementation throws InvalidCastException.
    /// </summary>
    private static bool PrimitiveScalarFieldGetter_isReferencedByOR(IBaseElement item)
    {
      return ((BaseElement)item).isReferencedByOR;
    }

    private static void PrimitiveScalarFieldSetter_isReferencedByOR(IBaseElement item, bool value)
    {
      ((BaseElement)item).isReferencedByOR = value;
    }

    private static Guid PrimitiveScalarFieldGetter_id(IBaseElement item)
    {
      return ((BaseElement)item).id;
    }

    private static void PrimitiveScalarFieldSetter_id(IBaseElement item, Guid value)
    {
      ((BaseElement)item).id = value;
    }

    private static string PrimitiveScalarFieldGetter_autosarUUID(IBaseElement item)
    {
      return ((BaseElement)item).autosarUUID;
    }

    private static void PrimitiveScalarFieldSetter_autosarUUID(IBaseElement item, string value)
    {
      ((BaseElement)item).autosarUUID = value;
    }

    private static IBaseElement PrimitiveScalarFieldGetter_owner(IBaseElement item)
    {
      return ((BaseElement)item).owner;
    }

    /// <summary>
    /// Writes the field directly, bypassing SetOwner, so no writability check and no Owner
    /// notification happen.
    /// </summary>
    private static void PrimitiveScalarFieldSetter_owner(IBaseElement item, IBaseElement value)
    {
      ((BaseElement)item).owner = value;
    }

    private static bool PrimitiveScalarFieldGetter_isDeleted(IBaseElement item)
    {
      return ((BaseElement)item).isDeleted;
    }

    /// <summary>
    /// Writes isDeleted directly; unlike InternalDelete it neither silences notifications nor fires
    /// delete events.
    /// </summary>
    private static void PrimitiveScalarFieldSetter_isDeleted(IBaseElement item, bool value)
    {
      ((BaseElement)item).isDeleted = value;
    }

    private static bool PrimitiveScalarFieldGetter_doNotify(IBaseElement item)
    {
      return ((BaseElement)item).doNotify;
    }

    private static void PrimitiveScalarFieldSetter_doNotify(IBaseElement item, bool value)
    {
      ((BaseElement)item).doNotify = value;
    }

    private static bool PrimitiveScalarFieldGetter_isCopied(IBaseElement item)
    {
      return ((BaseElement)item).isCopied;
    }

    private static void PrimitiveScalarFieldSetter_isCopied(IBaseElement item, bool value)
    {
      ((BaseElement)item).isCopied = value;
    }

    private static int PrimitiveScalarFieldGetter_childrenLoadedLevel(IBaseElement item)
    {
      return ((BaseElement)item).childrenLoadedLevel;
    }

    private static void PrimitiveScalarFieldSetter_childrenLoadedLevel(IBaseElement item, int value)
    {
      ((BaseElement)item).childrenLoadedLevel = value;
    }

    private static CustomAttributes PrimitiveScalarFieldGetter_customAttributes(IBaseElement item)
    {
      return ((BaseElement)item).customAttributes;
    }

    private static void PrimitiveScalarFieldSetter_customAttributes(IBaseElement item, CustomAttributes value)
    {
      ((BaseElement)item).customAttributes = value;
    }

    private static bool PrimitiveScalarFieldGetter_isInitializedByORMapper(IBaseElement item)
    {
      return ((BaseElement)item).isInitializedByORMapper;
    }

    private static void PrimitiveScalarFieldSetter_isInitializedByORMapper(IBaseElement item, bool value)
    {
      ((BaseElement)item).isInitializedByORMapper = value;
    }

    private static bool PrimitiveScalarFieldGetter_toDelete(IBaseElement item)
    {
      return ((BaseElement)item).toDelete;
    }

    private static void PrimitiveScalarFieldSetter_toDelete(IBaseElement item, bool value)
    {
      ((BaseElement)item).toDelete = value;
    }

    /// <summary>
    /// Names the result by combining the input key with the "Default" suffix and draws the default
    /// icon into the bottom right corner of the input image.
    /// </summary>
    public KeyValuePair<string, Image> DefaultImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
    {
      string str = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Default");
      Image image = IconHelper.OverlayBitmap(bmpToOverlay.Value, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.DefaultIcon, 99, ImageCornerEnum.BottomRight);
      return new KeyValuePair<string, Image>(str, image);
    }

    /// <summary>
    /// Returns the pair it receives, so at this level DefaultImageToActualImage yields the default
    /// icon and key unchanged.
    /// </summary>
    protected KeyValuePair<string, Image> LockImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
    {
      return bmpToOverlay;
    }

    /// <summary>
    /// Like the default overlay, but with the "Referenced" suffix and the reference icon in the
    /// bottom left corner; the suffix gives each overlaid variant a key distinct from the plain
    /// image.
    /// </summary>
    public KeyValuePair<string, Image> ReferenceImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
    {
      string str = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Referenced");
      Image image = IconHelper.OverlayBitmap(bmpToOverlay.Value, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.ReferenceIcon, 99, ImageCornerEnum.BottomLeft);
      return new KeyValuePair<string, Image>(str, image);
    }

    /// <summary>
    /// Same scheme with the "DisabledReference" suffix and the disabled reference icon in the
    /// bottom left corner.
    /// </summary>
    public KeyValuePair<string, Image> DisabledReferenceImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
    {
      string str = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "DisabledReference");
      Image image = IconHelper.OverlayBitmap(bmpToOverlay.Value, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.DisabledReferenceIcon, 99, ImageCornerEnum.BottomLeft);
      return new KeyValuePair<string, Image>(str, image);
    }

    /// <summary>
    /// Same scheme with the "Faulty" suffix and the faulty type icon in the bottom left corner.
    /// </summary>
    public KeyValuePair<string, Image> FaultyTypeImageOverlayMethod(KeyValuePair<string, Image> bmpToOverlay)
    {
      string str = IconHelper.CreateImageOverlayName(bmpToOverlay.Key, "Faulty");
      Image image = IconHelper.OverlayBitmap(bmpToOverlay.Value, torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.FaultyTypeIcon, 99, ImageCornerEnum.BottomLeft);
      return new KeyValuePair<string, Image>(str, image);
    }

    /// <summary>
    /// Hook that derived types override to stack overlays onto the default icon;
    /// ActualImageInformation calls it only with a non-null key and image.
    /// </summary>
    protected virtual KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
    {
      KeyValuePair<string, Image> pair = this.LockImageOverlayMethod(defaultImage);
      return pair;
    }

    #region public properties
    [UncheckedGetter]
    public virtual KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        // The key is the full runtime type name, so all instances of one type share the same
        // default key and icon from ClassInfo.
        return new KeyValuePair<string, Image>(this.GetType().ToString(), this.ClassInfo.DefaultIcon);
      }
    }

    [UncheckedGetter]
    public KeyValuePair<string, Image> ActualImageInformation
    {
      get
      {
        // Recomputed on every access; an incomplete default pair is returned as is, so overlay
        // methods never receive a null key or image.
        KeyValuePair<string, Image> info = this.DefaultImageInformation;
        if ((info.Key != null) && (info.Value != null))
        {
          return this.DefaultImageToActualImage(info);
        }
        return info;
      }
    }

    [UncheckedGetter]
    public Image DefaultImage
    {
      get
      {
        return this.DefaultImageInformation.Value;
      }
    }

    [UncheckedGetter]
    public string DefaultImageKey
    {
      get
      {
        return this.DefaultImageInformation.Key;
      }
    }

    /// <summary>
    /// Static lookup by type, for callers that need a type's icon without an instance.
    /// </summary>
    public static Image DefaultImageOfElement<T>() where T : BaseElement
    {
      return DomainClassInfo.GetDefaultIcon(typeof(T));
    }

    /// <summary>
    /// IsLocked and IsWriteable name ActualImage in their PropertyChangedDelegation attributes, so
    /// a lock change also notifies listeners of this image.
    /// </summary>
    [UncheckedGetter, PropertyChangedEvent]
    public Image ActualImage
    {
      get
      {
        return ActualImageInformation.Value;
      }
    }

    [UncheckedGetter]
    public string ActualImageKey
    {
      get
      {
        return ActualImageInformation.Key;
      }
    }
    #endregion

    /// <summary>
    /// The setter writes only on change and raises no notification and no dirty flag.
    /// </summary>
    internal bool IsReferencedByOR
    {
      get
      {
        return this.isReferencedByOR;
      }
      set
      {
        if (this.isReferencedByOR != value)
        {
          this.isReferencedByOR = value;
        }
      }
    }

    #region IBaseElement implementations
    /// <summary>
    /// Resolved on every access through GetDomainClassInfo; icons, notifications, owned entities
    /// and element type names all depend on it.
    /// </summary>
    [UncheckedGetter]
    public DomainClassInfo ClassInfo
    {
      get
      {
        return GetDomainClassInfo();
      }
    }

    /// <summary>
    /// The base version always throws, so every concrete type must override it or any use of
    /// ClassInfo fails.
    /// </summary>
    protected virtual DomainClassInfo GetDomainClassInfo()
    {
      throw new Exception("GetDomainClassInfo() of derived class is not properly enhanced by postsharp");
    }

    [FieldAlias("id"), Browsable(true), UncheckedGetter]
    public Guid Id { get { return this.id; } }

    // only be used in deep copy
    internal void SetClonedIdForDeepUpdate(Guid id)
    {
      this.id = id;
    }

    /// <summary>
    /// ReadOnly(true) affects only property editors; code can still set the value, which goes
    /// through TrySetAutosarUUID and throws the check's exception when the element is not writable.
    /// </summary>
    [UncheckedGetter, GlobalizedCategory("General"), ReadOnly(true)]
    [PropertyChangedEvent]
    public string AutosarUUID
    {
      get
      { return this.autosarUUID; }
      set
      {
        var checkResult = this.TrySetAutosarUUID(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Returns the check result either way and applies the value only when the result converts to
    /// true, so callers can test it without catching exceptions.
    /// </summary>
    public ElementCheckResult TrySetAutosarUUID(string value)
    {
      var check = CheckSetAutosarUUID(value);
      if ((bool)check)
      {
        SetAutosarUUID(value);
      }
      return check;
    }
    /// <summary>
    /// Uses string equality, so setting the same text twice notifies once; a real change notifies
    /// AutosarUUID and marks the project dirty.
    /// </summary>
    internal void SetAutosarUUID(string value)
    {
      if (autosarUUID != value)
      {
        this.autosarUUID = value;
        NotifyPropertyChanged("AutosarUUID");
      }
    }

    /// <summary>
    /// Writability of the UUID is the part-level rule, which at this level equals CheckIsWriteable,
    /// i.e. the element is not locked.
    /// </summary>
    public ElementCheckResult CheckSetAutosarUUID(string value)
    {
      var check = CheckIsAutosarUUIDWriteable();
      return check;
    }

    public ElementCheckResult CheckIsAutosarUUIDWriteable()
    {
      return CheckIsSynchronizedPartPropertyWritable();
    }

    /// <summary>
    /// Always false here; a derived override makes elements lockable. Through the delegation
    /// attributes, an IsLocked notification also fires IsWriteable and ActualImage.
    /// </summary>
    [UncheckedGetter, PropertyChangedEvent, PropertyChangedDelegation("IsWriteable"), PropertyChangedDelegation("ActualImage")]
    public virtual bool IsLocked
    {
      get
      {
        return false;
      }
    }

    [UncheckedGetter, PropertyChangedEvent, PropertyChangedDelegation("ActualImage")]
    public bool IsWriteable
    {
      get
      {
        return !this.IsLocked;
      }
    }

    /// <summary>
    /// On failure the result holds factories for the message and the exception, so neither is built
    /// unless requested; success is the shared Empty result.
    /// </summary>
    public virtual ElementCheckResult CheckIsWriteable()
    {
      if (!this.IsWriteable)
      {
        return new ElementCheckResult(
          () => new ElementNotWriteableMessage(), 
          () => new ElementNotWriteableException(new ElementNotWriteableMessage()) );
      }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// The internal setter goes through TrySetOwner, so assigning an owner to a locked element
    /// throws; the getter returns null for a non-BaseElement owner.
    /// </summary>
    [FieldAlias("owner"), UncheckedGetter, PropertyChangedEvent]
    public BaseElement Owner
    {
      get { return this.owner as BaseElement; }
      internal set
      {
        var checkResult = this.TrySetOwner(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>
    /// Applies the owner only when CheckSetOwner passes; the check looks at this element's
    /// writability, not at the new owner.
    /// </summary>
    public ElementCheckResult TrySetOwner(BaseElement value)
    {
      var check = CheckSetOwner(value);
      if ((bool)check)
      {
        SetOwner(value);
      }
      return check;
    }

    public ElementCheckResult CheckSetOwner(BaseElement value)
    {
      var check = CheckIsWriteable();
      return check;
    }

    /// <summary>
    /// Compares references via the object cast so no equality operator is involved; the Owner
    /// notification does not dirty the project because ownership changes come with other notified
    /// changes.
    /// </summary>
    internal virtual void SetOwner(BaseElement value)
    {
      if ((object)this.owner != value)
      {
        this.owner = value;
        NotifyPropertyChanged("Owner", NotifyPropertyChangedSetsIsDirty.no);
      }
    }

    /// <summary>
    /// Set by InternalDelete and copied from the source during copy and shallow update.
    /// </summary>
    [UncheckedGetter]
    public bool IsDeleted
    {
      get { return this.isDeleted; }
    }

    /// <summary>
    /// Property to disable/enable the notification of property changes and entity deletions.
    /// </summary>
    [UncheckedGetter, UncheckedSetter]
    public bool DoNotify
    {
      // The unchecked setter performs no writability check and raises no event; InternalDelete
      // clears this flag, so a deleted element raises no further PropertyChanged events, while its
      // delete events still fire.
      set {this.doNotify = value;}
      get {return this.doNotify;}
    }

    [UncheckedGetter, UncheckedSetter]
    public bool IsCopied
    {
      // While true, NotifyPropertyChanged still fires events but never marks the project dirty.
      set { this.isCopied = value; }
      get { return this.isCopied; }
    }

    /// <summary>
    /// Not serialized, and binary deserialization does not run field initializers, so a
    /// deserialized instance starts with false here until the value is set.
    /// </summary>
    [NonSerialized, TransientAttribute]
    private bool doNotify = true;
    [NonSerializedAttribute, TransientAttribute]
    private bool isDeleted = false;
    /// <summary>
    /// Transient for the mapper but still serialized, unlike doNotify and isDeleted.
    /// </summary>
    [TransientAttribute]
    private bool isCopied = false;

    /// <summary>
    /// A nesting counter rather than a flag, so nested TempElementCreation scopes keep
    /// CreateTempEntity true until the outermost one is disposed: two nested scopes go 1, 2, 1, 0.
    /// </summary>
    private static int createTempEntity = 0;
    public static bool CreateTempEntity { get { return createTempEntity != 0; } }
    /// <summary>
    /// Meant for a using block; while it is active, PropertyChanged subscriptions are dropped,
    /// dirty marking and counter updates are skipped, and InitializeTransients temporarily resets
    /// the counter.
    /// </summary>
    internal static TempElementMonitor TempElementCreation()
    {
      return new TempElementMonitor();
    }

    /// <summary>
    /// Same counting scheme; DeepUpdate opens a scope and DeepUpdateWithProtocol opens another, so
    /// a normal deep update runs with the counter at 2, and deletions inside it take the in-memory
    /// path without flushing.
    /// </summary>
    private static int deepUpdateRunning = 0;
    public static bool IsDeepUpdateRunning { get { return deepUpdateRunning != 0; } }
    internal static DeepUpdateMonitor DeepUpdateRunning()
    {
      return new DeepUpdateMonitor();
    }

    /// <summary>
    /// Shared by all instances and never checked for null here; it must be assigned before any
    /// deletion, LoadChildren, GetObject, Flush or PostLoad call.
    /// </summary>
    private static IPoolEntities pool;
    public static torneTec.SystemDesk.Components.Pool.IPoolEntities Pool { get { return pool; } set { pool = value; } }

    /// <summary>
    /// Read through ClassInfo's union list each time; DeleteChildren, GetOwnedORefs and
    /// CheckOwnedItem all enumerate it.
    /// </summary>
    [UncheckedGetter]
    public IEnumerable<BaseElement> OwnedEntities { get { return ClassInfo.GetUnionList<BaseElement>(OwnedEntitiesAttribute.ID, this); } }

    /// <summary>
    /// Depth of children already loaded into the pool: 0 means none, n means n levels, -1 means the
    /// whole subtree.
    /// </summary>
    [TransientAttribute]
    private int childrenLoadedLevel;

    /// <summary>
    /// Load children with specified level into the pool. <br/>
    /// If no level is given all children are loaded.
    /// </summary>
    /// <param name="level">Number of levels for loading the children.</param>
    public void LoadChildren(int? level = null)
    {
      // Loads only when deeper than before: with 1 loaded, level 2 loads and stores 2, level 1
      // does nothing, no level loads everything and stores -1; once at -1 both tests fail, so
      // every later call is a no-op.
      if ((level.HasValue && childrenLoadedLevel < level.Value) ||
          (!level.HasValue && childrenLoadedLevel > -1) )
      {
        // Outside a dialog, outside a deep update and only for objects the pool tracks; otherwise
        // childrenLoadedLevel is left as it was, so a later call tries again.
        if (!Pool.IsDialogOpen() && 
            !BaseElement.IsDeepUpdateRunning &&
            Pool.IsObjectTracked(this))
        {
          ((IPoolGetObject)Pool).GetSubTree(this.Id, level);
          if (level.HasValue)
          {
            childrenLoadedLevel = level.Value;
          }
          else
          {
            childrenLoadedLevel = -1;
          }
        }
      }
    }

    /// <summary>
    /// Null until InitializeCustomAttributes, AddNew or SetCustomAttributes provides a collection,
    /// and cleared again by PreRemove.
    /// </summary>
    private CustomAttributes customAttributes;
    internal CustomAttributes GetCustomAttributes()
    {
      return this.customAttributes;
    }

    /// <summary>
    /// May return null when no custom attributes exist.
    /// </summary>
    public IEntityId GetCustomAttributesForPool()
    {
      return this.customAttributes;
    }

    /// <summary>
    /// An existing collection keeps its identity and owner and is merged via
    /// UpdateCustomAttributes; only when none exists is a new one adopted and given this element as
    /// owner. Null with no existing collection leaves it null.
    /// </summary>
    internal void SetCustomAttributes(CustomAttributes customAttrs)
    {
      if (this.customAttributes != null)
      {
        customAttributes.UpdateCustomAttributes(customAttrs);
      }
      else
      {
        if (customAttrs != null)
        {
          this.customAttributes = customAttrs;
          this.customAttributes.Owner = this;
        }
      }
    }

    /// <summary>
    /// All three properties return the same collection object typed for different element kinds;
    /// they yield null when no collection exists, so consumers must check before enumerating.
    /// </summary>
    [UncheckedGetter, Category("Debug")]
    public IEnumerable<CustomAttribute> CustomAttributes
    {
      get
      {
        return this.customAttributes;
      }
    }

    [UncheckedGetter, FieldAlias("customFileAttributes"), AddNewMethodName("AddNew", "CheckAddNew"), RemoveMethodName("Remove", "CheckRemove"), Category("Debug")]
    public IEnumerable<CustomFileAttribute> CustomFileAttributes
    {
      get
      {
        return this.customAttributes;
      }
    }

    [UncheckedGetter, FieldAlias("customStringAttributes"), AddNewMethodName("AddNew", "CheckAddNew"), RemoveMethodName("Remove", "CheckRemove"), Category("Debug")]
    public IEnumerable<StringAttribute> CustomStringAttributes
    {
      get
      {
        return this.customAttributes;
      }
    }

    /// <summary>
    /// The one rule behind adding, inserting and removing both file and string attributes.
    /// </summary>
    public ElementCheckResult CheckAreCustomAttributesWriteable()
    {
      return CheckIsSynchronizedPartPropertyWritable();
    }

    /// <summary>
    /// Idempotent: a second call finds the collection and does nothing.
    /// </summary>
    public void InitializeCustomAttributes()
    {
      if (this.customAttributes == null)
      {
        SetCustomAttributes(new CustomAttributes(this));
      }
    }

    /// <summary>
    /// Hands a clone of the source collection to SetCustomAttributes, so source and copy never
    /// share the collection; a source without attributes passes null.
    /// </summary>
    internal void CopyCustomAttributes(BaseElement source)
    {
      if (source.customAttributes != null)
      {
        SetCustomAttributes((CustomAttributes)source.customAttributes.Clone());
      }
      else
      {
        SetCustomAttributes(null);
      }
    }

    [UncheckedGetter, PropertyChangedEvent]
    public virtual bool IsFaulty
    {
      get { return false; } // if IsFaulty is true, the in the element containing invalid data (e.g. invalid references); then deepcopy is allowed by  the copyto mechanism
    }

    [UncheckedGetter]
    public virtual bool IsInProjectLibrary
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Prefers the display name from ClassInfo and falls back to the runtime type's short name when
    /// that is null or empty; ToString uses this too.
    /// </summary>
    [UncheckedGetter]
    public virtual string ElementType
    {
      get
      {
        string displayElementType = this.GetElementTypeName();
        if (!string.IsNullOrEmpty(displayElementType))
        {
          return displayElementType;
        }
        else
        {
          return this.GetType().Name;
        }
      }
    }

    /// <summary>
    /// Reads and writes Project.IsProjectDirty rather than any state of this element.
    /// </summary>
    [UncheckedGetter, UncheckedSetter]
    public bool ProjectIsDirty
    {
      get { return Project.IsProjectDirty; }
      set { Project.IsProjectDirty = value;}
    }

    [UncheckedGetter]
    public virtual bool ORefTargetAllowed
    {
      get { return true; }
    }

    #endregion

    #region changed- and delete-eventhandling

    /// <summary>
    /// Raises only when someone is subscribed and doNotify is true; the event args object is built
    /// even when nothing is raised.
    /// </summary>
    protected internal virtual void FirePropertyChanged(string propertyName)
    {
      PropertyChangedEventArgs eArgs = new PropertyChangedEventArgs(propertyName);
      if (this.propertyChangedHandlers != null && doNotify)
      {
        this.propertyChangedHandlers(this, eArgs);
      }
    }

    internal void NotifyPropertyChanged(string propertyName)
    {
      NotifyPropertyChanged(propertyName, NotifyPropertyChangedSetsIsDirty.yes);
    }

    /// <summary>
    /// Fires one PropertyChanged per name that ClassInfo lists as delegation name for the given
    /// property, so listeners receive those names; afterwards the project is marked dirty unless
    /// told not to, the element is a copy, or a temp scope is active.
    /// </summary>
    internal void NotifyPropertyChanged(string propertyName, NotifyPropertyChangedSetsIsDirty setIsDirty)
    {
      var eArgs = ClassInfo.GetPropertyChangedEventArgs(propertyName);
      foreach (var delegationPropertyName in eArgs.DelegationPropertyNames)
      {
        FirePropertyChanged(delegationPropertyName);
      }

      if (setIsDirty == NotifyPropertyChangedSetsIsDirty.yes &&
          !this.isCopied &&
          !BaseElement.CreateTempEntity)
      {
        Project.IsProjectDirty = true;
      }
    }

    /// <summary>
    /// Private backing for NotifyDeleted, so only FireDeleteEvent raises it and UnregisterEvents
    /// can clear it.
    /// </summary>
    private event EventHandler deleteHandler;

    /// <summary>
    /// Static, so it is raised for every deleted element after its instance handlers, and its
    /// subscribers stay referenced for the process lifetime unless they unsubscribe.
    /// </summary>
    public static event EventHandler<DeleteEventArgs> StaticNotifyDeleted;

    public event EventHandler NotifyDeleted
    {
      add
      {
        this.deleteHandler += value;
      }
      remove
      {
        this.deleteHandler -= value;
      }
    }

    /// <summary>
    /// Instance handlers get EventArgs.Empty, static handlers get a DeleteEventArgs built from this
    /// element; doNotify is not consulted, so deletion events fire even after notifications were
    /// switched off.
    /// </summary>
    private void FireDeleteEvent()
    {
      if (this.deleteHandler != null)
      {
        this.deleteHandler(this, EventArgs.Empty);
      }
      if (StaticNotifyDeleted != null)
      {
        StaticNotifyDeleted(this, new DeleteEventArgs(this));
      }
    }

    private event PropertyChangedEventHandler propertyChangedHandlers;

    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        // During a temp scope subscriptions are silently dropped, so a listener added then never
        // receives events; removing it later is harmless.
        if (!CreateTempEntity)
        {
          if (this.propertyChangedHandlers != null)
          {
            // Entity and entity-list listeners are moved to the front: the invocation list is
            // rebuilt with the new handler first, e.g. [ui] becomes [element, ui], then [element2,
            // element, ui], so model listeners run before other listeners.
            if (value.Target is IBaseElement ||
                value.Target is torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList)
            {
              var dels = this.propertyChangedHandlers.GetInvocationList();
              this.propertyChangedHandlers = null;
              this.propertyChangedHandlers += value;
              foreach (var dell in dels)
              {
                this.propertyChangedHandlers += (PropertyChangedEventHandler)dell;
              }
            }
            else
            {
              this.propertyChangedHandlers += value;
            }
          }
          else
          {
            this.propertyChangedHandlers += value;
          }
        }
      }
      remove
      {
        this.propertyChangedHandlers -= value;
      }
    }

    /// <summary>
    /// Empty at this level; derived types override it to react to changes of elements they listen
    /// to.
    /// </summary>
    public virtual void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      //override this methode in derived classes
    }

    /// <summary>
    /// Static: the element whose pooled deletion began first. While it is set, Delete and
    /// DeleteChild skip Pool.Flush, so a whole tree deletion flushes once; ORMapperDeletionEnded
    /// clears it only for that same element.
    /// </summary>
    [Transient]
    private static BaseElement deletionRoot = null;

    #endregion changed- and delete-eventhandling

    #region internal methods

    /// <summary>
    /// DeepCopyWithProtocol calls this first and afterwards resolves references and attaches the
    /// owner, so implementations only need to copy the tree.
    /// </summary>
    internal abstract object DeepCopy(ICopyProtocol copyProtocol);

    /// <summary>
    /// Base deletion rule is the part-level writability check; InternalDelete throws when it fails.
    /// </summary>
    public virtual ElementCheckResult CheckDelete()
    {
      return CheckIsSynchronizedPartPropertyWritable();
    }

    /// <summary>
    /// Throws when CheckDelete fails, then on the in-memory path notifies object references that
    /// target this element; after that, repeated calls stop at the IsDeleted test, otherwise the
    /// element is marked deleted, silenced, its delete events fire and the project turns dirty.
    /// </summary>
    protected virtual void InternalDelete()
    {
      BaseElement.EvaluateResultForException(CheckDelete());

      if (Pool.IsDialogOpen() || IsDeepUpdateRunning ||
         !Pool.IsObjectTracked(this))     // handles circular deletion of outside-entities
      {
        // Runs before the IsDeleted test, so a second call on an already deleted element still
        // notifies the remaining live references.
        if (this.ORefTargetAllowed && this.IsReferencedByOR)
        {
          // Passes whether a flush is needed and then resets the flag with FlushDone, so within
          // one ORRefDeletionHelper scope only the first lookup asks the pool to flush.
          IEnumerable<IEntityId> ownerList = System.Linq.Enumerable.OfType<IEntityId>(Pool.GetORForTarget(this.id, ORRefDeletionHelper.IsFlushNecessary));
          ORRefDeletionHelper.FlushDone();
          // Each entry is cast to ObjectReference; an entry of any other type would throw
          // InvalidCastException.
          foreach (ObjectReference objectReference in ownerList)
          {
            if (!objectReference.IsDeleted)
            {
              objectReference.TargetNotifyDeleted(this, EventArgs.Empty);
            }
          }
        }
      }

      if (this.IsDeleted)
      {
        return;
      }
      this.isDeleted = true;
      // Cleared before FireDeleteEvent so handlers reacting to the deletion cannot trigger
      // property notifications from this element.
      this.doNotify = false;

      FireDeleteEvent();
      Project.IsProjectDirty = true;
    }

    // notify ancestors that property is deleted and the tree above this element has to be updated
    public void Delete()
    {

      // Returns at once for deleted elements, which ends repeated and circular deletions.
      if (this.IsDeleted)
      {
        return;
      }
      using (ILoggingMonitor perfLog = LoggingMonitor.GetInstance<PerformanceLoggingMonitor>("Entity deletion (Delete, " +
                                                                                                   this.GetElementTypeName() +
                                                                                                   ", " + this.Id.ToString() + ")", !CreateTempEntity))
      {

        // Only the outermost deletion flushes; inside a pooled tree deletion or a deep update no
        // flush happens.
        if (deletionRoot == null && !IsDeepUpdateRunning)
        {
          // flush in this case will notify all dirty instances and prevent several obsolete notifications
          // if element tree somewhere within will be deleted.
          BaseElement.Pool.Flush();
        }

        // Two paths: in a dialog, during a deep update or for untracked objects the element is
        // deleted in memory; otherwise the deletion is bracketed by DeletionStarted and
        // DeletionEnded and the work in between is left to the Pool.
        if (Pool.IsDialogOpen() || IsDeepUpdateRunning || !Pool.IsObjectTracked(this))     // handles deletion of outside-entities
        {
          using (ORRefDeletionHelper ordh = ORRefDeletionHelper.GetHelper())
          {
            // The element is marked deleted before the owner is told, so the owner's DeleteChild
            // takes its already-deleted branch and removes it from the owning list.
            this.InternalDelete();
            BaseElement ownerElement = this.Owner;
            if (ownerElement != null)
            {
              ownerElement.DeleteChild(this);
            }
            this.DeleteChildren();
            // The owner link is cleared only after the owner has removed the element from its list
            // and the children are deleted, then the element is handed to the pool for deletion.
            this.Owner = null;
            this.ORMapperMarkForDeletion();
          }
        }
        else
        {
          // The first pooled deletion becomes deletionRoot; the owner's DeleteChild then opens a
          // nested started/ended bracket for this same element.
          this.ORMapperDeletionStarted();
          BaseElement ownerElement = this.Owner;
          if (ownerElement != null)
          {
            ownerElement.DeleteChild(this);
          }
          this.ORMapperDeletionEnded();
        }
      }
    }

    /// <summary>
    /// Copies the owned entities into a stack first because each child's deletion changes the
    /// owner's lists; the stack yields them in reverse, so for [a, b, c] c is deleted first.
    /// </summary>
    protected internal void DeleteChildren()
    {
      Stack<BaseElement> childrenList = new Stack<BaseElement>(this.OwnedEntities);
      foreach (BaseElement child in childrenList)
      {
        child.Delete();
      }
    }

    /// <summary>
    /// Hook for children held in single-valued properties; returning true tells DeleteChild the
    /// child was handled, and the base returns false so list removal is tried.
    /// </summary>
    protected virtual bool DeletePropertyChild(BaseElement child)
    {
      return false;
    }

    protected internal void DeleteChild(BaseElement child)
    {
      // A null child is ignored.
      if (child == null)
      {
        return;
      }
      // A live child is deleted here like in Delete, but without calling back into this owner; an
      // already deleted child is only removed from the list that holds it.
      if (!child.IsDeleted)
      {
        // check the BaseElement.Delete method for explanation
        using (ILoggingMonitor perfLog = LoggingMonitor.GetInstance<PerformanceLoggingMonitor>("Entity deletion (DeleteChild, " +
                                                                                                     this.GetElementTypeName() +
                                                                                                     ", " + this.Id.ToString() + ")", !CreateTempEntity))
        {
          if (deletionRoot == null && !IsDeepUpdateRunning)
          {
            BaseElement.Pool.Flush(); // possibly a bug in ORMapper 3.0 -> deletion of object must be flushed directly before deletion
          }
          // Tracking is tested on the child, not on this owner.
          if (Pool.IsDialogOpen() || IsDeepUpdateRunning || !Pool.IsObjectTracked(child))     // handles deletion of outside-entities
          {
            using (ORRefDeletionHelper ordh = ORRefDeletionHelper.GetHelper())
            {
              child.InternalDelete();
              child.DeleteChildren();
              child.Owner = null;
              child.ORMapperMarkForDeletion();
            }
          }
          else
          {
            child.ORMapperDeletionStarted();
            child.ORMapperDeletionEnded();
          }
        }
      }
      else
      {
        if (!DeletePropertyChild(child))
        {
          torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList list = ClassInfo.GetListForElement(child, this);
          if (list != null)
          {
            // For an object reference the reference's target, not the reference, is passed to
            // Remove for the list found for the reference.
            if (child is ObjectReference)
            {
              ObjectReference oldORef = (ObjectReference)child;
              if ((bool)oldORef.CheckGetTarget())
              {
                if (!((BaseElement)oldORef.Target).isInitializedByORMapper)
                {
                  // The value is discarded but the read must stay, because the target has to be
                  // initialized before it is removed.
                  string forceDelayedInitialization = ((BaseElement)oldORef.Target).AutosarUUID; // little hack: loading of transient fields
                }
                // Remove is a generic list method; the base version throws, so every owner with
                // such lists must override it.
                this.Remove(list, oldORef.Target);
              }
            }
            else
            {
               this.Remove(list, child);
            }
          }
        }
      }
    }

    /// <summary>
    /// Used on the in-memory path after the element and its children are detached.
    /// </summary>
    private void ORMapperMarkForDeletion()
    {
      Pool.MarkForDeletion(this);
    }

    /// <summary>
    /// Only the first element to start sets deletionRoot, so nested starts leave it pointing at the
    /// outermost element.
    /// </summary>
    private void ORMapperDeletionStarted()
    {
      if (deletionRoot == null)
      {
        deletionRoot = this;
      }
      Pool.DeletionStarted(this);
    }

    /// <summary>
    /// The pool is told first; the root is cleared only when the outermost element ends, e.g. root
    /// A with child B: B ending keeps A, A ending clears it.
    /// </summary>
    private void ORMapperDeletionEnded()
    {
      Pool.DeletionEnded(this);
      if (this == deletionRoot)
      {
        deletionRoot = null;
      }
    }

    /// <summary>
    /// Iterates the given list directly and casts each entry to BaseElement; entries of another
    /// type throw InvalidCastException.
    /// </summary>
    protected void DeleteChildren(IEnumerable listOfChildren)
    {
      foreach(BaseElement child in listOfChildren)
      {
        DeleteChild(child);
      }
    }

    // default method for all classes which do not want to update the counter;
    // otherwise they have to override this method and return a value other than SynchronizationRelevanceKind.DontUpdateCounter
    internal virtual SynchronizationRelevanceKind UpdateCounterForNameAuthorDescription()
    {
      // Only owners are examined: the walk stops at the first SynchronizableValueElement,
      // LibraryElement or PartElement and uses that owner's answer; with no such owner the result
      // is DontUpdateCounter.
      BaseElement owner = this.Owner;
      while ((owner != null) && (!(owner is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement)) 
                             && (!(owner is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement))
                             && (!(owner is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.PartElement)) )
      {
        owner = owner.Owner;
      }

      if (owner != null)
      {
        return owner.UpdateCounterForNameAuthorDescription();
      }
      else
      {
        return SynchronizationRelevanceKind.DontUpdateCounter;
      }
    }

    /// <summary>
    /// Same owner walk, then increments that owner's local version; the base IncrementLocalVersion
    /// does nothing, so only overriding types count.
    /// </summary>
    protected static void IncrementLocalVersionOfFirstSynchronizableOwner(IBaseElement sourceEntity)
    {
      BaseElement owner = ((BaseElement)sourceEntity).Owner;
      while ((owner != null) && (!(owner is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement))
                             && (!(owner is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement))
                             && (!(owner is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.PartElement)))
      {
        owner = owner.Owner;
      }

      if (owner != null)
      {
        owner.IncrementLocalVersion();
      }
    }

    /// <summary>
    /// Nothing happens for deleted elements or in temp scopes; otherwise the project's global
    /// version always increments, the local version only for UpdateCounter, and the system counter
    /// hook runs last.
    /// </summary>
    private void UpdateCountersAndVersions(SynchronizationRelevanceKind relevanceKind)
    {
      if (!this.IsDeleted && !BaseElement.CreateTempEntity)
      {
        Project.IncrementGlobalVersion();
        if (relevanceKind == SynchronizationRelevanceKind.UpdateCounter)
        {
          IncrementLocalVersion();
        }
        UpdateSystemCounter();
      }
    }

    /// <summary>
    /// Empty at this level; synchronizable types override it.
    /// </summary>
    protected virtual void IncrementLocalVersion()
    {
    }

    protected virtual void UpdateSystemCounter()
    {
    }

    /// <summary>
    /// Recursive up the owner chain: the element and every ancestor must be writable, and the first
    /// failing one returns its result, e.g. a writable element under a locked owner fails with the
    /// owner's result.
    /// </summary>
    public virtual ElementCheckResult CheckIsSynchronizedPropertyWritable()
    {
      var check = CheckIsWriteable();
      if ((bool)check && this.Owner != null)
      {
        return this.Owner.CheckIsSynchronizedPropertyWritable();
      }
      return check;
    }
    /// <summary>
    /// Checks only this element, unlike the synchronized variant which also checks all owners.
    /// </summary>
    public virtual ElementCheckResult CheckIsSynchronizedPartPropertyWritable()
    {
      return CheckIsWriteable();
    }

    /// <summary>
    /// Starts at the owner, never at sourceEntity itself, and returns null when no ancestor has the
    /// type; sourceEntity must be a BaseElement or the cast throws.
    /// </summary>
    public static TOwnerType GetFirstOwnerOfType<TOwnerType>(IBaseElement sourceEntity) 
      where TOwnerType : class, IBaseElement
    {
      BaseElement retValue = ((BaseElement)sourceEntity).Owner;
      while ((retValue != null) && !(retValue is TOwnerType))
      {
        retValue = retValue.Owner;
      }
     
      return retValue as TOwnerType;
    }

    public static void Flush()
    {
      Pool.Flush();
    }

    // only necessary for bindings which can refer multiple parts
    // to be refactored in future
    public virtual Project GetProject()
    {
      // Walks up the owners; at this level a root element yields null, and a deleted element stops
      // the walk even if its owner is alive, so a project comes only from an override higher in
      // the tree.
      if (!this.IsDeleted && this.Owner != null)
      {
        return this.Owner.GetProject();
      }

      return null;
    }

    public override string ToString()
    {
      return this.ElementType;
    }

    /// <summary>
    /// Clears only the instance handlers; subscriptions to the static StaticNotifyDeleted event
    /// stay.
    /// </summary>
    internal virtual void UnregisterEvents()
    {
      this.deleteHandler = null;
      this.propertyChangedHandlers = null;
    }
    #endregion

    #region public methods
    /// <summary>
    /// These static helpers read help-context data by type through DomainClassInfo, so no instance
    /// is needed.
    /// </summary>
    public static int GetMainModul(Type entityType)
    {
      return DomainClassInfo.GetHelpContext(entityType).MainModul;
    }

    public static int GetSubModul(Type entityType)
    {
      return DomainClassInfo.GetHelpContext(entityType).SubModul;
    }

    public static int GetContextID(Type entityType)
    {
      return DomainClassInfo.GetHelpContext(entityType).ContextId;
    }

    public static IHelpContext GetHelpContext(Type entityType)
    {
      return DomainClassInfo.GetHelpContext(entityType);
    }

    public static IHelpContext GetHelpContext(BaseElement entity)
    {
      return GetHelpContext(entity.GetType());
    }

    public static string GetElementTypeName(Type entityType)
    {
      return DomainClassInfo.GetElementTypeName(entityType);
    }

    /// <summary>
    /// Instance variants read the same data through this element's ClassInfo.
    /// </summary>
    public string GetElementTypeName()
    {
      return ClassInfo.ElementTypeName;
    }

    public int GetMainModul()
    {
      return ClassInfo.MainModul;
    }

    public int GetSubModul()
    {
      return ClassInfo.SubModul;
    }

    public int GetContextID()
    {
      return ClassInfo.ContextID;
    }

    public IHelpContext GetHelpContext()
    {
      return ClassInfo.HelpContext;
    }

    /// <summary>
    /// Returns the user name captured when the type was initialized.
    /// </summary>
    public static string GetActualUser()
    {
      return actualUser;
    }

    /// <summary>
    /// A null message yields an empty string instead of a call to MessageForwarder.
    /// </summary>
    public static string GetMessageText(RawMessage message)
    {
      if (message == null)
      {
        return string.Empty;
      }
      return MessageForwarder.GetMessageText(message);
    }

    /// <summary>
    /// Fails only for a non-null value of the wrong type; null passes, e.g. a string checked as T =
    /// BaseElement fails, null succeeds.
    /// </summary>
    protected static ElementCheckResult CheckGetSubsettedProperty<T>(object subsettedProperty, string subsettedPropertyName)
    {
      ElementCheckResult check = ElementCheckResult.Empty;
      if (subsettedProperty != null && !(subsettedProperty is T))
      {
        check = new ElementCheckResult(() => new ElementNotProperlyDefinedMessage(subsettedPropertyName),
                                       () => new ElementNotProperlyDefinedException(new ElementNotProperlyDefinedMessage(subsettedPropertyName)));
      }
      return check;
    }

    /// <summary>
    /// Matches by target and method rather than by delegate equality; a null list never contains
    /// anything.
    /// </summary>
    public static bool IncludedInEventHandlerList(MulticastDelegate list, Delegate value)
    {
      if (list != null)
      {
        foreach (Delegate handler in list.GetInvocationList())
        {
          if (handler.Target == value.Target && handler.Method == value.Method)
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// The base only recurses over owned entities and adds nothing itself; the same list is filled
    /// and returned, so entries come only from overriding types.
    /// </summary>
    public virtual List<IObjectReference> GetOwnedORefs(List<IObjectReference> result)
    {
      foreach (BaseElement child in this.OwnedEntities)
      {
        child.GetOwnedORefs(result);
      }
      return result;
    }

    public void UpdateLockStatus(PackageGroup group)
    {
      ILockableElement lockableElement = this as ILockableElement;
      // A package element with a package group reference notifies only when that group is the one
      // passed in; every other element notifies unconditionally.
      if (lockableElement is IPackageElement && (bool)ElementCheckResultHelper.IsORPropertyNotNull(((IPackageElement)lockableElement).PackageGroupReference))
      {
        if ((object)((IPackageElement)lockableElement).PackageGroupReferenceTarget == (object)group)
        {
          // Not marked dirty, and the IsLocked delegations also refresh IsWriteable and
          // ActualImage.
          NotifyPropertyChanged("IsLocked", NotifyPropertyChangedSetsIsDirty.no);
        }
      }
      else
      {
        NotifyPropertyChanged("IsLocked", NotifyPropertyChangedSetsIsDirty.no);
      }
    }

    protected ElementCheckResult CheckOwnedItem(IBaseElement item)
    {
      ElementCheckResult check = ElementCheckResult.Empty;
      // Fails when another owned entity has the same Id; the item itself, found by reference, is
      // skipped, so re-checking an item already in the list passes.
      if (!CheckUniqueID(this.OwnedEntities, item))
      {
        check &= new ElementCheckResult(() => new IdAlreadyExistingMessage(),
                                       () => new InvalidListItemException(new IdAlreadyExistingMessage()));
      }
      return check;
    }

    /// <summary>
    /// Compares by reference first so an element is never counted as its own duplicate, then by Id.
    /// </summary>
    private static bool CheckUniqueID(IEnumerable<BaseElement> list, IEntityId entity)
    {
      foreach (BaseElement element in list)
      {
        if ((object)element != (object)entity && ((IEntityId)element).Id == entity.Id)
        {
          return false;
        }
      }
      return true;
    }

    internal static void SetORProperty(ObjectReference reference, Action<ObjectReference> orFieldSetter, IBaseElement target, BaseElement declaringObject, string propertyName, SynchronizationRelevanceKind synchronizationRelevance = SynchronizationRelevanceKind.UpdateCounter)
    {
      // A missing or deleted reference is replaced: a null target just clears the field, otherwise
      // a new reference owned by declaringObject is created and stored; the finally block notifies
      // in both cases, including after the early return.
      if (reference == null || reference.IsDeleted)
      {
        try
        {
          if (target == null)
          {
            orFieldSetter(null);
            return;
          }
          reference = new ObjectReference((IBaseElement)declaringObject, target);
          orFieldSetter(reference);
        }
        finally
        {
          declaringObject.UpdateAfterORPropertyChange(null, reference, propertyName, synchronizationRelevance);
        }
      }
      // For an existing reference this runs only on a real change; with A set and B assigned, the
      // reference is updated and notified with old target A; assigning null also deletes the
      // reference when allowed and notifies with a null reference.
      if (!reference.IsAlive || (object)reference.Target != (object)target)
      {
        // The old target is taken before Update so the notification can report what the reference
        // pointed to.
        BaseElement oldTarget = (reference.IsAlive ? reference.Target : null) as BaseElement;
        reference.Update((IIdentifiable)target);
        if (target == null && (bool)reference.CheckDelete())
        {
          reference.Delete();
        }
        if (!reference.IsDeleted)
        {
          declaringObject.UpdateAfterORPropertyChange(oldTarget, reference, propertyName, synchronizationRelevance);
        }
        else
        {
          declaringObject.UpdateAfterORPropertyChange(oldTarget, null, propertyName, synchronizationRelevance);
        }
      }
    }

    /// <summary>
    /// Forwards to the main overload and ignores keepAlive.
    /// </summary>
    [Obsolete("keepAlive flag is no longer supported, remove from parameter list.")]
    internal static void SetORProperty(ObjectReference reference, Action<ObjectReference> orFieldSetter, IBaseElement target, bool keepAlive, BaseElement declaringObject, string propertyName, SynchronizationRelevanceKind synchronizationRelevance = SynchronizationRelevanceKind.UpdateCounter)
    {
      SetORProperty(reference, orFieldSetter, target, declaringObject, propertyName, synchronizationRelevance);
    }

    internal void UpdateAfterPrimitiveChange(string propertyName, SynchronizationRelevanceKind synchronizationRelevance)
    {
      // A null or empty name skips the notification, but counters and versions are still updated.
      if (!string.IsNullOrEmpty(propertyName))
      {
        NotifyPropertyChanged(propertyName);
      }
      UpdateCountersAndVersions(synchronizationRelevance);
    }

    internal void UpdateAfterPropertyChange(BaseElement oldValue, BaseElement newValue, string propertyName)
    {
      UpdateAfterPropertyChange(oldValue, newValue, propertyName, SynchronizationRelevanceKind.UpdateCounter);
    }

    /// <summary>
    /// The order matters: the new child is adopted first, then the property is notified, then the
    /// replaced child is deleted if still alive, and the counters run last, e.g. replacing A with B
    /// owns B before A is removed.
    /// </summary>
    internal void UpdateAfterPropertyChange(BaseElement oldValue, BaseElement newValue, string propertyName, SynchronizationRelevanceKind synchronizationRelevance)
    {
      UpdateOwner(newValue);
      if (!string.IsNullOrEmpty(propertyName))
      {
        NotifyPropertyChanged(propertyName);
      }
      if (oldValue != null && !oldValue.IsDeleted)
      {
        DeleteChild(oldValue);
      }
      UpdateCountersAndVersions(synchronizationRelevance);
    }

    protected void UpdateAfterORPropertyChange(BaseElement oldTarget, ObjectReference oRef, string propertyName)
    {
      UpdateAfterORPropertyChange(oldTarget, oRef, propertyName, SynchronizationRelevanceKind.UpdateCounter);
    }

    /// <summary>
    /// Notifies and updates counters only; unlike UpdateAfterPropertyChange the old target is
    /// neither deleted nor detached.
    /// </summary>
    protected void UpdateAfterORPropertyChange(BaseElement oldTarget, ObjectReference oRef, string propertyName, SynchronizationRelevanceKind synchronizationRelevance)
    {
      if (!string.IsNullOrEmpty(propertyName))
      {
        NotifyPropertyChanged(propertyName);
      }
      UpdateCountersAndVersions(synchronizationRelevance);
    }

    protected void UpdateAfterListChange<T>(T oldValue, T newValue, Collections.EntityList<T> list, Collections.EntityListChangedEventArgs args) where T : BaseElement, IBaseElement
    {
      this.UpdateAfterListChange<T>(oldValue, newValue, list, args, SynchronizationRelevanceKind.UpdateCounter);
    }

    /// <summary>
    /// Adopts the new item, forwards the list's change args to its listeners, deletes a replaced
    /// live item and updates counters, in that order.
    /// </summary>
    protected virtual void UpdateAfterListChange<T>(T oldValue, T newValue, Collections.EntityList<T> list, Collections.EntityListChangedEventArgs args, SynchronizationRelevanceKind synchronizationRelevance) where T : BaseElement, IBaseElement
    {
      UpdateOwner(newValue);
      ((Collections.IInternalEntityList)list).NotifyListChanged(args);
      if (oldValue != null && !oldValue.IsDeleted)
      {
        DeleteChild(oldValue);
      }
      UpdateCountersAndVersions(synchronizationRelevance);
    }

    protected void UpdateAfterORListChange(BaseElement oldValue, ObjectReference oRef, Collections.ObjectReferenceList<ObjectReference> oRefList, Collections.EntityListChangedEventArgs args)
    {
      UpdateAfterORListChange(oldValue, oRef, oRefList, args, SynchronizationRelevanceKind.UpdateCounter);
    }

    protected void UpdateAfterORListChange(BaseElement oldValue, ObjectReference oRef, Collections.ObjectReferenceList<ObjectReference> oRefList, Collections.EntityListChangedEventArgs args, SynchronizationRelevanceKind synchronizationRelevance)
    {
      ((Collections.IInternalEntityList)oRefList).NotifyListChanged(args);
      // When a target was replaced, the reference object itself, not the target, is detached from
      // this owner and deleted.
      if (oldValue != null && oRef != null)
      {
        oRef.SetOwner(null);
        oRef.Delete();
      }
      UpdateCountersAndVersions(synchronizationRelevance);
    }

    protected void UpdateOwnerAfterCopy(BaseElement child)
    {
      UpdateOwner(child);
    }

    /// <summary>
    /// Null-safe and calls SetOwner directly, so no writability check applies to the child.
    /// </summary>
    protected void UpdateOwner(BaseElement child)
    {
      if (child != null)
      {
        child.SetOwner(this);
      }
    }

    /// <summary>
    /// Both lookups go through the pool and pass true as the third argument.
    /// </summary>
    public static BaseElement GetObject(Type targetType, Guid targetGuid)
    {
      return ((IPoolGetObject)Pool).GetObject(targetType, targetGuid, true) as BaseElement;
    }

    public static TTarget GetObject<TTarget>(Guid targetGuid) where TTarget : BaseElement
    {
      return ((IPoolGetObject)Pool).GetObject<TTarget>(targetGuid, true);
    }

    /// <summary>
    /// The list-access stubs at this level always throw ListNotFoundInGenericAccessMethodException
    /// naming the list type and this type; derived types override them for each list they own,
    /// while the Check variants pass by default.
    /// </summary>
    internal virtual void AddWithoutTests(IList list, object newObject)
    {
      if (!checkGenericListAccessMethodsFlag)
      {
        checkGenericListAccessMethodsFlag = true;
      }
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual int Add(IList list, object newObject)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual void Insert(IList list, int index, object newObject)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual ElementCheckResult CheckAdd(IList list, object newObject)
    {
      return ElementCheckResult.Empty;
    }

    internal virtual object AddNew(IList list)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual ElementCheckResult CheckAddNew(IList list)
    {
      return ElementCheckResult.Empty;
    }

    internal virtual bool Remove(IList list, object oldObject)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual ElementCheckResult CheckRemove(IList list, object oldObject)
    {
      return ElementCheckResult.Empty;
    }

    internal virtual bool Move(IList list, int from, int to)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual object CreateNew(IList list)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(sourceList.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
    {
      return ElementCheckResult.Empty;
    }

    internal virtual void Sort(IList list)
    {
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    internal virtual void Clear(IList list)
    {
      checkGenericListAccessMethodsFlag = true;
      throw new ListNotFoundInGenericAccessMethodException(new ListNotFoundInGenericAccessMethodMessage(list.GetType().ToString(), this.GetType().ToString()));
    }

    public int AddCustomFileAttribute(CustomFileAttribute item)
    {
      // Throws when custom attributes are not writable; unlike AddNew the collection is not
      // created here, so it must already exist.
      BaseElement.EvaluateResultForException(CheckAddCustomFileAttribute(item));
      int index = this.customAttributes.AddFileAttribute(item);
      // An index of -1 means nothing was added, so no notification or counter update follows.
      if (index > -1)
      {
        // The relevance is chosen by the first synchronizable owner, so a custom attribute change
        // counts against that owner's counter.
        UpdateAfterPrimitiveChange("FileAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
      return index;
    }

    public void InsertCustomFileAttribute(int index, CustomFileAttribute item)
    {
      // Notifies and updates counters after every insert, without testing a result.
      BaseElement.EvaluateResultForException(CheckAddCustomFileAttribute(item));
      this.customAttributes.InsertFileAttribute(index, item);
      UpdateAfterPrimitiveChange("FileAttributeValue", this.UpdateCounterForNameAuthorDescription());
    }

    public ElementCheckResult CheckAddCustomFileAttribute(CustomFileAttribute customFileAttribute)
    {
      return CheckAreCustomAttributesWriteable();
    }

    public CustomFileAttribute AddNewCustomFileAttribute()
    {
      // Creates the collection on demand, so this works on an element that has no custom
      // attributes yet.
      InitializeCustomAttributes();
      CustomFileAttribute newAttribute = customAttributes.AddNewFileAttribute();
      if (newAttribute != null)
      {
        UpdateAfterPrimitiveChange("FileAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
      return newAttribute;
    }

    public ElementCheckResult CheckAddNewCustomFileAttribute()
    {
      ElementCheckResult check;
      // The check runs inside a temp scope; the using block restores the counter even if the check
      // throws.
      using (TempElementCreation())
      {
        check = CheckAddCustomStringAttribute();
      }
      return check;
    }

    public bool RemoveCustomFileAttribute(CustomFileAttribute item)
    {
      BaseElement.EvaluateResultForException(CheckRemoveCustomFileAttribute(item));
      // Only a successful removal notifies FileAttributeValue and updates counters.
      bool retVal = this.customAttributes.RemoveFileAttribute(item);
      if (retVal)
      {
        UpdateAfterPrimitiveChange("FileAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
      return retVal;
    }

    public ElementCheckResult CheckRemoveCustomFileAttribute(CustomFileAttribute customFileAttribute)
    {
      return CheckAreCustomAttributesWriteable();
    }

    public bool MoveCustomFileAttribute(int from, int to)
    {
      // Equal indexes return false without touching the collection.
      if (from != to)
      {
        bool retValue = this.customAttributes.MoveFileAttribute(from, to);
        if (retValue)
        {
          UpdateAfterPrimitiveChange("FileAttributeValue", this.UpdateCounterForNameAuthorDescription());
        }
        return retValue;
      }
      return false;
    }

    public void ClearCustomFileAttributes()
    {
      // Does nothing without a collection; with one it notifies and updates counters even if no
      // file attribute was there.
      if (this.customAttributes != null)
      {
        this.customAttributes.ClearFileAttributes();
        UpdateAfterPrimitiveChange("FileAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
    }

    /// <summary>
    /// The string attribute methods mirror the file ones but notify StringAttributeValue, which the
    /// class attributes list as a named property change event.
    /// </summary>
    public int AddCustomStringAttribute(StringAttribute item)
    {
      BaseElement.EvaluateResultForException(CheckAddCustomStringAttribute(item));
      int index = this.customAttributes.AddStringAttribute(item);
      if (index > -1)
      {
        UpdateAfterPrimitiveChange("StringAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
      return index;
    }

    public void InsertCustomStringAttribute(int index, StringAttribute item)
    {
      BaseElement.EvaluateResultForException(CheckAddCustomStringAttribute(item));
      this.customAttributes.InsertStringAttribute(index, item);
      UpdateAfterPrimitiveChange("StringAttributeValue", this.UpdateCounterForNameAuthorDescription());
    }

    public ElementCheckResult CheckAddCustomStringAttribute(StringAttribute stringAttribute = null)
    {
      return CheckAreCustomAttributesWriteable();
    }

    /// <summary>
    /// Creates the collection on demand before adding a new string attribute.
    /// </summary>
    public StringAttribute AddNewCustomStringAttribute()
    {
      InitializeCustomAttributes();
      StringAttribute newAttribute = customAttributes.AddNewStringAttribute();
      if (newAttribute != null)
      {
        UpdateAfterPrimitiveChange("StringAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
      return newAttribute;
    }

    /// <summary>
    /// Runs the same check inside a temp scope that is closed even when the check throws.
    /// </summary>
    public ElementCheckResult CheckAddNewCustomStringAttribute()
    {
      ElementCheckResult check;
      using (TempElementCreation())
      {
        check = CheckAddCustomStringAttribute();
      }
      return check;
    }

    public bool RemoveCustomStringAttribute(StringAttribute item)
    {
      BaseElement.EvaluateResultForException(CheckRemoveCustomStringAttribute(item));
      // Only a successful removal notifies and updates counters.
      bool retVal = this.customAttributes.RemoveStringAttribute(item);
      if (retVal)
      {
        UpdateAfterPrimitiveChange("StringAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
      return retVal;
    }

    public ElementCheckResult CheckRemoveCustomStringAttribute(StringAttribute stringAttribute)
    {
      return CheckAreCustomAttributesWriteable();
    }
    
    public bool MoveCustomStringAttribute(int from, int to)
    {
      // Equal indexes return false without touching the collection.
      if (from != to)
      {
        bool retValue = this.customAttributes.MoveStringAttribute(from, to);
        if (retValue)
        {
          UpdateAfterPrimitiveChange("StringAttributeValue", this.UpdateCounterForNameAuthorDescription());
        }
        return retValue;
      }
      return false;
    }

    public void ClearCustomStringAttributes()
    {
      // Does nothing without a collection; otherwise notifies even if no string attribute was
      // present.
      if (this.customAttributes != null)
      {
        this.customAttributes.ClearStringAttributes();
        UpdateAfterPrimitiveChange("StringAttributeValue", this.UpdateCounterForNameAuthorDescription());
      }
    }

    #endregion

    #region internal interface

    // The subclass of BaseElement must implement always the full shallow update.
    public void ShallowUpdate(BaseElement sourceEntity)
    {
      // Updating from itself is skipped; otherwise own fields are copied and one all-properties
      // notification is sent, which also marks the project dirty.
      if (sourceEntity != this)
      {
        ShallowEntityUpdate(sourceEntity);
        this.FireNotifyForProperties();
      }
    }

    public void FireNotifyForProperties()
    {
      // The "%AllProperties%" name goes through the normal path, so ClassInfo decides which names
      // are fired and the project becomes dirty.
      NotifyPropertyChanged("%AllProperties%");
    }

    protected virtual void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The UUID is copied only from a non-empty source, so an empty source keeps this element's
      // value; id is never copied here.
      if ((sourceEntity.autosarUUID != null) && (sourceEntity.autosarUUID.Length > 0))
      {
        if ((this.autosarUUID == null) || !this.autosarUUID.Equals(sourceEntity.autosarUUID))
        {
          this.autosarUUID = sourceEntity.autosarUUID;
        }
      }
      // Also copies isDeleted and replaces the custom attributes with a clone of the source's.
      this.InitializePrimitivesForCopy(sourceEntity);
    }

    public void DeepUpdate(BaseElement sourceEntity, IEnumerable<string> temporaryExcludedFields = null)
    {
      IUpdateProtocol protocol;
      DeepUpdate(sourceEntity, out protocol, temporaryExcludedFields);
    }

    public void DeepUpdate(BaseElement sourceEntity, out IUpdateProtocol protocol, IEnumerable<string> temporaryExcludedFields = null)
    {
      // The project is fetched before the update so start and end events go to the same project;
      // the end event fires in the finally block even when the update throws.
      Project project = this.GetProject();
      if (project != null)
      {
        project.FireUpdateStartedEvent();
      }
      try
      {
        using (BaseElement.DeepUpdateRunning())
        {
          protocol = new DeepUpdateProtocol();

          // After the tree has been updated the protocol resolves object references and then
          // signals the end, both still inside the deep update scope.
          this.DeepUpdateWithProtocol(sourceEntity, protocol, temporaryExcludedFields);

          ((DeepUpdateProtocol)protocol).UpdateObjectReferences();

          ((DeepUpdateProtocol)protocol).DeepUpdatedEnded();
        }
      }
      finally
      {
        if (project != null)
        {
          project.FireUpdateEndedEvent();
        }
      }
    }

    public void DeepUpdateWithProtocol(BaseElement sourceEntity, IUpdateProtocol protocol, IEnumerable<string> temporaryExcludedFields = null)
    {
      using (BaseElement.DeepUpdateRunning())
      {
        // The partners are registered and the start is signalled before the self and null tests,
        // so even an update from itself or from null is recorded.
        protocol.AddUpdatePartners(sourceEntity, this);
        protocol.DeepUpdateStarted(this);

        if (this != sourceEntity)
        {
          if (sourceEntity == null)
          {
            return;
          }

          if (temporaryExcludedFields != null)
          {
            // The exclusions are stored in a static field of DeepUpdateHelper, so they apply to
            // everything updated until it is reset below.
            Collections.DeepUpdateHelper.temporaryExcludedFields = new HashSet<string>(temporaryExcludedFields);
          }

          // Owned lists and children are updated first, then this element's own fields and
          // notification through ShallowUpdate.
          Collections.DeepUpdateHelper.DeepUpdateWithProtocol(this, sourceEntity, protocol);

          this.ShallowUpdate(sourceEntity);

          if (temporaryExcludedFields != null)
          {
            Collections.DeepUpdateHelper.temporaryExcludedFields = null;
          }
        }
      }
    }

    internal virtual bool AreDeepUpdateIdentically(BaseElement sourceEntity)
    {
      if (this != sourceEntity)
      {
        // Same instance, or same runtime type and same Id; e.g. two loads of the same element
        // match, while a deep copy with its new Id does not.
        var retVal = sourceEntity != null && 
                     this.GetType().Equals(sourceEntity.GetType()) && 
                     this.Id.Equals(sourceEntity.Id);
        return retVal;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Empty hooks at this level for derived types to extend.
    /// </summary>
    internal virtual void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      // nothing to do at this level
    }

    public virtual void CheckAfterPaste()
    {
      // nothing to do at this level      
    }

    protected internal virtual void DeepUpdatedPreProcessing()
    {	
    }

    protected internal virtual void DeepUpdatedPostProcessing()
    {	
    }
    
    public object DeepCopy()
    {
      // Each call uses a fresh protocol, so separate copies never share mappings.
      ICopyProtocol protocol = new DeepCopyProtocol();
      object retTmpCopyObject = this.DeepCopyWithProtocol(protocol);

      return retTmpCopyObject;
    }

    public object DeepCopyWithProtocol(ICopyProtocol protocol)
    {
      object retTmpCopyObject = DeepCopy(protocol);
      // References pointing into the copied tree are resolved only after the whole tree exists,
      // then the protocol runs its checks.
      protocol.UpdateUnresolvedObjectReferences();
      protocol.CheckAfterCopy();

      BaseElement bc = retTmpCopyObject as BaseElement;
      // Only the root copy gets the source's owner here, and only when the copy itself passes
      // CheckIsWriteable; it is not added to any of the owner's lists.
      if ((bc != null) && ((bool)bc.CheckSetOwner(this.Owner)))              // check not really necessary anymore because no ref is required
      {
        bc.SetOwner(this.Owner);
      }

      return retTmpCopyObject;
    }
#endregion

    #region private methodes
    private void InitializeForDeepCopy(BaseElement source, IDictionary copyProtocol)
    {
      // Registers the copy before any child is copied, then gives it new identities.
      copyProtocol[source] = this;

      id = Guid.NewGuid();
      autosarUUID = System.Guid.NewGuid().ToString();
    }

    private void InitializePrimitivesForCopy(BaseElement source)
    {
      // The copy takes over the source's deleted state, and custom attributes are cloned rather
      // than shared.
      this.isDeleted = source.isDeleted;

      CopyCustomAttributes(source);
    }
    #endregion

    #region clone interface
    public object Clone()
    {
      // Same as DeepCopy, so a clone gets new ids, not the source's.
      return DeepCopy();
    }

    protected internal static void EvaluateResultForException(ElementCheckResult result)
    {
      // A passing result does nothing; a failing one throws the exception its factory creates.
      if (!(bool)result)
      {
        throw result.Exception;
      }
    }

    internal ElementCheckResult CheckPropertyGetterNotNullErrorHandling(object property, string propertyName)
    {
      ElementCheckResult check = ElementCheckResult.Empty;
      // Null fails with a PropertyIsNull message naming the property; any other value passes.
      if (property == null)
      {
        check &= new ElementCheckResult(() => new PropertyIsNullMessage(propertyName),
                                       () => new PropertyIsNullException(new PropertyIsNullMessage(propertyName)));
      }
      return check;
    }
    #endregion
#region inner class TempElementCreationMonitor
    /// <summary>
    /// Counts up on construction and down on Dispose; disposing more often than constructed throws,
    /// e.g. one scope disposed twice goes 1, 0 and then throws.
    /// </summary>
    internal class TempElementMonitor : IDisposable
    {
      internal TempElementMonitor()
      {
        BaseElement.createTempEntity++;
      }

      public void Dispose()
      {
        if (BaseElement.createTempEntity > 0)
        {
          BaseElement.createTempEntity--;
        }
        else
        {
          throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.TempElementCreationInconsistencyException(
            new TempElementCreationInconsistencyMessage());
        }
      }
    }
#endregion

#region inner class DeepUpdateRunningMonitor
    /// <summary>
    /// Same counting and failure rules for the deep update counter.
    /// </summary>
    internal class DeepUpdateMonitor : IDisposable
    {
      internal DeepUpdateMonitor()
      {
        BaseElement.deepUpdateRunning++;
      }

      public void Dispose()
      {
        if (BaseElement.deepUpdateRunning > 0)
        {
          BaseElement.deepUpdateRunning--;
        }
        else
        {
          throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.DeepUpdateRunningInconsistencyException(
            new DeepUpdateRunningInconsistencyMessage());
        }
      }
    }
    #endregion

    #region inner class OwnedEntitiesAttribute
    // all union lists that are directly owned by this entity
    [AttributeUsage(AttributeTargets.Field, Inherited=false,AllowMultiple=true)]
    internal sealed class OwnedEntitiesAttribute : UnionListAttribute
    {
      /// <summary>
      /// Created on first access and then reused, so ClassInfo registration and union list lookups
      /// share one attribute instance.
      /// </summary>
      private static OwnedEntitiesAttribute id = null;
      public static OwnedEntitiesAttribute ID
      {
        get
        {
          if (id == null)
          {
            id = new OwnedEntitiesAttribute();
          }
          return id;
        }
      }

      /// <summary>
      /// Gives the union list its fixed Guid and name; null means it has no containing list, unlike
      /// CustomAttributes.
      /// </summary>
      public OwnedEntitiesAttribute()
        : base(new Guid("{EB1F2046-2B0C-4e21-8080-C74E9099D5A1}"), "OwnedEntities", null)
      {
      }

      /// <summary>How the owned entity is reached from its owner.</summary>
      public enum CommonIntroduction
      {
        BackReference,
      }

      /// <summary>Whether a generic deep copy takes the owned entity along.</summary>
      public enum DeepCopyBehaviour
      {
        Uncopied,
      }

      /// <summary>
      /// An owned entity field that is reached in the given way and copied (or not) by a deep copy
      /// as given.
      /// </summary>
      public OwnedEntitiesAttribute(CommonIntroduction introduction, DeepCopyBehaviour deepCopyBehaviour)
        : this()
      {
        // The chained parameterless constructor first sets the union list identity.
        Introduction = introduction;
        CopyBehaviour = deepCopyBehaviour;
      }

      public CommonIntroduction Introduction { get; private set; }

      public DeepCopyBehaviour CopyBehaviour { get; private set; }

      /// <summary>
      /// Returns null for items that are not BaseElement.
      /// </summary>
      internal IEnumerable GetUnionListField(IBaseElement item)
      {
        BaseElement element = item as BaseElement;
        if (element != null)
        {
          return element.OwnedEntities;
        }
        return null;
      }
    }
    #endregion

    #region inner class CustomAttributesAttribute
    // all union lists that are directly owned by this entity
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
    protected sealed class CustomAttributesAttribute : UnionListAttribute
    {
      /// <summary>
      /// Created on first access and then reused.
      /// </summary>
      private static CustomAttributesAttribute id = null;
      public static CustomAttributesAttribute ID
      {
        get
        {
          if (id == null)
          {
            id = new CustomAttributesAttribute();
          }
          return id;
        }
      }

      /// <summary>
      /// Passes OwnedEntitiesAttribute.ID as the third base argument, whereas OwnedEntities passes
      /// null.
      /// </summary>
      public CustomAttributesAttribute()
        : base(new Guid("{DDCF545D-F604-4855-AEC1-3D431B8DFCDF}"), "CustomAttributes", OwnedEntitiesAttribute.ID)
      {
      }

      /// <summary>
      /// Returns the element's custom attributes, which is null when none exist, and null for items
      /// that are not BaseElement.
      /// </summary>
      internal IEnumerable GetUnionListField(IBaseElement item)
      {
        BaseElement element = item as BaseElement;
        if (element != null)
        {
          return element.CustomAttributes;
        }
        return null;
      }
    }
#endregion
    //
    // for handling deletion of object references it is necessary to flush the state before the 
    // deletion; on the other hand, deletion of a part of an element should be done within
    // one transaction to prevent partially deleted objects; the ORRefDeletionHelper ensures that
    // only on the first InternalDelete() within a tree the state is automatically flushed to
    // the database; this causes all object references to be deleted if the target of the reference
    // has set IsReferencedByOR flag
    //
    // after a dialog has been opened for editing (which causes a separate nested transaction) ensure
    // that the states are flushed by adding the 
    // torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.ORRefDeletionHelper object to ensure a
    // flush whenever necessary
    // 

    public class ORRefDeletionHelper : IDisposable
    {
      /// <summary>
      /// The first helper of a nesting claims the current deletion with its own Guid and requests a
      /// flush; nested helpers get other Guids and change nothing, e.g. outer G1 sets the id, inner
      /// G2 leaves it, disposing G1 clears it.
      /// </summary>
      public static ORRefDeletionHelper GetHelper()
      {
        Guid id = Guid.NewGuid();
        if (currentDeletionID == Guid.Empty)
        {
          currentDeletionID = id;
          updatedORRefs = true;
        }
        return new ORRefDeletionHelper(id);
      }

      private Guid deletionID = Guid.Empty;
      private ORRefDeletionHelper(Guid delID)
      {
        deletionID = delID;
      }

      public void Dispose()
      {
        // Only the helper that claimed the deletion clears it, so disposing a nested helper leaves
        // the outer scope active.
        if (this.deletionID == currentDeletionID)
        {
          currentDeletionID = Guid.Empty;
        }
      }

      public static bool IsFlushNecessary
      {
        // True while references were changed since the last flush or no deletion scope is active,
        // so outside scopes every reference lookup flushes.
        get { return updatedORRefs || currentDeletionID == Guid.Empty; }
      }

      public static void AddUpdatedORRef(ObjectReference reference)
      {
        // Requests a flush on the next reference lookup.
        updatedORRefs = true;
      }

      public static void FlushDone()
      {
        updatedORRefs = false;
      }


      private static Guid currentDeletionID = Guid.Empty;
      private static bool updatedORRefs = false;
    }

    #region SystemPlatform stuff

    /////////////////////////////////////////      /////////////////////////////////////
    // ORMapper stuff                           // ORMapper stuff                    //
    /////////////////////////////////////////      /////////////////////////////////////

    #region ORMapper interface
    public void InitializeTransients(InitOperation initOperation)
    {
      // Runs only once, only for hollow loads and only for elements in the default scope; the flag
      // is set before InitializeByORMapper so re-entrant calls skip.
      if (!isInitializedByORMapper && 
          initOperation == InitOperation.Hollow &&
          Pool.CheckIsElementInDefaultScope(this))
      {
        isInitializedByORMapper = true;
        // During a temp scope the counter is zeroed around initialization so subscriptions and
        // dirty tracking made there are not dropped, then the old count is restored.
        if (CreateTempEntity)
        {
          int createTempEntityOld = createTempEntity;
          createTempEntity = 0;
          InitializeByORMapper();
          createTempEntity = createTempEntityOld;
        }
        else
        {
          InitializeByORMapper();
        }
      }
    }


    /// <summary>
    /// Empty at this level; derived types set up transient state here.
    /// </summary>
    public virtual void InitializeByORMapper()
    {
      // do nothing
    }

    public virtual void PostLoad()
    {
      // Uses the static pool to report one progress step per loaded element.
      pool.LoadProjectProgressStep();
    }

    public virtual void PreRemove(IObjectScope objectScope)
    {
      // Removes the owned custom attributes from the object scope before this element is removed
      // and drops the field.
      if (this.customAttributes != null)
      {
        objectScope.Remove(this.customAttributes);
        this.customAttributes = null;
      }
    }

    public virtual void PreStore()
    {
      // do nothing
    }
    #endregion

#region Synchronizing updates of ObjectReferences to their destination BaseElements
    /// <summary>
    /// The base has nothing to synchronize and returns an empty list.
    /// </summary>
    public virtual List<ElementCheckResult> SynchronizeObjectReferences()
    {
      return new List<ElementCheckResult>();
    }
#endregion 
    /////////////////////////////////////////      /////////////////////////////////////
    // ownerId recalculation handling           // ownerId recalculation handling    //
    /////////////////////////////////////////      /////////////////////////////////////
    #region ownerId recalculation handling
    // Must only be used by SystemPlatform internally
    // After status change caused by ORMapper after dialogs, the ownerIds in affected entities my be wrong.
    // Recalculate ownerids to the values they should have. Remember the old values before recalculation
    // and fire correct events because during the Databinding the TreeView is notified.
    public static IList<DelayedChangedEvents> CreateEventsForAppliedDialog(
      System.Collections.Generic.Dictionary<Guid, StatusStruct> changes)  // <Guid, Entity1old, Entity1new, Status>
    {
      // For each change whose old element is absent or not deleted: new elements are skipped,
      // dirty ones are compared by FindChanges, and removed ones fire their delete events and
      // queue a refresh of their live owner; the queued events are fired later by
      // FireDelayedEventsForAppliedDialog.
      IList<DelayedChangedEvents> events = new List<DelayedChangedEvents>();
      foreach (KeyValuePair<Guid, StatusStruct> change in changes)
      {
        BaseElement currentEntityOld = (BaseElement)change.Value.Elementold;
        if (currentEntityOld == null || !currentEntityOld.IsDeleted) // added instances only have no old element
        {
          switch (change.Value.Statusnew)                         // only elements which have new state EXSTING_UNMODIFIED can possibly change ownership
          {
            case StatusStruct.StatusEnum.isNew:
              break;
            case StatusStruct.StatusEnum.isDirty:
              events.Add(FindChanges(changes, currentEntityOld, ((BaseElement)change.Value.Elementnew)));
              break;
            case StatusStruct.StatusEnum.isRemoved:
              currentEntityOld.FireDeleteEvent();
              if (currentEntityOld.Owner != null)
              {
                if (!currentEntityOld.Owner.IsDeleted)
                {
                  events.Add(new DelayedChangedEvents(currentEntityOld.Owner));
                }
              }
              break;
            default:
              break;

          }
        }
      }
      return events;
    }

    /// <summary>
    /// Compares each element list of the old and new state: removed entries in the old list and new
    /// entries in the new list become queued list events with their positions.
    /// </summary>
    private static DelayedChangedEvents
      FindChanges(Dictionary<Guid, StatusStruct> changes, BaseElement oldElement, BaseElement newElement)
    {
      DelayedChangedEvents retValue = new DelayedChangedEvents(oldElement);
      Hashtable removedList = new Hashtable();
      Hashtable pureAddedList = new Hashtable();

      // The element list field names come from the old element's ClassInfo and are looked up on
      // both the old and new element.
      IEnumerable<string> allElementListFieldnames = oldElement.ClassInfo.GetAllElementListFieldnames();
      foreach (string fieldname in allElementListFieldnames)
      {
        Hashtable deletedChilds = new Hashtable();
        Hashtable addedChilds = new Hashtable();
        Collections.IEntityList oldList = oldElement.ClassInfo.GetElementList<Collections.IEntityList>(oldElement, fieldname);
        Collections.IEntityList newList = newElement.ClassInfo.GetElementList<Collections.IEntityList>(newElement, fieldname); ;
        int newFirstIndex = 0;
        if (oldList != null)
        {
          foreach (IBaseElement oldEntity in oldList)
          {
            // The read is kept for its side effect; the value is not used.
            object forceDelayedInitialization = ((BaseElement)oldEntity).AutosarUUID; // little hack: loading of transient fields
            if (changes.ContainsKey(oldEntity.Id))
            {
              if (changes[oldEntity.Id].Statusnew == StatusStruct.StatusEnum.isRemoved)
              {
                // Example: old list [a, b, c] with b marked removed queues EntityRemoved for b at
                // index 1.
                retValue.ListChangedEvents.Add(
                  new EventArgsInformation(
                    Collections.EntityListChangedType.EntityRemoved, oldList, newFirstIndex, oldEntity));
              }
            }
            // Each Id may appear only once per list; Hashtable.Add throws ArgumentException for a
            // duplicate.
            deletedChilds.Add(oldEntity.Id, newFirstIndex);
            newFirstIndex++;
          }
        }

        if (newList != null)
        {
          newFirstIndex = 0;
          foreach (IBaseElement newEntity in newList)
          {
            // Hollow entries are skipped without loading them, but the index still advances, e.g.
            // in [a, h, c, d] with h hollow and d new, d is queued at index 3.
            if (Telerik.OpenAccess.Database.GetContext(newEntity).IsHollow(newEntity))
            {
              newFirstIndex++;
              continue;
            }
            object forceDelayedInitialization = ((BaseElement)newEntity).AutosarUUID; // little hack: loading of transient fields
            if (changes.ContainsKey(newEntity.Id))          // all changed elements are in changes except second added object reference target e.g. derived to same part
            {
              if (changes[newEntity.Id].Statusnew == StatusStruct.StatusEnum.isNew)
              {
                // The added event stores the old list as its target list, not the new one.
                retValue.ListChangedEvents.Add(
                  new EventArgsInformation(
                    Collections.EntityListChangedType.EntityAdded, oldList, newFirstIndex, newEntity));
              }
            }
            addedChilds.Add(newEntity.Id, newFirstIndex);
            newFirstIndex++;
          }
        }

        if (oldList != null)
        {
          foreach (Guid deletedEntityGuid in deletedChilds.Keys)
          {
            if (!addedChilds.Contains(deletedEntityGuid))
            {
              if (changes.ContainsKey(deletedEntityGuid))
              {
                if (changes[deletedEntityGuid].Statusnew != StatusStruct.StatusEnum.isDirty)
                {
                  continue;
                }
              }
              pureAddedList.Add(deletedEntityGuid, 
                new System.Collections.Generic.KeyValuePair<IEnumerable, int>(oldList, (int)deletedChilds[deletedEntityGuid]));
            }
            else
            {
              addedChilds.Remove(deletedEntityGuid);
            }
          }

          foreach (Guid addedEntityGuid in addedChilds.Keys)
          {
            if (!deletedChilds.Contains(addedEntityGuid))
            {
              if (changes.ContainsKey(addedEntityGuid))
              {
                if (changes[addedEntityGuid].Statusnew != StatusStruct.StatusEnum.isDirty)
                {
                  continue;
                }
              }
              removedList.Add(addedEntityGuid,
                new System.Collections.Generic.KeyValuePair<IEnumerable, int>(oldList, (int)addedChilds[addedEntityGuid]));
            }
          }
        }

      }
      return retValue;
    }

    public static void FireDelayedEventsForAppliedDialog(IList<DelayedChangedEvents> delayedEvents)   // <Guid, Entity1old, Entity1new, Status>
    {
      // now run the events to fire the notifications.
      foreach (DelayedChangedEvents delayedEvent in delayedEvents)
      {
        // Removed events reuse the stored item; added events fetch the item again from the pool by
        // type and Guid, and fall back to the owner's list for it when no list was stored.
        BaseElement owningElement = delayedEvent.OwningElement;
        foreach (EventArgsInformation eventArgs in delayedEvent.ListChangedEvents)
        {
          object list = eventArgs.FirstList;
          torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs args;
          switch(eventArgs.ListChangedType)
          {
            case Collections.EntityListChangedType.EntityRemoved:
              args = Collections.EntityListChangedEventArgs.RemoveItem((Collections.IReadOnlyBaseEntityList)list, eventArgs.FirstIndex, eventArgs.RemovedItem);
              break;
            case Collections.EntityListChangedType.EntityAdded:
              Collections.IReadOnlyBaseEntityList readonlyList = (Collections.IReadOnlyBaseEntityList)list;
              IBaseElement addedEntity = (IBaseElement)((IPoolGetObject)Pool).GetObject(eventArgs.AddedItemType, eventArgs.AddedItemGuid, true);
              if (readonlyList == null)
              {
                readonlyList = (Collections.IReadOnlyBaseEntityList)(owningElement.ClassInfo.GetListForElement(addedEntity, owningElement));
              }
              args = Collections.EntityListChangedEventArgs.AddItem(readonlyList, eventArgs.FirstIndex, addedEntity);
              break;
            case Collections.EntityListChangedType.Clear:
            case Collections.EntityListChangedType.Reorganized:
            case Collections.EntityListChangedType.EntitiesRemoved:
            case Collections.EntityListChangedType.EntityInserted:
            case Collections.EntityListChangedType.EntityReplaced:
            case Collections.EntityListChangedType.EntitiesReplaced:
            case Collections.EntityListChangedType.EntityMovedInside:
            case Collections.EntityListChangedType.EntitiesMovedInside:
            case Collections.EntityListChangedType.EntityMovedOutside:
            case Collections.EntityListChangedType.EntitiesMovedOutside:
            default:
              // Any other change kind throws, because FindChanges only produces added and removed
              // events.
              throw new NotImplementedException("Only EntityListChangedTypes EntityAdded and EntityRomved are supported.");
          }
          // The args are built even when no list was stored, but only sent when one exists.
          if (eventArgs.FirstList != null)    // if entities in combination with object references are removed, the event is null, see method FindChanges
          {
            ((Collections.IInternalEntityList)(eventArgs.FirstList)).NotifyListChanged(args);
          }
        }
        // The owner always receives an all-properties notification, and an object reference's
        // owner receives one too.
        owningElement.FireNotifyForProperties();
        if (owningElement is IObjectReference)
        {
          if (owningElement.Owner != null)
          {
            owningElement.Owner.FireNotifyForProperties();
          }
        }
      }
    }
    #endregion
    /////////////////////////////////////////      /////////////////////////////////////
    // End of ORMapper stuff                    // End of ORMapper stuff             //
    /////////////////////////////////////////      /////////////////////////////////////
    
    void IBaseElementForPool.CallInternalDeleteForPool()
    {
      // Lets the pool run the full InternalDelete, including the CheckDelete exception and the
      // reference notifications.
      this.InternalDelete();
    }

    void IBaseElementForPool.CallNotifyPropertyChangedForPool(string propertyName)
    {
      // Lets the pool send a notification that also marks the project dirty.
      this.NotifyPropertyChanged(propertyName);
    }
    #endregion

  }
}
