/*
 * Builds the value object for a sender-receiver interface on a port. It keeps three lists: one
 * collection of data element values, one collection of event message values, and a union list of
 * DataInterfaceElementValue into which both collections are registered. The two collections follow
 * the port-side elements of the interface part. There are three ways in. The constructor that
 * takes a part and a port runs InitializeByConstructor, then fills both collections from the part,
 * then attaches change listeners. The ORInitialize constructor only creates empty containers, and
 * InitializeByORMapper later resolves the part, registers the lists and attaches the listeners.
 * The copy constructor copies the lists and rebinds their owner. Every accessor goes through a
 * CheckGet/TryGet pair, with ErrorHandlingEnum choosing whether a failed check throws, returns
 * null, or clears and records a GUI error.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
	using System;
	using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Linq;
	using System.Collections.Generic;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  
  /// <summary>
  /// Represents the value of a sender receiver interface.
  /// </summary>
  [Serializable]
	[NotificationDelegation("SenderReceiverInterfaceEntityPart", "InterfaceEntityPart")]
  public partial class SenderReceiverInterfaceValue : InterfaceValue, ISenderReceiverInterfaceValue
  {
    #region Delegation Helper Types
    
    #region SenderReceiverInterfaceEntityPart
    
    /// <summary>
    /// Collection of DataElementValue items for the PortDataElement entries of the owning interface
    /// part. The base class stores the owner as InterfaceOwnerValue; this class also exposes that
    /// owner cast to SenderReceiverInterfaceValue, under the name that the NotificationDelegation
    /// attribute pairs with the base owner name.
    /// </summary>
    [NotificationDelegation("SenderReceiverInterfaceOwnerValue", "InterfaceOwnerValue")]
    [Serializable]
    public class DataElementValueCollection : InterfaceElementValueCollection<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementPart, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortDataElement>, IReadOnlyDataElementValueCollection
    {
      /// <summary>
      /// Key in PropertyErrorMessages for the owner property. It is removed at the start of every
      /// EvokeGuiCheck so the check starts from a cleared entry.
      /// </summary>
      private const string SenderReceiverInterfaceOwnerValuePropertyName = "SenderReceiverInterfaceOwnerValueGui";
      
      [System.ComponentModel.Category("Debug")]
      public SenderReceiverInterfaceValue SenderReceiverInterfaceOwnerValue
      {
        // Uses ReturnNullResult, so a failed owner check makes this getter return null instead of
        // throwing.
        get
        {
          SenderReceiverInterfaceValue temp;
          this.TryGetSenderReceiverInterfaceOwnerValue(out temp, ErrorHandlingEnum.ReturnNullResult);
          return temp;
        }
      }

      /// <summary>
      /// Public entry point. It always checks with ThrowException, so callers outside the assembly
      /// cannot pick a softer error mode.
      /// </summary>
      public bool CheckGetSenderReceiverInterfaceOwnerValue(params EntityMessageContainer[] messages)
      {
        return this.CheckGetSenderReceiverInterfaceOwnerValue(ErrorHandlingEnum.ThrowException, messages);
      }

      /// <summary>
      /// The base owner check runs first, and &amp;&amp; short-circuits the subsetted check. For
      /// example, if the base check returns false,
      /// InternalCheckGetSenderReceiverInterfaceOwnerValue is never called and the result is false.
      /// </summary>
      internal bool CheckGetSenderReceiverInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.EvokeGuiCheck)
        {
          this.PropertyErrorMessages.Remove(SenderReceiverInterfaceOwnerValuePropertyName);
        }
        
        bool ret = base.CheckGetInterfaceOwnerValue(errorHandling, messages);
        ret = ret && this.InternalCheckGetSenderReceiverInterfaceOwnerValue(errorHandling, messages);
        return ret;
      }
      
      /// <summary>
      /// The copy protocol is consulted first, so a collection reached twice during one deep copy
      /// maps to a single copy. InitializeByORMapper runs on the new copy after construction.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
      
        var copy = new DataElementValueCollection(this, CopyKind.DeepCopy, copyProtocol);
        copy.InitializeByORMapper();
        return copy;
      }
      
      /// <summary>
      /// Public TryGet that always uses ThrowException. The value comes back null only if a check
      /// fails without throwing.
      /// </summary>
      public bool TryGetSenderReceiverInterfaceOwnerValue(out SenderReceiverInterfaceValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetSenderReceiverInterfaceOwnerValue(out value, ErrorHandlingEnum.ThrowException, messages);
      }
      
      #region Constructor
      
      /// <summary>
      /// Binds the collection to the part's PortDataElementList and to its owner before the
      /// subsetted-list registration in InitializeByConstructor.
      /// </summary>
      public DataElementValueCollection(
        SenderReceiverInterfacePart.PortDataElementList reflectedCollection,
        SenderReceiverInterfaceValue owner
      )
      : base(reflectedCollection, owner)
      {
        this.InitializeByConstructor();
      }

      /// <summary>
      /// Owner-only form, used by Initialize to create an empty collection before any part is
      /// known.
      /// </summary>
      public DataElementValueCollection(SenderReceiverInterfaceValue owner)
      : base(owner)
      {
        this.InitializeByConstructor();
      }

      #endregion

      /// <summary>
      /// Called by the base collection for each port element that needs a value. It passes the cast
      /// owner, which is null if the owner check fails, because that getter uses ReturnNullResult.
      /// </summary>
      protected override DataElementValue CreateValueByPortInterfaceElement(PortDataElement portElement)
      {
        return new DataElementValue(this.SenderReceiverInterfaceOwnerValue, portElement);
      }

      #region Copy Constructor

      /// <summary>
      /// The base copy runs before this switch. Only DeepCopy and ShallowCopy are accepted; any
      /// other CopyKind throws ArgumentException once the base constructor has finished.
      /// </summary>
      protected DataElementValueCollection(DataElementValueCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {
        switch (copyKind)
        {
          case CopyKind.DeepCopy:
          case CopyKind.ShallowCopy:
            break;
          default:
            var text = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(text);
        }
      }
      
      /// <summary>
      /// Passes a null copy protocol, because a shallow copy does not track objects it has already
      /// visited.
      /// </summary>
      public override object ShallowCopy()
      {
        var copy = new DataElementValueCollection(this, CopyKind.ShallowCopy, null);
        copy.InitializeByORMapper();
        return copy;
      }
      
      #endregion
      
      /// <summary>
      /// Sets result to true and reads the owner only after the check passes. Otherwise it returns
      /// false with a null value. With ThrowException, a failing check may throw before reaching
      /// the else branch.
      /// </summary>
      private bool TryGetSenderReceiverInterfaceOwnerValue(out SenderReceiverInterfaceValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool result = true;
        if (this.CheckGetSenderReceiverInterfaceOwnerValue(errorHandling, messages))
        {
          value = this.GetSenderReceiverInterfaceOwnerValue();
        }
        else
        {
          result = false;
          value = null;
        }

        return result;
      }

      /// <summary>
      /// The explicit cast throws InvalidCastException if InterfaceOwnerValue is not a
      /// SenderReceiverInterfaceValue. Inside this class it is only reached after the owner check
      /// passes.
      /// </summary>
      private SenderReceiverInterfaceValue GetSenderReceiverInterfaceOwnerValue()
      {
        return (SenderReceiverInterfaceValue)this.InterfaceOwnerValue;
      }
      
      /// <summary>
      /// Passes the base owner value, the base and subsetted property names, this collection, the
      /// error mode and the messages to EntityBase.CheckGetSubsettedProperty, typed to
      /// SenderReceiverInterfaceValue.
      /// </summary>
      internal bool InternalCheckGetSenderReceiverInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<SenderReceiverInterfaceValue>(this.InterfaceOwnerValue, "InterfaceOwnerValue", "SenderReceiverInterfaceOwnerValue", this, errorHandling, messages);
      }
      
      /// <summary>
      /// Registers the subsetted lists only when the runtime type is exactly this class, so a
      /// subclass skips the call here.
      /// </summary>
      private void InitializeByConstructor()
      {
        if (this.GetType() == typeof(SenderReceiverInterfaceValue.DataElementValueCollection))
        {
          this.InitializeSubsettedRolls();
        }
      }
    }
    
    /// <summary>
    /// Event-message counterpart of DataElementValueCollection. It has the same owner handling,
    /// copy rules and initialization, but it is built from PortEventMessageList and creates
    /// EventMessageValue items.
    /// </summary>
    [NotificationDelegation("SenderReceiverInterfaceOwnerValue", "InterfaceOwnerValue")]
    [Serializable]
    public class EventMessageValueCollection : InterfaceElementValueCollection<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessagePart, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.PortEventMessage>, IReadOnlyEventMessageValueCollection
    {
      private const string SenderReceiverInterfaceOwnerValuePropertyName = "SenderReceiverInterfaceOwnerValueGui";
      
      [System.ComponentModel.Category("Debug")]
      public SenderReceiverInterfaceValue SenderReceiverInterfaceOwnerValue
      {
        get
        {
          SenderReceiverInterfaceValue temp;
          this.TryGetSenderReceiverInterfaceOwnerValue(out temp, ErrorHandlingEnum.ReturnNullResult);
          return temp;
        }
      }

      public bool CheckGetSenderReceiverInterfaceOwnerValue(params EntityMessageContainer[] messages)
      {
        return this.CheckGetSenderReceiverInterfaceOwnerValue(ErrorHandlingEnum.ThrowException, messages);
      }

      internal bool CheckGetSenderReceiverInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.EvokeGuiCheck)
        {
          this.PropertyErrorMessages.Remove(SenderReceiverInterfaceOwnerValuePropertyName);
        }
        
        bool ret = base.CheckGetInterfaceOwnerValue(errorHandling, messages);
        ret = ret && this.InternalCheckGetSenderReceiverInterfaceOwnerValue(errorHandling, messages);
        return ret;
      }
      
      /// <summary>
      /// Same copy-protocol lookup as the data collection. A second request for this collection in
      /// one deep copy returns the copy already made.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
      
        var copy = new EventMessageValueCollection(this, CopyKind.DeepCopy, copyProtocol);
        copy.InitializeByORMapper();
        return copy;
      }
      
      public bool TryGetSenderReceiverInterfaceOwnerValue(out SenderReceiverInterfaceValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetSenderReceiverInterfaceOwnerValue(out value, ErrorHandlingEnum.ThrowException, messages);
      }
      
      #region Constructor
      
      public EventMessageValueCollection(
        SenderReceiverInterfacePart.PortEventMessageList reflectedCollection,
        SenderReceiverInterfaceValue owner
      )
      : base(reflectedCollection, owner)
      {
        this.InitializeByConstructor();
      }

      public EventMessageValueCollection(SenderReceiverInterfaceValue owner)
      : base(owner)
      {
        this.InitializeByConstructor();
      }

      #endregion

      /// <summary>
      /// Factory for one EventMessageValue per port event message. The owner it passes is null when
      /// the owner check fails.
      /// </summary>
      protected override EventMessageValue CreateValueByPortInterfaceElement(PortEventMessage portElement)
      {
        return new EventMessageValue(this.SenderReceiverInterfaceOwnerValue, portElement);
      }

      #region Copy Constructor

      /// <summary>
      /// Accepts only DeepCopy and ShallowCopy and throws ArgumentException for any other kind.
      /// </summary>
      protected EventMessageValueCollection(EventMessageValueCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {
        switch (copyKind)
        {
          case CopyKind.DeepCopy:
          case CopyKind.ShallowCopy:
            break;
          default:
            var text = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(text);
        }
      }
      
      public override object ShallowCopy()
      {
        var copy = new EventMessageValueCollection(this, CopyKind.ShallowCopy, null);
        copy.InitializeByORMapper();
        return copy;
      }
      
      #endregion
      
      private bool TryGetSenderReceiverInterfaceOwnerValue(out SenderReceiverInterfaceValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool result = true;
        if (this.CheckGetSenderReceiverInterfaceOwnerValue(errorHandling, messages))
        {
          value = this.GetSenderReceiverInterfaceOwnerValue();
        }
        else
        {
          result = false;
          value = null;
        }

        return result;
      }

      private SenderReceiverInterfaceValue GetSenderReceiverInterfaceOwnerValue()
      {
        return (SenderReceiverInterfaceValue)this.InterfaceOwnerValue;
      }
      
      internal bool InternalCheckGetSenderReceiverInterfaceOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<SenderReceiverInterfaceValue>(this.InterfaceOwnerValue, "InterfaceOwnerValue", "SenderReceiverInterfaceOwnerValue", this, errorHandling, messages);
      }
      
      private void InitializeByConstructor()
      {
        // Exact type test. Subclasses of this collection do not register subsetted lists from
        // here.
        if (this.GetType() == typeof(SenderReceiverInterfaceValue.EventMessageValueCollection))
        {
          this.InitializeSubsettedRolls();
        }
      }
    }
    #endregion
    #endregion

    #region Constants

    /// <summary>
    /// GUI error keys, one for each checked property. Each matching CheckGet method with
    /// EvokeGuiCheck removes its own key before running the check.
    /// </summary>
    private const string DataElementValuesPropertyName = "DataElementValuesGui";
    private const string DataInterfaceElementValuesPropertyName = "DataInterfaceElementValuesGui";
    private const string EventMessageValuesPropertyName = "EventMessageValuesGui";
    private const string SenderReceiverInterfaceEntityPartPropertyName = "SenderReceiverInterfaceEntityPartGui";

    #endregion

    #region Static fields

    /// <summary>
    /// The Information members hold key/image pairs. These static getters return only the image
    /// part.
    /// </summary>
    public static Image DefaultEntityIcon
    {
      get { return SenderReceiverInterfaceInformation.DefaultIcon.Value; }
    }
    
    public static Image DefaultProvidedEntityIcon
    {
      get { return SenderReceiverInterfaceInformation.ProvidedDefaultIcon.Value; }
    }

    public static Image DefaultRequiredEntityIcon
    {
      get { return SenderReceiverInterfaceInformation.RequiredDefaultIcon.Value; }
    }
    
    #endregion

    #region Creators

    /// <summary>
    /// InitializeByConstructor already sets the port element collections through
    /// InternalInitialize. Both collections are then filled from the part's port lists. Listeners
    /// are attached last, so this initial fill happens before the
    /// DataConnectionsRelevantDataChanged handlers are attached.
    /// </summary>
    public SenderReceiverInterfaceValue(SenderReceiverInterfacePart entityPart, PortValue owner)
      : base(entityPart, owner)
    {
      this.InitializeByConstructor();
      this.dataElementValues.CreateInterfaceElementValueList(entityPart.PortDataElements);
      this.eventMessageValues.CreateInterfaceElementValueList(entityPart.PortEventMessages);

      this.UpdateInternalStructureChangedListeners();
    }

    #endregion
    
    #region Fields and Type Specific Methods
    
    /// <summary>
    /// The sorting flags live in fields as well as on the collections. InternalInitialize copies
    /// them back into EnsureDefaultSorting, and InitializePrimitivesForCopy carries them into
    /// copies.
    /// </summary>
    private bool areDataElementsSorted;
    private bool areEventMessagesSorted;
    private DataElementValueCollection dataElementValues;
    /// <summary>
    /// Union of data element and event message values. InitializeSubsettedRolls registers both
    /// collections into it and registers it into the base InterfaceElementValues.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue> dataInterfaceElementValues;
    private EventMessageValueCollection eventMessageValues;
    
    /// <summary>
    /// Creates the three empty containers. Both the part-based constructor and the ORInitialize
    /// constructor call it before anything reads these fields.
    /// </summary>
    private void Initialize()
    {
      this.dataElementValues = new DataElementValueCollection(this);
      this.eventMessageValues = new EventMessageValueCollection(this);
      this.dataInterfaceElementValues = new UnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>();
    }
    
    /// <summary>
    /// newSwcInterface stays null unless the entity-part check passes and TryTargetAs is called.
    /// Passing false selects SetPortElementCollection instead of rebuilding list content.
    /// </summary>
    private void InternalInitialize()
    {
      SenderReceiverInterfacePart newSwcInterface = null;
      if (this.CheckGetSenderReceiverInterfaceEntityPart())
      {
        this.SenderReceiverInterfaceEntityPart.TryTargetAs<SenderReceiverInterfacePart>(out newSwcInterface);
      }
            
      this.InternalUpdateEntityPart(newSwcInterface, false);

      // Reapplies the stored sorting flags, so sorting set before a reload or a copy is in effect
      // again.
      this.dataElementValues.EnsureDefaultSorting = this.areDataElementsSorted;
      this.eventMessageValues.EnsureDefaultSorting = this.areEventMessagesSorted;
    }

    /// <summary>
    /// Both collections' ListChanged events forward to DataConnectionsRelevantDataChanged. This
    /// runs from the part-based constructor and from InitializeByORMapper.
    /// </summary>
    private void UpdateInternalStructureChangedListeners()
    {
      this.dataElementValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
      this.eventMessageValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
    }
    
    /// <summary>
    /// Handles each collection on its own. With a resolvable part, createNewListContent true calls
    /// UpdateReflectedPortElementCollection and false calls SetPortElementCollection. A null part,
    /// or a failed port list check, clears that collection. For example, a null part clears both
    /// collections.
    /// </summary>
    private void InternalUpdateEntityPart(SenderReceiverInterfacePart newSwcInterface, bool createNewListContent)
    {
      if (newSwcInterface != null && newSwcInterface.CheckGetPortDataElements())
      {
        if (createNewListContent)
        {
          this.dataElementValues.UpdateReflectedPortElementCollection(newSwcInterface.PortDataElements);
        }
        else
        {
          this.dataElementValues.SetPortElementCollection(newSwcInterface.PortDataElements);
        }
      }
      else
      {
        this.dataElementValues.Clear();
      }
      
      if (newSwcInterface != null && newSwcInterface.CheckGetPortEventMessages())
      {
        if (createNewListContent)
        {
          this.eventMessageValues.UpdateReflectedPortElementCollection(newSwcInterface.PortEventMessages);
        }
        else
        {
          this.eventMessageValues.SetPortElementCollection(newSwcInterface.PortEventMessages);
        }
      }
      else
      {
        this.eventMessageValues.Clear();
      }
    }

    /// <summary>
    /// The `as` cast turns any part that is not a SenderReceiverInterfacePart into null, which
    /// clears both collections. entityTypeEnabled decides whether list content is rebuilt. The base
    /// update runs after the collections are adjusted.
    /// </summary>
    protected override void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled)
    {
      this.InternalUpdateEntityPart(newEntityPart as SenderReceiverInterfacePart, entityTypeEnabled);

      base.UpdateEntityType(newEntityPart, entityTypeEnabled);
    }
    
    /// <summary>
    /// Asserts both arguments non-null, then passes the notification up to the parent value only
    /// when the parent check passes and the parent is non-null. Otherwise the notification stops
    /// here.
    /// </summary>
    internal virtual void InternalStucturalElementAdded(torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable parent, torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable changedElement)
    {
      DoAssert.IfArgumentNull(parent, "parent");
      DoAssert.IfArgumentNull(changedElement, "changedElement");
      if (this.CheckGetInterfaceParentValue() && (null != this.InterfaceParentValue))
      {
        this.InterfaceParentValue.InternalStucturalElementAdded(parent, changedElement);
      }
    }

    /// <summary>
    /// Removal counterpart of InternalStucturalElementAdded. It asserts the arguments and forwards
    /// to the parent value under the same check-and-null condition.
    /// </summary>
    internal virtual void InternalStucturalElementRemoved(torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable parent, torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable changedElement)
    {
      DoAssert.IfArgumentNull(parent, "parent");
      DoAssert.IfArgumentNull(changedElement, "changedElement");
#pragma warning disable CA1062
      if (this.CheckGetInterfaceParentValue() && (null != this.InterfaceParentValue))
#pragma warning restore CA1062
      {
        this.InterfaceParentValue.InternalStucturalElementRemoved(parent, changedElement);
      }
    }

    private void InternalStructureChanged(object sender, ListChangedEventArgs e)
    {
      var entityChangedEventArgs = e as torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs;
      var listChanged = entityChangedEventArgs.EntityListChangedType;
      switch (listChanged)
      {
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.Clear:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityRemoved:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesRemoved:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityMovedOutside:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesMovedOutside:
          var removedEntityList = entityChangedEventArgs.RemovedEntityList;
          foreach (var entity in removedEntityList)
          {
            this.InternalStucturalElementRemoved(this, entity as Identifiable);
          }

          break;
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityAdded:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityInserted:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesAdded:
          var newEntityList = entityChangedEventArgs.NewEntityList;
          foreach (var entity in newEntityList)
          {
            this.InternalStucturalElementAdded(this, entity as Identifiable);
          }
          
          break;
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityReplaced:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesReplaced:
          var removedEntityListReplaced = entityChangedEventArgs.RemovedEntityList;
          foreach (var entity in removedEntityListReplaced)
          {
            this.InternalStucturalElementRemoved(this, entity as Identifiable);
          }
          
          var newEntityListReplaced = entityChangedEventArgs.NewEntityList;
          foreach (var entity in newEntityListReplaced)
          {
            this.InternalStucturalElementAdded(this, entity as Identifiable);
          }

          break;
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.Reorganized:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntityMovedInside:
        case torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedType.EntitiesMovedInside:
        default:
          break;
      }            
    }
    
    /// <summary>
    /// A null type stands for all child types and counts as sortable, as do DataElementValue and
    /// EventMessageValue.
    /// </summary>
    public override bool AreChildsSortable(Type type)
    {
      // Everything else is currently not supported
      if (type == null ||
        type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue)) ||
        type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue)))
      {
        return true;
      }
      
      return false;
    }

    /// <summary>
    /// For a null type, both collections must be sorted: data sorted and events unsorted gives
    /// false. Unknown types give false.
    /// </summary>
    public override bool AreChildsSorted(Type type)
    {
      if (type == null)
      {
        return this.dataElementValues.EnsureDefaultSorting &&
          this.eventMessageValues.EnsureDefaultSorting;
      }
      else if (type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue)))
      {
        return this.dataElementValues.EnsureDefaultSorting;
      }
      else if (type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue)))
      {
        return this.eventMessageValues.EnsureDefaultSorting;
      }
      
      return false;
    }

    /// <summary>
    /// Sets both the stored flag and the collection's EnsureDefaultSorting, so the choice survives
    /// a later InternalInitialize. A null type sets both kinds, and unknown types are ignored.
    /// </summary>
    public override void SetChildsSorted(Type type, bool value)
    {
      if (type == null)
      {
        this.areDataElementsSorted = value;
        this.dataElementValues.EnsureDefaultSorting = value;
        this.areEventMessagesSorted = value;
        this.eventMessageValues.EnsureDefaultSorting = value;
      }
      else if (type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue)))
      {
        this.areDataElementsSorted = value;
        this.dataElementValues.EnsureDefaultSorting = value;
      }
      else if (type.Equals(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageValue)))
      {
        this.areEventMessagesSorted = value;
        this.eventMessageValues.EnsureDefaultSorting = value;
      }
    }
    
    #endregion

    #region Constructors

    /// <summary>
    /// Only creates the empty containers. Resolving the entity part, registering the subsetted
    /// lists and attaching listeners wait for InitializeByORMapper.
    /// </summary>
    public SenderReceiverInterfaceValue(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
      : base(init)
    {
      this.Initialize();
    }
    
    /// <summary>
    /// A deep copy goes through the shared copy protocol, while a shallow copy calls each list's
    /// ShallowCopy. Either way the sorting flags are copied, and then both collections are pointed
    /// at this new value as their owner. An invalid kind throws before that rebinding happens.
    /// </summary>
    protected SenderReceiverInterfaceValue(SenderReceiverInterfaceValue source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          this.dataInterfaceElementValues = (source.dataInterfaceElementValues.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>);
          this.dataElementValues = (source.dataElementValues.DeepCopy(copyProtocol) as DataElementValueCollection);
          this.eventMessageValues = (source.eventMessageValues.DeepCopy(copyProtocol) as EventMessageValueCollection);
          this.InitializePrimitivesForCopy(source);
          break;
        case CopyKind.ShallowCopy:
          this.dataInterfaceElementValues = (source.dataInterfaceElementValues.ShallowCopy() as torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue>);
          this.dataElementValues = (source.dataElementValues.ShallowCopy() as DataElementValueCollection);
          this.eventMessageValues = (source.eventMessageValues.ShallowCopy() as EventMessageValueCollection);
          this.InitializePrimitivesForCopy(source);
          break;
        default:
          var text = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(text);
      }
      
      this.dataElementValues.UpdateInterfaceOwnerValueAfterCopy(this);
      this.eventMessageValues.UpdateInterfaceOwnerValueAfterCopy(this);
    }
    
    #endregion
    
    #region Generic Methods

    /// <summary>
    /// Public overload with ThrowException.
    /// </summary>
    public bool CheckGetDataElementValues(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.CheckGetDataElementValues(ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// Clears its own GUI key and then uses the data interface element check as its result. For
    /// example, with EvokeGuiCheck it removes "DataElementValuesGui" and then
    /// "DataInterfaceElementValuesGui".
    /// </summary>
    internal bool CheckGetDataElementValues(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.EvokeGuiCheck)
      {
        this.PropertyErrorMessages.Remove(DataElementValuesPropertyName);
      }
      
      bool result = this.CheckGetDataInterfaceElementValues(errorHandling, messages);
      return result;
    }
        
    public bool CheckGetDataInterfaceElementValues(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.CheckGetDataInterfaceElementValues(ErrorHandlingEnum.ThrowException, messages);
    }
    
    /// <summary>
    /// Clears its GUI key, then takes the base InterfaceElementValues check as its result.
    /// </summary>
    internal bool CheckGetDataInterfaceElementValues(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.EvokeGuiCheck)
      {
        this.PropertyErrorMessages.Remove(DataInterfaceElementValuesPropertyName);
      }
      
      bool result = base.CheckGetInterfaceElementValues(errorHandling, messages);
      return result;
    }
        
    public bool CheckGetEventMessageValues(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.CheckGetEventMessageValues(ErrorHandlingEnum.ThrowException, messages);
    }

    internal bool CheckGetEventMessageValues(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.EvokeGuiCheck)
      {
        this.PropertyErrorMessages.Remove(EventMessageValuesPropertyName);
      }
      
      bool result = this.CheckGetDataInterfaceElementValues(errorHandling, messages);
      return result;
    }
        
    public bool CheckGetSenderReceiverInterfaceEntityPart(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.CheckGetSenderReceiverInterfaceEntityPart(ErrorHandlingEnum.ThrowException, messages);
    }
    
    /// <summary>
    /// Clears its GUI key, then returns the base InterfaceEntityPart check, since the entity part
    /// is stored in the base.
    /// </summary>
    internal bool CheckGetSenderReceiverInterfaceEntityPart(ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.EvokeGuiCheck)
      {
        this.PropertyErrorMessages.Remove(SenderReceiverInterfaceEntityPartPropertyName);
      }
      
      bool result = base.CheckGetInterfaceEntityPart(errorHandling, messages);
      return result;
    }
    
    /// <summary>
    /// Debug view: it returns null, without throwing, when the check fails.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public IReadOnlyDataElementValueCollection DataElementValues
    {
      get
      {
        IReadOnlyDataElementValueCollection temp;
        this.TryGetDataElementValues(out temp, ErrorHandlingEnum.ReturnNullResult);
        return temp;
      }
    }
    
    /// <summary>
    /// Content view for the GUI. It uses EvokeGuiCheck, which clears the GUI error keys first.
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public IReadOnlyDataElementValueCollection DataElementValuesGui
    {
      get
      {
        IReadOnlyDataElementValueCollection temp;
        this.TryGetDataElementValues(out temp, ErrorHandlingEnum.EvokeGuiCheck);
        return temp;
      }
    }
    
    /// <summary>
    /// Virtual debug accessor for the union list. It also backs the registrations in
    /// InitializeSubsettedRolls.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public virtual IUnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue> DataInterfaceElementValues
    {
      get
      {
        IUnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue> temp;
        this.TryGetDataInterfaceElementValues(out temp, ErrorHandlingEnum.ReturnNullResult);
        return temp;
      }
    }
    
    /// <summary>
    /// Returns the copy already recorded in the protocol if there is one. Otherwise it builds a
    /// deep copy and finishes it with InitializeByORMapper, which resolves the part, registers
    /// lists and attaches listeners.
    /// </summary>
    internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
    
      var copy = new SenderReceiverInterfaceValue(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
      copy.InitializeByORMapper();
      return copy;
    }
    
    [System.ComponentModel.Category("Debug")]
    public IReadOnlyEventMessageValueCollection EventMessageValues
    {
      get
      {
        IReadOnlyEventMessageValueCollection temp;
        this.TryGetEventMessageValues(out temp, ErrorHandlingEnum.ReturnNullResult);
        return temp;
      }
    }
    
    [System.ComponentModel.Category("Content")]
    public IReadOnlyEventMessageValueCollection EventMessageValuesGui
    {
      get
      {
        IReadOnlyEventMessageValueCollection temp;
        this.TryGetEventMessageValues(out temp, ErrorHandlingEnum.EvokeGuiCheck);
        return temp;
      }
    }
    
    /// <summary>
    /// The entity part is held as an ObjectReference in the base class; this getter returns that
    /// reference.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public ObjectReference SenderReceiverInterfaceEntityPart
    {
      get
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference temp;
        this.TryGetSenderReceiverInterfaceEntityPart(out temp, ErrorHandlingEnum.ReturnNullResult);
        return temp;
      }
    }
    
    /// <summary>
    /// The `as` cast gives null when the reference's target is not a SenderReceiverInterfacePart.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public SenderReceiverInterfacePart SenderReceiverInterfaceEntityPartTarget
    {
      get
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference temp;
        this.TryGetSenderReceiverInterfaceEntityPart(out temp, ErrorHandlingEnum.ReturnNullResult);
        return temp.Target as SenderReceiverInterfacePart;
      }
    }
    
    /// <summary>
    /// Finishes the copy with InitializeShallowCopy rather than InitializeByORMapper, unlike
    /// DeepCopy and the nested collections' ShallowCopy.
    /// </summary>
    public override object ShallowCopy()
    {
      var copy = new SenderReceiverInterfaceValue(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }
    
    /// <summary>
    /// Reads the field only after CheckGetDataElementValues passes. A failed check gives false and
    /// null, unless the error mode makes the check throw.
    /// </summary>
    private bool TryGetDataElementValues(out IReadOnlyDataElementValueCollection value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetDataElementValues(errorHandling, messages))
      {
        value = this.GetDataElementValues();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetDataElementValues(out IReadOnlyDataElementValueCollection value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TryGetDataElementValues(out value, ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// Same TryGet pattern, gated by CheckGetDataInterfaceElementValues.
    /// </summary>
    private bool TryGetDataInterfaceElementValues(out IUnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue> value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetDataInterfaceElementValues(errorHandling, messages))
      {
        value = this.GetDataInterfaceElementValues();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetDataInterfaceElementValues(out IUnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue> value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TryGetDataInterfaceElementValues(out value, ErrorHandlingEnum.ThrowException, messages);
    }
        
    private bool TryGetEventMessageValues(out IReadOnlyEventMessageValueCollection value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetEventMessageValues(errorHandling, messages))
      {
        value = this.GetEventMessageValues();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetEventMessageValues(out IReadOnlyEventMessageValueCollection value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TryGetEventMessageValues(out value, ErrorHandlingEnum.ThrowException, messages);
    }
        
    /// <summary>
    /// Same TryGet pattern for the entity part reference, gated by
    /// CheckGetSenderReceiverInterfaceEntityPart.
    /// </summary>
    private bool TryGetSenderReceiverInterfaceEntityPart(out ObjectReference value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      bool result = true;
      if (this.CheckGetSenderReceiverInterfaceEntityPart(errorHandling, messages))
      {
        value = this.GetSenderReceiverInterfaceEntityPart();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    public bool TryGetSenderReceiverInterfaceEntityPart(out ObjectReference value, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.TryGetSenderReceiverInterfaceEntityPart(out value, ErrorHandlingEnum.ThrowException, messages);
    }
    
    /// <summary>
    /// The raw getters do no checks and return the fields as they are. Each is reached only from
    /// its TryGet after the matching check.
    /// </summary>
    private torneTec.SystemDesk.Entities.SoftwareSystems.Interface.IReadOnlyDataElementValueCollection GetDataElementValues()
    {
      return this.dataElementValues;
    }
    
    private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IUnionEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataInterfaceElementValue> GetDataInterfaceElementValues()
    {
      return this.dataInterfaceElementValues;
    }
    
    private torneTec.SystemDesk.Entities.SoftwareSystems.Interface.IReadOnlyEventMessageValueCollection GetEventMessageValues()
    {
      return this.eventMessageValues;
    }
    
    /// <summary>
    /// Returns the base InterfaceEntityPart reference itself under the narrower property name.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetSenderReceiverInterfaceEntityPart()
    {
      return this.InterfaceEntityPart;
    }
    
    /// <summary>
    /// Initialize must come first, because InternalInitialize writes into the collections it
    /// creates. Registering subsetted lists and MakePersistent happen only when the runtime type is
    /// exactly SenderReceiverInterfaceValue.
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      if (this.GetType() == typeof(SenderReceiverInterfaceValue))
      {
        this.InitializeSubsettedRolls();
      }
      if (this.GetType() == typeof(SenderReceiverInterfaceValue))
      {
        this.MakePersistent();
      }
    }
    
    /// <summary>
    /// The base initialization runs first, and Initialize is not called here. The containers come
    /// from the ORInitialize constructor or the copy constructor. Listeners are attached last,
    /// after the collections are set up.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();
      if (this.GetType() == typeof(SenderReceiverInterfaceValue))
      {
        this.InitializeSubsettedRolls();
      }

      this.UpdateInternalStructureChangedListeners();
    }

    /// <summary>
    /// Copies only the two sorting flags. The collections are copied separately in the copy
    /// constructor.
    /// </summary>
    private void InitializePrimitivesForCopy(SenderReceiverInterfaceValue source)
    {
      this.areDataElementsSorted = source.areDataElementsSorted;
      this.areEventMessagesSorted = source.areEventMessagesSorted;
    }
    
    /// <summary>
    /// Registers the union list into the base InterfaceElementValues, then both collections into
    /// the union list through the DataInterfaceElementValues property. The base registration runs
    /// after that.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      this.InterfaceElementValues.RegisterEntityList(this.dataInterfaceElementValues);
      this.DataInterfaceElementValues.RegisterEntityList(this.dataElementValues);
      this.DataInterfaceElementValues.RegisterEntityList(this.eventMessageValues);
      base.InitializeSubsettedRolls();
    }
    
    #endregion

    #region IBrowsableEntity
    
    /// <summary>
    /// With a resolvable part, a Provided interface mode gives the provided icon and any other mode
    /// gives the required icon. An unresolved part or reference target falls back to the plain
    /// default icon.
    /// </summary>
    public override System.Collections.Generic.KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        if (this.CheckGetSenderReceiverInterfaceEntityPart() && this.SenderReceiverInterfaceEntityPart.CheckGetTarget())
        {
          if (this.SenderReceiverInterfaceEntityPartTarget.InterfaceMode == InterfaceClass.Provided)
          {
            return SenderReceiverInterfaceInformation.ProvidedDefaultIcon;
          }
          return SenderReceiverInterfaceInformation.RequiredDefaultIcon;
        }

        return SenderReceiverInterfaceInformation.DefaultIcon;
      }
    }

    /// <summary>
    /// Adds every sender-receiver icon to the base image dictionary, so any of the images chosen in
    /// DefaultImageInformation can be looked up.
    /// </summary>
    public override EntityImageDictionary EntityImages
    {
      get { return base.EntityImages.AddRange(SenderReceiverInterfaceInformation.AllIcons); }
    }

    /// <summary>
    /// Uses the part's ElementType when the part and its target resolve, and the base ElementType
    /// otherwise.
    /// </summary>
    public override string ElementType
    {
      get
      {
        if (this.CheckGetSenderReceiverInterfaceEntityPart() && this.SenderReceiverInterfaceEntityPart.CheckGetTarget())
        {
          return this.SenderReceiverInterfaceEntityPartTarget.ElementType;
        }

        return base.ElementType;
      }
    }
    
    #endregion
  }
}
