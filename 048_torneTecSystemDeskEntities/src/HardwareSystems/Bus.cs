/*
 * Models a bus entity that belongs to a HardwareSystem, which it holds as its inherited Namespace,
 * and stores a speed, a type string, two sampling bounds and an ordered list of references to ECU
 * communication ports. Every property read or write goes through a Try/Check chain, and the mode
 * passed down decides what a failure does. The plain property throws, the matching Gui property
 * records the error in PropertyErrorMessages, and the public Try and Check methods only report it.
 * Accepted writes go through Set methods that record an undo command before changing the field and
 * then raise NotifyPropertyChanged. The port list is watched so that the bus subscribes to each
 * referenced port's deletion notice, and it drops the dangling reference when a port is deleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.HardwareSystemsProperties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.HardwareSystems
{
  /// <summary>
  /// Implementation of the business object class <see cref="Bus"/>.
  /// </summary>
  /// <remarks>
  /// Don't change the definition of the class or the constructors; these 
  /// are needed for the mapping to the business objects database.
  /// </remarks>
  [Serializable()]
  [NotificationDelegation("HardwareSystem", "Namespace")]
  public class Bus : NamedEntity
  {
    #region Fields

    #region Property BusSpeed

    /// <summary>
    /// Each *PropertyName constant is the key under which errors for one property are stored in
    /// PropertyErrorMessages. The key is the Gui property name, so an error is filed under the same
    /// key whether the plain property or the Gui property caused it.
    /// </summary>
    private const string BusSpeedPropertyName = "BusSpeedGui";

    /// <summary>
    /// Backing field for BusSpeed. Its initial 0 passes InternalCheckSetBusSpeed, because only
    /// negative values are rejected there.
    /// </summary>
    int busSpeed;
    #endregion

    #region Property BusType

    private const string BusTypePropertyName = "BusTypeGui";

    /// <summary>
    /// Backing field for BusType. The parameterless constructor sets it to "Unspecified", and the
    /// copy constructors take it from the source through InitializePrimitivesForCopy.
    /// </summary>
    string busType;
    #endregion

    #region Property DefaultImageInformation

    private const string DefaultImageInformationPropertyName = "DefaultImageInformationGui";
    #endregion

    #region Property EcuComPorts

    private const string EcuComPortsPropertyName = "EcuComPortsGui";

    /// <summary>
    /// Ordered list of references to ports. It is created empty in Initialize or copied from a
    /// source in the copy constructor. InitializeSubsettedRolls then registers it into
    /// OwnedEntities.
    /// </summary>
    OrderedNamedObjectReferenceList ecuComPorts;
    /// <summary>
    /// Cached delegate for port deletion notices. It is marked NonSerialized so it is not written
    /// out with the entity, and the PortEventHandler getter rebuilds it on first use whenever it is
    /// null.
    /// </summary>
    [NonSerialized()]
    private EventHandler portEventHandler;
    #endregion

    #region Property HardwareSystem

    /// <summary>
    /// HardwareSystem has no backing field of its own. GetHardwareSystem and SetHardwareSystem read
    /// and write the inherited Namespace, so only the error key is declared here.
    /// </summary>
    private const string HardwareSystemPropertyName = "HardwareSystemGui";
    #endregion

    #region Property SamplingInstantMax

    private const string SamplingInstantMaxPropertyName = "SamplingInstantMaxGui";

    /// <summary>
    /// Backing field for SamplingInstantMax. InternalCheckSetSamplingInstantMax accepts writes only
    /// in the range 0 to 100 inclusive.
    /// </summary>
    int samplingInstantMax;
    #endregion

    #region Property SamplingInstantMin

    private const string SamplingInstantMinPropertyName = "SamplingInstantMinGui";

    /// <summary>
    /// Backing field for SamplingInstantMin, with the same accepted write range of 0 to 100 as the
    /// maximum.
    /// </summary>
    int samplingInstantMin;
    #endregion

    /// <summary>
    /// InternalInitialize copies this into ecuComPorts.EnsureDefaultSorting. Within this class the
    /// private field is only set by its initializer, so the flag handed to the list is false.
    /// </summary>
    private bool isListSorted = false;

    #endregion

    #region NotificationDelegation

    #region (internal-only) Event EcuComPortsListChangedEventHandler
    /// <summary>
    /// Private event field used only as storage for the single ListChanged delegate built by
    /// EcuComPortsListChangedEventHandler. Because of it, the same delegate instance is used
    /// wherever that handler is attached.
    /// </summary>
    private event ListChangedEventHandler ecuComPortsListChangedEventHandler;
    #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Refreshes this bus from another Bus. The four value fields are copied first, and then the
    /// base class updates its own state. The cast throws InvalidCastException if sourceEntity is
    /// not a Bus.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      InitializePrimitivesForCopy((Bus)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #region Event handlers

    #region Event EcuComPortsListChangedEventHandler

    /// <summary>
    /// Lazily creates one delegate bound to tempPortNotifyDeleted and keeps it. This way,
    /// subscribing in InternalInitialize and in the list handler, and unsubscribing on removal, all
    /// hand the same delegate to each port.
    /// </summary>
    private EventHandler PortEventHandler
    {
      get
      {
        if ((null == this.portEventHandler))
        {
          this.portEventHandler = new System.EventHandler(this.tempPortNotifyDeleted);
        
        }
        return this.portEventHandler;
      }
    }
    #endregion

    /// <summary>
    /// Runs after a deep copy. If the copy has no HardwareSystem, or its HardwareSystem is not
    /// among the copied entities held as values in the protocol, all port references are cleared.
    /// Port references therefore survive only when the owning system was copied together with the
    /// bus. The protocol is used as a Hashtable, so it must be one.
    /// </summary>
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      if (HardwareSystem == null || !(protocol as Hashtable).ContainsValue(HardwareSystem))
      {
        ecuComPorts.Clear();
      }
    }

    /// <summary>
    /// Wires the events that both the constructor path and the mapper path need. It subscribes to
    /// the port list's changes and to NotifyDeleted on every reference that currently resolves to
    /// an EcuCommunicationPort. Each subscription is paired with an undo command registered for the
    /// opposite action. It must run after ecuComPorts exists, which is why InitializeByConstructor
    /// calls Initialize first.
    /// </summary>
    void InternalInitialize()
    {
      ecuComPorts.ListChanged += EcuComPortsListChangedEventHandler;
      // Registered right after subscribing, under the key "internalListChanged", so that undoing
      // the surrounding action can take this handler off the list again.
      UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", EcuComPortsListChangedEventHandler);

      EcuCommunicationPort port;
      // Reads through the EcuComPorts property, which checks access in ThrowExceptionError mode,
      // so a failing read check throws here. References whose target is not an
      // EcuCommunicationPort are skipped and get no deletion handler.
      foreach (NamedObjectReference tmp in EcuComPorts)
      {
        port = null;
        if (tmp.TryTargetAs<EcuCommunicationPort>(out port))
        {
          port.NotifyDeleted += PortEventHandler;
          UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", PortEventHandler);
        }
      }

      // The sorting flag is applied to the list last, after all handlers are attached.
      this.ecuComPorts.EnsureDefaultSorting = this.isListSorted;
    }

    /// <summary>
    /// Qualified names are built from the owning system (see QualifiedName). The check therefore
    /// passes only when HardwareSystem can be read and can itself report its qualified name. The
    /// given errorHandling and messages are not passed on, so the parameterless
    /// CheckGetHardwareSystem runs in CheckOnly mode.
    /// </summary>
    internal override bool InternalCheckGetQualifiedName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = CheckGetHardwareSystem() && HardwareSystem.CheckGetQualifiedName();
      return result;
    }

    /// <summary>
    /// Keeps port subscriptions in step with the list. For every reference that leaves the list the
    /// NotifyDeleted handler is removed, and for every new one it is added. Each change is paired
    /// with an undo command for the reverse action. The event args must be
    /// EntityListChangedEventArgs and the entries NamedObjectReference, because both casts are
    /// dereferenced without a null test. Change types not listed in the cases leave the
    /// subscriptions unchanged.
    /// </summary>
    private void ecuComPortsListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
    {
      EntityListChangedEventArgs ecuArgs = e as EntityListChangedEventArgs;
      System.Collections.IEnumerator changeEnum = null;
      switch (ecuArgs.EntityListChangedType)
      {
        // Removal, moving out and Clear are all handled alike: every entry in RemovedEntityList
        // loses its handler. For example, clearing a list that refers to ports P1 and P2
        // unsubscribes from both and records two undo add commands.
        case EntityListChangedType.EntityRemoved:
        case EntityListChangedType.EntitiesRemoved:
        case EntityListChangedType.EntityMovedOutside:
        case EntityListChangedType.Clear:        
        case EntityListChangedType.EntitiesMovedOutside:
          changeEnum = ecuArgs.RemovedEntityList.GetEnumerator();
          while (changeEnum.MoveNext())
          {
            // A reference whose target no longer resolves to a port is skipped, so nothing is
            // unsubscribed for it.
            EcuCommunicationPort port = null;
            if ((changeEnum.Current as NamedObjectReference).TryTargetAs<EcuCommunicationPort>(out port))
            {
              port.NotifyDeleted -= PortEventHandler;
              // The undo command is an add command because undoing this removal must subscribe the
              // handler again.
              UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", PortEventHandler);
            }
          }
          return;

        case EntityListChangedType.EntityAdded:
        case EntityListChangedType.EntityInserted:
        case EntityListChangedType.EntitiesAdded:
          // New entries come from NewEntityList. Only references that already resolve to a port
          // get a handler, so a reference added before its target is a port gets none here.
          changeEnum = ecuArgs.NewEntityList.GetEnumerator();
          while (changeEnum.MoveNext())
          {
            EcuCommunicationPort port = null;
            if ((changeEnum.Current as NamedObjectReference).TryTargetAs<EcuCommunicationPort>(out port))
            {
              port.NotifyDeleted += PortEventHandler;
              // Undoing this subscription has to detach the handler, so a remove command is
              // recorded.
              UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", PortEventHandler);
            }
          }          
          break;
      }
    }

    /// <summary>
    /// Handles the deletion of a port. It detaches itself from that port, then scans the list for
    /// references whose target no longer resolves to an EcuCommunicationPort and removes the
    /// reference held in tempRef. For example, with references [A, B, C] where only B no longer
    /// resolves, tempRef ends as B and B is removed. If several references fail the test, tempRef
    /// holds the last of them. The sender must be the deleted port, because its NotifyDeleted event
    /// is dereferenced directly.
    /// </summary>
    private void tempPortNotifyDeleted(object sender, EventArgs e)
    {
      EcuCommunicationPort port = sender as EcuCommunicationPort;
      // A new delegate for the same method on the same instance compares equal to the cached
      // PortEventHandler, so this removal detaches the subscription that was made with the cached
      // delegate.
      port.NotifyDeleted -= new System.EventHandler(this.tempPortNotifyDeleted);
      // Recorded so that undoing the deletion attaches the handler to the port again.
      UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", new System.EventHandler(this.tempPortNotifyDeleted));
      NamedObjectReference tempRef = null;
      // The scan visits every entry without stopping early, so each failing reference in turn
      // overwrites tempRef.
      foreach (NamedObjectReference item in this.ecuComPorts)
      {
        if (item.CheckTargetAs<EcuCommunicationPort>() == false)
          tempRef = item;
      }

      this.ecuComPorts.Remove(tempRef);
    }

    #endregion Event handlers

    #region Checking

    #region SamplingInstantMax

    /// <summary>
    /// Accepts 0 through 100 inclusive: 100 returns true, 101 takes the high branch and -1 takes
    /// the low branch. On failure, ThrowExceptionError throws an ApplicationException carrying a
    /// resource text. RegisterAsErrorMessage appends that text under the SamplingInstantMaxGui key,
    /// and CheckOnly stores nothing. In the two modes that do not throw, a message object is also
    /// added to the first container when one is given, and false is returned.
    /// </summary>
    internal bool InternalCheckSetSamplingInstantMax(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      //Autogenerated checking code
      if (value > 100)
      {
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowExceptionError:
            throw new ApplicationException(HardwareSystemsResources.HighSamplingInstantMax);
          case ErrorHandlingEnum.RegisterAsErrorMessage:
            PropertyErrorMessages.Append(SamplingInstantMaxPropertyName, HardwareSystemsResources.HighSamplingInstantMax);
            break;
          case ErrorHandlingEnum.CheckOnly:
            break;
        }
        
        // Only the first container receives the message; any further containers passed in messages
        // are left untouched.
        if (messages != null && messages.Length > 0)
          messages[0].AddMessage(new global::Entities.HardwareSystems.Messages.SamplingInstantMaxMsg());

        return false;
      }

      // Reached only for values of at most 100, so the high and low branches never both fire for
      // one value.
      if (value < 0)
      {
        // error handling
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowExceptionError:
            throw new ApplicationException(HardwareSystemsResources.LowSamplingInstantMax);
          case ErrorHandlingEnum.RegisterAsErrorMessage:
            PropertyErrorMessages.Append(SamplingInstantMaxPropertyName, HardwareSystemsResources.LowSamplingInstantMax);
            break;
          case ErrorHandlingEnum.CheckOnly:
            break;
        }

        if (messages != null && messages.Length > 0)
          messages[0].AddMessage(new global::Entities.HardwareSystems.Messages.SamplingInstantMinMsg());

        return false;
      }

      return true;
    }

    #endregion

    #region SamplingInstantMin

    /// <summary>
    /// Applies the same 0 to 100 range and the same mode handling as the maximum check, with errors
    /// filed under the SamplingInstantMinGui key. Only value is examined: nothing here compares it
    /// with samplingInstantMax.
    /// </summary>
    internal bool InternalCheckSetSamplingInstantMin(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      //Autogenerated checking code
      if (value > 100)
      {
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowExceptionError:
            throw new ApplicationException(HardwareSystemsResources.HighSamplingInstantMax);
          case ErrorHandlingEnum.RegisterAsErrorMessage:
            PropertyErrorMessages.Append(SamplingInstantMinPropertyName, HardwareSystemsResources.HighSamplingInstantMax);
            break;
          case ErrorHandlingEnum.CheckOnly:
            break;
        }
        
        if (messages != null && messages.Length > 0)
          messages[0].AddMessage(new global::Entities.HardwareSystems.Messages.SamplingInstantMaxMsg());

        return false;
      }

      // A negative minimum takes this branch. Like the high branch, it returns at once without
      // further tests.
      if (value < 0)
      {
        // error handling
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowExceptionError:
            throw new ApplicationException(HardwareSystemsResources.LowSamplingInstantMax);
          case ErrorHandlingEnum.RegisterAsErrorMessage:
            PropertyErrorMessages.Append(SamplingInstantMinPropertyName, HardwareSystemsResources.LowSamplingInstantMax);
            break;
          case ErrorHandlingEnum.CheckOnly:
            break;
        }

        if (messages != null && messages.Length > 0)
          messages[0].AddMessage(new global::Entities.HardwareSystems.Messages.SamplingInstantMinMsg());

        return false;
      }

      return true;
    }

    #endregion

    #region BusSpeed

    /// <summary>
    /// Rejects only negative speeds. Zero and every positive int pass, so there is no upper bound;
    /// for example, -1 fails and 0 or 500000 succeed.
    /// </summary>
    internal bool InternalCheckSetBusSpeed(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      //Autogenerated checking code
      if (value < 0)
      {
        // error handling
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowExceptionError:
            throw new ApplicationException(HardwareSystemsResources.LowBusSpeed);
          case ErrorHandlingEnum.RegisterAsErrorMessage:
            PropertyErrorMessages.Append(BusSpeedPropertyName, HardwareSystemsResources.LowBusSpeed);
            break;
          case ErrorHandlingEnum.CheckOnly:
            break;
        }

        if (messages != null && messages.Length > 0)
          messages[0].AddMessage(new global::Entities.HardwareSystems.Messages.BusSpeedMsg());

        return false;
      }

      return true;
    }

    #endregion

    #region BusType

    /// <summary>
    /// Accepts exactly "CAN", "LIN" or "Unspecified". string.Equals compares ordinally and is
    /// case-sensitive, so "can" or "Lin" fail. value must not be null, because Equals is called on
    /// it first. Unlike the numeric checks, this one does not return at its first failure: result
    /// collects the outcome of both tests.
    /// </summary>
    internal bool InternalCheckSetBusType(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      //Autogenerated checking code
      if (!value.Equals("CAN") && !value.Equals("LIN") && !value.Equals("Unspecified"))
      {
        // error handling
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowExceptionError:
            throw new ApplicationException(HardwareSystemsResources.WrongBusType);
          case ErrorHandlingEnum.RegisterAsErrorMessage:
            PropertyErrorMessages.Append(BusTypePropertyName, HardwareSystemsResources.WrongBusType);
            break;
          case ErrorHandlingEnum.CheckOnly:
            break;
        }

        // As in the other checks, only the first container gets the message.
        if (messages != null && messages.Length > 0)
          messages[0].AddMessage(new global::Entities.HardwareSystems.Messages.BusTypeMsg());

        result = false;
      }

      // Store the value length check result in the overall check result.
      if (!string.IsNullOrEmpty(value) && value.Length > 128)
      {
        // A string longer than 128 characters can never be one of the three accepted names, so
        // this branch only adds a second failure on top of the first. The &= keeps result false
        // once it has become false.
        result &= DoErrorHandlingSetter(BusType,
          EntityFoundationResources.CheckUserInputTooLongErrorMessage,
          null, errorHandling, messages);
      }

      return result;
    }

    #endregion
    #endregion Checking

    #region Properties

    #region AllImages

    /// <summary>
    /// Shared icon entry that pairs a key string with the embedded bus image.
    /// DefaultImageInformation also returns this entry.
    /// </summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.HardwareSystems.BusDefault", torneTec.SystemDesk.Entities.Properties.HardwareSystemsProperties.HardwareSystemsResources.BusDefault);

    /// <summary>
    /// All icons this type contributes; EntityImages merges them into the base dictionary.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] {
        DefaultIcon 
      };
    #endregion

    #region EntityImages

    [Category("Debug")]
    public override EntityImageDictionary EntityImages
    {
      get
      {
        // Returns what AddRange yields once the base images are combined with AllIcons.
        return base.EntityImages.AddRange(AllIcons);
      }
    }
    #endregion

    #region DefaultImageInformation

    [Category("Debug")]
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        // The same static entry every time, so all buses share one default image.
        return DefaultIcon;
      }
    }
    #endregion

    #region IsBrowsableEntity

    [Category("Debug")]
    public override Boolean IsBrowsableEntity
    {
      get
      {
        // Always true, so every bus counts as browsable.
        return true;
      }
    }
    #endregion

    #region QualifiedName

    /// <summary>
    /// QualifiedName property.
    /// </summary>
    [Category("Debug")]
    public override Pathname QualifiedName
    {
      get
      {
        // The path is the owning system's qualified name, followed by the fixed segment "Buses"
        // and then this bus's Name. For example, a bus named B1 gets the system's path with the
        // segments Buses and B1 appended. The HardwareSystem getter runs in ThrowExceptionError
        // mode, so an unreadable system throws here, and a null system cannot supply the path.
        return HardwareSystem.QualifiedName.AppendPathSegment(@"Buses").AppendPathSegment(Name);
      }
    }
    #endregion

    #region VisibleQualifiedName

    [Category("Debug")]
    public override Pathname VisibleQualifiedName
    {
      get
      {
        // Built in the same three-part way, but from the system's visible name instead of its
        // qualified name.
        return HardwareSystem.VisibleQualifiedName.AppendPathSegment(@"Buses").AppendPathSegment(Name);
      }
    }
    #endregion

    #region GetVisibleEntity

    [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      // A bus is its own visible entity; no parent is substituted.
      return this;
    }
    #endregion

    #endregion

    #region Events

    #region NotifyPropertyChanged / NotifyPropertyChangedEventHandler

    #region Event ecuComPortsListChanged

    /// <summary>
    /// Lazily creates the ListChanged delegate bound to ecuComPortsListChanged and keeps it in the
    /// private event field. InternalInitialize therefore always attaches the same instance.
    /// </summary>
    private ListChangedEventHandler EcuComPortsListChangedEventHandler
    {
      get
      {
        if (null == this.ecuComPortsListChangedEventHandler)
        {
          this.ecuComPortsListChangedEventHandler = new ListChangedEventHandler(this.ecuComPortsListChanged);
        }
        return this.ecuComPortsListChangedEventHandler;
      }
    }
    #endregion
    #endregion

    #endregion

    #region Constructors

    /// <summary>
    /// Constructor called by entity manager.
    /// Do not use this constructor for other purposes!
    /// </summary>
    public Bus(ORInitialize init) : base(init)
    {
      // Only creates the empty port list. Event wiring and owned-list registration are done by
      // InitializeByORMapper, and this constructor does not call MakePersistent.
      Initialize();
    }

    /// <summary>
    /// Protected constructor for internal entity copy implementation
    /// </summary>
    /// <param name="source">The source entity to copy</param>
    /// <param name="copyKind">The kind of the begin copy</param>
    protected Bus(Bus source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // The port list is copied according to copyKind before the value fields. Initialize is not
      // called, so the list is the copy rather than a new empty one. No events are wired here:
      // DeepCopy calls InitializeByORMapper on the result, and ShallowCopy calls
      // InitializeShallowCopy.
      switch (copyKind)
      {
        case CopyKind.ShallowCopy:
          // The "as" cast yields null if the list's ShallowCopy returns some other type.
          ecuComPorts = source.ecuComPorts.ShallowCopy() as OrderedNamedObjectReferenceList;
          InitializePrimitivesForCopy(source);
          InitializeForShallowCopy(source);
          break;
        case CopyKind.DeepCopy:
          // The same protocol is passed into the list's deep copy, so the list copy shares the
          // record of entities copied in this run.
          ecuComPorts = source.ecuComPorts.DeepCopy(copyProtocol) as OrderedNamedObjectReferenceList;
          InitializePrimitivesForCopy(source);
          InitializeForDeepCopy(source, copyProtocol);
          break;
        // Any other CopyKind value throws an ArgumentException. This includes an integer cast to
        // the enum that matches neither member.
        default:
          string msg = string.Format("{0} is not a valid enum for CopyKind",copyKind.ToString());
          throw new ArgumentException(msg);
      }
    }

    /// <summary>
    /// Constructor for orientation to ORMapper-Constructor
    /// </summary>
    public Bus()
    {
      // Initialize code for composite
      InitializeByConstructor();

      //Initialize code for interchangeables
      #region BusType masterdefvalue
      busType = "Unspecified";
      #endregion
    }
    #endregion

    #region Common methods

    #region ORInit

    /// <summary>
    /// Default Constructor-Implementation. It will generate the default-reference-list-objects, if entity will created by user
    /// and not from OR-Mapper
    /// </summary>
    private void Initialize()
    {
      // Every list is created with this same fixed Guid.
      ecuComPorts = new OrderedNamedObjectReferenceList(new Guid("{1E45179A-9C90-46d5-BBFC-7DEF0E496D1D}"));
    }


    /// <summary>
    /// Setup used after mapper loading and by DeepCopy. The base runs first, then
    /// InternalInitialize, then the owned-list registration. The exact-type test means that for a
    /// subclass instance, InitializeSubsettedRolls is not called from here.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      InternalInitialize();

      if (this.GetType() == typeof(Bus))
        InitializeSubsettedRolls();
    }

    /// <summary>
    /// Setup for entities built by the parameterless constructor. It creates the list, wires the
    /// events, and then registers the list in OwnedEntities and calls MakePersistent, the last two
    /// only when the runtime type is exactly Bus. The constructor assigns busType only after this
    /// returns, writing the field directly, so that default creates no undo command and no change
    /// notification.
    /// </summary>
    private void InitializeByConstructor()
    {
      Initialize();
      InternalInitialize();

      if (this.GetType() == typeof(Bus))
        InitializeSubsettedRolls();

      if (this.GetType() == typeof(Bus))
        MakePersistent();
    }

    #endregion
    #endregion

    #region CheckAccess
    /// <summary>
		/// Implements read access checking of all entity properties.
		/// </summary>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public Boolean CheckGetSamplingInstantMax(params EntityMessageContainer[] messages)
    {
      // CheckOnly mode: a failure throws nothing and stores nothing in PropertyErrorMessages; it
      // shows only in the return value and the messages.
      return this.CheckGetSamplingInstantMax(ErrorHandlingEnum.CheckOnly, messages);
    }

    internal Boolean CheckGetSamplingInstantMax(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // In RegisterAsErrorMessage mode the stored error for this property is cleared first, so
      // that after the check only the outcome of this run remains.
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(SamplingInstantMaxPropertyName);

      bool result = this.CheckSamplingInstantMax(errorHandling, messages);
      // The && operator short-circuits, so the read hook runs only when the general property check
      // has passed.
      result = result && this.InternalCheckGetSamplingInstantMax(errorHandling, messages);

      return result;
    }

		/// <summary>
		/// Implements read access checking of all entity properties.
		/// </summary>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public Boolean CheckGetSamplingInstantMin(params EntityMessageContainer[] messages)
    {
      return this.CheckGetSamplingInstantMin(ErrorHandlingEnum.CheckOnly, messages);
    }

    internal Boolean CheckGetSamplingInstantMin(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(SamplingInstantMinPropertyName);

      bool result = this.CheckSamplingInstantMin(errorHandling, messages);
      // Same order as the maximum: general check first, then the read hook.
      result = result && this.InternalCheckGetSamplingInstantMin(errorHandling, messages);

      return result;
    }

		/// <summary>
		/// Implements read access checking of all entity properties.
		/// </summary>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public Boolean CheckGetBusSpeed(params EntityMessageContainer[] messages)
    {
      return this.CheckGetBusSpeed(ErrorHandlingEnum.CheckOnly, messages);
    }

    internal Boolean CheckGetBusSpeed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(BusSpeedPropertyName);

      bool result = this.CheckBusSpeed(errorHandling, messages);
      // Same order: general check first, then the read hook.
      result = result && this.InternalCheckGetBusSpeed(errorHandling, messages);

      return result;
    }

		/// <summary>
		/// Implements read access checking of all entity properties.
		/// </summary>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public Boolean CheckGetBusType(params EntityMessageContainer[] messages)
    {
      return this.CheckGetBusType(ErrorHandlingEnum.CheckOnly, messages);
    }

    internal Boolean CheckGetBusType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(BusTypePropertyName);

      bool result = this.CheckBusType(errorHandling, messages);
      // Same order: general check first, then the read hook.
      result = result && this.InternalCheckGetBusType(errorHandling, messages);

      return result;
    }

		/// <summary>
		/// Implements read access checking of all entity properties.
		/// </summary>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public Boolean CheckGetEcuComPorts(params EntityMessageContainer[] messages)
    {
      return this.CheckGetEcuComPorts(ErrorHandlingEnum.CheckOnly, messages);
    }

    internal Boolean CheckGetEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(EcuComPortsPropertyName);

      bool result = this.CheckEcuComPorts(errorHandling, messages);
      // The port list has no value check on read; only the general check and the read hook apply.
      result = result && this.InternalCheckGetEcuComPorts(errorHandling, messages);

      return result;
    }

		/// <summary>
		/// Implements read access checking of all entity properties.
		/// </summary>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public Boolean CheckGetHardwareSystem(params EntityMessageContainer[] messages)
    {
      return this.CheckGetHardwareSystem(ErrorHandlingEnum.CheckOnly, messages);
    }

    internal Boolean CheckGetHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(HardwareSystemPropertyName);

      bool result = this.CheckHardwareSystem(errorHandling, messages);
      // HardwareSystem is stored as Namespace, so reading it also requires the Namespace read
      // check, which runs before the subsetting hook.
      result = result && this.CheckGetNamespace(errorHandling, messages);
      result = result && this.InternalCheckGetHardwareSystem(errorHandling, messages);

      return result;
    }
    #endregion CheckAccess

    #region CheckWrite
    /// <summary>
		/// Implements write access checking of read-write entity properties.
		/// </summary>
    /// <param name="value">The new value for the property</param>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public bool CheckSetSamplingInstantMax(int value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetSamplingInstantMax(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    internal bool CheckSetSamplingInstantMax(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(SamplingInstantMaxPropertyName);

      // Write checks run in a fixed order: whether the entity is writeable, then the property's
      // general check, then the value check. The first failure stops the rest, so with a
      // non-writeable entity a value of 500 is never range-checked.
      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckSamplingInstantMax(errorHandling, messages);
      result = result && this.InternalCheckSetSamplingInstantMax(value, errorHandling, messages);
    
      return result;
    }

		/// <summary>
		/// Implements write access checking of read-write entity properties.
		/// </summary>
    /// <param name="value">The new value for the property</param>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public bool CheckSetSamplingInstantMin(int value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetSamplingInstantMin(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    internal bool CheckSetSamplingInstantMin(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(SamplingInstantMinPropertyName);

      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckSamplingInstantMin(errorHandling, messages);
      // Same order as the maximum; the range test runs last.
      result = result && this.InternalCheckSetSamplingInstantMin(value, errorHandling, messages);
    
      return result;
    }

		/// <summary>
		/// Implements write access checking of read-write entity properties.
		/// </summary>
    /// <param name="value">The new value for the property</param>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public bool CheckSetBusSpeed(int value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetBusSpeed(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    internal bool CheckSetBusSpeed(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(BusSpeedPropertyName);

      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckBusSpeed(errorHandling, messages);
      // Same order; a negative speed is caught only after the writeability test has passed.
      result = result && this.InternalCheckSetBusSpeed(value, errorHandling, messages);
    
      return result;
    }

		/// <summary>
		/// Implements write access checking of read-write entity properties.
		/// </summary>
    /// <param name="value">The new value for the property</param>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public bool CheckSetBusType(string value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetBusType(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    internal bool CheckSetBusType(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(BusTypePropertyName);

      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckBusType(errorHandling, messages);
      // InternalCheckSetBusType calls Equals on value, so a null value reaching this step is not
      // reported as a failed check.
      result = result && this.InternalCheckSetBusType(value, errorHandling, messages);
    
      return result;
    }

		/// <summary>
		/// Implements write access checking of read-write entity properties.
		/// </summary>
    /// <param name="value">The new value for the property</param>
		/// <param name="errorHandling">Flag indicating how errors should be handled (ThrowException or do nothing)</param>
    /// <param name="messages">List of messages for each failed condition</param>
    /// <returns>TRUE if checking is OK, otherwise FALSE</returns>
    public bool CheckSetHardwareSystem(HardwareSystem value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetHardwareSystem(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    internal bool CheckSetHardwareSystem(HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.RegisterAsErrorMessage)
        PropertyErrorMessages.Remove(HardwareSystemPropertyName);

      bool result = this.CheckIsWriteable(errorHandling, messages);
      result = result && this.CheckHardwareSystem(errorHandling, messages);
      // Setting HardwareSystem changes Namespace, so CheckSetNamespace must also accept the value
      // before the hook runs.
      result = result && this.CheckSetNamespace(value, errorHandling, messages);
      result = result && this.InternalCheckSetHardwareSystem(value, errorHandling, messages);
    
      return result;
    }
    #endregion CheckWrite

    #region Deep copy

    /// <summary>
    /// Implementation of a deep copy. All entities (contained or referenced) are copied as well.
    /// Container and references are deep copied, if the at end of the deep copy the checkAfterDeepCopy method had as an effect that it is removed.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // If this entity was already copied in the same run, that copy is returned. An entity
      // reached twice, for example through two references, therefore yields one copy.
      if(copyProtocol.Contains(this))
        return copyProtocol[this];

      Bus bus = new Bus(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
      // The copy constructor neither wires events nor registers the list, so both are done here on
      // the new copy.
      bus.InitializeByORMapper();
      return bus;
    }
    #endregion

    #region Properties

    #region BusSpeed
    /// <summary>
    /// Value of persistently stored property BusSpeed.
    /// </summary>
    [Category("Debug")]
    public int BusSpeed
    {
      get
      {
        int value;
        // Plain property: a failed check throws, so the boolean result of the Try method can be
        // ignored.
        TryGetBusSpeed(out value, ErrorHandlingEnum.ThrowExceptionError);
        return value;
      }
      set
      {
        TrySetBusSpeed(value, ErrorHandlingEnum.ThrowExceptionError);
      }
    }

    /// <summary>
    /// Value of persistently stored GUI-Property BusSpeed.
    /// </summary>
    [Category("Content")]
    public int BusSpeedGui
    {
      get
      {
        int value;
        // Gui property: a failed check is recorded under BusSpeedGui and 0 is returned instead of
        // throwing.
        TryGetBusSpeed(out value, ErrorHandlingEnum.RegisterAsErrorMessage);
        return value;
      }
      set
      {
        // A rejected value is dropped apart from the recorded message, and the field keeps its old
        // value.
        TrySetBusSpeed(value, ErrorHandlingEnum.RegisterAsErrorMessage);
      }
    }
    #endregion

    #region BusType
    /// <summary>
    /// Value of persistently stored property BusType.
    /// </summary>
    [Category("Debug")]
    public string BusType
    {
      get
      {
        string value;
        // A failed read throws, so null is never returned through this path.
        TryGetBusType(out value, ErrorHandlingEnum.ThrowExceptionError);
        return value;
      }
      set
      {
        TrySetBusType(value, ErrorHandlingEnum.ThrowExceptionError);
      }
    }

    /// <summary>
    /// Value of persistently stored GUI-Property BusType.
    /// </summary>
    [Category("Content")]
    public string BusTypeGui
    {
      get
      {
        string value;
        // A failed read is recorded under BusTypeGui and yields null.
        TryGetBusType(out value, ErrorHandlingEnum.RegisterAsErrorMessage);
        return value;
      }
      set
      {
        // A null value throws from inside InternalCheckSetBusType, even in this recording mode.
        TrySetBusType(value, ErrorHandlingEnum.RegisterAsErrorMessage);
      }
    }
    #endregion

    #region DefaultImageInformation
    #endregion

    #region EcuComPorts
    /// <summary>
    /// Value of persistently stored property EcuComPorts.
    /// </summary>
    [Category("Debug")]
    public INamedObjectReferenceList EcuComPorts
    {
      get
      {
        INamedObjectReferenceList value;
        // There is no setter: the list object itself is handed out, so callers change its contents
        // rather than replace it.
        TryGetEcuComPorts(out value, ErrorHandlingEnum.ThrowExceptionError);
        return value;
      }
    }

    /// <summary>
    /// Value of persistently stored GUI-Property EcuComPorts.
    /// </summary>
    [Category("Content")]
    public INamedObjectReferenceList EcuComPortsGui
    {
      get
      {
        INamedObjectReferenceList value;
        // A failed read is recorded under EcuComPortsGui and yields null, so callers of the Gui
        // property must handle null.
        TryGetEcuComPorts(out value, ErrorHandlingEnum.RegisterAsErrorMessage);
        return value;
      }
    }
    #endregion

    #region HardwareSystem
    /// <summary>
    /// Value of persistently stored property HardwareSystem.
    /// </summary>
    [Category("Debug")]
    public HardwareSystem HardwareSystem
    {
      get
      {
        HardwareSystem value;
        // Reads Namespace cast to HardwareSystem, after the Namespace and subsetting checks have
        // passed.
        TryGetHardwareSystem(out value, ErrorHandlingEnum.ThrowExceptionError);
        return value;
      }
      set
      {
        // Writes go to Namespace through SetHardwareSystem.
        TrySetHardwareSystem(value, ErrorHandlingEnum.ThrowExceptionError);
      }
    }

    /// <summary>
    /// Value of persistently stored GUI-Property HardwareSystem.
    /// </summary>
    [Category("Content")]
    public HardwareSystem HardwareSystemGui
    {
      get
      {
        HardwareSystem value;
        TryGetHardwareSystem(out value, ErrorHandlingEnum.RegisterAsErrorMessage);
        return value;
      }
      set
      {
        TrySetHardwareSystem(value, ErrorHandlingEnum.RegisterAsErrorMessage);
      }
    }
    #endregion

    #region SamplingInstantMax
    /// <summary>
    /// Value of persistently stored property SamplingInstantMax.
    /// </summary>
    [Category("Debug")]
    public int SamplingInstantMax
    {
      get
      {
        int value;
        // Same pattern as BusSpeed: a failed check throws in this plain property.
        TryGetSamplingInstantMax(out value, ErrorHandlingEnum.ThrowExceptionError);
        return value;
      }
      set
      {
        TrySetSamplingInstantMax(value, ErrorHandlingEnum.ThrowExceptionError);
      }
    }

    /// <summary>
    /// Value of persistently stored GUI-Property SamplingInstantMax.
    /// </summary>
    [Category("Content")]
    public int SamplingInstantMaxGui
    {
      get
      {
        int value;
        // A failed read yields 0, which cannot be told apart from a stored 0 without the error
        // registered under SamplingInstantMaxGui.
        TryGetSamplingInstantMax(out value, ErrorHandlingEnum.RegisterAsErrorMessage);
        return value;
      }
      set
      {
        // Values outside 0 to 100 are not stored and are recorded as errors under
        // SamplingInstantMaxGui.
        TrySetSamplingInstantMax(value, ErrorHandlingEnum.RegisterAsErrorMessage);
      }
    }
    #endregion

    #region SamplingInstantMin
    /// <summary>
    /// Value of persistently stored property SamplingInstantMin.
    /// </summary>
    [Category("Debug")]
    public int SamplingInstantMin
    {
      get
      {
        int value;
        // A failed check throws here, as in the other plain properties.
        TryGetSamplingInstantMin(out value, ErrorHandlingEnum.ThrowExceptionError);
        return value;
      }
      set
      {
        TrySetSamplingInstantMin(value, ErrorHandlingEnum.ThrowExceptionError);
      }
    }

    /// <summary>
    /// Value of persistently stored GUI-Property SamplingInstantMin.
    /// </summary>
    [Category("Content")]
    public int SamplingInstantMinGui
    {
      get
      {
        int value;
        TryGetSamplingInstantMin(out value, ErrorHandlingEnum.RegisterAsErrorMessage);
        return value;
      }
      set
      {
        // Values outside 0 to 100 are rejected here too, with the error filed under
        // SamplingInstantMinGui.
        TrySetSamplingInstantMin(value, ErrorHandlingEnum.RegisterAsErrorMessage);
      }
    }
    #endregion

    #endregion

    #region Property Getters

    private int GetSamplingInstantMax()
    {
      return samplingInstantMax;
    }

    private int GetSamplingInstantMin()
    {
      return samplingInstantMin;
    }

    private int GetBusSpeed()
    {
      return busSpeed;
    }

    private string GetBusType()
    {
      return busType;
    }

    private INamedObjectReferenceList GetEcuComPorts()
    {
      return ecuComPorts;
    }

    private HardwareSystem GetHardwareSystem()
    {
      // The explicit cast throws InvalidCastException when Namespace holds some other kind of
      // namespace. TryGetHardwareSystem calls this only after CheckGetHardwareSystem has passed.
      return (HardwareSystem)(this.Namespace);
    }

    #endregion

    #region Property Setters

    internal void SetSamplingInstantMax(int value)
    {
      // An equal value does nothing: no undo command and no notification. The command is created
      // before the assignment because it needs the old value.
      if (this.samplingInstantMax != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "SamplingInstantMax", this.samplingInstantMax, value);
        this.samplingInstantMax = value;
        NotifyPropertyChanged("SamplingInstantMax");
      }
    }

    internal void SetSamplingInstantMin(int value)
    {
      if (this.samplingInstantMin != value)
      {
        // Same order as the other setters: undo command with old and new value, then the
        // assignment, then the notification.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "SamplingInstantMin", this.samplingInstantMin, value);
        this.samplingInstantMin = value;
        NotifyPropertyChanged("SamplingInstantMin");
      }
    }

    internal void SetBusSpeed(int value)
    {
      if (this.busSpeed != value)
      {
        // Same order: undo command, assignment, notification.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "BusSpeed", this.busSpeed, value);
        this.busSpeed = value;
        NotifyPropertyChanged("BusSpeed");
      }
    }

    internal void SetBusType(string value)
    {
      // The string != operator compares contents, so assigning an equal string creates no command
      // and raises no notification.
      if (this.busType != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "BusType", this.busType, value);
        this.busType = value;
        NotifyPropertyChanged("BusType");
      }
    }

    internal void SetHardwareSystem(HardwareSystem value)
    {
      // Writes through the inherited Namespace. Unlike the other setters, no undo command is
      // created in this method, and the notification uses the name "HardwareSystem".
      if (this.Namespace != value)
      {
        Namespace = (Namespace)value;
        NotifyPropertyChanged("HardwareSystem");
      }
    }
    #endregion

    #region TryGetter

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TryGetter']/*" />
    public bool TryGetSamplingInstantMax(out int value, params EntityMessageContainer[] messages)
    {
      // The public Try getters use CheckOnly mode. They never throw for a failed check and report
      // the failure through the return value and the messages instead.
      return TryGetSamplingInstantMax(out value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TryGetSamplingInstantMax(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // On failure, value is set to 0 and false is returned, so the return value is what tells a
      // stored 0 from a failed read.
      if (CheckGetSamplingInstantMax(errorHandling, messages))
      {
        value = GetSamplingInstantMax();
      }
      else
      {
        result = false;
        value = 0;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TryGetter']/*" />
    public bool TryGetSamplingInstantMin(out int value, params EntityMessageContainer[] messages)
    {
      return TryGetSamplingInstantMin(out value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TryGetSamplingInstantMin(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetSamplingInstantMin(errorHandling, messages))
      {
        value = GetSamplingInstantMin();
      }
      else
      {
        result = false;
        value = 0;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TryGetter']/*" />
    public bool TryGetBusSpeed(out int value, params EntityMessageContainer[] messages)
    {
      return TryGetBusSpeed(out value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TryGetBusSpeed(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetBusSpeed(errorHandling, messages))
      {
        value = GetBusSpeed();
      }
      else
      {
        result = false;
        value = 0;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TryGetter']/*" />
    public bool TryGetBusType(out string value, params EntityMessageContainer[] messages)
    {
      return TryGetBusType(out value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TryGetBusType(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetBusType(errorHandling, messages))
      {
        value = GetBusType();
      }
      else
      {
        result = false;
        // On failure, value is null.
        value = null;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TryGetter']/*" />
    public bool TryGetEcuComPorts(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return TryGetEcuComPorts(out value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TryGetEcuComPorts(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetEcuComPorts(errorHandling, messages))
      {
        value = GetEcuComPorts();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TryGetter']/*" />
    public bool TryGetHardwareSystem(out HardwareSystem value, params EntityMessageContainer[] messages)
    {
      return TryGetHardwareSystem(out value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TryGetHardwareSystem(out HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetHardwareSystem(errorHandling, messages))
      {
        // Reached only after the Namespace and subsetting checks pass, so the cast in
        // GetHardwareSystem applies to a checked value.
        value = GetHardwareSystem();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }
    #endregion

    #region TrySetter

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TrySetter']/*" />
    public bool TrySetSamplingInstantMax(int value, params EntityMessageContainer[] messages)
    {
      // Public Try setters use CheckOnly mode, so an invalid value returns false without throwing
      // and without storing an error.
      return TrySetSamplingInstantMax(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TrySetSamplingInstantMax(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // The Set method runs only when the whole write chain passes. In ThrowExceptionError mode a
      // failure throws before either branch is reached.
      if (CheckSetSamplingInstantMax(value, errorHandling, messages))
      {
        SetSamplingInstantMax(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TrySetter']/*" />
    public bool TrySetSamplingInstantMin(int value, params EntityMessageContainer[] messages)
    {
      return TrySetSamplingInstantMin(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TrySetSamplingInstantMin(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // Same flow as the maximum: check, then set only on success.
      if (CheckSetSamplingInstantMin(value, errorHandling, messages))
      {
        SetSamplingInstantMin(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TrySetter']/*" />
    public bool TrySetBusSpeed(int value, params EntityMessageContainer[] messages)
    {
      return TrySetBusSpeed(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TrySetBusSpeed(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetBusSpeed(value, errorHandling, messages))
      {
        SetBusSpeed(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TrySetter']/*" />
    public bool TrySetBusType(string value, params EntityMessageContainer[] messages)
    {
      return TrySetBusType(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TrySetBusType(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // Same flow: a string outside the three accepted names is never stored.
      if (CheckSetBusType(value, errorHandling, messages))
      {
        SetBusType(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <include file="DocDictionary.xml" path="torneTec/SystemDesk/Entities/EntityFoundation/EntityProperties/DocComments/Doc/member[@name='T:TrySetter']/*" />
    public bool TrySetHardwareSystem(HardwareSystem value, params EntityMessageContainer[] messages)
    {
      return TrySetHardwareSystem(value, ErrorHandlingEnum.CheckOnly, messages);
    }

    private bool TrySetHardwareSystem(HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // Only if all write checks pass does SetHardwareSystem change the Namespace.
      if (CheckSetHardwareSystem(value, errorHandling, messages))
      {
        SetHardwareSystem(value);
      }
      else
      {
        result = false;
      }

      return result;
    }
    #endregion

    #region Internal checking

    /// <summary>
    /// Each Check* wrapper in this region forwards to its list-checker hook. Every one of those
    /// hooks returns true, so these general checks currently always pass.
    /// </summary>
    private bool CheckSamplingInstantMax(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && this.InternalCheckSamplingInstantMax(errorHandling, messages);

      return result;
    }

    private bool CheckSamplingInstantMin(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && this.InternalCheckSamplingInstantMin(errorHandling, messages);

      return result;
    }

    private bool CheckBusSpeed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && this.InternalCheckBusSpeed(errorHandling, messages);

      return result;
    }

    private bool CheckBusType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && this.InternalCheckBusType(errorHandling, messages);

      return result;
    }

    private bool CheckEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && this.InternalCheckEcuComPorts(errorHandling, messages);

      return result;
    }

    private bool CheckHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      result = result && this.InternalCheckHardwareSystem(errorHandling, messages);

      return result;
    }
    #endregion Internal checking

    #region Subsetting

    /// <summary>
    /// Registers the port list as a source of OwnedEntities before the base class registers its own
    /// sources. The cast requires OwnedEntities to implement
    /// IReadOnlyUnionEntityList&lt;HierarchicallyEntity&gt;.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntityList(ecuComPorts);

      base.InitializeSubsettedRolls();
    }

    #endregion

    #region Shallow copy

    public override object ShallowCopy()
    {
      // The copy protocol is null, so a shallow copy keeps no record of copied entities. Its list
      // comes from the list's own ShallowCopy.
      Bus bus = new Bus(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
      bus.InitializeShallowCopy(this);
      return bus;
    }
    #endregion

    #region Deep copy

    /// <summary>
    /// Copies only the four value fields. The port list is handled by the copy constructor, and the
    /// HardwareSystem lives in Namespace, which is left to the base class.
    /// </summary>
    private void InitializePrimitivesForCopy(Bus source)
    {
      this.busSpeed = source.busSpeed;
      this.busType = source.busType;
      this.samplingInstantMax = source.samplingInstantMax;
      this.samplingInstantMin = source.samplingInstantMin;
    }
    /// <summary>
    /// Called last in the shallow branch of the copy constructor; its body is empty.
    /// </summary>
    private void InitializeForShallowCopy(Bus source)
    {
      //Put custom init actions for shallow copied entity here
    }
    /// <summary>
    /// Called last in the deep branch of the copy constructor; its body is empty.
    /// </summary>
    private void InitializeForDeepCopy(Bus source, ICopyProtocol copyProtocol)
    {
      //Put custom init actions for deep copied entity here
    }
    #endregion

    #region Hooks

    #region SetSamplingInstantMax

    /// <summary>
    /// Read hooks for the value properties each return true, so for those properties a read fails
    /// only through the general checks or the Namespace checks.
    /// </summary>
    internal bool InternalCheckGetSamplingInstantMax(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion

    #region SetSamplingInstantMin

    internal bool InternalCheckGetSamplingInstantMin(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion

    #region SetBusSpeed

    internal bool InternalCheckGetBusSpeed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion

    #region SetBusType

    internal bool InternalCheckGetBusType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion

    #region SetEcuComPorts

    internal bool InternalCheckGetEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion

    #region SetHardwareSystem

    internal bool InternalCheckGetHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The only hook with logic. It hands the Namespace value, the property names "Namespace" and
      // "HardwareSystem", the mode and the messages to EntityBase.CheckGetSubsettedProperty.
      return EntityBase.CheckGetSubsettedProperty<HardwareSystem>(this.Namespace, @"Namespace", @"HardwareSystem",
                                                                  this, errorHandling, messages);
    }

    internal bool InternalCheckSetHardwareSystem(HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Write hook for HardwareSystem; it always returns true, so only writeability and the
      // Namespace write check can reject a new system.
      return true;
    }
    #endregion

    #region OnSetSamplingInstantMax

    #region IdlListCheckers
    /// <summary>
    /// List-checker hooks each return true, so the Check* wrappers that call them never fail.
    /// </summary>
    private bool InternalCheckSamplingInstantMax(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion IdlListCheckers
    #endregion
    #region OnSetSamplingInstantMin

    #region IdlListCheckers
    private bool InternalCheckSamplingInstantMin(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion IdlListCheckers
    #endregion
    #region OnSetBusSpeed

    #region IdlListCheckers
    private bool InternalCheckBusSpeed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion IdlListCheckers
    #endregion
    #region OnSetBusType

    #region IdlListCheckers
    private bool InternalCheckBusType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion IdlListCheckers
    #endregion
    #region OnSetEcuComPorts

    #region IdlListCheckers
    private bool InternalCheckEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion IdlListCheckers
    #endregion
    #region OnSetHardwareSystem

    #region IdlListCheckers
    private bool InternalCheckHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion IdlListCheckers
    #endregion

    #endregion
    
    #endregion
  }
}
