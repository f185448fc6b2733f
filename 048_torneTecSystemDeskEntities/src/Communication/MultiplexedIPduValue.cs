/*
 * Holds the persistent model entity for a multiplexed IPDU: a selector field (start position,
 * length, byte order), an owned static part and an owned, ordered list of dynamic parts. Each read
 * or write of these five fields goes through a static accessor pair. The accessor defers to the
 * OpenAccess state manager when one is attached and otherwise uses the plain field. Public members
 * are layered: Check* tests writeability and value ranges, Try* applies a change only when the
 * check passes and then raises a change notification, and the plain setters and Add/Remove/Move
 * methods turn a failed result into an exception. The internal IList overrides send generic list
 * operations to the dynamic-part methods when the list is this entity's own dynamicParts, and to
 * the base class otherwise.
 */
namespace torneTec.SystemDesk.Entities.Communication { 
  using System.Diagnostics;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Security;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;
  using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
  
  [Persistent]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  [EntityFoundation.FoundationAttributes.ElementTypeName("Multiplexed IPDU")]
  [EntityFoundation.FoundationAttributes.StandardIcon(typeof(CommunicationResources), "_033623_16")]
  [Serializable]
  [EntityFoundation.FoundationAttributes.ContextID(101, 820, 12)]
  [EntityFoundation.FoundationAttributes.IsSearchable]
  public sealed class MultiplexedIPduValue : IPduValue, IChildSortableEntity, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    
    /// <summary>
    /// Selector field start position. When set through SelectorFieldStartPosition it is kept at
    /// zero or above; the raw accessors and the DomainClassInfo setter do not run that check.
    /// </summary>
    private int selectorFieldStartPosition;
    
    /// <summary>
    /// Selector field length. The property setter rejects negative values; raw accessor writes skip
    /// the check.
    /// </summary>
    private int selectorFieldLength;
    
    /// <summary>
    /// Byte order of the selector field. Changing it through the property only checks that the
    /// entity is writeable; there is no value check.
    /// </summary>
    private ByteOrderEnum selectorFieldByteOrder;
    
    /// <summary>
    /// Optional owned static part. It is null after the public constructors, and
    /// DeletePropertyChild clears it when that child is deleted.
    /// </summary>
    [Namespace.OwnedMembers]
    private StaticPartValue staticPart;
    
    /// <summary>
    /// Ordered list of owned dynamic parts. Initialize creates it with this entity as owner. The
    /// private ORM constructor does not call Initialize, so on those instances the field is only
    /// filled through the state manager.
    /// </summary>
    [Namespace.OwnedMembers]
    private OrderedEntityList<DynamicPartValue> dynamicParts;
    
    /// <summary>
    /// One DomainClassInfo shared by all instances, built on first use in GetDomainClassInfo.
    /// </summary>
    private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

    #region Data Access (Enhanced Classes)
    /// <summary>
    /// Reads dynamicParts, which is local slot 0 shifted past the inherited fields. When a state
    /// manager is attached and reports the field as not loaded, the value comes from
    /// getObjectField, which also receives the current field value. Otherwise the field is returned
    /// directly. Unlike the integer getters, no flags test comes first.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<DynamicPartValue> OpenAccessEnhancedGetdynamicParts(MultiplexedIPduValue a) {
     StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
     if (stateManager_ != null) {
      int field_ = 0 + OpenAccessEnhancedInheritedFieldCount;
      if (!stateManager_.isLoaded(a, field_)) {
       return ((OrderedEntityList<DynamicPartValue>)(stateManager_.getObjectField(a, field_, a.dynamicParts)));
      }
     }
     return a.dynamicParts;
    }
    /// <summary>
    /// With a state manager attached, both the old and the new list go to setObjectField, so the
    /// manager sees the change. Without one, the field is simply assigned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdynamicParts(MultiplexedIPduValue a, OrderedEntityList<DynamicPartValue> value) {
     StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
     if (stateManager_ != null) {
      stateManager_.setObjectField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.dynamicParts, value);
     }
     else a.dynamicParts = value;
    }
    /// <summary>
    /// The scalar getters consult the state manager only when OpenAccessEnhancedFlags is positive.
    /// With flags at zero or below, the field is read directly even if a manager is attached. The
    /// enum is stored and fetched as an int and cast back.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ByteOrderEnum OpenAccessEnhancedGetselectorFieldByteOrder(MultiplexedIPduValue a) {
     if (a.OpenAccessEnhancedFlags > 0) {
      StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
      if (stateManager_ != null) {
       int field_ = 1 + OpenAccessEnhancedInheritedFieldCount;
       if (!stateManager_.isLoaded(a, field_)) {
        return unchecked(((ByteOrderEnum)(stateManager_.getIntField(a, field_, (int)(a.selectorFieldByteOrder)))));
       }
      }
     }
     return a.selectorFieldByteOrder;
    }
    /// <summary>
    /// The scalar setters route through setIntField only when the flags are non-zero and a manager
    /// exists. In every other case the field is written in place. The enum travels as its int
    /// value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetselectorFieldByteOrder(MultiplexedIPduValue a, ByteOrderEnum value) {
     if (a.OpenAccessEnhancedFlags != 0) {
      StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
      if (stateManager_ != null) {
       stateManager_.setIntField(a, 1 + OpenAccessEnhancedInheritedFieldCount, (int)(a.selectorFieldByteOrder), (int)(value));
      }
      else a.selectorFieldByteOrder = value;
     }
     else a.selectorFieldByteOrder = value;
    }
    /// <summary>
    /// Same pattern as the byte-order getter, for local slot 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetselectorFieldLength(MultiplexedIPduValue a) {
     if (a.OpenAccessEnhancedFlags > 0) {
      StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
      if (stateManager_ != null) {
       int field_ = 2 + OpenAccessEnhancedInheritedFieldCount;
       if (!stateManager_.isLoaded(a, field_)) {
        return unchecked(stateManager_.getIntField(a, field_, a.selectorFieldLength));
       }
      }
     }
     return a.selectorFieldLength;
    }
    /// <summary>
    /// Same pattern as the byte-order setter, for local slot 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetselectorFieldLength(MultiplexedIPduValue a, int value) {
     if (a.OpenAccessEnhancedFlags != 0) {
      StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
      if (stateManager_ != null) {
       stateManager_.setIntField(a, 2 + OpenAccessEnhancedInheritedFieldCount, a.selectorFieldLength, value);
      }
      else a.selectorFieldLength = value;
     }
     else a.selectorFieldLength = value;
    }
    /// <summary>
    /// Same pattern, for local slot 3 (selector start position).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetselectorFieldStartPosition(MultiplexedIPduValue a) {
     if (a.OpenAccessEnhancedFlags > 0) {
      StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
      if (stateManager_ != null) {
       int field_ = 3 + OpenAccessEnhancedInheritedFieldCount;
       if (!stateManager_.isLoaded(a, field_)) {
        return unchecked(stateManager_.getIntField(a, field_, a.selectorFieldStartPosition));
       }
      }
     }
     return a.selectorFieldStartPosition;
    }
    /// <summary>
    /// Same pattern, for local slot 3.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetselectorFieldStartPosition(MultiplexedIPduValue a, int value) {
     if (a.OpenAccessEnhancedFlags != 0) {
      StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
      if (stateManager_ != null) {
       stateManager_.setIntField(a, 3 + OpenAccessEnhancedInheritedFieldCount, a.selectorFieldStartPosition, value);
      }
      else a.selectorFieldStartPosition = value;
     }
     else a.selectorFieldStartPosition = value;
    }
    /// <summary>
    /// Object-field getter for local slot 4. As with dynamicParts, there is no flags test, only the
    /// state-manager and loaded checks.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static StaticPartValue OpenAccessEnhancedGetstaticPart(MultiplexedIPduValue a) {
     StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
     if (stateManager_ != null) {
      int field_ = 4 + OpenAccessEnhancedInheritedFieldCount;
      if (!stateManager_.isLoaded(a, field_)) {
       return ((StaticPartValue)(stateManager_.getObjectField(a, field_, a.staticPart)));
      }
     }
     return a.staticPart;
    }
    /// <summary>
    /// Object-field setter for local slot 4. It passes the old and new static part to the manager,
    /// or assigns directly when none is attached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetstaticPart(MultiplexedIPduValue a, StaticPartValue value) {
     StateManager stateManager_ = a.OpenAccessEnhancedStateManager;
     if (stateManager_ != null) {
      stateManager_.setObjectField(a, 4 + OpenAccessEnhancedInheritedFieldCount, a.staticPart, value);
     }
     else a.staticPart = value;
    }
    #endregion

    #region OpenAccess-Metadata
    /// <summary>
    /// The number of persistent fields declared by this class. It matches the five entries
    /// registered in the static constructor.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount = 5;
    /// <summary>
    /// Offset added to each local slot to get the global field number. For example, if IPduValue
    /// reported 12 managed fields, dynamicParts would be field 12 and staticPart field 16.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount = IPduValue.OpenAccessEnhancedGetManagedFieldCount();
    static MultiplexedIPduValue() {
     // The order of this array sets local slots 0 to 4: dynamicParts, selectorFieldByteOrder,
     // selectorFieldLength, selectorFieldStartPosition, staticPart. Every accessor and both switch
     // statements use the same numbering, so reordering these entries means changing all of them
     // together.
     System.Reflection.FieldInfo[] persistentFields_ = new System.Reflection.FieldInfo[5];
     persistentFields_[0] = typeof(MultiplexedIPduValue).GetField("dynamicParts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
     persistentFields_[1] = typeof(MultiplexedIPduValue).GetField("selectorFieldByteOrder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
     persistentFields_[2] = typeof(MultiplexedIPduValue).GetField("selectorFieldLength", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
     persistentFields_[3] = typeof(MultiplexedIPduValue).GetField("selectorFieldStartPosition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
     persistentFields_[4] = typeof(MultiplexedIPduValue).GetField("staticPart", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
     System.Type persistentParent_ = typeof(IPduValue);
     // Registers the type, its persistent fields, its persistent parent IPduValue, and an instance
     // made with the private ORM constructor.
     Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MultiplexedIPduValue), persistentFields_, persistentParent_, new MultiplexedIPduValue());
    }
    
    /// <summary>
    /// Total managed fields seen from this class: its own five plus the inherited count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() { 
     return 5 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    /// <summary>
    /// The state manager pushes a value into one field. Subtracting the inherited count picks the
    /// local slot, so fieldNo equal to the inherited count plus 2 writes selectorFieldLength. Any
    /// number outside 0 to 4 after the subtraction is passed to the base class. Enum values arrive
    /// as ints and are cast back.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNo) {
     switch (((fieldNo - OpenAccessEnhancedInheritedFieldCount))) {
      case 0:
       dynamicParts = ((OrderedEntityList<DynamicPartValue>)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)));
       return;
      case 1:
       selectorFieldByteOrder = ((ByteOrderEnum)(OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo)));
       return;
      case 2:
       selectorFieldLength = ((int)(OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo)));
       return;
      case 3:
       selectorFieldStartPosition = ((int)(OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo)));
       return;
      case 4:
       staticPart = ((StaticPartValue)(OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo)));
       return;
      default:
       base.OpenAccessEnhancedReplaceField(fieldNo);
       return;
     }
    }
    
    /// <summary>
    /// Reverse of ReplaceField: hands the current raw field value to the state manager. It uses the
    /// same slot numbering and converts the byte-order enum to int.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNo) {
     switch (((fieldNo - OpenAccessEnhancedInheritedFieldCount))) {
      case 0:
       OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, dynamicParts);
       return;
      case 1:
       OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, ((int)(selectorFieldByteOrder)));
       return;
      case 2:
       OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, selectorFieldLength);
       return;
      case 3:
       OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, selectorFieldStartPosition);
       return;
      case 4:
       OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, staticPart);
       return;
      default:
       base.OpenAccessEnhancedProvideField(fieldNo);
       return;
     }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int fieldNo) {
    }
    
    /// <summary>
    /// Both NewInstance overloads build a bare instance through the private constructor (no list is
    /// created), then attach the state manager, then set the flags. This overload does not use
    /// keyObject.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object keyObject) {
     MultiplexedIPduValue instance = new MultiplexedIPduValue();
     instance.OpenAccessEnhancedReplaceStateManager(stateManager);
     instance.OpenAccessEnhancedReplaceFlags();
     return instance;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
     MultiplexedIPduValue instance = new MultiplexedIPduValue();
     instance.OpenAccessEnhancedReplaceStateManager(stateManager);
     instance.OpenAccessEnhancedReplaceFlags();
     return instance;
    }
    
    /// <summary>
    /// Returns the base class's clone cast to this type. This class copies no fields of its own
    /// here; the deep copy path is DeepCopy.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone() {
     MultiplexedIPduValue clone = ((MultiplexedIPduValue)(base.OpenAccessEnhancedMemberwiseClone()));
     return clone;
    }
    #endregion

    #region Constructors
    /// <summary>
    /// For internal use only. Required for ORM.
    /// </summary>
    [Obsolete("Only for ORM purposes")]
    private MultiplexedIPduValue() : 
            base() {
    }
    
    /// <summary>
    /// After the base sets name and owner, the constructor creates the empty dynamic-part list. The
    /// static part stays null until assigned.
    /// </summary>
    public MultiplexedIPduValue(string name, CommunicationFolderValue owner) : 
            base(name, owner) {
      InitializeByConstructor();
    }
    
    /// <summary>
    /// Builds a unique default name in the owner folder from the resource name, with no proposal.
    /// </summary>
    public MultiplexedIPduValue(CommunicationFolderValue owner) : 
            this(DefaultName(owner, null), owner) {
    }
    
    /// <summary>
    /// Copy constructor used by DeepCopy. The static part is deep-copied only when the source has
    /// one, and the dynamic list is always deep-copied through the same copy protocol. Primitives
    /// are copied next. Last, the copied children are re-owned to this entity, which requires the
    /// copies to exist already.
    /// </summary>
    private MultiplexedIPduValue(MultiplexedIPduValue source, ICopyProtocol copyProtocol) : 
            base(source, copyProtocol) {
      if (OpenAccessEnhancedGetstaticPart(source) != null) {
        OpenAccessEnhancedSetstaticPart(this, OpenAccessEnhancedGetstaticPart(source).DeepCopy(copyProtocol) as StaticPartValue);
      }
      else {
        OpenAccessEnhancedSetstaticPart(this, null);
      }
      OpenAccessEnhancedSetdynamicParts(this, OpenAccessEnhancedGetdynamicParts(source).DeepCopy(copyProtocol) as OrderedEntityList<DynamicPartValue>);
      this.InitializePrimitivesForCopy(source);
      this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetstaticPart(this));
      OpenAccessEnhancedGetdynamicParts(this).UpdateEntityListOwnerAfterCopy(this);
    }
    #endregion

    #region Methods for initialization
    /// <summary>
    /// Delegates naming to Namespace.CreateNewDefaultName, scoped to the given folder.
    /// </summary>
    private static string DefaultName(CommunicationFolderValue owner, string proposalName) {
      return Namespace.CreateNewDefaultName(owner, CommunicationResources.MultiplexedIPduValueName, proposalName);
    }
    
    /// <summary>
    /// Initializes attributes of the entity.
    /// </summary>
    private void Initialize() {
      // Creates the dynamic-part list owned by this entity. It runs only on the public-constructor
      // path.
      OpenAccessEnhancedSetdynamicParts(this, new OrderedEntityList<DynamicPartValue>(this));
    }
    
    private void InitializeByConstructor() {
      this.Initialize();
    }
    
    /// <summary>
    /// When the deleted child is the current static part (compared by reference), it is cleared
    /// through the StaticPart property. That runs the writeability check, may throw, and raises the
    /// property change. Any other child goes to the base class.
    /// </summary>
    protected override bool DeletePropertyChild(BaseElement child) {
      if (ReferenceEquals(child, OpenAccessEnhancedGetstaticPart(this))) {
        this.StaticPart = null;
        return true;
      }
      return base.DeletePropertyChild(child);
    }
    #endregion

    #region Properties
    /// <summary>
    /// The getter reads the raw value. The setter runs TrySetSelectorFieldStartPosition and throws
    /// when the result is false; for example, -1 yields a StartPositionInvalid exception.
    /// </summary>
    [UncheckedGetter]
    [FieldAlias("selectorFieldStartPosition")]
    [Category("Debug")]
    [PropertyChangedEvent]
    public int SelectorFieldStartPosition {
      get {
        return OpenAccessEnhancedGetselectorFieldStartPosition(this);
      }
      set {
        ElementCheckResult result = this.TrySetSelectorFieldStartPosition(value);
        BaseElement.EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Writes and notifies only when the value actually differs, so setting the same number twice
    /// raises one notification. DontUpdateCounter is passed with the change.
    /// </summary>
    private void SetSelectorFieldStartPosition(int value) {
      if (OpenAccessEnhancedGetselectorFieldStartPosition(this) != value) {
        OpenAccessEnhancedSetselectorFieldStartPosition(this, value);
        this.UpdateAfterPrimitiveChange("SelectorFieldStartPosition", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    
    /// <summary>
    /// Applies the value only when the combined check result is true, and returns that result
    /// either way so callers can inspect it without an exception.
    /// </summary>
    public ElementCheckResult TrySetSelectorFieldStartPosition(int value) {
      ElementCheckResult result = this.CheckSetSelectorFieldStartPosition(value);
      if (result) {
        SetSelectorFieldStartPosition(value);
      }
      return result;
    }
    
    /// <summary>
    /// Writeability is checked first. The range test runs only when writeability is not false, and
    /// both results are combined with the &amp; operator.
    /// </summary>
    public ElementCheckResult CheckSetSelectorFieldStartPosition(int value) {
      ElementCheckResult result = this.CheckIsWriteable();
      if (!result.IsFalse()) {
        result = (result & this.IsSelectorFieldStartPositionValid(value));
      }
      return result;
    }
    
    /// <summary>
    /// Zero is accepted and any negative value is rejected. The message and the exception are built
    /// lazily through delegates, only if someone asks for them.
    /// </summary>
    private ElementCheckResult IsSelectorFieldStartPositionValid(int value) {
      if ((value < 0)) {
        return new ElementCheckResult(
              new GetMessageDelegate(() => new Communication.Messages.StartPositionInvalidMessage(value)),
              new GetExceptionDelegate(() => new Communication.Exceptions.StartPositionInvalidException(new Communication.Messages.StartPositionInvalidMessage(value))));
      }
      return ElementCheckResult.Empty;
    }
    
    /// <summary>
    /// The getter returns the raw length. The setter throws when TrySetSelectorFieldLength fails,
    /// for instance with a LengthInvalid exception for -5.
    /// </summary>
    [UncheckedGetter]
    [FieldAlias("selectorFieldLength")]
    [Category("Debug")]
    [PropertyChangedEvent]
    public int SelectorFieldLength {
      get {
        return OpenAccessEnhancedGetselectorFieldLength(this);
      }
      set {
        ElementCheckResult result = this.TrySetSelectorFieldLength(value);
        BaseElement.EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Writes and notifies only on an actual change.
    /// </summary>
    private void SetSelectorFieldLength(int value) {
      if (OpenAccessEnhancedGetselectorFieldLength(this) != value) {
        OpenAccessEnhancedSetselectorFieldLength(this, value);
        this.UpdateAfterPrimitiveChange("SelectorFieldLength", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    
    public ElementCheckResult TrySetSelectorFieldLength(int value) {
      ElementCheckResult result = this.CheckSetSelectorFieldLength(value);
      if (result) {
        SetSelectorFieldLength(value);
      }
      return result;
    }
    
    /// <summary>
    /// Writeability first, then the non-negative length test, combined with &amp;.
    /// </summary>
    public ElementCheckResult CheckSetSelectorFieldLength(int value) {
      ElementCheckResult result = this.CheckIsWriteable();
      if (!result.IsFalse()) {
        result = (result & this.IsSelectorFieldLengthValid(value));
      }
      return result;
    }
    
    /// <summary>
    /// Length 0 passes and negative lengths fail, with a lazily created message and exception.
    /// </summary>
    private ElementCheckResult IsSelectorFieldLengthValid(int value) {
      if ((value < 0)) {
        return new ElementCheckResult(
              new GetMessageDelegate(() => new Communication.Messages.LengthInvalidMessage(value)),
              new GetExceptionDelegate(() => new Communication.Exceptions.LengthInvalidException(new Communication.Messages.LengthInvalidMessage(value))));
      }
      return ElementCheckResult.Empty;
    }
    
    [UncheckedGetter]
    [FieldAlias("selectorFieldByteOrder")]
    [Category("Debug")]
    [PropertyChangedEvent]
    public ByteOrderEnum SelectorFieldByteOrder {
      get {
        return OpenAccessEnhancedGetselectorFieldByteOrder(this);
      }
      set {
        ElementCheckResult result = this.TrySetSelectorFieldByteOrder(value);
        BaseElement.EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Writes and notifies only when the enum value changes.
    /// </summary>
    private void SetSelectorFieldByteOrder(ByteOrderEnum value) {
      if (OpenAccessEnhancedGetselectorFieldByteOrder(this) != value) {
        OpenAccessEnhancedSetselectorFieldByteOrder(this, value);
        this.UpdateAfterPrimitiveChange("SelectorFieldByteOrder", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    
    public ElementCheckResult TrySetSelectorFieldByteOrder(ByteOrderEnum value) {
      ElementCheckResult result = this.CheckSetSelectorFieldByteOrder(value);
      if (result) {
        SetSelectorFieldByteOrder(value);
      }
      return result;
    }
    
    public ElementCheckResult CheckSetSelectorFieldByteOrder(ByteOrderEnum value) {
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }
    
    [UncheckedGetter]
    [FieldAlias("staticPart")]
    [Category("Debug")]
    [PropertyChangedEvent]
    public StaticPartValue StaticPart {
      get {
        return OpenAccessEnhancedGetstaticPart(this);
      }
      set {
        ElementCheckResult result = this.TrySetStaticPart(value);
        BaseElement.EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Only writeability is tested, so any value, including null, passes.
    /// </summary>
    public ElementCheckResult CheckSetStaticPart(StaticPartValue value) {
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }
    
    public ElementCheckResult TrySetStaticPart(StaticPartValue value) {
      ElementCheckResult result = this.CheckSetStaticPart(value);
      if (result) {
        SetStaticPart(value);
      }
      return result;
    }
    
    /// <summary>
    /// Changes are detected by reference identity. UpdateAfterPropertyChange gets both the old and
    /// the new element so each can be updated.
    /// </summary>
    private void SetStaticPart(StaticPartValue value) {
      if ((ReferenceEquals(OpenAccessEnhancedGetstaticPart(this), value) == false)) {
        BaseElement oldValue = OpenAccessEnhancedGetstaticPart(this);
        OpenAccessEnhancedSetstaticPart(this, value);
        this.UpdateAfterPropertyChange(oldValue, value, "StaticPart");
      }
    }
    
    /// <summary>
    /// Moves the static part to another multiplexed IPDU. The result combines, in order: this
    /// entity is writeable, the new owner accepts the part, and the IsPropertyNull result for the
    /// current part. Each later check runs only if the previous combined result is not false.
    /// </summary>
    public ElementCheckResult TryMoveStaticPartTo(MultiplexedIPduValue newOwner) {
      ElementCheckResult result = this.CheckIsWriteable();
      if (!result.IsFalse()) {
        result = (result & newOwner.CheckSetStaticPart(OpenAccessEnhancedGetstaticPart(this)));
      }
      if (!result.IsFalse()) {
        result = (result & ElementCheckResultHelper.IsPropertyNull(OpenAccessEnhancedGetstaticPart(this), "StaticPart"));
      }
      if (result) {
        // The part is cleared on this entity, and that change is announced, before it is set on
        // the new owner. This way it is never held by both at once.
        StaticPartValue staticPart_0 = OpenAccessEnhancedGetstaticPart(this);
        OpenAccessEnhancedSetstaticPart(this, null);
        this.UpdateAfterPropertyChange(null, null, "StaticPart");
        OpenAccessEnhancedGetstaticPart(newOwner);
        newOwner.SetStaticPart(staticPart_0);
      }
      return result;
    }
    
    /// <summary>
    /// Dynamic parts of this Multiplexed IPDU.
    /// </summary>
    [Category("Debug")]
    [UncheckedGetter]
    public IEntityList<DynamicPartValue> DynamicParts {
      get {
        return OpenAccessEnhancedGetdynamicParts(this);
      }
    }
    
    #region AddDynamicPart
    /// <summary>
    /// A null item fails the assertion. Otherwise validity is decided entirely by
    /// CheckNamespaceItem.
    /// </summary>
    public ElementCheckResult CheckAddDynamicPart(DynamicPartValue item) {
      DoAssert.IfArgumentNull(item, "item");
      return this.CheckNamespaceItem(item);
    }
    
    /// <summary>
    /// Overload for callers that do not need the insertion index.
    /// </summary>
    public ElementCheckResult TryAddDynamicPart(DynamicPartValue item) {
      int dummyIndex;
      return this.TryAddDynamicPart(item, out dummyIndex);
    }
    
    /// <summary>
    /// On success, the index returned by InternalAdd is used both in the notification and as the
    /// out value. On failure, index is -1 and nothing is added.
    /// </summary>
    public ElementCheckResult TryAddDynamicPart(DynamicPartValue item, out int index) {
      ElementCheckResult result = this.CheckAddDynamicPart(item);
      if (result) {
        index = OpenAccessEnhancedGetdynamicParts(this).InternalAdd(item);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetdynamicParts(this), index, item);
        this.UpdateAfterListChange(null, item, OpenAccessEnhancedGetdynamicParts(this), args);
      }
      else {
        index = -1;
      }
      return result;
    }
    
    /// <summary>
    /// Throws when the add fails; otherwise returns the new item's index.
    /// </summary>
    public int AddDynamicPart(DynamicPartValue item) {
      int index;
      ElementCheckResult result = this.TryAddDynamicPart(item, out index);
      if (!result) {
        BaseElement.EvaluateResultForException(result);
      }
      return index;
    }
    
    /// <summary>
    /// Unlike Add, there is no Try variant: a failed check throws and the list stays unchanged. The
    /// index is passed as given to InternalInsert.
    /// </summary>
    public void InsertDynamicPart(int index, DynamicPartValue item) {
      ElementCheckResult result = this.CheckAddDynamicPart(item);
      if (result) {
        OpenAccessEnhancedGetdynamicParts(this).InternalInsert(index, item);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetdynamicParts(this), index, item);
        this.UpdateAfterListChange(null, item, OpenAccessEnhancedGetdynamicParts(this), args);
      }
      else {
        BaseElement.EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Builds a throwaway dynamic part inside a TempElementCreation scope just to run
    /// CheckAddDynamicPart on it. The scope ends when the using block exits.
    /// </summary>
    public ElementCheckResult CheckAddNewDynamicPart(SignalIPduValue signalIPdu) {
      ElementCheckResult result;
      using (BaseElement.TempElementCreation()) {
        result = this.CheckAddDynamicPart(this.CreateNewDynamicPart(signalIPdu));
      }
      return result;
    }
    
    /// <summary>
    /// Creates a new instance of the type DynamicPartValue and calls the AddDynamicPart method
    /// </summary>
    public DynamicPartValue AddNewDynamicPart(SignalIPduValue signalIPdu) {
      // Creates the part and then adds it. If the add throws, the created part is not in the list.
      DynamicPartValue result = this.CreateNewDynamicPart(signalIPdu);
      this.AddDynamicPart(result);
      return result;
    }
    
    /// <summary>
    /// Creates a new instance of the type DynamicPartValue and sets the source in it
    /// </summary>
    public DynamicPartValue CreateNewDynamicPart(SignalIPduValue signalIPdu) {
      // Only constructs the part with this entity and the signal IPDU. It does not add it. The
      // list overrides pass a null signal IPDU.
      return new DynamicPartValue(this, signalIPdu);
    }
    #endregion
    
    #region RemoveDynamicPart
    /// <summary>
    /// A null item fails the assertion. Only writeability is checked; whether the item is in the
    /// list is not.
    /// </summary>
    public ElementCheckResult CheckRemoveDynamicPart(DynamicPartValue item) {
      DoAssert.IfArgumentNull(item, "item");
      return this.CheckIsWriteable();
    }
    
    /// <summary>
    /// A notification is raised only when InternalRemove reports that the item was present. The
    /// position is not tracked, so -1 is reported as its index.
    /// </summary>
    public ElementCheckResult TryRemoveDynamicPart(DynamicPartValue item) {
      ElementCheckResult result = this.CheckRemoveDynamicPart(item);
      if (result) {
        if (OpenAccessEnhancedGetdynamicParts(this).InternalRemove(item)) {
          EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetdynamicParts(this), -1, item);
          this.UpdateAfterListChange(item, null, OpenAccessEnhancedGetdynamicParts(this), args);
        }
      }
      return result;
    }
    
    /// <summary>
    /// Returns the check result as a bool, so the return value reflects the check rather than
    /// whether the item was found.
    /// </summary>
    public bool RemoveDynamicPart(DynamicPartValue item) {
      ElementCheckResult result = this.TryRemoveDynamicPart(item);
      if (!result) {
        BaseElement.EvaluateResultForException(result);
      }
      return (bool)(result);
    }
    #endregion
    
    #region MoveDynamicPartTo
    /// <summary>
    /// Requires the removal check to pass. The destination's owner then decides through CheckAdd
    /// when the destination is an IEntityList; any other IList gets a
    /// CannotMoveElementToDestinationlist result. newIndex is not examined.
    /// </summary>
    public ElementCheckResult CheckMoveDynamicPartTo(DynamicPartValue item, IList destinationList, int newIndex) {
      ElementCheckResult result = this.CheckRemoveDynamicPart(item);
      if (result) {
        if ((destinationList is IEntityList)) {
          return ((IEntityList)((IInternalEntityList)(destinationList))).EntityListOwner.CheckAdd(destinationList, item);
        }
        else {
          return new ElementCheckResult(new GetMessageDelegate(() => new CannotMoveElementToDestinationlistMessage()), new GetExceptionDelegate(() => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage())));
        }
      }
      return result;
    }
    
    /// <summary>
    /// Equal indices return false without touching the list. After a successful InternalMove, the
    /// item now at `to` is reported as the cause. For example, moving from 0 to 2 reports the
    /// element found at index 2 afterwards.
    /// </summary>
    public bool MoveDynamicPart(int from, int to) {
      if ((((from != to) 
                  && OpenAccessEnhancedGetdynamicParts(this).InternalMove(from, to)) 
                  == true)) {
        DynamicPartValue cause = OpenAccessEnhancedGetdynamicParts(this)[to];
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetdynamicParts(this), from, to, cause);
        this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetdynamicParts(this), args);
        return true;
      }
      return false;
    }
    
    /// <summary>
    /// Removes the item from this list, then inserts it through the destination's IList.Insert,
    /// then raises an ItemMovedExtern notification on this list with the destination cast to
    /// IReadOnlyBaseEntityList.
    /// </summary>
    public bool MoveDynamicPartTo(DynamicPartValue item, IList destinationList, int newIndex) {
      ElementCheckResult result = this.CheckMoveDynamicPartTo(item, destinationList, newIndex);
      if (result && OpenAccessEnhancedGetdynamicParts(this).InternalRemove(item)) {
        destinationList.Insert(newIndex, item);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetdynamicParts(this), -1, ((IReadOnlyBaseEntityList)(destinationList)), newIndex, item);
        this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetdynamicParts(this), args);
        return (bool)(result);
      }
      BaseElement.EvaluateResultForException(result);
      return (bool)(result);
    }
    #endregion
    
    /// <summary>
    /// Clears the list of dynamic parts.
    /// </summary>
    public void ClearDynamicParts() {
      // Takes a snapshot of the items before clearing, so the Cleared notification and
      // DeleteChildren still receive them. The items are deleted only after listeners have been
      // told.
      List<DynamicPartValue> oldItems = new List<DynamicPartValue>(OpenAccessEnhancedGetdynamicParts(this));
      OpenAccessEnhancedGetdynamicParts(this).InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetdynamicParts(this), oldItems);
      this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetdynamicParts(this), args);
      this.DeleteChildren(oldItems);
    }
    
    /// <summary>
    /// Adds to the dynamic list without running CheckAddDynamicPart, but still raises the AddItem
    /// notification. Lists other than dynamicParts go to the base class.
    /// </summary>
    internal override void AddWithoutTests(IList list, object newObject) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        int index = OpenAccessEnhancedGetdynamicParts(this).InternalAdd(((DynamicPartValue)(newObject)));
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetdynamicParts(this), index, newObject);
        this.UpdateAfterListChange(null, ((DynamicPartValue)(newObject)), OpenAccessEnhancedGetdynamicParts(this), args);
        return;
      }
      base.AddWithoutTests(list, newObject);
    }
    
    /// <summary>
    /// Each of the following overrides compares the list by reference with dynamicParts and, on a
    /// match, forwards to the matching dynamic-part method, casting the object to DynamicPartValue.
    /// </summary>
    internal override int Add(IList list, object newObject) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.AddDynamicPart(((DynamicPartValue)(newObject)));
      }
      return base.Add(list, newObject);
    }
    
    internal override void Insert(IList list, int index, object newObject) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        this.InsertDynamicPart(index, ((DynamicPartValue)(newObject)));
        return;
      }
      base.Insert(list, index, newObject);
    }
    
    internal override ElementCheckResult CheckAdd(IList list, object newObject) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.CheckAddDynamicPart(((DynamicPartValue)(newObject)));
      }
      return base.CheckAdd(list, newObject);
    }
    
    /// <summary>
    /// Generic AddNew creates and adds a dynamic part with a null signal IPDU.
    /// </summary>
    internal override object AddNew(IList list) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.AddNewDynamicPart(null);
      }
      return base.AddNew(list);
    }
    
    /// <summary>
    /// Generic CheckAddNew checks a temporary part that has no signal IPDU.
    /// </summary>
    internal override ElementCheckResult CheckAddNew(IList list) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.CheckAddNewDynamicPart(null);
      }
      return base.CheckAddNew(list);
    }
    
    /// <summary>
    /// Generic CreateNew creates a dynamic part without a signal IPDU and does not add it.
    /// </summary>
    internal override object CreateNew(IList list) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.CreateNewDynamicPart(null);
      }
      return base.CreateNew(list);
    }

    internal override bool Remove(IList list, object oldObject) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.RemoveDynamicPart(((DynamicPartValue)(oldObject)));
      }
      return base.Remove(list, oldObject);
    }
    
    internal override ElementCheckResult CheckRemove(IList list, object oldObject) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.CheckRemoveDynamicPart(((DynamicPartValue)(oldObject)));
      }
      return base.CheckRemove(list, oldObject);
    }
    
    internal override bool Move(IList list, int from, int to) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.MoveDynamicPart(from, to);
      }
      return base.Move(list, from, to);
    }
    
    /// <summary>
    /// Matching is done on the source list: moves out of dynamicParts use MoveDynamicPartTo.
    /// </summary>
    internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex) {
      if ((ReferenceEquals(sourceList, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.MoveDynamicPartTo(((DynamicPartValue)(entity)), destinationList, newIndex);
      }
      return base.MoveTo(sourceList, entity, destinationList, newIndex);
    }
    
    internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex) {
      if ((ReferenceEquals(sourceList, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        return this.CheckMoveDynamicPartTo(((DynamicPartValue)(entity)), destinationList, newIndex);
      }
      return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
    }
    
    /// <summary>
    /// Sorts with InternalSort and then announces the reorder as a Reorganized notification.
    /// </summary>
    internal override void Sort(IList list) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        OpenAccessEnhancedGetdynamicParts(this).InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetdynamicParts(this));
        this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetdynamicParts(this), args);
        return;
      }
      base.Sort(list);
    }
    
    /// <summary>
    /// Clearing the dynamic list also deletes its former items through ClearDynamicParts.
    /// </summary>
    internal override void Clear(IList list) {
      if ((ReferenceEquals(list, OpenAccessEnhancedGetdynamicParts(this)) == true)) {
        this.ClearDynamicParts();
        return;
      }
      base.Clear(list);
    }
    #endregion
    
    /// <summary>
    /// If the copy protocol already holds a copy of this entity, that copy is returned, so an
    /// entity reached twice is copied once. Otherwise the copy constructor runs, followed by
    /// InitializeByORMapper on the new copy.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
      if (copyProtocol.Contains(this)) {
        return copyProtocol[this];
      }
      MultiplexedIPduValue copy = new MultiplexedIPduValue(this, copyProtocol);
      copy.InitializeByORMapper();
      return copy;
    }
    
    /// <summary>
    /// Copies the three scalars through the raw accessors, which skips the range checks and change
    /// notifications.
    /// </summary>
    private void InitializePrimitivesForCopy(MultiplexedIPduValue source) {
      OpenAccessEnhancedSetselectorFieldStartPosition(this, OpenAccessEnhancedGetselectorFieldStartPosition(source));
      OpenAccessEnhancedSetselectorFieldLength(this, OpenAccessEnhancedGetselectorFieldLength(source));
      OpenAccessEnhancedSetselectorFieldByteOrder(this, OpenAccessEnhancedGetselectorFieldByteOrder(source));
    }
    
    /// <summary>
    /// The source is cast to MultiplexedIPduValue, so a source of another type throws
    /// InvalidCastException. The scalars are copied before the base update runs.
    /// </summary>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity) {
      this.InitializePrimitivesForCopy(((MultiplexedIPduValue)(sourceEntity)));
      base.ShallowEntityUpdate(sourceEntity);
    }
    
    /// <summary>
    /// Sorts the dynamic parts through the generic Sort override, which raises a Reorganized
    /// notification, then lets the base sort its own children.
    /// </summary>
    public override void SortChilds() {
      this.Sort(OpenAccessEnhancedGetdynamicParts(this));
      base.SortChilds();
    }
    
    #region Extended model orientation class information.
    [Category("Debug")]
    public override bool IsBrowsableEntity {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Registers getter and setter delegates by field name so generic code can read and write the
    /// fields. staticPart and dynamicParts are tagged with OwnedMembersAttribute.ID. The delegates
    /// use the raw accessors, so no checks or notifications run through them.
    /// </summary>
    protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo() {
      EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
      info.AddPrimitiveScalarFieldInfo("selectorFieldStartPosition", ((PrimitiveScalarFieldGetter<int>)(PrimitiveScalarFieldGetter_selectorFieldStartPosition)), ((PrimitiveScalarFieldSetter<int>)(PrimitiveScalarFieldSetter_selectorFieldStartPosition)));
      info.AddPrimitiveScalarFieldInfo("selectorFieldLength", ((PrimitiveScalarFieldGetter<int>)(PrimitiveScalarFieldGetter_selectorFieldLength)), ((PrimitiveScalarFieldSetter<int>)(PrimitiveScalarFieldSetter_selectorFieldLength)));
      info.AddPrimitiveScalarFieldInfo("selectorFieldByteOrder", ((PrimitiveScalarFieldGetter<ByteOrderEnum>)(PrimitiveScalarFieldGetter_selectorFieldByteOrder)), ((PrimitiveScalarFieldSetter<ByteOrderEnum>)(PrimitiveScalarFieldSetter_selectorFieldByteOrder)));
      info.AddElementScalarFieldInfo("staticPart", ((ElementScalarFieldGetter<StaticPartValue>)(ElementScalarFieldGetter_staticPart)), ((ElementScalarFieldSetter<StaticPartValue>)(ElementScalarFieldSetter_staticPart)), Namespace.OwnedMembersAttribute.ID);
      info.AddListFieldInfo("dynamicParts", ((ElementListFieldGetter<DynamicPartValue>)(ElementListFieldGetter_dynamicParts)), Namespace.OwnedMembersAttribute.ID);
      return info;
    }
    
    /// <summary>
    /// Each of these static delegates casts the IBaseElement to MultiplexedIPduValue and calls the
    /// matching raw accessor.
    /// </summary>
    private static int PrimitiveScalarFieldGetter_selectorFieldStartPosition(IBaseElement item) {
      return OpenAccessEnhancedGetselectorFieldStartPosition(((MultiplexedIPduValue)(item)));
    }
    
    private static void PrimitiveScalarFieldSetter_selectorFieldStartPosition(IBaseElement item, int value) {
      OpenAccessEnhancedSetselectorFieldStartPosition(((MultiplexedIPduValue)(item)), value);
    }
    
    private static int PrimitiveScalarFieldGetter_selectorFieldLength(IBaseElement item) {
      return OpenAccessEnhancedGetselectorFieldLength(((MultiplexedIPduValue)(item)));
    }
    
    private static void PrimitiveScalarFieldSetter_selectorFieldLength(IBaseElement item, int value) {
      OpenAccessEnhancedSetselectorFieldLength(((MultiplexedIPduValue)(item)), value);
    }
    
    private static ByteOrderEnum PrimitiveScalarFieldGetter_selectorFieldByteOrder(IBaseElement item) {
      return OpenAccessEnhancedGetselectorFieldByteOrder(((MultiplexedIPduValue)(item)));
    }
    
    private static void PrimitiveScalarFieldSetter_selectorFieldByteOrder(IBaseElement item, ByteOrderEnum value) {
      OpenAccessEnhancedSetselectorFieldByteOrder(((MultiplexedIPduValue)(item)), value);
    }
    
    private static StaticPartValue ElementScalarFieldGetter_staticPart(IBaseElement item) {
      return OpenAccessEnhancedGetstaticPart(((MultiplexedIPduValue)(item)));
    }
    
    private static void ElementScalarFieldSetter_staticPart(IBaseElement item, StaticPartValue value) {
      OpenAccessEnhancedSetstaticPart(((MultiplexedIPduValue)(item)), value);
    }
    
    /// <summary>
    /// The list field gets only a getter; the list is changed through its own methods, not
    /// replaced.
    /// </summary>
    private static OrderedEntityList<DynamicPartValue> ElementListFieldGetter_dynamicParts(IBaseElement item) {
      return OpenAccessEnhancedGetdynamicParts(((MultiplexedIPduValue)(item)));
    }
    #endregion
    
    /// <summary>
    /// Built on the first call, then the same info is returned for every instance.
    /// </summary>
    protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo() {
      if ((staticClassInfo == null)) {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
  }
}
