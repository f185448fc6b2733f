using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
  [Serializable()]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortParentValue", "ParentValue")]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortEntityPart", "SoftwareComponentsEntityPart")]
  public partial class PortValue : torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue, IPortValue, IPortInfomation, IChildSortableEntity
  {
    #region Property names
    /// <summary>
    /// These names are the GUI property keys under which error messages are stored and removed;
    /// they must match the Gui property names.
    /// </summary>
    private const string ClientServerInterfaceValuesPropertyName = "ClientServerInterfaceValuesGui";
    private const string ClientValuesPropertyName = "ClientValuesGui";
    private const string ExternalDefinedPropertyName = "ExternalDefinedGui";
    private const string IncludesRequiredInterfacePropertyName = "IncludesRequiredInterfaceGui";
    private const string InterfaceValuesPropertyName = "InterfaceValuesGui";
    private const string IsClientIncludedPropertyName = "IsClientIncludedGui";
    private const string IsConnectedPropertyName = "IsConnectedGui";
    private const string IsServerIncludedPropertyName = "IsServerIncludedGui";
    private const string IsServicePropertyName = "IsServiceGui";
    private const string IsUnusedPropertyName = "IsUnusedGui";
    private const string ModeSwitchInterfaceValuesPropertyName = "ModeSwitchInterfaceValuesGui";
    private const string ModeSwitchReceiverValuesPropertyName = "ModeSwitchReceiverValuesGui";
    private const string ModeSwitchSenderValuesPropertyName = "ModeSwitchSenderValuesGui";
    private const string PortClassPropertyName = "PortClassGui";
    private const string PortEntityPartPropertyName = "PortEntityPartGui";
    private const string PortParentValuePropertyName = "PortParentValueGui";
    private const string ReceiverValuesPropertyName = "ReceiverValuesGui";
    private const string SenderReceiverInterfaceValuesPropertyName = "SenderReceiverInterfaceValuesGui";
    private const string SenderValuesPropertyName = "SenderValuesGui";
    private const string ServerValuesPropertyName = "ServerValuesGui";
    private const string VirtualDelegationPortPartPropertyName = "VirtualDelegationPortPartGui";
    #endregion

    #region Fields
    /// <summary>
    /// Created lazily by IsServicePropertyChangedHandler so that subscribe and unsubscribe use one
    /// delegate.
    /// </summary>
    private PropertyChangedEventHandler isServicePropertyChangedHandler;
    /// <summary>
    /// Persisted sorting flags; they are copied to the live collections whenever the port is
    /// initialized.
    /// </summary>
    private bool areClientServerSorted;
    private bool areModeSwitchSorted;
    private bool areSenderReceiverSorted;
    private UnionEntityList<ClientServerInterfaceValue> clientServerInterfaceValues;
    private PortValue.ClientValueCollection clientValues;
    private bool externalDefined;
    private UnionEntityList<InterfaceValue> interfaceValues;
    private UnionEntityList<ModeSwitchInterfaceValue> modeSwitchInterfaceValues;
    private PortValue.ModeSwitchReceiverValueCollection modeSwitchReceiverValues;
    private PortValue.ModeSwitchSenderValueCollection modeSwitchSenderValues;
    private PortValue.ReceiverValueCollection receiverValues;
    private UnionEntityList<SenderReceiverInterfaceValue> senderReceiverInterfaceValues;
    private PortValue.SenderValueCollection senderValues;
    private PortValue.ServerValueCollection serverValues;
    private NamedObjectReference virtualDelegationPortPart;
    /// <summary>
    /// Persisted identifier of the delegation port target.
    /// </summary>
    private Guid virtualDelegationPortPartId;
    #endregion

    #region Construction and initialization
    /// <summary>
    /// The default icon of a port value.
    /// </summary>
    public static Image DefaultEntityIcon
    {
      get
      {
        return PortInfomation.DefaultIcon.Value;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PortValue"/> class for the given port part and owning software component value.
    /// </summary>
    public PortValue(AssemblyPortPart entityPart, SoftwareComponentValue owner) : base(entityPart, owner)
    {
      // Order matters: the fields must exist before InternalInitialize binds them, and the part's
      // lists are mirrored into the value collections only after the collections are wired, so the
      // structure listeners added last do not fire for the initial fill.
      this.InitializeByConstructor();
      this.InitializeChildCollections(entityPart);
      this.UpdateInternalStructureChangedListeners();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PortValue"/> class by the object mapper.
    /// </summary>
    public PortValue(ORInitialize init) : base(init)
    {
      // The object mapper constructor only creates empty collections; wiring to the port part
      // happens later in InitializeByORMapper once the persisted references are loaded.
      this.Initialize();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PortValue"/> class as a deep or shallow copy of <paramref name="source"/>.
    /// </summary>
    /// <param name="source">The entity to be copied.</param>
    /// <param name="copyKind"> Deep or shallow copy kind </param>
    /// <param name="copyProtocol"> In case of the deep copy this protocol provides the mechanism to avoid multi copy creation </param>
    protected PortValue(PortValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          this.senderReceiverInterfaceValues = source.senderReceiverInterfaceValues.DeepCopy(copyProtocol) as UnionEntityList<SenderReceiverInterfaceValue>;
          this.clientServerInterfaceValues = source.clientServerInterfaceValues.DeepCopy(copyProtocol) as UnionEntityList<ClientServerInterfaceValue>;
          this.modeSwitchReceiverValues = source.modeSwitchReceiverValues.DeepCopy(copyProtocol) as PortValue.ModeSwitchReceiverValueCollection;
          this.clientValues = source.clientValues.DeepCopy(copyProtocol) as PortValue.ClientValueCollection;
          this.virtualDelegationPortPart = source.virtualDelegationPortPart.DeepCopy(copyProtocol) as NamedObjectReference;
          this.senderValues = source.senderValues.DeepCopy(copyProtocol) as PortValue.SenderValueCollection;
          this.receiverValues = source.receiverValues.DeepCopy(copyProtocol) as PortValue.ReceiverValueCollection;
          this.serverValues = source.serverValues.DeepCopy(copyProtocol) as PortValue.ServerValueCollection;
          this.modeSwitchInterfaceValues = source.modeSwitchInterfaceValues.DeepCopy(copyProtocol) as UnionEntityList<ModeSwitchInterfaceValue>;
          this.modeSwitchSenderValues = source.modeSwitchSenderValues.DeepCopy(copyProtocol) as PortValue.ModeSwitchSenderValueCollection;
          this.interfaceValues = source.interfaceValues.DeepCopy(copyProtocol) as UnionEntityList<InterfaceValue>;
          // Sorting flags and ExternalDefined are plain fields that the collection copies do not
          // carry, so both copy kinds copy them by hand.
          this.InitializePrimitivesForCopy(source);
          break;

        case CopyKind.ShallowCopy:
          this.senderReceiverInterfaceValues = source.senderReceiverInterfaceValues.ShallowCopy() as UnionEntityList<SenderReceiverInterfaceValue>;
          this.clientServerInterfaceValues = source.clientServerInterfaceValues.ShallowCopy() as UnionEntityList<ClientServerInterfaceValue>;
          this.modeSwitchReceiverValues = source.modeSwitchReceiverValues.ShallowCopy() as PortValue.ModeSwitchReceiverValueCollection;
          this.clientValues = source.clientValues.ShallowCopy() as PortValue.ClientValueCollection;
          this.virtualDelegationPortPart = source.virtualDelegationPortPart.ShallowCopy() as NamedObjectReference;
          this.senderValues = source.senderValues.ShallowCopy() as PortValue.SenderValueCollection;
          this.receiverValues = source.receiverValues.ShallowCopy() as PortValue.ReceiverValueCollection;
          this.serverValues = source.serverValues.ShallowCopy() as PortValue.ServerValueCollection;
          this.modeSwitchInterfaceValues = source.modeSwitchInterfaceValues.ShallowCopy() as UnionEntityList<ModeSwitchInterfaceValue>;
          this.modeSwitchSenderValues = source.modeSwitchSenderValues.ShallowCopy() as PortValue.ModeSwitchSenderValueCollection;
          this.interfaceValues = source.interfaceValues.ShallowCopy() as UnionEntityList<InterfaceValue>;
          this.InitializePrimitivesForCopy(source);
          break;

        // Only deep and shallow copies are defined; any other CopyKind value, for example one cast
        // from an integer, ends the copy with an ArgumentException.
        default:
          string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(errorMessage);
      }

      // Copied child collections still point to the source port as owner, so each is re-parented
      // here after both copy branches; the union lists are not re-parented because they only
      // aggregate other lists and own no values.
      this.UpdateOwnerAfterCopy(this.virtualDelegationPortPart);
      this.modeSwitchReceiverValues.UpdateOwnerValueAfterCopy(this);
      this.clientValues.UpdateOwnerValueAfterCopy(this);
      this.senderValues.UpdateOwnerValueAfterCopy(this);
      this.receiverValues.UpdateOwnerValueAfterCopy(this);
      this.serverValues.UpdateOwnerValueAfterCopy(this);
      this.modeSwitchSenderValues.UpdateOwnerValueAfterCopy(this);
    }

    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The primitives are copied before the base update so that any notification raised by the
      // base already sees the source's sorting flags and ExternalDefined value.
      this.InitializePrimitivesForCopy((PortValue)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    private void InitializeChildCollections(AssemblyPortPart entityPart)
    {
      // Each list is filled only if the part defines that direction; a direction that is not
      // available leaves its collection empty.
      if (entityPart.CheckGetSender())
      {
        this.senderValues.CreateValueList(entityPart.Sender);
      }
      if (entityPart.CheckGetReceiver())
      {
        this.receiverValues.CreateValueList(entityPart.Receiver);
      }
      if (entityPart.CheckGetClients())
      {
        this.clientValues.CreateValueList(entityPart.Clients);
      }
      if (entityPart.CheckGetServer())
      {
        this.serverValues.CreateValueList(entityPart.Server);
      }
      if (entityPart.CheckGetModeSender())
      {
        this.modeSwitchSenderValues.CreateValueList(entityPart.ModeSender);
      }
      if (entityPart.CheckGetModeReceiver())
      {
        this.modeSwitchReceiverValues.CreateValueList(entityPart.ModeReceiver);
      }
    }

    protected override void UpdateEntityTypeCollections()
    {
      base.UpdateEntityTypeCollections();
      // Only a resolved AssemblyPortPart target is mirrored; when the reference is unset or
      // dangling the collections keep their old content and only IsFaulty is re-raised.
      if (this.CheckGetEntityPart() && this.EntityPart != null && this.EntityPart.CheckGetTarget())
      {
        // The cast throws if the target is some other part type; the part reference is expected to
        // hold only AssemblyPortPart targets.
        this.InternalUpdateEntityPart((AssemblyPortPart)this.EntityPartTarget, true);
      }
      // IsFaulty is raised without marking the entity dirty because it is derived from the part,
      // not stored.
      this.NotifyPropertyChanged("IsFaulty", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
    }

    public override EntityImageDictionary EntityImages
    {
      // ShallowCopy passes a null copy protocol, which only the deep branch would use, and then
      // InitializeShallowCopy finishes the new instance from this one.
      get
      {
        // Port icons are added to the base set so that each port type's default image can be found
        // by key.
        return base.EntityImages.AddRange(PortInfomation.AllIcons);
      }
    }

    /// <summary>
    /// The icon comes from the port type of the part when every step resolves; otherwise the
    /// generic port icon is used.
    /// </summary>
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        if (this.CheckGetPortEntityPart() && this.PortEntityPart.CheckGetTarget() && this.PortEntityPartTarget.CheckGetPortEntityType() && this.PortEntityPartTarget.PortEntityType != null)
        {
          return this.PortEntityPartTarget.PortEntityType.DefaultImageInformation;
        }
        return PortInfomation.DefaultIcon;
      }
    }

    private void Initialize()
    {
      this.senderValues = new PortValue.SenderValueCollection(this);
      this.receiverValues = new PortValue.ReceiverValueCollection(this);
      this.clientValues = new PortValue.ClientValueCollection(this);
      this.serverValues = new PortValue.ServerValueCollection(this);
      this.modeSwitchSenderValues = new PortValue.ModeSwitchSenderValueCollection(this);
      this.modeSwitchReceiverValues = new PortValue.ModeSwitchReceiverValueCollection(this);
      this.senderReceiverInterfaceValues = new UnionEntityList<SenderReceiverInterfaceValue>();
      this.clientServerInterfaceValues = new UnionEntityList<ClientServerInterfaceValue>();
      this.modeSwitchInterfaceValues = new UnionEntityList<ModeSwitchInterfaceValue>();
      this.interfaceValues = new UnionEntityList<InterfaceValue>();
      this.virtualDelegationPortPart = new NamedObjectReference(typeof(DelegationPortPart));
    }

    private void InternalInitialize()
    {
      // The port part target may be missing or of another type; portPart then stays null and
      // InternalUpdateEntityPart clears every child collection and the delegation reference.
      AssemblyPortPart portPart = null;
      if (this.CheckGetPortEntityPart())
      {
        this.PortEntityPart.TryTargetAs<AssemblyPortPart>(out portPart);
      }
      // The handler is attached before the lists are bound so that interfaces added while binding
      // already subscribe to their type's IsService changes.
      this.interfaceValues.ListChanged += this.InterfaceValuesListChanged;
      this.InternalUpdateEntityPart(portPart, false);
      // Sorting flags come from the persisted fields because the collections themselves start
      // unsorted; sender and receiver share one flag, client and server another, and both mode
      // switch lists a third.
      this.senderValues.EnsureDefaultSorting = this.areSenderReceiverSorted;
      this.receiverValues.EnsureDefaultSorting = this.areSenderReceiverSorted;
      this.clientValues.EnsureDefaultSorting = this.areClientServerSorted;
      this.serverValues.EnsureDefaultSorting = this.areClientServerSorted;
      this.modeSwitchReceiverValues.EnsureDefaultSorting = this.areModeSwitchSorted;
      this.modeSwitchSenderValues.EnsureDefaultSorting = this.areModeSwitchSorted;
    }

    private void UpdateInternalStructureChangedListeners()
    {
      // Any change to a direction list can add or remove a data connection, so every list forwards
      // to DataConnectionsRelevantDataChanged; the lambdas cannot be detached later, so this
      // method must run at most once per instance.
      this.senderValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
      this.receiverValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
      this.clientValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
      this.serverValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
      this.modeSwitchSenderValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
      this.modeSwitchReceiverValues.ListChanged += (sender, e) => this.DataConnectionsRelevantDataChanged();
      // ExternalDefined is also raised by SetExternalDefined, which calls
      // DataConnectionsRelevantDataChanged itself, so a change of that flag reports twice when
      // this listener is attached.
      this.PropertyChanged += (sender, e) =>
      {
        // The property name is compared exactly; a null PropertyName here would throw, so every
        // notification from this entity must carry a name.
        if (e.PropertyName.Equals("ExternalDefined"))
        {
          this.DataConnectionsRelevantDataChanged();
        }
      };
    }

    /// <summary>
    /// Each direction list is handled the same way: with createNewListContent the list content is
    /// rebuilt from the new part, otherwise only the change handler is moved to the part's list and
    /// existing values stay; a null part or an unset direction always empties the list.
    /// </summary>
    private void InternalUpdateEntityPart(AssemblyPortPart newPort, bool createNewListContent)
    {
      if (newPort != null && newPort.CheckGetSender())
      {
        if (createNewListContent)
        {
          this.senderValues.UpdateReflectedCollection(newPort.Sender);
        }
        else
        {
          this.senderValues.SetListChangedEventHandler(newPort.Sender);
        }
      }
      else
      {
        this.senderValues.Clear();
      }

      if (newPort != null && newPort.CheckGetReceiver())
      {
        if (createNewListContent)
        {
          this.receiverValues.UpdateReflectedCollection(newPort.Receiver);
        }
        else
        {
          this.receiverValues.SetListChangedEventHandler(newPort.Receiver);
        }
      }
      else
      {
        this.receiverValues.Clear();
      }

      if (newPort != null && newPort.CheckGetClients())
      {
        if (createNewListContent)
        {
          this.clientValues.UpdateReflectedCollection(newPort.Clients);
        }
        else
        {
          this.clientValues.SetListChangedEventHandler(newPort.Clients);
        }
      }
      else
      {
        this.clientValues.Clear();
      }

      if (newPort != null && newPort.CheckGetServer())
      {
        if (createNewListContent)
        {
          this.serverValues.UpdateReflectedCollection(newPort.Server);
        }
        else
        {
          this.serverValues.SetListChangedEventHandler(newPort.Server);
        }
      }
      else
      {
        this.serverValues.Clear();
      }

      if (newPort != null && newPort.CheckGetModeSender())
      {
        if (createNewListContent)
        {
          this.modeSwitchSenderValues.UpdateReflectedCollection(newPort.ModeSender);
        }
        else
        {
          this.modeSwitchSenderValues.SetListChangedEventHandler(newPort.ModeSender);
        }
      }
      else
      {
        this.modeSwitchSenderValues.Clear();
      }

      if (newPort != null && newPort.CheckGetModeReceiver())
      {
        if (createNewListContent)
        {
          this.modeSwitchReceiverValues.UpdateReflectedCollection(newPort.ModeReceiver);
        }
        else
        {
          this.modeSwitchReceiverValues.SetListChangedEventHandler(newPort.ModeReceiver);
        }
      }
      else
      {
        this.modeSwitchReceiverValues.Clear();
      }

      // The delegation reference is only kept for a virtual port that names a target; every other
      // case, including a null part, resets it to an empty reference rather than keeping a stale
      // target.
      if (newPort != null && newPort.IsVirtualPort && newPort.CheckGetDelegateToPort())
      {
        ((ObjectReference)this.virtualDelegationPortPart).Update(newPort.DelegateToPort);
      }
      else
      {
        ((ObjectReference)this.virtualDelegationPortPart).Update((IIdentifiable)null);
      }
    }

    protected override void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled)
    {
      // The collections follow the new part before the base class switches the entity type, so
      // base notifications already see lists that match the new part.
      this.InternalUpdateEntityPart(newEntityPart as AssemblyPortPart, entityTypeEnabled);
      base.UpdateEntityType(newEntityPart, entityTypeEnabled);
    }

    /// <summary>
    /// Only entity list events carry the added and removed items; a plain ListChangedEventArgs is
    /// ignored and IsService is then not re-raised either.
    /// </summary>
    private void InterfaceValuesListChanged(object sender, ListChangedEventArgs e)
    {
      var args = e as EntityListChangedEventArgs;
      if (args == null)
      {
        return;
      }

      switch (args.EntityListChangedType)
      {
        case EntityListChangedType.Clear:
        case EntityListChangedType.EntityRemoved:
        case EntityListChangedType.EntitiesRemoved:
        case EntityListChangedType.EntityMovedOutside:
        case EntityListChangedType.EntitiesMovedOutside:
          // Removed interfaces stop forwarding their type's IsService change, so a port no longer
          // notifies for an interface it has dropped.
          foreach (object item in args.RemovedEntityList)
          {
            var interfaceValue = item as InterfaceValue;
            if (interfaceValue != null && interfaceValue.CheckGetInterfaceEntityPart() && interfaceValue.InterfaceEntityPart.CheckGetTarget() && interfaceValue.InterfaceEntityPartTarget.CheckGetEntityType())
            {
              interfaceValue.InterfaceEntityPartTarget.EntityType.PropertyChanged -= this.IsServicePropertyChangedHandler;
            }
          }
          break;

        case EntityListChangedType.EntityAdded:
        case EntityListChangedType.EntityInserted:
        case EntityListChangedType.EntitiesAdded:
          // Each new interface whose part and type resolve forwards its type's IsService changes
          // to this port; an interface whose type is not yet resolved is not subscribed.
          foreach (object item in args.NewEntityList)
          {
            var interfaceValue = item as InterfaceValue;
            if (interfaceValue != null && interfaceValue.CheckGetInterfaceEntityPart() && interfaceValue.InterfaceEntityPart.CheckGetTarget() && interfaceValue.InterfaceEntityPartTarget.CheckGetEntityType())
            {
              interfaceValue.InterfaceEntityPartTarget.EntityType.PropertyChanged += this.IsServicePropertyChangedHandler;
            }
          }
          break;

        // For replacements the old items are unsubscribed and the new ones subscribed in that
        // order, so an item present in both lists ends up subscribed once.
        case EntityListChangedType.EntityReplaced:
        case EntityListChangedType.EntitiesReplaced:
          foreach (object item in args.RemovedEntityList)
          {
            var interfaceValue = item as InterfaceValue;
            if (interfaceValue != null && interfaceValue.CheckGetInterfaceEntityPart() && interfaceValue.InterfaceEntityPart.CheckGetTarget() && interfaceValue.InterfaceEntityPartTarget.CheckGetEntityType())
            {
              interfaceValue.InterfaceEntityPartTarget.PropertyChanged -= this.IsServicePropertyChangedHandler;
            }
          }
          foreach (object item in args.NewEntityList)
          {
            var interfaceValue = item as InterfaceValue;
            if (interfaceValue != null && interfaceValue.CheckGetInterfaceEntityPart() && interfaceValue.InterfaceEntityPart.CheckGetTarget() && interfaceValue.InterfaceEntityPartTarget.CheckGetEntityType())
            {
              interfaceValue.InterfaceEntityPartTarget.PropertyChanged += this.IsServicePropertyChangedHandler;
            }
          }
          break;
      }
      // IsService is re-raised for any list change, including kinds not handled above, since
      // membership of the list decides the value.
      this.NotifyPropertyChanged("IsService", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
    }

    /// <summary>
    /// The handler is created once and cached so that the same delegate instance is added and
    /// removed; a new delegate each time would make the -= calls remove nothing.
    /// </summary>
    private PropertyChangedEventHandler IsServicePropertyChangedHandler
    {
      get
      {
        if (this.isServicePropertyChangedHandler == null)
        {
          this.isServicePropertyChangedHandler = new PropertyChangedEventHandler(this.IsServicePropertyChanged);
        }
        return this.isServicePropertyChangedHandler;
      }
    }

    /// <summary>
    /// Only IsService is forwarded; other property changes of the interface type do not reach the
    /// port.
    /// </summary>
    private void IsServicePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName.Equals("IsService"))
      {
        this.NotifyPropertyChanged("IsService", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
      }
    }

    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      // Subsetted roles and persistence are set up only for the exact PortValue type, so a derived
      // class can register its own roles first and then do this once itself; doing it here for a
      // subclass would register the lists twice.
      if (GetType() == typeof(PortValue))
      {
        this.InitializeSubsettedRolls();
        this.MakePersistent();
      }
    }

    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();
      // As in the constructor path, only the exact type registers the subsetted roles here; a
      // derived type is expected to do so in its own InitializeByORMapper.
      if (GetType() == typeof(PortValue))
      {
        this.InitializeSubsettedRolls();
      }
      // Structure listeners are attached after the roles are registered, so loading from storage
      // does not report a data connection change for lists that were merely rebound.
      this.UpdateInternalStructureChangedListeners();
    }

    private void InitializePrimitivesForCopy(PortValue source)
    {
      this.areClientServerSorted = source.areClientServerSorted;
      this.areModeSwitchSorted = source.areModeSwitchSorted;
      this.areSenderReceiverSorted = source.areSenderReceiverSorted;
      this.externalDefined = source.externalDefined;
    }

    /// <summary>
    /// Registration builds the union hierarchy bottom-up: sender and receiver feed
    /// SenderReceiverInterfaceValues, client and server feed ClientServerInterfaceValues, mode
    /// sender and receiver feed ModeSwitchInterfaceValues, those three feed InterfaceValues, and
    /// InterfaceValues feeds Values; the delegation reference becomes an owned entity.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      ((IReadOnlyUnionEntityList<InterfaceValue>)this.InterfaceValues).RegisterEntityList((IUnionEntityListBase)this.senderReceiverInterfaceValues);
      ((IReadOnlyUnionEntityList<InterfaceValue>)this.InterfaceValues).RegisterEntityList((IUnionEntityListBase)this.clientServerInterfaceValues);
      ((IReadOnlyUnionEntityList<ModeSwitchInterfaceValue>)this.ModeSwitchInterfaceValues).RegisterEntityList((IEntityList)this.modeSwitchReceiverValues);
      ((IReadOnlyUnionEntityList<ClientServerInterfaceValue>)this.ClientServerInterfaceValues).RegisterEntityList((IEntityList)this.clientValues);
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.virtualDelegationPortPart, this, "VirtualDelegationPortPart");
      ((IReadOnlyUnionEntityList<SenderReceiverInterfaceValue>)this.SenderReceiverInterfaceValues).RegisterEntityList((IEntityList)this.senderValues);
      ((IReadOnlyUnionEntityList<SenderReceiverInterfaceValue>)this.SenderReceiverInterfaceValues).RegisterEntityList((IEntityList)this.receiverValues);
      ((IReadOnlyUnionEntityList<ClientServerInterfaceValue>)this.ClientServerInterfaceValues).RegisterEntityList((IEntityList)this.serverValues);
      ((IReadOnlyUnionEntityList<InterfaceValue>)this.InterfaceValues).RegisterEntityList((IUnionEntityListBase)this.modeSwitchInterfaceValues);
      ((IReadOnlyUnionEntityList<ModeSwitchInterfaceValue>)this.ModeSwitchInterfaceValues).RegisterEntityList((IEntityList)this.modeSwitchSenderValues);
      ((IReadOnlyUnionEntityList<EntityValue>)this.Values).RegisterEntityList((IUnionEntityListBase)this.interfaceValues);
      // The base registration runs last so that the Values union already contains this port's
      // interface list when the base class builds on it.
      base.InitializeSubsettedRolls();
    }

    /// <summary>
    /// These items make IsClientIncluded, IsServerIncluded and PortClass of the port part appear as
    /// changes of this value under the same names; they are only added while the part target
    /// resolves.
    /// </summary>
    internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
    {
      get
      {
        var items = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
        // PortEntityPart is read through the throwing getter, so an unavailable component part
        // throws here instead of returning the base items only.
        if (this.PortEntityPart.CheckGetTarget())
        {
          items.Add(new EntityBase.PropertyEventWrapperItem(this.PortEntityPartTarget, "IsClientIncluded", "IsClientIncluded"));
          items.Add(new EntityBase.PropertyEventWrapperItem(this.PortEntityPartTarget, "IsServerIncluded", "IsServerIncluded"));
          items.Add(new EntityBase.PropertyEventWrapperItem(this.PortEntityPartTarget, "PortClass", "PortClass"));
        }
        return items;
      }
    }
    #endregion

    #region Connections and structure
    /// <summary>
    /// Both arguments are required; the change is passed on to the owning component only while it
    /// is available, so a detached port drops the notification.
    /// </summary>
    internal virtual void InternalStucturalElementAdded(Identifiable parent, Identifiable changedElement)
    {
      DoAssert.IfArgumentNull(parent, "parent");
      DoAssert.IfArgumentNull(changedElement, "changedElement");
      if (this.CheckGetPortParentValue() && this.PortParentValue != null)
      {
        this.PortParentValue.InternalStucturalElementAdded(parent, changedElement);
      }
    }

    internal virtual void InternalStucturalElementRemoved(Identifiable parent, Identifiable changedElement)
    {
      DoAssert.IfArgumentNull(parent, "parent");
      DoAssert.IfArgumentNull(changedElement, "changedElement");
      if (this.CheckGetPortParentValue() && this.PortParentValue != null)
      {
        this.PortParentValue.InternalStucturalElementRemoved(parent, changedElement);
      }
    }

    /// <summary>
    /// Gets the ports connected to this port inside the owning composition.
    /// </summary>
    public List<PortValue> GetInternalConnectedPorts()
    {
      // Internal connections exist only inside a composition; for any other owning component the
      // result is an empty list, never null.
      var compositionValue = this.PortParentValue as CompositionValue;
      if (compositionValue != null)
      {
        return compositionValue.GetInternalConnectedPorts(this);
      }
      return new List<PortValue>();
    }

    /// <summary>
    /// Gets the ports connected to this port outside the owning software component.
    /// </summary>
    public List<PortValue> GetExternalConnectedPorts()
    {
      // PortParentValue throws when no owning component is available, so this call requires an
      // attached port.
      return this.PortParentValue.GetExternalConnectedPorts(this);
    }

    /// <summary>
    /// Gets all external and internal ports connected to this port.
    /// </summary>
    public List<PortValue> GetConnectedPorts()
    {
      // External ports come first, followed by internal ones; a port reachable both ways appears
      // twice.
      var result = new List<PortValue>(this.GetExternalConnectedPorts());
      result.AddRange(this.GetInternalConnectedPorts());
      return result;
    }

    /// <summary>
    /// Inclusion is tested by identity of the element's owning port, not by equality of parts.
    /// </summary>
    public bool IsInterfaceElementIncluded(InterfaceElementValue interfaceElement)
    {
      return ReferenceEquals(interfaceElement.PortParentValue, this);
    }

    /// <summary>
    /// Recursion walks through delegated ports inside the owning component; foundPorts records
    /// every visited port so that a delegation cycle ends instead of recursing forever.
    /// </summary>
    private List<InterfaceElementValue> GetConnectedInterfaceElements(InterfaceElementValue interfaceElement, IList<PortValue> foundPorts)
    {
      var result = new List<InterfaceElementValue>();
      // For an element that does not belong to this port the result is empty.
      if (this.IsInterfaceElementIncluded(interfaceElement))
      {
        IEnumerable<PortValue> delegatedPorts = this.PortParentValue.GetInternalDelegatedPorts(this, interfaceElement);
        foreach (PortValue port in delegatedPorts)
        {
          // A port already in foundPorts is skipped entirely, so its compatible element is not
          // added a second time either.
          if (!foundPorts.Contains(port))
          {
            foundPorts.Add(port);
            InterfaceElementValue compatibleElement = port.GetCompatibleInterfaceElement(interfaceElement);
            if (compatibleElement != null)
            {
              // Elements reached further along the delegation chain are added before the element
              // of the delegated port itself, so the list runs from the far end back toward this
              // port.
              result.AddRange(port.GetConnectedInterfaceElements(compatibleElement, foundPorts));
              result.Add(compatibleElement);
            }
          }
        }

        // Directly connected ports add only their compatible element and are not followed further,
        // and they are not checked against foundPorts, so duplicates are possible.
        foreach (PortValue port in this.GetConnectedPorts())
        {
          InterfaceElementValue compatibleElement = port.GetCompatibleInterfaceElement(interfaceElement);
          if (compatibleElement != null)
          {
            result.Add(compatibleElement);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Gets the interface elements connected to the given interface element of this port.
    /// </summary>
    public List<InterfaceElementValue> GetConnectedInterfaceElements(InterfaceElementValue interfaceElement)
    {
      // Each public call starts with a fresh visited list, so results of earlier searches do not
      // suppress ports.
      return this.GetConnectedInterfaceElements(interfaceElement, new List<PortValue>());
    }

    internal InterfaceElementValue GetCompatibleInterfaceElement(InterfaceElementValue interfaceElement)
    {
      InterfaceValue compatibleInterface = this.GetCompatibleInterface(interfaceElement.InterfaceElementParentValue);
      if (compatibleInterface != null)
      {
        return compatibleInterface.GetCompatibleInterfaceElement(interfaceElement);
      }
      return null;
    }

    /// <summary>
    /// The first compatible interface wins; the order of InterfaceValues decides which one is used
    /// when several match.
    /// </summary>
    private InterfaceValue GetCompatibleInterface(InterfaceValue checkInterface)
    {
      foreach (InterfaceValue interfaceValue in this.InterfaceValues)
      {
        if (checkInterface.IsCompatibleInterface(interfaceValue))
        {
          return interfaceValue;
        }
      }
      return null;
    }

    public bool AreChildsSortable(Type type)
    {
      // A null type stands for all three kinds together; any other child type is not sortable.
      return type == null
        || type.Equals(typeof(SenderReceiverInterfaceValue))
        || type.Equals(typeof(ClientServerInterfaceValue))
        || type.Equals(typeof(ModeSwitchInterfaceValue));
    }

    public bool AreChildsSorted(Type type)
    {
      // With a null type all six lists must keep default sorting for the result to be true.
      if (type == null)
      {
        return this.senderValues.EnsureDefaultSorting && this.receiverValues.EnsureDefaultSorting
          && this.clientValues.EnsureDefaultSorting && this.serverValues.EnsureDefaultSorting
          && this.modeSwitchReceiverValues.EnsureDefaultSorting && this.modeSwitchSenderValues.EnsureDefaultSorting;
      }
      if (type.Equals(typeof(SenderReceiverInterfaceValue)))
      {
        return this.senderValues.EnsureDefaultSorting && this.receiverValues.EnsureDefaultSorting;
      }
      if (type.Equals(typeof(ClientServerInterfaceValue)))
      {
        return this.clientValues.EnsureDefaultSorting && this.serverValues.EnsureDefaultSorting;
      }
      // Any type other than the three interface kinds reports false.
      return type.Equals(typeof(ModeSwitchInterfaceValue))
        && this.modeSwitchReceiverValues.EnsureDefaultSorting && this.modeSwitchSenderValues.EnsureDefaultSorting;
    }

    /// <summary>
    /// The persisted flag and the live collection setting are changed together so that the value
    /// survives reloading; a type not listed here is ignored without error.
    /// </summary>
    public void SetChildsSorted(Type type, bool value)
    {
      if (type == null)
      {
        this.areSenderReceiverSorted = value;
        this.senderValues.EnsureDefaultSorting = value;
        this.receiverValues.EnsureDefaultSorting = value;
        this.areClientServerSorted = value;
        this.clientValues.EnsureDefaultSorting = value;
        this.serverValues.EnsureDefaultSorting = value;
        this.areModeSwitchSorted = value;
        this.modeSwitchReceiverValues.EnsureDefaultSorting = value;
        this.modeSwitchSenderValues.EnsureDefaultSorting = value;
      }
      else if (type.Equals(typeof(SenderReceiverInterfaceValue)))
      {
        this.areSenderReceiverSorted = value;
        this.senderValues.EnsureDefaultSorting = value;
        this.receiverValues.EnsureDefaultSorting = value;
      }
      else if (type.Equals(typeof(ClientServerInterfaceValue)))
      {
        this.areClientServerSorted = value;
        this.clientValues.EnsureDefaultSorting = value;
        this.serverValues.EnsureDefaultSorting = value;
      }
      else if (type.Equals(typeof(ModeSwitchInterfaceValue)))
      {
        this.areModeSwitchSorted = value;
        this.modeSwitchReceiverValues.EnsureDefaultSorting = value;
        this.modeSwitchSenderValues.EnsureDefaultSorting = value;
      }
    }

    internal override void FindAllInterfaceOfType(InterfaceType interfaceType, IList<InterfaceValue> resultList)
    {
      foreach (InterfaceValue interfaceValue in this.InterfaceValues)
      {
        interfaceValue.FindAllInterfaceOfType(interfaceType, resultList);
      }
    }

    /// <summary>
    /// Gets the composition diagrams of the owning composition that show the delegation port of this port.
    /// </summary>
    public List<IGraphicalCompositionDiagram> GetAllCompositionDiagrams(bool includeCompositionValueDiagrams, bool includeCompositionTypeDiagrams)
    {
      // The result is null, not empty, when the port part or its delegation target does not
      // resolve or the owner is not a composition; callers must check for null.
      List<IGraphicalCompositionDiagram> result = null;
      if (this.PortEntityPart.CheckGetTarget() && this.PortEntityPartTarget != null)
      {
        AssemblyPortPart portPart = this.PortEntityPartTarget;
        if (portPart.DelegateToPort.CheckGetTarget() && portPart.DelegateToPortTarget != null)
        {
          DelegationPortPart delegationPort = portPart.DelegateToPortTarget;
          var compositionValue = this.PortParentValue as CompositionValue;
          if (compositionValue != null)
          {
            // The capacity is only an estimate from the composition's diagram count and does not
            // limit the result.
            result = new List<IGraphicalCompositionDiagram>(compositionValue.CompositionDiagrams.Count);
            if (includeCompositionValueDiagrams)
            {
              foreach (GraphicalCompositionValueDiagram diagram in compositionValue.CompositionValueDiagrams)
              {
                if (diagram.DelegationPorts.ShowsDelegationPort(delegationPort))
                {
                  result.Add(diagram);
                }
              }
            }
            if (includeCompositionTypeDiagrams)
            {
              foreach (GraphicalCompositionTypeDiagramReference diagramReference in compositionValue.GraphicalCompositionTypeDiagramReferences)
              {
                if (diagramReference.DelegationPorts.ShowsDelegationPort(delegationPort))
                {
                  result.Add(diagramReference);
                }
              }
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Determines whether the delegation port of this port is shown in any composition diagram.
    /// </summary>
    public bool IsShownInCompositionDiagram(bool includeCompositionValueDiagrams, bool includeCompositionTypeDiagrams)
    {
      // A null result from the search counts as not shown.
      List<IGraphicalCompositionDiagram> diagrams = this.GetAllCompositionDiagrams(includeCompositionValueDiagrams, includeCompositionTypeDiagrams);
      return diagrams != null && diagrams.Count > 0;
    }
    #endregion

    #region Ensure definition of ClientServerInterfaceValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// Collection of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList{T}">UnionEntityList{torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue}</see> 
    /// representing the role ClientServerInterfaceValues.
    /// </value>
    [Category("Debug")]
    public virtual IUnionEntityList<ClientServerInterfaceValue> ClientServerInterfaceValues
    {
      get
      {
        IUnionEntityList<ClientServerInterfaceValue> value;
        this.TryGetClientServerInterfaceValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Try to get <see cref="ClientServerInterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetClientServerInterfaceValues(out IUnionEntityList<ClientServerInterfaceValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      if (this.CheckGetClientServerInterfaceValues(errorHandling, messages))
      {
        value = this.GetClientServerInterfaceValues();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    /// <summary>
    /// Try to get <see cref="ClientServerInterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetClientServerInterfaceValues(out IUnionEntityList<ClientServerInterfaceValue> value, params EntityMessageContainer[] messages)
    {
      return this.TryGetClientServerInterfaceValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    private IUnionEntityList<ClientServerInterfaceValue> GetClientServerInterfaceValues()
    {
      return this.clientServerInterfaceValues;
    }

    /// <summary>
    /// Availability of each union list follows its parent union, ending at Values; a failure higher
    /// up makes all lists below it unavailable.
    /// </summary>
    internal bool CheckGetClientServerInterfaceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ClientServerInterfaceValuesPropertyName);
      }
      bool retVal = this.CheckGetInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetClientServerInterfaceValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetClientServerInterfaceValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #region Ensure definition of ClientValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyClientValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see></see> representing the role ClientValues.
    /// </value>
    [Category("Debug")]
    public PortValue.IReadOnlyClientValueCollection ClientValues
    {
      get
      {
        PortValue.IReadOnlyClientValueCollection value;
        this.TryGetClientValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// <para>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </para>
    /// <para>
    /// In contrast to <see cref="ClientValues"/>, this property also considers error handling which is configured for GUI representation.
    /// </para>
    /// <para>
    /// All error messages can be requested at each property or each object of a roll collection via the property ErrorMessage.
    /// </para>
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyClientValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see></see> representing the role ClientValues.
    /// </value>
    // Result of error handling kind: PropertyErrorMessages.
    [Category("Content")]
    public PortValue.IReadOnlyClientValueCollection ClientValuesGui
    {
      get
      {
        PortValue.IReadOnlyClientValueCollection value;
        this.TryGetClientValues(out value, ErrorHandlingEnum.PropertyErrorMessages);
        return value;
      }
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol maps each source entity to its copy, so a port reached twice during one
      // deep copy returns the copy already made instead of a second one; this also ends cycles
      // through owner references.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      // The copy constructor only fills fields and copies primitives, so InitializeByORMapper runs
      // afterwards to hook the interface list handler, bind the child collections to the port
      // part's lists, apply the stored sorting flags, register the subsetted roles and add the
      // structure change listeners; a deep copy without this call would have empty union lists and
      // no change tracking.
      PortValue result = new PortValue(this, CopyKind.DeepCopy, copyProtocol);
      result.InitializeByORMapper();
      
      return result;
    }

    #region IReadOnlyClientValueCollection
    /// <summary>
    /// Read only interface of the collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    public interface IReadOnlyClientValueCollection : IReadOnlyEntityCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue> { }
    #endregion


    private PortValue.IReadOnlyClientValueCollection GetClientValues()
    { 
      return clientValues;
    }

    private bool TryGetClientValues(out PortValue.IReadOnlyClientValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetClientValues(errorHandling, messages))
      {
        value = this.GetClientValues();
      }
      else
      {
        retVal = false;
        value = null;
      }

      return retVal;
    }

    public bool TryGetClientValues(out PortValue.IReadOnlyClientValueCollection value, params EntityMessageContainer[] messages)
    {
      return this.TryGetClientValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// Client values are available exactly when the client/server union is.
    /// </summary>
    internal bool CheckGetClientValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ClientValuesPropertyName);
      }
      bool retVal = this.CheckGetClientServerInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetClientValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetClientValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of ExternalDefined
    /// <summary>
    /// Property of the value type <see cref="bool">bool</see>.
    /// </summary>
    public bool ExternalDefined
      {
        get
        {
          bool value;
          this.TryGetExternalDefined(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }

        set
        {
          this.TrySetExternalDefined(value, ErrorHandlingEnum.ThrowsException);
        }
      }

    #region Getter

    private bool GetExternalDefined()
    {
      return this.externalDefined;
    }
    #endregion

    private bool TryGetExternalDefined(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetExternalDefined(errorHandling, messages))
      {
        value = this.GetExternalDefined();
      }
      else
      {
        retVal = false;
        value = false;
      }

      return retVal;
    }

    public bool TryGetExternalDefined(out bool value, params EntityMessageContainer[] messages)
    {
      return this.TryGetExternalDefined(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// ExternalDefined is a stored field and is always readable.
    /// </summary>
    internal bool CheckGetExternalDefined(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ExternalDefinedPropertyName);
      }
      // Always available; only the GUI message for this property is cleared.
      return true;
    }

    public bool CheckGetExternalDefined(params EntityMessageContainer[] messages)
    {
      return this.CheckGetExternalDefined(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of IncludesRequiredInterface
    /// <summary>
    /// Request read only status ofIncludesRequiredInterface
    /// </summary>
    public bool IncludesRequiredInterface
      {
        get
        {
          bool value;
          this.TryGetIncludesRequiredInterface(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }
      }

    /// <summary>
    /// This getter assumes a resolved port part target; the paired check always returns true, so a
    /// missing target throws here rather than returning false.
    /// </summary>
    private bool GetIncludesRequiredInterface()
    {
      return this.PortEntityPartTarget.IsRequiredInterfaceIncluded;
    }

    internal bool CheckGetIncludesRequiredInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(IncludesRequiredInterfacePropertyName);
      }
      return true;
    }

    public bool CheckGetIncludesRequiredInterface(params EntityMessageContainer[] messages)
    {
      return this.CheckGetIncludesRequiredInterface(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of InterfaceValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue">InterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// Collection of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList{T}">UnionEntityList{torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue}</see> 
    /// representing the role InterfaceValues.
    /// </value>
    [Category("Debug")]
    public virtual IUnionEntityList<InterfaceValue> InterfaceValues
    {
      get
      {
        IUnionEntityList<InterfaceValue> value;
        this.TryGetInterfaceValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Try to get <see cref="InterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue">InterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetInterfaceValues(out IUnionEntityList<InterfaceValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      if (this.CheckGetInterfaceValues(errorHandling, messages))
      {
        value = this.GetInterfaceValues();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    /// <summary>
    /// Try to get <see cref="InterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceValue">InterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetInterfaceValues(out IUnionEntityList<InterfaceValue> value, params EntityMessageContainer[] messages)
    {
      return this.TryGetInterfaceValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    private IUnionEntityList<InterfaceValue> GetInterfaceValues()
    {
      return this.interfaceValues;
    }

    internal bool CheckGetInterfaceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(InterfaceValuesPropertyName);
      }
      bool retVal = this.CheckGetValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetInterfaceValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetInterfaceValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of IsClientIncluded
    /// <summary>
    /// Request read only status of IsClientIncluded
    /// </summary>
    [Category("Debug")]
    public bool IsClientIncluded
      {
        get
        {
          bool value;
          this.TryGetIsClientIncluded(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }
      }

    /// <summary>
    /// <para>
    /// Request read only status of IsClientIncluded
    /// </para>
    /// <para>
    /// In contrast to <see cref="IsClientIncluded"/>, this property also considers error handling which is configured for GUI representation.
    /// </para>
    /// <para>
    /// All error messages can be requested at each property or each object in a roll collection via the property ErrorMessage.
    /// </para>
    /// </summary>
    // Result of error handling kind: PropertyErrorMessages.
    [Category("Content")]
    public bool IsClientIncludedGui
      {
        get
        {
          bool value;
          this.TryGetIsClientIncluded(out value, ErrorHandlingEnum.PropertyErrorMessages);
          return value;
        }
      }

    private bool GetIsClientIncluded()
    {
      return this.PortEntityPartTarget.IsClientIncluded;
    }

    internal bool CheckGetIsClientIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(IsClientIncludedPropertyName);
      }
      bool retVal = this.CheckIsClientIncluded(errorHandling, messages);
      if (retVal)
      {
        // After the local checks the part's own check decides, and its GUI error text is copied
        // under this property's name so the grid shows the part's reason.
        retVal = this.PortEntityPartTarget.CheckGetIsClientIncluded(errorHandling, messages);
        if (!retVal && errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          PropertyErrorMessages.Append(IsClientIncludedPropertyName, ((IDataErrorInfo)this.PortEntityPartTarget)[IsClientIncludedPropertyName]);
        }
      }
      return retVal;
    }

    public bool CheckGetIsClientIncluded(params EntityMessageContainer[] messages)
    {
      return this.CheckGetIsClientIncluded(ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// First the component part must be available, then the reference must resolve; a dangling
    /// reference throws with ThrowsException, adds a GUI message with PropertyErrorMessages, and
    /// otherwise only returns false.
    /// </summary>
    private bool CheckIsClientIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = this.CheckGetPortEntityPart(errorHandling, messages);
      if (!retVal)
      {
        return false;
      }
      if (this.PortEntityPart == null || !this.PortEntityPart.CheckGetTarget())
      {
        retVal = false;
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowsException:
            throw new PropertyNotAvailableException("IsClientIncluded", "PortEntityPart");
          case ErrorHandlingEnum.PropertyErrorMessages:
            string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsClientIncluded");
            PropertyErrorMessages.Append(IsClientIncludedPropertyName, errorMessage);
            break;
        }
        // Only the first message container receives the message; any further containers passed in
        // are ignored.
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsClientIncluded", "PortEntityPart"));
        }
      }
      return retVal;
    }
    #endregion

    #region Ensure definition of IsConnected
    /// <summary>
    /// Request read only status of IsConnected
    /// </summary>
    public bool IsConnected
      {
        get
        {
          bool value;
          this.TryGetIsConnected(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }
      }

    /// <summary>
    /// Connection is decided in the composition that holds the owning component; a port whose
    /// parent is not a component placed in a composition is never connected.
    /// </summary>
    private bool GetIsConnected()
    {
      var parentValue = this.ParentValue as SoftwareComponentValue;
      if (parentValue != null)
      {
        var cv = parentValue.ParentValue as CompositionValue;
        if (cv != null)
        {
          // The composition type is read before the branch, so a composition value without a
          // resolved part throws even in the virtual port case.
          CompositionType ct = cv.CompositionEntityPartTarget.CompositionEntityType;
          // A virtual port whose parent is a composition is looked up through its delegation port
          // target; otherwise the port part and its component part are looked up as a pair in the
          // composition type.
          if (this.PortEntityPartTarget.IsVirtualPort && this.ParentValue is CompositionValue)
          {
            // The references are temporary and only serve as keys for the connection lookup; they
            // are not added to the model.
            NamedObjectReference delRef = NamedObjectReference.CreateTemporaryNamedReference(
              this.PortEntityPartTarget.DelegateToPortTarget);
            return (this.ParentValue as CompositionValue).CompositionEntityPartTarget.CompositionEntityType.IsPortUsedInConnection
              (delRef);
          }
          else
          {
            NamedObjectReference portRef = NamedObjectReference.CreateTemporaryNamedReference(
              this.PortEntityPartTarget);
            NamedObjectReference swcRef = NamedObjectReference.CreateTemporaryNamedReference(
              parentValue.SoftwareComponentEntityPartTarget);
            return ct.IsPortUsedInConnection(portRef, swcRef);
          }
        }
      }
      return false;
    }

    /// <summary>
    /// IsConnected is always reported available; failures inside GetIsConnected are not turned into
    /// error messages.
    /// </summary>
    internal bool CheckGetIsConnected(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(IsConnectedPropertyName);
      }
      return true;
    }

    public bool CheckGetIsConnected(params EntityMessageContainer[] messages)
    {
      return this.CheckGetIsConnected(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of IsServerIncluded
    /// <summary>
    /// Request read only status of IsServerIncluded
    /// </summary>
    [Category("Debug")]
    public bool IsServerIncluded
      {
        get
        {
          bool value;
          this.TryGetIsServerIncluded(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }
      }

    /// <summary>
    /// <para>
    /// Request read only status of IsServerIncluded
    /// </para>
    /// <para>
    /// In contrast to <see cref="IsServerIncluded"/>, this property also considers error handling which is configured for GUI representation.
    /// </para>
    /// <para>
    /// All error messages can be requested at each property or each object in a roll collection via the property ErrorMessage.
    /// </para>
    /// </summary>
    // Result of error handling kind: PropertyErrorMessages.
    [Category("Content")]
    public bool IsServerIncludedGui
      {
        get
        {
          bool value;
          this.TryGetIsServerIncluded(out value, ErrorHandlingEnum.PropertyErrorMessages);
          return value;
        }
      }

    private bool GetIsServerIncluded()
    {
      return this.PortEntityPartTarget.IsServerIncluded;
    }

    internal bool CheckGetIsServerIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(IsServerIncludedPropertyName);
      }
      bool retVal = this.CheckIsServerIncluded(errorHandling, messages);
      if (retVal)
      {
        retVal = this.PortEntityPartTarget.CheckGetIsServerIncluded(errorHandling, messages);
        if (!retVal && errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          PropertyErrorMessages.Append(IsServerIncludedPropertyName, ((IDataErrorInfo)this.PortEntityPartTarget)[IsServerIncludedPropertyName]);
        }
      }
      return retVal;
    }

    public bool CheckGetIsServerIncluded(params EntityMessageContainer[] messages)
    {
      return this.CheckGetIsServerIncluded(ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// Same availability rules as for IsClientIncluded, with messages naming IsServerIncluded.
    /// </summary>
    private bool CheckIsServerIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = this.CheckGetPortEntityPart(errorHandling, messages);
      if (!retVal)
      {
        return false;
      }
      if (this.PortEntityPart == null || !this.PortEntityPart.CheckGetTarget())
      {
        retVal = false;
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowsException:
            throw new PropertyNotAvailableException("IsServerIncluded", "PortEntityPart");
          case ErrorHandlingEnum.PropertyErrorMessages:
            string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsServerIncluded");
            PropertyErrorMessages.Append(IsServerIncludedPropertyName, errorMessage);
            break;
        }
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsServerIncluded", "PortEntityPart"));
        }
      }
      return retVal;
    }
    #endregion

    #region Ensure definition of IsService
    /// <summary>
    /// Request read only status of IsService
    /// </summary>
    public bool IsService
      {
        get
        {
          bool value;
          this.TryGetIsService(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }
      }

    /// <summary>
    /// A port counts as a service as soon as one of its interfaces has a service type; with no
    /// interfaces the result is false. The chain of targets is not checked here, so an interface
    /// whose part or type does not resolve throws.
    /// </summary>
    private bool GetIsService()
    {
      // is service, if any interface element of this port is from type service
      foreach (InterfaceValue interfaceValue in this.InterfaceValues)
      {
        if (interfaceValue.InterfaceEntityPartTarget.InterfaceEntityType.IsService)
        {
          return true;
        }
      }
      return false;
    }

    internal bool CheckGetIsService(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(IsServicePropertyName);
      }
      return true;
    }

    public bool CheckGetIsService(params EntityMessageContainer[] messages)
    {
      return this.CheckGetIsService(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of IsUnused
    /// <summary>
    /// Request read only status of IsUnused
    /// </summary>
    public bool IsUnused
      {
        get
        {
          bool value;
          this.TryGetIsUnused(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }
      }

    /// <summary>
    /// As for IncludesRequiredInterface, the check always passes and the part target is read
    /// directly, so an unresolved target throws.
    /// </summary>
    private bool GetIsUnused()
    {
      return this.PortEntityPartTarget.IsPortUnused;
    }

    internal bool CheckGetIsUnused(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(IsUnusedPropertyName);
      }
      return true;
    }

    public bool CheckGetIsUnused(params EntityMessageContainer[] messages)
    {
      return this.CheckGetIsUnused(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of ModeSwitchInterfaceValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// Collection of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList{T}">UnionEntityList{torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue}</see> 
    /// representing the role ModeSwitchInterfaceValues.
    /// </value>
    [Category("Debug")]
    public virtual IUnionEntityList<ModeSwitchInterfaceValue> ModeSwitchInterfaceValues
    {
      get
      {
        IUnionEntityList<ModeSwitchInterfaceValue> value;
        this.TryGetModeSwitchInterfaceValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Try to get <see cref="ModeSwitchInterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetModeSwitchInterfaceValues(out IUnionEntityList<ModeSwitchInterfaceValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      if (this.CheckGetModeSwitchInterfaceValues(errorHandling, messages))
      {
        value = this.GetModeSwitchInterfaceValues();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    /// <summary>
    /// Try to get <see cref="ModeSwitchInterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetModeSwitchInterfaceValues(out IUnionEntityList<ModeSwitchInterfaceValue> value, params EntityMessageContainer[] messages)
    {
      return this.TryGetModeSwitchInterfaceValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    private IUnionEntityList<ModeSwitchInterfaceValue> GetModeSwitchInterfaceValues()
    {
      return this.modeSwitchInterfaceValues;
    }

    internal bool CheckGetModeSwitchInterfaceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ModeSwitchInterfaceValuesPropertyName);
      }
      bool retVal = this.CheckGetInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetModeSwitchInterfaceValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetModeSwitchInterfaceValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of ModeSwitchReceiverValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyModeSwitchReceiverValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see></see> representing the role ModeSwitchReceiverValues.
    /// </value>
    [Category("Debug")]
    public PortValue.IReadOnlyModeSwitchReceiverValueCollection ModeSwitchReceiverValues
    {
      get
      {
        PortValue.IReadOnlyModeSwitchReceiverValueCollection value;
        this.TryGetModeSwitchReceiverValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Read only interface of the collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    public interface IReadOnlyModeSwitchReceiverValueCollection : IReadOnlyEntityCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue> { }

    private PortValue.IReadOnlyModeSwitchReceiverValueCollection GetModeSwitchReceiverValues()
    { 
      return modeSwitchReceiverValues;
    }

    private bool TryGetModeSwitchReceiverValues(out PortValue.IReadOnlyModeSwitchReceiverValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetModeSwitchReceiverValues(errorHandling, messages))
      {
        value = this.GetModeSwitchReceiverValues();
      }
      else
      {
        retVal = false;
        value = null;
      }

      return retVal;
    }

    public bool TryGetModeSwitchReceiverValues(out PortValue.IReadOnlyModeSwitchReceiverValueCollection value, params EntityMessageContainer[] messages)
    {
      return this.TryGetModeSwitchReceiverValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    internal bool CheckGetModeSwitchReceiverValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ModeSwitchReceiverValuesPropertyName);
      }
      bool retVal = this.CheckGetModeSwitchInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetModeSwitchReceiverValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetModeSwitchReceiverValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of ModeSwitchSenderValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyModeSwitchSenderValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see></see> representing the role ModeSwitchSenderValues.
    /// </value>
    public PortValue.IReadOnlyModeSwitchSenderValueCollection ModeSwitchSenderValues
    {
      get
      {
        PortValue.IReadOnlyModeSwitchSenderValueCollection value;
        this.TryGetModeSwitchSenderValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Read only interface of the collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue">ModeSwitchInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    public interface IReadOnlyModeSwitchSenderValueCollection : IReadOnlyEntityCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue> { }

    private PortValue.IReadOnlyModeSwitchSenderValueCollection GetModeSwitchSenderValues()
    { 
      return modeSwitchSenderValues;
    }

    private bool TryGetModeSwitchSenderValues(out PortValue.IReadOnlyModeSwitchSenderValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetModeSwitchSenderValues(errorHandling, messages))
      {
        value = this.GetModeSwitchSenderValues();
      }
      else
      {
        retVal = false;
        value = null;
      }

      return retVal;
    }

    public bool TryGetModeSwitchSenderValues(out PortValue.IReadOnlyModeSwitchSenderValueCollection value, params EntityMessageContainer[] messages)
    {
      return this.TryGetModeSwitchSenderValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    internal bool CheckGetModeSwitchSenderValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ModeSwitchSenderValuesPropertyName);
      }
      bool retVal = this.CheckGetModeSwitchInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetModeSwitchSenderValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetModeSwitchSenderValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of PortClass
    /// <summary>
    /// Property of the value type <see cref="PortClassEnum">PortClassEnum</see>.
    /// </summary>
    [Category("Debug")]
    public PortClassEnum PortClass
      {
        get
        {
          PortClassEnum value;
          this.TryGetPortClass(out value, ErrorHandlingEnum.ThrowsException);
          return value;
        }
      }

    /// <summary>
    /// <para>
    /// Property of the value type <see cref="PortClassEnum">PortClassEnum</see>.
    /// </para>
    /// <para>
    /// In contrast to <see cref="PortClass"/>, this property also considers error handling which is configured for GUI representation.
    /// </para>
    /// <para>
    /// All error messages can be requested at each property or each object in a roll collection via the property ErrorMessage.
    /// </para>
    /// </summary>
    // Result of error handling kind: PropertyErrorMessages.
    [Category("Misc")]
    public PortClassEnum PortClassGui
      {
        get
        {
          PortClassEnum value;
          this.TryGetPortClass(out value, ErrorHandlingEnum.PropertyErrorMessages);
          return value;
        }
      }

    private PortClassEnum GetPortClass()
    {
      return this.PortEntityPartTarget.PortClass;
    }

    internal bool CheckGetPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(PortClassPropertyName);
      }
      bool retVal = this.CheckPortClass(errorHandling, messages);
      if (retVal)
      {
        retVal = this.PortEntityPartTarget.CheckGetPortClass(errorHandling, messages);
        if (!retVal && errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          PropertyErrorMessages.Append(PortClassPropertyName, ((IDataErrorInfo)this.PortEntityPartTarget)[PortClassPropertyName]);
        }
      }
      return retVal;
    }

    public bool CheckGetPortClass(params EntityMessageContainer[] messages)
    {
      return this.CheckGetPortClass(ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// Same availability rules as for IsClientIncluded, with messages naming PortClass.
    /// </summary>
    private bool CheckPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = this.CheckGetPortEntityPart(errorHandling, messages);
      if (!retVal)
      {
        return false;
      }
      if (this.PortEntityPart == null || !this.PortEntityPart.CheckGetTarget())
      {
        retVal = false;
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowsException:
            throw new PropertyNotAvailableException("PortClass", "PortEntityPart");
          case ErrorHandlingEnum.PropertyErrorMessages:
            string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "PortClass");
            PropertyErrorMessages.Append(PortClassPropertyName, errorMessage);
            break;
        }
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new PropertyNotAvailableErrorMessage("PortClass", "PortEntityPart"));
        }
      }
      return retVal;
    }
    #endregion

    #region Ensure definition of PortEntityPart
    /// <summary>
    /// The associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart">AssemblyPortPart</see> of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// The <see cref="ObjectReference">ObjectReference</see> representing the role PortEntityPart.
    /// </value>
    [Category("Debug")]
    public ObjectReference PortEntityPart
    {
      get
      {
        ObjectReference value;
        this.TryGetPortEntityPart(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Number of the associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart">AssemblyPortPart</see> of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// The target of type <see cref="AssemblyPortPart">AssemblyPortPart</see> representing the role PortEntityPart.
    /// </value>
    [Category("Debug")]
    public AssemblyPortPart PortEntityPartTarget
    {
      get
      {
        ObjectReference value;
        this.TryGetPortEntityPart(out value, ErrorHandlingEnum.ThrowsException);
        // When the reference does not point to an AssemblyPortPart this returns null rather than
        // throwing.
        return value.Target as AssemblyPortPart;
      }
    }

    /// <summary>
    /// Try to get <see cref="PortEntityPart"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested number of the associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart">AssemblyPortPart</see> of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetPortEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      if (this.CheckGetPortEntityPart(errorHandling, messages))
      {
        value = this.GetPortEntityPart();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    /// <summary>
    /// Try to get <see cref="PortEntityPart"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested number of the associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart">AssemblyPortPart</see> of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetPortEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TryGetPortEntityPart(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of PortParentValue
    /// <summary>
    /// The owning <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue">SoftwareComponentValue</see> of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// The <see cref="URole">URole</see> representing the role PortParentValue.
    /// </value>
    [Category("Debug")]
    public SoftwareComponentValue PortParentValue
    {
      get
      {
        SoftwareComponentValue value;
        this.TryGetPortParentValue(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Try to get <see cref="PortParentValue"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested owning <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue">SoftwareComponentValue</see> of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetPortParentValue(out SoftwareComponentValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      if (this.CheckGetPortParentValue(errorHandling, messages))
      {
        value = this.GetPortParentValue();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    /// <summary>
    /// Try to get <see cref="PortParentValue"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested owning <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue">SoftwareComponentValue</see> of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetPortParentValue(out SoftwareComponentValue value, params EntityMessageContainer[] messages)
    {
      return this.TryGetPortParentValue(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// The cast throws if the parent is not a component value; the paired check uses the subsetted
    /// property test to report that case first.
    /// </summary>
    private SoftwareComponentValue GetPortParentValue()
    { 
      return (SoftwareComponentValue)this.ParentValue;
    }
    #endregion

    #region Ensure definition of ReceiverValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyReceiverValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see></see> representing the role ReceiverValues.
    /// </value>
    [Category("Debug")]
    public PortValue.IReadOnlyReceiverValueCollection ReceiverValues
    {
      get
      {
        PortValue.IReadOnlyReceiverValueCollection value;
        this.TryGetReceiverValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// <para>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </para>
    /// <para>
    /// In contrast to <see cref="ReceiverValues"/>, this property also considers error handling which is configured for GUI representation.
    /// </para>
    /// <para>
    /// All error messages can be requested at each property or each object of a roll collection via the property ErrorMessage.
    /// </para>
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyReceiverValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see></see> representing the role ReceiverValues.
    /// </value>
    // Result of error handling kind: PropertyErrorMessages.
    [Category("Content")]
    public PortValue.IReadOnlyReceiverValueCollection ReceiverValuesGui
    {
      get
      {
        PortValue.IReadOnlyReceiverValueCollection value;
        this.TryGetReceiverValues(out value, ErrorHandlingEnum.PropertyErrorMessages);
        return value;
      }
    }

    #region IReadOnlyReceiverValueCollection
    /// <summary>
    /// Read only interface of the collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    public interface IReadOnlyReceiverValueCollection : IReadOnlyEntityCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue> { }
    #endregion

    private PortValue.IReadOnlyReceiverValueCollection GetReceiverValues()
    { 
      return receiverValues;
    }

    private bool TryGetReceiverValues(out PortValue.IReadOnlyReceiverValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetReceiverValues(errorHandling, messages))
      {
        value = this.GetReceiverValues();
      }
      else
      {
        retVal = false;
        value = null;
      }

      return retVal;
    }

    public bool TryGetReceiverValues(out PortValue.IReadOnlyReceiverValueCollection value, params EntityMessageContainer[] messages)
    {
      return this.TryGetReceiverValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    internal bool CheckGetReceiverValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ReceiverValuesPropertyName);
      }
      bool retVal = this.CheckGetSenderReceiverInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetReceiverValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetReceiverValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of SenderReceiverInterfaceValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// Collection of type <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Collections.UnionEntityList{T}">UnionEntityList{torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue}</see> 
    /// representing the role SenderReceiverInterfaceValues.
    /// </value>
    [Category("Debug")]
    public virtual IUnionEntityList<SenderReceiverInterfaceValue> SenderReceiverInterfaceValues
    {
      get
      {
        IUnionEntityList<SenderReceiverInterfaceValue> value;
        this.TryGetSenderReceiverInterfaceValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Try to get <see cref="SenderReceiverInterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetSenderReceiverInterfaceValues(out IUnionEntityList<SenderReceiverInterfaceValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      if (this.CheckGetSenderReceiverInterfaceValues(errorHandling, messages))
      {
        value = this.GetSenderReceiverInterfaceValues();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    /// <summary>
    /// Try to get <see cref="SenderReceiverInterfaceValues"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetSenderReceiverInterfaceValues(out IUnionEntityList<SenderReceiverInterfaceValue> value, params EntityMessageContainer[] messages)
    {
      return this.TryGetSenderReceiverInterfaceValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    private IUnionEntityList<SenderReceiverInterfaceValue> GetSenderReceiverInterfaceValues()
    {
      return this.senderReceiverInterfaceValues;
    }

    internal bool CheckGetSenderReceiverInterfaceValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(SenderReceiverInterfaceValuesPropertyName);
      }
      bool retVal = this.CheckGetInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetSenderReceiverInterfaceValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetSenderReceiverInterfaceValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of SenderValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlySenderValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see></see> representing the role SenderValues.
    /// </value>
    [Category("Debug")]
    public PortValue.IReadOnlySenderValueCollection SenderValues
    {
      get
      {
        PortValue.IReadOnlySenderValueCollection value;
        this.TryGetSenderValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// <para>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </para>
    /// <para>
    /// In contrast to <see cref="SenderValues"/>, this property also considers error handling which is configured for GUI representation.
    /// </para>
    /// <para>
    /// All error messages can be requested at each property or each object of a roll collection via the property ErrorMessage.
    /// </para>
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlySenderValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see></see> representing the role SenderValues.
    /// </value>
    // Result of error handling kind: PropertyErrorMessages.
    [Category("Content")]
    public PortValue.IReadOnlySenderValueCollection SenderValuesGui
    {
      get
      {
        PortValue.IReadOnlySenderValueCollection value;
        this.TryGetSenderValues(out value, ErrorHandlingEnum.PropertyErrorMessages);
        return value;
      }
    }

    #region IReadOnlySenderValueCollection
    /// <summary>
    /// Read only interface of the collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    public interface IReadOnlySenderValueCollection : IReadOnlyEntityCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue> { }
    #endregion

    private PortValue.IReadOnlySenderValueCollection GetSenderValues()
    { 
      return senderValues;
    }

    private bool TryGetSenderValues(out PortValue.IReadOnlySenderValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetSenderValues(errorHandling, messages))
      {
        value = this.GetSenderValues();
      }
      else
      {
        retVal = false;
        value = null;
      }

      return retVal;
    }

    public bool TryGetSenderValues(out PortValue.IReadOnlySenderValueCollection value, params EntityMessageContainer[] messages)
    {
      return this.TryGetSenderValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    internal bool CheckGetSenderValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(SenderValuesPropertyName);
      }
      bool retVal = this.CheckGetSenderReceiverInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetSenderValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetSenderValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of ServerValues
    /// <summary>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyServerValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see></see> representing the role ServerValues.
    /// </value>
    [Category("Debug")]
    public PortValue.IReadOnlyServerValueCollection ServerValues
    {
      get
      {
        PortValue.IReadOnlyServerValueCollection value;
        this.TryGetServerValues(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// <para>
    /// Collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </para>
    /// <para>
    /// In contrast to <see cref="ServerValues"/>, this property also considers error handling which is configured for GUI representation.
    /// </para>
    /// <para>
    /// All error messages can be requested at each property or each object of a roll collection via the property ErrorMessage.
    /// </para>
    /// </summary>
    /// <value>
    /// <see cref="PortValue.IReadOnlyServerValueCollection">Collection of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see></see> representing the role ServerValues.
    /// </value>
    [Category("Content")]
    public PortValue.IReadOnlyServerValueCollection ServerValuesGui
    {
      get
      {
        PortValue.IReadOnlyServerValueCollection value;
        this.TryGetServerValues(out value, ErrorHandlingEnum.PropertyErrorMessages);
        return value;
      }
    }

    /// <summary>
    /// Creates a shallow copy of this <see cref="PortValue"/>.
    /// </summary>
    public override object ShallowCopy()
    {
      // The shallow copy shares child values with the source through shallow copies of each
      // collection.
      PortValue result = new PortValue(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
      result.InitializeShallowCopy(this);
      
      return result;
    }

    #region IReadOnlyServerValueCollection
    /// <summary>
    /// Read only interface of the collection of the contained <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue">ClientServerInterfaceValue</see> values of this <see cref="PortValue"/>.
    /// </summary>
    public interface IReadOnlyServerValueCollection : IReadOnlyEntityCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue> { }
    #endregion

    private PortValue.IReadOnlyServerValueCollection GetServerValues()
    { 
      return serverValues;
    }

    private bool TryGetServerValues(out PortValue.IReadOnlyServerValueCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetServerValues(errorHandling, messages))
      {
        value = this.GetServerValues();
      }
      else
      {
        retVal = false;
        value = null;
      }

      return retVal;
    }

    public bool TryGetServerValues(out PortValue.IReadOnlyServerValueCollection value, params EntityMessageContainer[] messages)
    {
      return this.TryGetServerValues(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    internal bool CheckGetServerValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(ServerValuesPropertyName);
      }
      bool retVal = this.CheckGetClientServerInterfaceValues(errorHandling, messages);
      return retVal;
    }

    public bool CheckGetServerValues(params EntityMessageContainer[] messages)
    {
      return this.CheckGetServerValues(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion

    #region Ensure definition of VirtualDelegationPortPart
    /// <summary>
    /// The associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">DelegationPortPart</see> of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// The <see cref="CROMNamedObjectReference">CROMNamedObjectReference</see> to DelegationPortPart representing the role VirtualDelegationPortPart.
    /// </value>
    [Category("Debug")]
    public NamedObjectReference VirtualDelegationPortPart
    {
      get
      {
        NamedObjectReference value;
        this.TryGetVirtualDelegationPortPart(out value, ErrorHandlingEnum.ThrowsException);
        return value;
      }
    }

    /// <summary>
    /// Number of the associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">DelegationPortPart</see> of this <see cref="PortValue"/>.
    /// </summary>
    /// <value>
    /// The named target of type <see cref="DelegationPortPart">DelegationPortPart</see> representing the role VirtualDelegationPortPart.
    /// </value>
    [Category("Debug")]
    public DelegationPortPart VirtualDelegationPortPartTarget
    {
      get
      {
        NamedObjectReference value;
        this.TryGetVirtualDelegationPortPart(out value, ErrorHandlingEnum.ThrowsException);
        // An empty or differently typed reference yields null.
        return value.NamedTarget as DelegationPortPart;
      }
    }

    /// <summary>
    /// Try to get <see cref="VirtualDelegationPortPart"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested number of the associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">DelegationPortPart</see> of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetVirtualDelegationPortPart(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = true;
      if (this.CheckGetVirtualDelegationPortPart(errorHandling, messages))
      {
        value = this.GetVirtualDelegationPortPart();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }
    /// <summary>
    /// Try to get <see cref="VirtualDelegationPortPart"/> status that takes care for error handling
    /// </summary>
    /// <param name="value">The requested number of the associated <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart">DelegationPortPart</see> of this <see cref="PortValue"/>.</param>
    /// <param name="messages">optional message container including all error messages</param>
    /// <returns>
    /// The value <c>true</c> if the property is available based the current settings 
    /// and accessing the property was successful; 
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetVirtualDelegationPortPart(out NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TryGetVirtualDelegationPortPart(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    private NamedObjectReference GetVirtualDelegationPortPart()
    {
      return this.virtualDelegationPortPart;
    }

    internal bool CheckGetVirtualDelegationPortPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(VirtualDelegationPortPartPropertyName);
      }
      // The delegation reference always exists, even when empty, so it is always available.
      return true;
    }

    public bool CheckGetVirtualDelegationPortPart(params EntityMessageContainer[] messages)
    {
      return this.CheckGetVirtualDelegationPortPart(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion


    #region Ensure definition of ExternalDefined setter
    /// Try to set property <see cref="PortValue.ExternalDefined"/> with error handling.
    /// <para> The new value will be checked. </para>
    /// <para>
    /// Use <see cref="PortValue.TrySetExternalDefined(bool,ErrorHandlingEnum,EntityMessageContainer[])"/> to set a new value without
    /// accepting the occurrence of error messages.
    /// </para>
    /// <returns>
    /// The value <c>true</c> if no error occurred;
    /// otherwise, <c>false</c>.
    /// </returns>
    internal bool CheckSetExternalDefined(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove("ExternalDefinedGui");
      }
      // A read-only entity fails before the value is checked.
      var result = this.CheckIsWriteable(errorHandling, messages);
      if (result)
      {
        // Only setting the flag to true is limited: a port whose parent is a composition or a
        // selector component cannot be externally defined. Clearing the flag is always allowed,
        // and the limit is skipped when the parent is not available.
        if (value && this.CheckGetParentValue(messages))
        {
          if (this.ParentValue is CompositionValue || this.ParentValue is SelectorSoftwareComponentValue)
          {
            result = this.DoErrorHandlingSetter(
              "ExternalDefinedGui",
              SoftwareSystemsResources.ExternalDefinedPortValueLimitationErrorProvider, null,
              errorHandling, messages);
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Check whether the property <see cref="PortValue.ExternalDefined"/> can be set to the given value.
    /// </summary>
    public bool CheckSetExternalDefined(bool value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetExternalDefined(value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// Try to set property <see cref="PortValue.ExternalDefined"/> with error handling.
    /// <para> The new value will be committed without further check. </para>
    /// <para> Use <see cref="PortValue.CheckSetExternalDefined(bool,ErrorHandlingEnum,EntityMessageContainer[])"/> to make a check of the new value.</para>
    /// <returns>
    /// The value <c>true</c> if no error occurred;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TrySetExternalDefined(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckSetExternalDefined(value, errorHandling, messages))
      {
        this.SetExternalDefined(value);
      }
      else
      {
        retVal = false;
      }

      return retVal;
    }

    /// <summary>
    /// Try to set property <see cref="PortValue.ExternalDefined"/> with error handling.
    /// </summary>
    /// <param name="value">The new value to be set.</param>
    /// <returns>
    /// The value <c>true</c> if no error occurred;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TrySetExternalDefined(bool value, params EntityMessageContainer[] messages)
    {
      return this.TrySetExternalDefined(value, ErrorHandlingEnum.ReturnsFalse, messages);
    }

    /// <summary>
    /// set property ExternalDefined without error handling
    /// </summary>
    internal void SetExternalDefined(bool value)
    {
      // Setting the same value does nothing, so no undo step and no notification are produced.
      if (externalDefined != value)
      {
        // The undo command is recorded with the old value before the field changes; recording it
        // afterwards would store the new value twice.
        EntityValue.UndoRedoWrapper.CreatePropertyChangeCommand(this, "ExternalDefined", this.externalDefined, value);
        externalDefined = value;
        NotifyPropertyChanged("ExternalDefined");
        DataConnectionsRelevantDataChanged();
      }
    }
    #endregion
    #region Ensure definition of IncludesRequiredInterface getter
    #region Try Getter
    /// Try to get property <see cref="PortValue.IncludesRequiredInterface"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="errorHandling"> Defines the error handling.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetIncludesRequiredInterface(
        out bool value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetIncludesRequiredInterface(errorHandling, messages))
      {
        value = this.GetIncludesRequiredInterface();
      }
      else
      {
        retVal = false;
        value = false;
      }

      return retVal;
    }

    /// Try to get property <see cref="PortValue.IncludesRequiredInterface"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetIncludesRequiredInterface(out bool value, params EntityMessageContainer[] messages)
    {
      return this.TryGetIncludesRequiredInterface(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #endregion
    #region Ensure definition of IsClientIncluded getter
    #region Try Getter
    /// Try to get property <see cref="PortValue.IsClientIncluded"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="errorHandling"> Defines the error handling.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetIsClientIncluded(
        out bool value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetIsClientIncluded(errorHandling, messages))
      {
        value = this.GetIsClientIncluded();
      }
      else
      {
        retVal = false;
        value = false;
      }

      return retVal;
    }

    /// Try to get property <see cref="PortValue.IsClientIncluded"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetIsClientIncluded(out bool value, params EntityMessageContainer[] messages)
    {
      return this.TryGetIsClientIncluded(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #endregion
    #region Ensure definition of IsConnected getter
    #region Try Getter
    /// Try to get property <see cref="PortValue.IsConnected"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="errorHandling"> Defines the error handling.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetIsConnected(
        out bool value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetIsConnected(errorHandling, messages))
      {
        value = this.GetIsConnected();
      }
      else
      {
        retVal = false;
        value = false;
      }

      return retVal;
    }

    /// Try to get property <see cref="PortValue.IsConnected"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetIsConnected(out bool value, params EntityMessageContainer[] messages)
    {
      return this.TryGetIsConnected(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #endregion
    #region Ensure definition of IsServerIncluded getter
    #region Try Getter
    /// Try to get property <see cref="PortValue.IsServerIncluded"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="errorHandling"> Defines the error handling.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetIsServerIncluded(
        out bool value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetIsServerIncluded(errorHandling, messages))
      {
        value = this.GetIsServerIncluded();
      }
      else
      {
        retVal = false;
        value = false;
      }

      return retVal;
    }

    /// Try to get property <see cref="PortValue.IsServerIncluded"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetIsServerIncluded(out bool value, params EntityMessageContainer[] messages)
    {
      return this.TryGetIsServerIncluded(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #endregion
    #region Ensure definition of IsService getter
    #region Try Getter
    /// Try to get property <see cref="PortValue.IsService"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="errorHandling"> Defines the error handling.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetIsService(
        out bool value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetIsService(errorHandling, messages))
      {
        value = this.GetIsService();
      }
      else
      {
        retVal = false;
        value = false;
      }

      return retVal;
    }

    /// Try to get property <see cref="PortValue.IsService"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetIsService(out bool value, params EntityMessageContainer[] messages)
    {
      return this.TryGetIsService(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #endregion
    #region Ensure definition of IsUnused getter
    #region Try Getter
    /// Try to get property <see cref="PortValue.IsUnused"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="errorHandling"> Defines the error handling.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetIsUnused(
        out bool value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetIsUnused(errorHandling, messages))
      {
        value = this.GetIsUnused();
      }
      else
      {
        retVal = false;
        value = false;
      }

      return retVal;
    }

    /// Try to get property <see cref="PortValue.IsUnused"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetIsUnused(out bool value, params EntityMessageContainer[] messages)
    {
      return this.TryGetIsUnused(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #endregion
    #region Ensure definition of PortClass getter
    #region Try Getter
    /// Try to get property <see cref="PortValue.PortClass"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="errorHandling"> Defines the error handling.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    private bool TryGetPortClass(
        out PortClassEnum value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (this.CheckGetPortClass(errorHandling, messages))
      {
        value = this.GetPortClass();
      }
      else
      {
        retVal = false;
        // When PortClass is not available the out value falls back to Client; the return value,
        // not the enum, tells whether it is real.
        value = PortClassEnum.Client;
      }

      return retVal;
    }

    /// Try to get property <see cref="PortValue.PortClass"/> with error handling.
    /// <param name="value"> Retrieves the value if no error occurred.</param>
    /// <param name="messages"> Optional message container including all error messages.</param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool TryGetPortClass(out PortClassEnum value, params EntityMessageContainer[] messages)
    {
      return this.TryGetPortClass(out value, ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #endregion
    #region Ensure definition of PortEntityPart check and getter
    #region Check getter
    /// <summary>
    /// Check if the value of the property <see cref="PortValue.PortEntityPart"/> is available.
    /// </summary>
    /// <remarks>
    /// This method does not take care for error handling settings in GUI mode
    /// </remarks>
    /// <param name="value">
    /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
    /// </param>
    /// <param name="errorHandling">
    /// specifies the error handling used to provide the result
    /// </param>
    /// <param name="messages">
    /// optional error messages, if errors occurred, what can always be checked with the return value.
    /// </param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    internal bool CheckGetPortEntityPart(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove("PortEntityPartGui");
      }
      // The port part is the component's entity part seen under this role, so its availability is
      // that of SoftwareComponentsEntityPart.
      bool retVal = this.CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
      return retVal;
    }

    /// <summary>
    /// Check if the value of the property <see cref="PortValue.PortEntityPart"/> is available.
    /// </summary>
    /// <remarks>
    /// This method does not take care for error handling settings in GUI mode
    /// </remarks>
    /// <param name="value">
    /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
    /// </param>
    /// <param name="messages">
    /// optional error messages, if errors occurred, what can always be checked with the return value.
    /// </param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool CheckGetPortEntityPart(
      params EntityMessageContainer[] messages)
    {
      return this.CheckGetPortEntityPart(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #region Getter
    /// <summary>
    /// Get the value of the property PortEntityPart.
    /// </summary>
    /// <returns> The <see cref="ObjectReference">ObjectReference</see> representing OPL-Role PortEntityPart.</returns>
    private ObjectReference GetPortEntityPart()
    { 
      return this.SoftwareComponentsEntityPart;
    }
    #endregion
    #endregion
    #region Ensure definition of PortParentValue check
    #region Check getter
    /// <summary>
    /// Check if the value of the property <see cref="PortValue.PortParentValue"/> is available.
    /// </summary>
    /// <remarks>
    /// This method does not take care for error handling settings in GUI mode
    /// </remarks>
    /// <param name="value">
    /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
    /// </param>
    /// <param name="errorHandling">
    /// specifies the error handling used to provide the result
    /// </param>
    /// <param name="messages">
    /// optional error messages, if errors occurred, what can always be checked with the return value.
    /// </param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    internal bool CheckGetPortParentValue(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
      {
        PropertyErrorMessages.Remove("PortParentValueGui");
      }
      // Availability needs both a parent and a parent of the component type; the second check runs
      // only if the first passes.
      bool retVal = this.CheckGetParentValue(errorHandling, messages);
      retVal = retVal && this.InternalCheckGetPortParentValue(errorHandling, messages);
      return retVal;
    }

    /// <summary>
    /// Check if the value of the property <see cref="PortValue.PortParentValue"/> is available.
    /// </summary>
    /// <remarks>
    /// This method does not take care for error handling settings in GUI mode
    /// </remarks>
    /// <param name="value">
    /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
    /// </param>
    /// <param name="messages">
    /// optional error messages, if errors occurred, what can always be checked with the return value.
    /// </param>
    /// <returns>
    /// The value <c>true</c> if the value is available based on the current setting 
    /// and accessing the property was successful;
    /// otherwise, <c>false</c>.
    /// </returns>
    public bool CheckGetPortParentValue(
      params EntityMessageContainer[] messages)
    {
      return this.CheckGetPortParentValue(ErrorHandlingEnum.ReturnsFalse, messages);
    }
    #endregion
    #region Subsetted property wrapper methods - do not use these methods in your code
    /// <summary>
    /// <para>
    /// Implements the check algorithm INTERNAL for the subsetted Role PortParentValue of the type <see cref="SoftwareComponentValue">SoftwareComponentValue</see>.
    /// </para>
    /// <para>
    /// This method wraps all messages with the <see cref="SubsettedPropertyErrorMessage"/>
    /// during executing of the original algorithm
    /// </para>
    /// </summary>
    internal bool InternalCheckGetPortParentValue(
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
    {
      return EntityBase.CheckGetSubsettedProperty<SoftwareComponentValue>(ParentValue, "ParentValue", "PortParentValue", this, errorHandling, messages);
    }
    #endregion

    #endregion
    #region ReceiverValueCollection
    /// <summary>
    /// This is the collection of the contained <see cref="SenderReceiverInterfaceValue"/> receiver values of a <see cref="PortValue"/>.
    /// </summary>
    [Serializable()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortOwnerValue", "OwnerValue")]
    public class ReceiverValueCollection : SoftwareSystemValueCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue,global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart>, PortValue.IReadOnlyReceiverValueCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="ReceiverValueCollection"/> class.
      /// </summary>
      /// <param name="owner">
      /// The value of the role <see cref="PortOwnerValue"/>.
      /// </param>
      public ReceiverValueCollection(
        PortValue owner) : base(owner)
      {
        InitializeByConstructor();
      }

      /// <summary>
      /// Creates an instance of the abstract class type <see cref="SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> for this collection definition.
      /// </summary>
      protected override global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue CreateNewValueType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart part)
      {
        // New values are created with the owning port as their owner, so reading PortOwnerValue
        // throws if the collection is not attached to a port.
        return new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue(part, this.PortOwnerValue);
      }
      #region Collection Role PortOwnerValue
      /// <summary>
      /// Request the value of the collection role <see cref="PortOwnerValue"/>.
      /// </summary>
      [global::System.ComponentModel.Category("Debug")]
      public PortValue PortOwnerValue
      {
        get 
        {
          PortValue ret;
          this.TryGetPortOwnerValue(out ret, ErrorHandlingEnum.ThrowsException);
          return ret;
        }
      }

      private PortValue GetPortOwnerValue()
      { 
        return (PortValue) this.OwnerValue;
      }

      #region Try getter safe
      /// <summary>
      /// Try to get the value of the property <see cref="PortOwnerValue"/>.
      /// </summary>
      /// <remarks>
      /// This method takes care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Retrieves the value if no error occurred.
      /// </param>
      /// <param name="errorHandling">
      /// specifies the error handling used to provide the result
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      private bool TryGetPortOwnerValue(out PortValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool retVal = true;
        if (this.CheckGetPortOwnerValue(errorHandling, messages))
        {
          value = this.GetPortOwnerValue();
        }
        else
        {
          retVal = false;
          value = null;
        }

        return retVal;
      }

      /// <summary>
      /// Try to get the value of the property <see cref="PortOwnerValue"/>.
      /// </summary>
      /// <remarks>
      /// This method does not take care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Retrieves the value if no error occurred.
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      public bool TryGetPortOwnerValue(out PortValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetPortOwnerValue(out value, ErrorHandlingEnum.ReturnsFalse, messages);
      }
      #endregion
      #region Check safe getter
      private const string PortOwnerValuePropertyName = "PortOwnerValueGui";

      /// <summary>
      /// Check if the value of the property <see cref="PortOwnerValue"/> is available.
      /// </summary>
      /// <remarks>
      /// This method takes care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
      /// </param>
      /// <param name="errorHandling">
      /// specifies the error handling used to provide the result
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      internal bool CheckGetPortOwnerValue(
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          this.PropertyErrorMessages.Remove(PortOwnerValuePropertyName);
        }
        // Owner availability needs both an owner and an owner of type PortValue; the type test
        // runs only after the first check passes.
        bool retVal = this.CheckGetOwnerValue(errorHandling, messages);
        retVal = retVal && this.InternalCheckGetPortOwnerValue(errorHandling, messages);
        return retVal;
      }

      /// <summary>
      /// Check if the value of the property <see cref="PortOwnerValue"/> is available.
      /// </summary>
      /// <remarks>
      /// This method does not take care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      public bool CheckGetPortOwnerValue(
        params EntityMessageContainer[] messages)
      {
        return this.CheckGetPortOwnerValue(ErrorHandlingEnum.ReturnsFalse, messages);
      }
      #endregion
      #region Subsetted property wrapper methods - do not use these methods in your code
      /// <summary>
      /// <para>
      /// Implements the check algorithm INTERNAL for the subsetted Role PortOwnerValue of the type <see cref="PortValue">PortValue</see>.
      /// </para>
      /// <para>
      /// This method wraps all messages with the <see cref="SubsettedPropertyErrorMessage"/>
      /// during executing of the original algorithm
      /// </para>
      /// </summary>
      internal bool InternalCheckGetPortOwnerValue(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<PortValue>(OwnerValue, "OwnerValue", "PortOwnerValue", this, errorHandling, messages);
      }
      #endregion

      #endregion

      #region Generic copy constructors
      /// <summary>
      /// Initializes a new instance of the <see cref="ReceiverValueCollection"/> class as a copy of <paramref name="source"/>
      /// ( DeepCopy or ShallowCopy ).
      /// </summary>
      /// <param name="source">
      /// The collection to be copied.
      /// </param>
      /// <param name="copyKind"> Deep or shallow copy kind </param>
      /// <param name="copyProtocol"> In case of the deep copy this protocol provides the mechanism to avoid multi copy creation </param>
      protected ReceiverValueCollection(
          PortValue.ReceiverValueCollection source,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {     
        // The base constructor already copied the items; this switch only rejects unknown copy
        // kinds with an ArgumentException.
        switch ( copyKind ) 
        {
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
            break;

          default:
            string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(errorMessage);
        }
      }

      /// <summary>
      /// <para> Implements the creation of the deep copy of the entity </para>
      /// <para>
      /// Shallow copies are created by Copy Constructor <see cref="ReceiverValueCollection.ReceiverValueCollection (PortValue.ReceiverValueCollection,CopyKind,ICopyProtocol)"/> 
      /// only. </para>
      /// </summary>
      internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        PortValue.ReceiverValueCollection result = new PortValue.ReceiverValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
        // A copied collection is finished like one loaded from storage so its subsetted roles and
        // handlers are set up again.
        result.InitializeByORMapper();
  
        return result;
      }

      /// <summary>
      /// Implements a shallow copy of the collection.
      /// </summary>
      public override object ShallowCopy()
      {
        PortValue.ReceiverValueCollection result = new PortValue.ReceiverValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
        result.InitializeByORMapper();

        return result;
      }
      #endregion

      #region Initialization by constructor

      /// Roll specific initialization after first constructor call.
      private void InitializeByConstructor()
      {
        // Subsetted roles are registered only for the exact type; a subclass is expected to
        // register them itself.
        if ( GetType() == typeof(ReceiverValueCollection ))
        {
          // call init for subsetted roll(s) here only if object is not created by inheritance
          InitializeSubsettedRolls();
        }
      }
      #endregion
    }

    #endregion
    #region SenderValueCollection
    /// <summary>
    /// This is the collection of the contained <see cref="SenderReceiverInterfaceValue"/> sender values of a <see cref="PortValue"/>.
    /// </summary>
    [Serializable()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortOwnerValue", "OwnerValue")]
    public class SenderValueCollection : SoftwareSystemValueCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue,global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart>, PortValue.IReadOnlySenderValueCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="SenderValueCollection"/> class.
      /// </summary>
      /// <param name="owner">
      /// The value of the role <see cref="PortOwnerValue"/>.
      /// </param>
      public SenderValueCollection(
        PortValue owner) : base(owner)
      {
        InitializeByConstructor();
      }

      /// <summary>
      /// Creates an instance of the abstract class type <see cref="SenderReceiverInterfaceValue">SenderReceiverInterfaceValue</see> for this collection definition.
      /// </summary>
      protected override global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue CreateNewValueType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart part)
      {
        return new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceValue(part, this.PortOwnerValue);
      }
      #region Collection Role PortOwnerValue
      /// <summary>
      /// Request the value of the collection role <see cref="PortOwnerValue"/>.
      /// </summary>
      [global::System.ComponentModel.Category("Debug")]
      public PortValue PortOwnerValue
      {
        get 
        {
          PortValue ret;
          this.TryGetPortOwnerValue(out ret, ErrorHandlingEnum.ThrowsException);
          return ret;
        }
      }

      private PortValue GetPortOwnerValue()
      { 
        return (PortValue) this.OwnerValue;
      }

      #region Try getter safe
      /// <summary>
      /// Try to get the value of the property <see cref="PortOwnerValue"/>.
      /// </summary>
      /// <remarks>
      /// This method takes care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Retrieves the value if no error occurred.
      /// </param>
      /// <param name="errorHandling">
      /// specifies the error handling used to provide the result
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      private bool TryGetPortOwnerValue(out PortValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool retVal = true;
        if (this.CheckGetPortOwnerValue(errorHandling, messages))
        {
          value = this.GetPortOwnerValue();
        }
        else
        {
          retVal = false;
          value = null;
        }

        return retVal;
      }

      /// <summary>
      /// Try to get the value of the property <see cref="PortOwnerValue"/>.
      /// </summary>
      /// <remarks>
      /// This method does not take care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Retrieves the value if no error occurred.
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      public bool TryGetPortOwnerValue(out PortValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetPortOwnerValue(out value, ErrorHandlingEnum.ReturnsFalse, messages);
      }
      #endregion
      #region Check safe getter
      private const string PortOwnerValuePropertyName = "PortOwnerValueGui";

      /// <summary>
      /// Check if the value of the property <see cref="PortOwnerValue"/> is available.
      /// </summary>
      /// <remarks>
      /// This method takes care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
      /// </param>
      /// <param name="errorHandling">
      /// specifies the error handling used to provide the result
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      internal bool CheckGetPortOwnerValue(
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          this.PropertyErrorMessages.Remove(PortOwnerValuePropertyName);
        }
        bool retVal = this.CheckGetOwnerValue(errorHandling, messages);
        retVal = retVal && this.InternalCheckGetPortOwnerValue(errorHandling, messages);
        return retVal;
      }

      /// <summary>
      /// Check if the value of the property <see cref="PortOwnerValue"/> is available.
      /// </summary>
      /// <remarks>
      /// This method does not take care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      public bool CheckGetPortOwnerValue(
        params EntityMessageContainer[] messages)
      {
        return this.CheckGetPortOwnerValue(ErrorHandlingEnum.ReturnsFalse, messages);
      }
      #endregion
      #region Subsetted property wrapper methods - do not use these methods in your code
      /// <summary>
      /// <para>
      /// Implements the check algorithm INTERNAL for the subsetted Role PortOwnerValue of the type <see cref="PortValue">PortValue</see>.
      /// </para>
      /// <para>
      /// This method wraps all messages with the <see cref="SubsettedPropertyErrorMessage"/>
      /// during executing of the original algorithm
      /// </para>
      /// </summary>
      internal bool InternalCheckGetPortOwnerValue(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<PortValue>(OwnerValue, "OwnerValue", "PortOwnerValue", this, errorHandling, messages);
      }
      #endregion

      #endregion

      #region Generic copy constructors
      /// <summary>
      /// Initializes a new instance of the <see cref="SenderValueCollection"/> class as a copy of <paramref name="source"/>
      /// ( DeepCopy or ShallowCopy ).
      /// </summary>
      /// <param name="source">
      /// The collection to be copied.
      /// </param>
      /// <param name="copyKind"> Deep or shallow copy kind </param>
      /// <param name="copyProtocol"> In case of the deep copy this protocol provides the mechanism to avoid multi copy creation </param>
      protected SenderValueCollection(
          PortValue.SenderValueCollection source,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {     
        switch ( copyKind ) 
        {
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
            break;

          default:
            string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(errorMessage);
        }
      }

      /// <summary>
      /// <para> Implements the creation of the deep copy of the entity </para>
      /// <para>
      /// Shallow copies are created by Copy Constructor <see cref="SenderValueCollection.SenderValueCollection (PortValue.SenderValueCollection,CopyKind,ICopyProtocol)"/> 
      /// only. </para>
      /// </summary>
      internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        PortValue.SenderValueCollection result = new PortValue.SenderValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
  
        return result;
      }

      /// <summary>
      /// Implements a shallow copy of the collection.
      /// </summary>
      public override object ShallowCopy()
      {
        PortValue.SenderValueCollection result = new PortValue.SenderValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
        result.InitializeByORMapper();

        return result;
      }
      #endregion

      #region Initialization by constructor

      /// Roll specific initialization after first constructor call.
      private void InitializeByConstructor()
      {
        if ( GetType() == typeof(SenderValueCollection ))
        {
          // call init for subsetted roll(s) here only if object is not created by inheritance
          InitializeSubsettedRolls();
        }
      }
      #endregion
    }

    #endregion
    #region ServerValueCollection
    /// <summary>
    /// This is the collection of the contained <see cref="ClientServerInterfaceValue"/> server values of a <see cref="PortValue"/>.
    /// </summary>
    [Serializable()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortOwnerValue", "OwnerValue")]
    public class ServerValueCollection : SoftwareSystemValueCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue,global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart>, PortValue.IReadOnlyServerValueCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="ServerValueCollection"/> class.
      /// </summary>
      /// <param name="owner">
      /// The value of the role <see cref="PortOwnerValue"/>.
      /// </param>
      public ServerValueCollection(
        PortValue owner) : base(owner)
      {
        InitializeByConstructor();
      }

      /// <summary>
      /// Creates an instance of the abstract class type <see cref="ClientServerInterfaceValue">ClientServerInterfaceValue</see> for this collection definition.
      /// </summary>
      protected override global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue CreateNewValueType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart part)
      {
        return new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue(part, this.PortOwnerValue);
      }
      #region Collection Role PortOwnerValue
      /// <summary>
      /// Request the value of the collection role <see cref="PortOwnerValue"/>.
      /// </summary>
      [global::System.ComponentModel.Category("Debug")]
      public PortValue PortOwnerValue
      {
        get 
        {
          PortValue ret;
          this.TryGetPortOwnerValue(out ret, ErrorHandlingEnum.ThrowsException);
          return ret;
        }
      }

      private PortValue GetPortOwnerValue()
      { 
        return (PortValue) this.OwnerValue;
      }

      #region Try getter safe
      /// <summary>
      /// Try to get the value of the property <see cref="PortOwnerValue"/>.
      /// </summary>
      /// <remarks>
      /// This method takes care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Retrieves the value if no error occurred.
      /// </param>
      /// <param name="errorHandling">
      /// specifies the error handling used to provide the result
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      private bool TryGetPortOwnerValue(out PortValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool retVal = true;
        if (this.CheckGetPortOwnerValue(errorHandling, messages))
        {
          value = this.GetPortOwnerValue();
        }
        else
        {
          retVal = false;
          value = null;
        }

        return retVal;
      }

      /// <summary>
      /// Try to get the value of the property <see cref="PortOwnerValue"/>.
      /// </summary>
      /// <remarks>
      /// This method does not take care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Retrieves the value if no error occurred.
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      public bool TryGetPortOwnerValue(out PortValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetPortOwnerValue(out value, ErrorHandlingEnum.ReturnsFalse, messages);
      }
      #endregion
      #region Check safe getter
      private const string PortOwnerValuePropertyName = "PortOwnerValueGui";

      /// <summary>
      /// Check if the value of the property <see cref="PortOwnerValue"/> is available.
      /// </summary>
      /// <remarks>
      /// This method takes care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
      /// </param>
      /// <param name="errorHandling">
      /// specifies the error handling used to provide the result
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      internal bool CheckGetPortOwnerValue(
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          this.PropertyErrorMessages.Remove(PortOwnerValuePropertyName);
        }
        bool retVal = this.CheckGetOwnerValue(errorHandling, messages);
        retVal = retVal && this.InternalCheckGetPortOwnerValue(errorHandling, messages);
        return retVal;
      }

      /// <summary>
      /// Check if the value of the property <see cref="PortOwnerValue"/> is available.
      /// </summary>
      /// <remarks>
      /// This method does not take care for error handling settings in GUI mode
      /// </remarks>
      /// <param name="value">
      /// Checks if the property value can be retrieved without any errors, if the value is null an exception will be thrown.
      /// </param>
      /// <param name="messages">
      /// optional error messages, if errors occurred, what can always be checked with the return value.
      /// </param>
      /// <returns>
      /// The value <c>true</c> if the value is available based on the current setting 
      /// and accessing the property was successful;
      /// otherwise, <c>false</c>.
      /// </returns>
      public bool CheckGetPortOwnerValue(
        params EntityMessageContainer[] messages)
      {
        return this.CheckGetPortOwnerValue(ErrorHandlingEnum.ReturnsFalse, messages);
      }
      #endregion
      #region Subsetted property wrapper methods - do not use these methods in your code
      /// <summary>
      /// <para>
      /// Implements the check algorithm INTERNAL for the subsetted Role PortOwnerValue of the type <see cref="PortValue">PortValue</see>.
      /// </para>
      /// <para>
      /// This method wraps all messages with the <see cref="SubsettedPropertyErrorMessage"/>
      /// during executing of the original algorithm
      /// </para>
      /// </summary>
      internal bool InternalCheckGetPortOwnerValue(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<PortValue>(OwnerValue, "OwnerValue", "PortOwnerValue", this, errorHandling, messages);
      }
      #endregion

      #endregion

      #region Generic copy constructors
      /// <summary>
      /// Initializes a new instance of the <see cref="ServerValueCollection"/> class as a copy of <paramref name="source"/>
      /// ( DeepCopy or ShallowCopy ).
      /// </summary>
      /// <param name="source">
      /// The collection to be copied.
      /// </param>
      /// <param name="copyKind"> Deep or shallow copy kind </param>
      /// <param name="copyProtocol"> In case of the deep copy this protocol provides the mechanism to avoid multi copy creation </param>
      protected ServerValueCollection(
          PortValue.ServerValueCollection source,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {     
        switch ( copyKind ) 
        {
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
            break;

          default:
            string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(errorMessage);
        }
      }

      /// <summary>
      /// <para> Implements the creation of the deep copy of the entity </para>
      /// <para>
      /// Shallow copies are created by Copy Constructor <see cref="ServerValueCollection.ServerValueCollection(PortValue.ServerValueCollection,CopyKind,ICopyProtocol)"/> 
      /// only. </para>
      /// </summary>
      internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        PortValue.ServerValueCollection result = new PortValue.ServerValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
  
        return result;
      }

      /// <summary>
      /// Implements a shallow copy of the collection.
      /// </summary>
      public override object ShallowCopy()
      {
        PortValue.ServerValueCollection result = new PortValue.ServerValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
        result.InitializeByORMapper();

        return result;
      }
      #endregion

      #region Initialization by constructor

      /// Roll specific initialization after first constructor call.
      private void InitializeByConstructor()
      {
        if ( GetType() == typeof(ServerValueCollection ))
        {
          // call init for subsetted roll(s) here only if object is not created by inheritance
          InitializeSubsettedRolls();
        }
      }
      #endregion
    }

    #endregion
    #region ClientValueCollection
    /// <summary>
    /// This is the collection of the contained <see cref="ClientServerInterfaceValue"/> client values of a <see cref="PortValue"/>.
    /// </summary>
    [Serializable()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortOwnerValue", "OwnerValue")]
    public class ClientValueCollection : SoftwareSystemValueCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue,global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart>, PortValue.IReadOnlyClientValueCollection
    {
      private const string PortOwnerValuePropertyName = "PortOwnerValueGui";

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientValueCollection"/> class.
      /// </summary>
      public ClientValueCollection(PortValue owner) : base(owner)
      {
        InitializeByConstructor();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientValueCollection"/> class as a copy of <paramref name="source"/>.
      /// </summary>
      protected ClientValueCollection(
          PortValue.ClientValueCollection source,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {
        switch ( copyKind ) 
        {
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
            break;

          default:
            string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(errorMessage);
        }
      }

      protected override global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue CreateNewValueType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart part)
      {
        return new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceValue(part, this.PortOwnerValue);
      }

      /// <summary>
      /// Request the value of the collection role <see cref="PortOwnerValue"/>.
      /// </summary>
      [global::System.ComponentModel.Category("Debug")]
      public PortValue PortOwnerValue
      {
        get 
        {
          PortValue ret;
          this.TryGetPortOwnerValue(out ret, ErrorHandlingEnum.ThrowsException);
          return ret;
        }
      }

      private PortValue GetPortOwnerValue()
      { 
        return (PortValue) this.OwnerValue;
      }

      private bool TryGetPortOwnerValue(out PortValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool retVal = true;
        if (this.CheckGetPortOwnerValue(errorHandling, messages))
        {
          value = this.GetPortOwnerValue();
        }
        else
        {
          retVal = false;
          value = null;
        }

        return retVal;
      }

      public bool TryGetPortOwnerValue(out PortValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetPortOwnerValue(out value, ErrorHandlingEnum.ReturnsFalse, messages);
      }

      internal bool CheckGetPortOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          this.PropertyErrorMessages.Remove(PortOwnerValuePropertyName);
        }
        bool retVal = this.CheckGetOwnerValue(errorHandling, messages);
        retVal = retVal && this.InternalCheckGetPortOwnerValue(errorHandling, messages);
        return retVal;
      }

      public bool CheckGetPortOwnerValue(params EntityMessageContainer[] messages)
      {
        return this.CheckGetPortOwnerValue(ErrorHandlingEnum.ReturnsFalse, messages);
      }

      internal bool InternalCheckGetPortOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<PortValue>(OwnerValue, "OwnerValue", "PortOwnerValue", this, errorHandling, messages);
      }

      internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        PortValue.ClientValueCollection result = new PortValue.ClientValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();

        return result;
      }

      public override object ShallowCopy()
      {
        PortValue.ClientValueCollection result = new PortValue.ClientValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
        result.InitializeByORMapper();

        return result;
      }

      private void InitializeByConstructor()
      {
        if ( GetType() == typeof(ClientValueCollection ))
        {
          // call init for subsetted roll(s) here only if object is not created by inheritance
          InitializeSubsettedRolls();
        }
      }
    }
    #endregion
    #region ModeSwitchSenderValueCollection
    /// <summary>
    /// This is the collection of the contained <see cref="ModeSwitchInterfaceValue"/> sender values of a <see cref="PortValue"/>.
    /// </summary>
    [Serializable()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortOwnerValue", "OwnerValue")]
    public class ModeSwitchSenderValueCollection : SoftwareSystemValueCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue,global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart>, PortValue.IReadOnlyModeSwitchSenderValueCollection
    {
      private const string PortOwnerValuePropertyName = "PortOwnerValueGui";

      /// <summary>
      /// Initializes a new instance of the <see cref="ModeSwitchSenderValueCollection"/> class.
      /// </summary>
      public ModeSwitchSenderValueCollection(PortValue owner) : base(owner)
      {
        InitializeByConstructor();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ModeSwitchSenderValueCollection"/> class as a copy of <paramref name="source"/>.
      /// </summary>
      protected ModeSwitchSenderValueCollection(
          PortValue.ModeSwitchSenderValueCollection source,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {
        switch ( copyKind ) 
        {
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
            break;

          default:
            string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(errorMessage);
        }
      }

      /// <summary>
      /// Mode switch values are created with the owning port as owner, like the other direction
      /// lists.
      /// </summary>
      protected override global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue CreateNewValueType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart part)
      {
        return new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue(part, this.PortOwnerValue);
      }

      /// <summary>
      /// Request the value of the collection role <see cref="PortOwnerValue"/>.
      /// </summary>
      [global::System.ComponentModel.Category("Debug")]
      public PortValue PortOwnerValue
      {
        get 
        {
          PortValue ret;
          this.TryGetPortOwnerValue(out ret, ErrorHandlingEnum.ThrowsException);
          return ret;
        }
      }

      private PortValue GetPortOwnerValue()
      { 
        return (PortValue) this.OwnerValue;
      }

      private bool TryGetPortOwnerValue(out PortValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool retVal = true;
        if (this.CheckGetPortOwnerValue(errorHandling, messages))
        {
          value = this.GetPortOwnerValue();
        }
        else
        {
          retVal = false;
          value = null;
        }

        return retVal;
      }

      public bool TryGetPortOwnerValue(out PortValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetPortOwnerValue(out value, ErrorHandlingEnum.ReturnsFalse, messages);
      }

      internal bool CheckGetPortOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          this.PropertyErrorMessages.Remove(PortOwnerValuePropertyName);
        }
        bool retVal = this.CheckGetOwnerValue(errorHandling, messages);
        retVal = retVal && this.InternalCheckGetPortOwnerValue(errorHandling, messages);
        return retVal;
      }

      public bool CheckGetPortOwnerValue(params EntityMessageContainer[] messages)
      {
        return this.CheckGetPortOwnerValue(ErrorHandlingEnum.ReturnsFalse, messages);
      }

      internal bool InternalCheckGetPortOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<PortValue>(OwnerValue, "OwnerValue", "PortOwnerValue", this, errorHandling, messages);
      }

      internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        PortValue.ModeSwitchSenderValueCollection result = new PortValue.ModeSwitchSenderValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();

        return result;
      }

      public override object ShallowCopy()
      {
        PortValue.ModeSwitchSenderValueCollection result = new PortValue.ModeSwitchSenderValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
        result.InitializeByORMapper();

        return result;
      }

      private void InitializeByConstructor()
      {
        if ( GetType() == typeof(ModeSwitchSenderValueCollection ))
        {
          // call init for subsetted roll(s) here only if object is not created by inheritance
          InitializeSubsettedRolls();
        }
      }
    }
    #endregion
    #region ModeSwitchReceiverValueCollection
    /// <summary>
    /// This is the collection of the contained <see cref="ModeSwitchInterfaceValue"/> receiver values of a <see cref="PortValue"/>.
    /// </summary>
    [Serializable()]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("PortOwnerValue", "OwnerValue")]
    public class ModeSwitchReceiverValueCollection : SoftwareSystemValueCollection<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue,global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart>, PortValue.IReadOnlyModeSwitchReceiverValueCollection
    {
      private const string PortOwnerValuePropertyName = "PortOwnerValueGui";

      /// <summary>
      /// Initializes a new instance of the <see cref="ModeSwitchReceiverValueCollection"/> class.
      /// </summary>
      public ModeSwitchReceiverValueCollection(PortValue owner) : base(owner)
      {
        InitializeByConstructor();
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ModeSwitchReceiverValueCollection"/> class as a copy of <paramref name="source"/>.
      /// </summary>
      protected ModeSwitchReceiverValueCollection(
          PortValue.ModeSwitchReceiverValueCollection source,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind,
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {
        switch ( copyKind ) 
        {
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          case global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
            break;

          default:
            string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(errorMessage);
        }
      }

      protected override global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue CreateNewValueType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart part)
      {
        return new global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceValue(part, this.PortOwnerValue);
      }

      /// <summary>
      /// Request the value of the collection role <see cref="PortOwnerValue"/>.
      /// </summary>
      public PortValue PortOwnerValue
      {
        get 
        {
          PortValue ret;
          this.TryGetPortOwnerValue(out ret, ErrorHandlingEnum.ThrowsException);
          return ret;
        }
      }

      private PortValue GetPortOwnerValue()
      { 
        return (PortValue) this.OwnerValue;
      }

      private bool TryGetPortOwnerValue(out PortValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        bool retVal = true;
        if (this.CheckGetPortOwnerValue(errorHandling, messages))
        {
          value = this.GetPortOwnerValue();
        }
        else
        {
          retVal = false;
          value = null;
        }

        return retVal;
      }

      public bool TryGetPortOwnerValue(out PortValue value, params EntityMessageContainer[] messages)
      {
        return this.TryGetPortOwnerValue(out value, ErrorHandlingEnum.ReturnsFalse, messages);
      }

      internal bool CheckGetPortOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.PropertyErrorMessages)
        {
          this.PropertyErrorMessages.Remove(PortOwnerValuePropertyName);
        }
        // This collection checks only that the owner is a PortValue, not the general owner check
        // the other collections run first.
        bool retVal = this.InternalCheckGetPortOwnerValue(errorHandling, messages);
        return retVal;
      }

      public bool CheckGetPortOwnerValue(params EntityMessageContainer[] messages)
      {
        return this.CheckGetPortOwnerValue(ErrorHandlingEnum.ReturnsFalse, messages);
      }

      internal bool InternalCheckGetPortOwnerValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
      {
        return EntityBase.CheckGetSubsettedProperty<PortValue>(OwnerValue, "OwnerValue", "PortOwnerValue", this, errorHandling, messages);
      }

      internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        }
        PortValue.ModeSwitchReceiverValueCollection result = new PortValue.ModeSwitchReceiverValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();

        return result;
      }

      public override object ShallowCopy()
      {
        PortValue.ModeSwitchReceiverValueCollection result = new PortValue.ModeSwitchReceiverValueCollection(this, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
        result.InitializeByORMapper();

        return result;
      }

      private void InitializeByConstructor()
      {
        if ( GetType() == typeof(ModeSwitchReceiverValueCollection ))
        {
          // call init for subsetted roll(s) here only if object is not created by inheritance
          InitializeSubsettedRolls();
        }
      }
    }
    #endregion
  }
}
