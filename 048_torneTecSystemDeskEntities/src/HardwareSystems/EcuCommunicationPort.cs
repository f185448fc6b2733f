using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using Entities.HardwareSystems;
using Entities.HardwareSystems.Messages;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

using torneTec.SystemDesk.Entities.Properties.HardwareSystemsProperties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.HardwareSystems
{
  /// <summary>
  /// Represents a port of an ECU.
  /// </summary>
  [Serializable()]
  [NotificationDelegation("Ecu", "Namespace")]
  public class EcuCommunicationPort : NamedEntity
  {
    #region Fields and Constants

    /// <summary>
    /// These keys name the Gui properties. Errors in PropertyError mode are stored under them, so
    /// renaming a Gui property requires renaming its key.
    /// </summary>
    private const string BusPropertyName = "BusGui";
    private const string BusTypePropertyName = "BusTypeGui";
    private const string CommPortIdPropertyName = "CommPortIdGui";
    private const string CommunicationSpeedPortPropertyName = "CommunicationSpeedPortGui";
    private const string EcuPropertyName = "EcuGui";
    private const string EntityImagesPropertyName = "EntityImagesGui";
    private const string WakeUpOnCommPortSupportedPropertyName = "WakeUpOnCommPortSupportedGui";

    private NamedObjectReference bus;
    
    /// <summary>
    /// Id (key) of bus.
    /// </summary>
    private Guid busId;

    [NonSerialized()]
    private PropertyChangedEventHandler busRefEventHandler;
    
    private string busType;
    private int commPortId;
    private int communicationSpeedPort;
    
    private bool wakeUpOnCommPortSupported;

    #endregion

    #region Events

    /// <summary>
    /// Shallow copies all properties of <c>EcuCommunicationPort</c>.
    /// </summary>
    /// <param name="sourceEntity">The <c>EcuCommunicationPort</c> to be copied from.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Primitives are copied before the base update, so any notifications raised by the base
      // already see the new values.
      InitializePrimitivesForCopy((EcuCommunicationPort) sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Represents the handling for the <c>PropertyChanged</c> event of the object that is stored in the no-persistent <c>bus</c> property.
    /// </summary> 
    private PropertyChangedEventHandler BusRefEventHandler
    {
      get
      {
        // The delegate is created once and cached, so the same instance is used for +=, -= and the
        // undo/redo registration. The field is NonSerialized, so after deserialization it is
        // rebuilt here on first use.
        if (busRefEventHandler == null)
        {
          busRefEventHandler = BusRefPropertyChanged;
        }
        return busRefEventHandler;
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Retrieves the qualified name of <c>EcuCommunicationPort</c>. 
    /// </summary>
    public override Pathname QualifiedName
    {
      get
      {
        // Requires an owning Ecu. The path is the Ecu's qualified name with this port's Name
        // appended.
        return Ecu.QualifiedName.AppendPathSegment(Name);
      }
    }
    
    /// <summary>
    /// Gets gui icons of <c>EcuCommunicationPort</c>. 
    /// These specify the secondary icons for <c>EcuCommunicationPort</c>.
    /// Gets the combination of the gui icons specified by <c>EcuCommunicationPort</c>
    /// and the gui icons specified by the inherited classes.
    /// </summary>
    [Category("Debug")]
    public override EntityImageDictionary EntityImages
    {
      get
      {
        // Merges the base icons with this type's icons, so subclasses and base icons appear
        // together.
        return base.EntityImages.AddRange(AllIcons);
      }
    }

    /// <summary>
    /// Gets the image information of EcuCommunicationPort icon. This is the main icon for <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Debug")]
	public override KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        return DefaultIcon;
      }
    }

    #endregion

    #region Methods

    private void InternalInitialize()
    {
      // Subscribes to the Bus reference so a deleted or retargeted bus is noticed by
      // BusRefPropertyChanged. Both InitializeByConstructor and InitializeByORMapper call this.
      // Calling it twice on one instance would subscribe the handler twice.
      Bus.PropertyChanged += BusRefEventHandler;

      // register the event handler in the undo/redo list
      EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalPropertyChangedHandlers", BusRefEventHandler);
    }

    /// <summary>
    /// Checks, whether HardwareSystem is still the owner of the ECU.
    /// Makes an unset if not so.
    /// </summary>
    /// <param name="protocol">The copy protocol of the deep copy.</param>
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      // Clears the copied port's bus link unless three things hold: the port has an Ecu, that Ecu
      // has a HardwareSystem, and that HardwareSystem is among the objects produced by this deep
      // copy. Otherwise the copy would point at a bus outside the copied system.
      if (Ecu != null)
      {
        if (Ecu.HardwareSystem != null)
        {
          // The copy protocol is read as a Hashtable whose values are the copies, so ContainsValue
          // asks whether the HardwareSystem is itself a copy. It does not ask whether the
          // HardwareSystem was copied.
          Hashtable protocolTable = protocol as Hashtable;
          if (!protocolTable.ContainsValue(Ecu.HardwareSystem))
          {
            // Passing a null entity with typeof(Bus) yields an empty reference that still carries
            // the Bus target type.
            Bus.Update(NamedObjectReference.CreateTemporaryNamedReference((INamedEntity)null, typeof(Bus)));
          }
        }
        else
        {
          Bus.Update(NamedObjectReference.CreateTemporaryNamedReference((INamedEntity)null, typeof(Bus)));
        }
      }
      else
      {
        Bus.Update(NamedObjectReference.CreateTemporaryNamedReference((INamedEntity) null, typeof(Bus)));
      }
    }

    /// <summary>
    /// Indicates whether the port is connected to a <see cref="Bus">Bus</see> or not.
    /// </summary>
    /// <returns>True for connected.</returns>
    public bool IsConnected()
    {
      bool returnValue = false;
      // Connection is judged only by whether this port's reference resolves to a Bus. The
      // back-reference in Bus.EcuComPorts is not consulted here; CheckUnConnectPortFromBus does
      // that.
      if (bus.CheckTargetAs<Bus>())
      {
        returnValue = true;
      }
      return returnValue;
    }

    /// <summary>
    /// Check a specified <c>Bus</c> could be connected to port.
    /// </summary>
    /// <param name="bus">A <c>Bus</c> to connect.</param>
    /// <param name="messages">Possible <c>EntityMessageContainer</c>.</param>
    /// <returns>If all checking rules are passed returns <c>true</c> else returns <c>false</c>.</returns>
    public bool CheckConnectPortToBus(
      Bus bus,
      params EntityMessageContainer[] messages)
    {
      return CheckConnectPortToBus(bus, ErrorHandlingEnum.PropertyError, messages);
    }

    ///<summary>
    /// Checks whether the <c>Bus</c> given by the argument <paramref name="bus"/> can be connected to this port.
    /// Depending on the <paramref name="errorHandling"/> the check will raise an exception, add a message to the
    /// message list or do nothing.
    ///</summary>
    ///<param name="bus">A <c>Bus</c> to connect.</param>
    ///<param name="errorHandling">Specifies the type of the error handling.</param>
    ///<param name="messages">Message collector to be filled.</param>
    ///<returns>True, if check passes, otherwise false.</returns>
    internal bool CheckConnectPortToBus(
      Bus bus,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool allEqual = true;

      if (CheckIsWriteable(errorHandling, messages))
      {
        // When the port is already connected, the existing link must also be removable. This is
        // because ConnectPortToBus disconnects first.
        if(IsConnected())
        {
          allEqual = allEqual && CheckUnConnectPortFromBus(errorHandling, messages);
        }
        if (bus == null) 
        {
          // Only Exception mode stops here. PropertyError and ReturnBool fall through so the
          // message is still recorded and false is returned.
          switch (errorHandling)
          {
            case ErrorHandlingEnum.Exception:
              throw new ApplicationException(
                HardwareSystemsResources.BusIsNull);              
            case ErrorHandlingEnum.PropertyError:
              break;
            case ErrorHandlingEnum.ReturnBool:
              break;
          }

          // Only the first message container is filled; any further containers passed are ignored.
          if (messages != null && messages.Length > 0)
          {
            messages[0].AddMessage(new BusIsNullMsg());              
          }

          allEqual = false;
        }
        allEqual = allEqual && bus.CheckGetEcuComPorts();
      }
      return allEqual;
    }

    /// <summary>
    /// Connects this port to a <see cref="Bus">Bus</see>.
    /// </summary>
    /// <param name="bus">The new <c>Bus</c> to be connected to.</param>
    public void ConnectPortToBus(Bus bus)
    {
      // The explicit null test repeats the check's own null handling, so an empty bus never
      // reaches Update.
      if (CheckConnectPortToBus(bus, ErrorHandlingEnum.Exception) && bus != null)
      {
        // The old link is removed first, so this port is never listed in two buses' EcuComPorts at
        // once.
        if (IsConnected())
        {
          UnConnectPortFromBus();
        }

        // Both sides of the link are set: first this port's reference to the bus, then the bus's
        // back-reference to this port. UnConnectPortFromBus relies on finding that back-reference.
        Bus.Update(NamedObjectReference.CreateTemporaryNamedReference((INamedEntity)bus));
        bus.EcuComPorts.Add(new NamedObjectReference((INamedEntity)this));
      }
    }

   
    internal bool InternalCheckSetBusType(
        string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool allEqual = true;

      // Only the exact, case-sensitive strings "CAN", "LIN" and "Unspecified" are accepted. A null
      // value fails because Equals on a literal returns false for null. For example, "can" or
      // "FlexRay" is rejected.
      if (!"CAN".Equals(value) && !"LIN".Equals(value) && !"Unspecified".Equals(value))
      {
        switch (errorHandling)
        {
          case ErrorHandlingEnum.Exception:
            throw new ApplicationException(
              HardwareSystemsResources.WrongBusType);
          case ErrorHandlingEnum.PropertyError:
            // In PropertyError mode the error is keyed by BusTypePropertyName. CheckSetBusType
            // clears that key before each new check, so only the latest error shows.
            PropertyErrorMessages.Append(BusTypePropertyName,
              HardwareSystemsResources.WrongBusType);
            break;
          case ErrorHandlingEnum.ReturnBool:
            break;
        }

        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new BusTypeMsg());
        }

        allEqual = false;
      }

      if (!String.IsNullOrEmpty(value))
      {
        // Values longer than 128 characters are reported through the shared too-long setter
        // message. The result is ANDed, so earlier failures are kept.
        if (value.Length > 128)
        {
          allEqual &= DoErrorHandlingSetter(BusType, EntityFoundationResources.CheckUserInputTooLongErrorMessage, null,
                                            errorHandling, messages);
        }
      }
      return allEqual;
    }

    /// <summary>
    /// Runs whenever the Bus reference raises PropertyChanged. If the reference no longer resolves
    /// to a live Bus, it is reset to an empty reference typed as Bus. The GUI is notified in both
    /// cases.
    /// </summary>
    private void BusRefPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      //check if target is not there
      if (!bus.CheckTargetAs<Bus>())
      {
        //ensure recursive handler calls don't result in multiple events on cascading
        Bus.PropertyChanged -= BusRefEventHandler;
        //set the object to null
        Bus.Update(NamedObjectReference.CreateTemporaryNamedReference(typeof(Bus)));
        // Resubscribes only after Update has run, so the change raised by Update does not re-enter
        // this handler.
        Bus.PropertyChanged += BusRefEventHandler;
      }

      // fire gui notification
      NotifyPropertyChanged("Bus");
    }

    /// <summary>
    /// Check the current port could be unconnect from <c>Bus</c>.
    /// </summary>
    /// <param name="messages">Possible <c>EntityMessageContainer</c>.</param>
    /// <returns>If all checking rules are passed returns <c>true</c> else returns <c>false</c>.</returns>
    public bool CheckUnConnectPortFromBus(
      params EntityMessageContainer[] messages)
    {
      return CheckUnConnectPortFromBus(ErrorHandlingEnum.PropertyError, messages);
    }

    ///<summary>
    /// Checks whether the connected <c>Bus</c> could unconnect from this port.
    /// Depending on the <paramref name="errorHandling"/> the check will raise an exception, add a message to the
    /// message list or do nothing.
    ///</summary>
    ///<param name="errorHandling">Specifies the type of the error handling.</param>
    ///<param name="messages">Message collector to be filled.</param>
    ///<returns>True, if check passes, otherwise false.</returns>
    internal bool CheckUnConnectPortFromBus(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool allEqual = true;

      if (CheckIsWriteable(errorHandling, messages))
      {
        // First rule: the reference must resolve to a live Bus. Second rule: that bus must list
        // this port in EcuComPorts. Only one of the two failures is reported, and the dead-bus
        // case is checked first.
        if (!bus.CheckTargetAs<Bus>())
        {
          switch (errorHandling)
          {
            case ErrorHandlingEnum.Exception:
              throw new ApplicationException(
                HardwareSystemsResources.BusIsNotAlive);              
            case ErrorHandlingEnum.PropertyError:
              break;            
            case ErrorHandlingEnum.ReturnBool:
              break;
          }

          if (messages != null && messages.Length > 0)
          {
            // A dead bus is reported with the same message type that CheckConnectPortToBus uses
            // for a null bus.
            messages[0].AddMessage(new BusIsNullMsg());
          }

          allEqual = false;
        }
        else if(BusTarget.EcuComPorts.GetReferenceForTarget(this) == null)
        {
          switch (errorHandling)
          {
            case ErrorHandlingEnum.Exception:
              throw new ApplicationException(
                HardwareSystemsResources.PortIsNotConnected);
            case ErrorHandlingEnum.PropertyError:
              break;
            case ErrorHandlingEnum.ReturnBool:
              break;
          }

          if (messages != null && messages.Length > 0)
          {
            messages[0].AddMessage(new PortIsNotConnectedMsg());
          }

          allEqual = false;
        }
      }
      return allEqual;
    }

    /// <summary>
    /// Disconnects the current connected <see cref="Bus">Bus</see> from this <c>EcuCommunicationPort</c>.
    /// </summary>
    public void UnConnectPortFromBus()
    {
      // In Exception mode a failed check throws inside CheckUnConnectPortFromBus. So the body runs
      // only when the bus is live and holds a back-reference to this port.
      if (CheckUnConnectPortFromBus(ErrorHandlingEnum.Exception))
      {
        Bus bus = null;
        NamedObjectReference comPortRef = null;
        
        // get comport ref from port
        if (this.bus.TryTargetAs<Bus>(out bus))
        {
          // search comport ref in bus
          foreach (NamedObjectReference tmpComPortRef in bus.EcuComPorts)
          {
            EcuCommunicationPort tmpEnCo = null;
            // The back-reference is matched by object identity with this port, not by name.
            if (tmpComPortRef.TryTargetAs<EcuCommunicationPort>(out tmpEnCo) && tmpEnCo == this)
            {
              comPortRef = tmpComPortRef;
              break;
            }
          }

          if (comPortRef != null)
          {
            // The handler is detached while the own reference is cleared and the back-reference
            // removed. This keeps BusRefPropertyChanged from reacting to that change in the middle
            // of the operation. Exactly one "Bus" notification is raised afterwards.
            if (this.bus.CheckTargetAs<Bus>())
            {   
              //ensure recursive handler calls don't result in multiple events on cascading
              Bus.PropertyChanged -= BusRefEventHandler;
              //set the object to null
              Bus.Update(NamedObjectReference.CreateTemporaryNamedReference(typeof(Bus)));

              // The back-reference is removed after this port's own reference is cleared, so both
              // sides end up unlinked.
              bus.EcuComPorts.Remove(comPortRef);

              Bus.PropertyChanged += BusRefEventHandler;
          
              // fire gui notification
              NotifyPropertyChanged("Bus");
              return;
            }
            // These throws are reached only if the state changed between the check and this point.
            throw new InvalidOperationException("Bus is not available");
          }
          throw new InvalidOperationException("Bus is not mapped to this ComPort");
        }
        throw new InvalidOperationException(HardwareSystemsResources.BusIsNotAlive);
      }
    }

    /// <summary>
    /// Gets a value indicating if this instance is browsable or not.
    /// </summary>
    [Category("Debug")]
	public override bool IsBrowsableEntity
    {
      get { return true; }
    }

    /// <summary>
    /// Gets the qualified name of the given visible entity.
    /// For the <c>EcuCommunicationPort</c> the visible qualified name is equal to the <see cref="QualifiedName"/>.
    /// </summary>
    [Category("Debug")]
	public override Pathname VisibleQualifiedName
    {
      // Like QualifiedName, but built on the Ecu's visible name. It requires an owning Ecu.
      get { return Ecu.VisibleQualifiedName.AppendPathSegment(Name); }
    }

    /// <summary>
    /// Gets the visible entity for the given <c>EcuCommunicationPort</c>. The <c>EcuCommunicationPort</c> itself is its visible entity.
    /// </summary>
    [Category("Debug")]
	public override IBrowsableEntity GetVisibleEntity()
    {
      return this;
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Creates an new instance of the <c>EcuCommunicationPort</c> class using the given <see cref="ORInitialize"/> object. Does currently not support 
    /// OR mapped types and is intended for OR Mapper internal use only.
    /// </summary>
    /// <param name="init">ORInitialize object used for initialization.</param>
    public EcuCommunicationPort(ORInitialize init)
      : base(init)
    {
      Initialize();
    }    

    /// <summary>
    /// Initializes an new instance of the <c>EcuCommunicationPort</c> class by copying the given <c>EcuCommunicationPort</c> instance.
    /// </summary>
    /// <param name="source">The <c>EcuCommunicationPort</c> to copy.</param>
    /// <param name="copyKind">The kind of copy, since <c>EcuCommunicationPort</c> is a composite, there are the following variants: <em>DeepCopy</em>, <em>ShallowCopy</em></param> 
    /// <param name="copyProtocol">The copy protocol is used while doing a deep copy and will track the already copied objects (for details have a look at the GoF Memento pattern <br/>
    /// or search the Internet for "Deep Copy, Memento, Memorandum".</param>    
    /// <remarks>The copy operation is implemented along the lines of the usual copy / update semantics of SystemDesk. That means, providing a <see cref="DeepCopy"/> method<br/>
    /// (typically along the lines of <c>var a = b.DeepCopy() as &lt;Type&gt;;</c>) and an <see cref="Update"/> method (typically along the lines of <c>a.Update(b);</c>).<br/>
    /// Please refer to <see cref="Update"/> and <see cref="DeepCopy"/> for additional information about the update and copy semantics. You might also have a look at the OverviewOfModelNavigation documentation topic.</remarks>    
    protected EcuCommunicationPort(
      EcuCommunicationPort source,
      CopyKind copyKind,
      ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // DeepCopy copies the bus reference through the protocol, so references inside one copy
      // operation stay consistent. ShallowCopy gives the new port its own shallow copy of the
      // reference object.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // create DeepCopy for containing entities
          bus = source.bus.DeepCopy(copyProtocol) as NamedObjectReference;

          // primitives
          InitializePrimitivesForCopy(source);

          // initialize
          InitializeForDeepCopy(source, copyProtocol);

          break;
        case CopyKind.ShallowCopy:
          // create ShallowCopy for containing entities   
          bus = source.bus.ShallowCopy() as NamedObjectReference;

          // primitives
          InitializePrimitivesForCopy(source);

          // initialize
          InitializeForShallowCopy(source);

          break;
        // Any CopyKind other than DeepCopy or ShallowCopy throws ArgumentException. The message
        // names the offending value.
        default:
          string errorMessage = String.Format("{0} is not a valid enum for CopyKind",
            ((Enum)copyKind).ToString());
          throw new ArgumentException(errorMessage);
      }

      // update the ecu, if the old one was not in the copy protocol
      UpdateOwnerAfterCopy(bus);
    }

    /// <summary>
    /// Creates an new instance of the <c>EcuCommunicationPort</c> class.
    /// </summary>   
    public EcuCommunicationPort()
    {
      // User-created ports get a fresh empty bus reference, the handler subscription, role
      // registration and persistence setup, in that order.
      InitializeByConstructor();

      // initialize primitive properties with default values
      busType = "Unspecified";
    }
    #endregion

    #region Public gettable and settable properties
    /// <summary>
    /// Gets or sets the <see cref="Bus">Bus</see> to which the <c>EcuCommunicationPort</c> is connected to.
    /// </summary>
    [Category("Debug")]
	public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference Bus
    {
      get
      {
        // Bus and BusGui differ only in error mode. Bus uses Exception mode; BusGui uses
        // PropertyError mode and records errors for the property grid.
        NamedObjectReference returnValue;
        #pragma warning disable 168
        TryGetBus(out returnValue, ErrorHandlingEnum.Exception);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetBus(value, ErrorHandlingEnum.Exception);
      }
    }
    /// <summary>
    /// Gets or sets the <see cref="Bus">Bus</see> to which the <c>EcuCommunicationPort</c> is connected to.
    /// </summary>
    [Category("Content")]
    public NamedObjectReference BusGui
    {
      get
      {
        NamedObjectReference returnValue;
        #pragma warning disable 168
        TryGetBus(out returnValue, ErrorHandlingEnum.PropertyError);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetBus(value, ErrorHandlingEnum.PropertyError);
      }
    }
    
    /// <summary>
    /// Gets the <see cref="Bus">Bus</see> to which the <c>EcuCommunicationPort</c> is connected to.
    /// </summary>
    [Category("Debug")]
    public Bus BusTarget
    {
      get
      {
        NamedObjectReference returnValue;
        #pragma warning disable 168
        TryGetBus(out returnValue, ErrorHandlingEnum.Exception);
        #pragma warning restore 168
        // Yields null whenever the reference does not resolve to a Bus, so callers must test for
        // null.
        return returnValue.NamedTarget as Bus;
      }
    }
    
    /// <summary>
    /// Gets or sets the bus type <see cref="String">string</see> of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Debug")]
    public string BusType
    {
      get
      {
        string returnValue;
        #pragma warning disable 168
        TryGetBusType(out returnValue, ErrorHandlingEnum.Exception);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetBusType(value, ErrorHandlingEnum.Exception);
      }
    }
    /// <summary>
    /// Gets or sets the bus type <see cref="String">string</see> of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Content")]
    public string BusTypeGui
    {
      get
      {
        string returnValue;
        #pragma warning disable 168
        TryGetBusType(out returnValue, ErrorHandlingEnum.PropertyError);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetBusType(value, ErrorHandlingEnum.PropertyError);
      }
    }
    
    private bool CheckBus(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool n1 = true;
      // The chained AND stops evaluating once a check fails, so later checks and their messages
      // are skipped.
      n1 = n1 && this.InternalCheckBus(errorHandling, messages);
      return n1;
    }
    
    private bool CheckBusType(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool n1 = true;
      n1 = n1 && this.InternalCheckBusType(errorHandling, messages);
      return n1;
    }
    
    private bool CheckCommPortId(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool n1 = true;
      n1 = n1 && this.InternalCheckCommPortId(errorHandling, messages);
      return n1;
    }
    
    private bool CheckCommunicationSpeedPort(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool n1 = true;
      n1 = n1 && this.InternalCheckCommunicationSpeedPort(errorHandling, messages);
      return n1;
    }

    private bool CheckEcu(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool n1 = true;
      n1 = n1 && this.InternalCheckEcu(errorHandling, messages);
      return n1;
    }
    
    /// <summary>
    /// Checks whether the value of the <see cref="Bus">Bus</see> property can be retrieved or not.
    /// </summary>    
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckGetBus(params EntityMessageContainer[] messages)
    {
      return this.CheckGetBus(ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="Bus">Bus</see> property can be retrieved or not.
    /// </summary>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckGetBus(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clears the previous error for this property before re-checking, so a fixed value no longer
      // shows a stale error.
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(BusPropertyName); }
      // The generic property check runs first, and the getter-specific check runs only if it
      // passed.
      bool n1 = this.CheckBus(errorHandling, messages);
      n1 = n1 && this.InternalCheckGetBus(errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="BusType">BusType</see> property can be retrieved or not.
    /// </summary>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckGetBusType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(BusTypePropertyName); }
      bool n1 = this.CheckBusType(errorHandling, messages);
      n1 = n1 && this.InternalCheckGetBusType(errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="BusType">BusType</see> property can be retrieved or not.
    /// </summary>    
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckGetBusType(params EntityMessageContainer[] messages)
    {
      return this.CheckGetBusType(ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommPortId">CommPortId</see> property can be retrieved or not.
    /// </summary>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckGetCommPortId(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(CommPortIdPropertyName); }
      bool n1 = this.CheckCommPortId(errorHandling, messages);
      n1 = n1 && this.InternalCheckGetCommPortId(errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommPortId">CommPortId</see> property can be retrieved or not.
    /// </summary>    
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckGetCommPortId(params EntityMessageContainer[] messages)
    {
      return this.CheckGetCommPortId(ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> property can be retrieved or not.
    /// </summary>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckGetCommunicationSpeedPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(CommunicationSpeedPortPropertyName); }
      bool n1 = this.CheckCommunicationSpeedPort(errorHandling, messages);
      n1 = n1 && this.InternalCheckGetCommunicationSpeedPort(errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> property can be retrieved or not.
    /// </summary>    
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckGetCommunicationSpeedPort(params EntityMessageContainer[] messages)
    {
      return this.CheckGetCommunicationSpeedPort(ErrorHandlingEnum.ReturnBool, messages);
    }

    /// <summary>
    /// Checks whether the value of the <see cref="Ecu">Ecu</see> property can be retrieved or not.
    /// </summary>    
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckGetEcu(params EntityMessageContainer[] messages)
    {
      return this.CheckGetEcu(ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="Ecu">Ecu</see> property can be retrieved or not.
    /// </summary>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckGetEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The Ecu is stored as this entity's Namespace, so reading it also requires that Namespace
      // can be read.
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(EcuPropertyName); }
      bool n1 = this.CheckEcu(errorHandling, messages);
      n1 = n1 && this.CheckGetNamespace(errorHandling, messages);
      n1 = n1 && this.InternalCheckGetEcu(errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> property can be retrieved or not.
    /// </summary>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckGetWakeUpOnCommPortSupported(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(WakeUpOnCommPortSupportedPropertyName); }
      bool n1 = this.CheckWakeUpOnCommPortSupported(errorHandling, messages);
      n1 = n1 && this.InternalCheckGetWakeUpOnCommPortSupported(errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> property can be retrieved or not.
    /// </summary>    
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckGetWakeUpOnCommPortSupported(params EntityMessageContainer[] messages)
    {
      return this.CheckGetWakeUpOnCommPortSupported(ErrorHandlingEnum.ReturnBool, messages);
    }
    
    /// <summary>
    /// Checks whether the value of the <see cref="Bus">Bus</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckSetBus(NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetBus(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="Bus">Bus</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckSetBus(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Writability is checked first. When it fails, no further checks run and no further messages
      // are added.
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(BusPropertyName); }
      bool n1 = this.CheckIsWriteable(errorHandling, messages);
      n1 = n1 && this.CheckBus(errorHandling, messages);
      n1 = n1 && this.InternalCheckSetBus(value, errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="BusType">BusType</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckSetBusType(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(BusTypePropertyName); }
      bool n1 = this.CheckIsWriteable(errorHandling, messages);
      n1 = n1 && this.CheckBusType(errorHandling, messages);
      n1 = n1 && this.InternalCheckSetBusType(value, errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="BusType">BusType</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckSetBusType(string value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetBusType(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommPortId">CommPortId</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckSetCommPortId(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(CommPortIdPropertyName); }
      bool n1 = this.CheckIsWriteable(errorHandling, messages);
      n1 = n1 && this.CheckCommPortId(errorHandling, messages);
      n1 = n1 && this.InternalCheckSetCommPortId(value, errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommPortId">CommPortId</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckSetCommPortId(int value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetCommPortId(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckSetCommunicationSpeedPort(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(CommunicationSpeedPortPropertyName); }
      bool n1 = this.CheckIsWriteable(errorHandling, messages);
      n1 = n1 && this.CheckCommunicationSpeedPort(errorHandling, messages);
      n1 = n1 && this.InternalCheckSetCommunicationSpeedPort(value, errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckSetCommunicationSpeedPort(int value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetCommunicationSpeedPort(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="Ecu">Ecu</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckSetEcu(Ecu value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetEcu(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    /// <summary>
    /// Checks whether the value of the <see cref="Ecu">Ecu</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckSetEcu(Ecu value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(EcuPropertyName); }
      bool n1 = this.CheckIsWriteable(errorHandling, messages);
      n1 = n1 && this.CheckEcu(errorHandling, messages);
      // Setting the Ecu sets Namespace, so the Namespace setter's rules must pass as well.
      n1 = n1 && this.CheckSetNamespace(value, errorHandling, messages);
      n1 = n1 && this.InternalCheckSetEcu(value, errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="errorHandling">Specifies the type of the error handling.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    internal bool CheckSetWakeUpOnCommPortSupported(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.PropertyError) { PropertyErrorMessages.Remove(WakeUpOnCommPortSupportedPropertyName); }
      bool n1 = this.CheckIsWriteable(errorHandling, messages);
      n1 = n1 && this.CheckWakeUpOnCommPortSupported(errorHandling, messages);
      n1 = n1 && this.InternalCheckSetWakeUpOnCommPortSupported(value, errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Checks whether the value of the <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> property can be set or not.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if check passes, false otherwise.</returns>
    public bool CheckSetWakeUpOnCommPortSupported(bool value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetWakeUpOnCommPortSupported(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    private bool CheckWakeUpOnCommPortSupported(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool n1 = true;
      n1 = n1 && this.InternalCheckWakeUpOnCommPortSupported(errorHandling, messages);
      return n1;
    }
    /// <summary>
    /// Gets or sets the communication port id of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Debug")]
    public int CommPortId
    {
      get
      {
        int returnValue;
        #pragma warning disable 168
        TryGetCommPortId(out returnValue, ErrorHandlingEnum.Exception);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetCommPortId(value, ErrorHandlingEnum.Exception);
      }
    }
    /// <summary>
    /// Gets or sets the communication port id of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Content")]
    public int CommPortIdGui
    {
      get
      {
        int returnValue;
        #pragma warning disable 168
        TryGetCommPortId(out returnValue, ErrorHandlingEnum.PropertyError);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetCommPortId(value, ErrorHandlingEnum.PropertyError);
      }
    }
    
    /// <summary>
    /// Gets or sets the communication speed port value option of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Debug")]
    public int CommunicationSpeedPort
    {
      get
      {
        int returnValue;
        #pragma warning disable 168
        TryGetCommunicationSpeedPort(out returnValue, ErrorHandlingEnum.Exception);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetCommunicationSpeedPort(value, ErrorHandlingEnum.Exception);
      }
    }

    /// <summary>
    /// Gets or sets the communication speed port value option of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Content")]
    public int CommunicationSpeedPortGui
    {
      get
      {
        int returnValue;
        #pragma warning disable 168
        TryGetCommunicationSpeedPort(out returnValue, ErrorHandlingEnum.PropertyError);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetCommunicationSpeedPort(value, ErrorHandlingEnum.PropertyError);
      }
    }

    #endregion   

    #region Copying methods

    /// <summary>
    /// Deep copies the given <c>EcuCommunicationPort</c> instance by using the given copy protocol.
    /// </summary>
    /// <param name="copyProtocol">The copy protocol for deep copying.</param>
    /// <returns>The result of the deep copy of a given object.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returning the existing copy keeps shared or cyclic references from being copied twice
      // within one copy operation.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      EcuCommunicationPort result = new EcuCommunicationPort(this, CopyKind.DeepCopy, copyProtocol);

      // initialize
      result.InitializeByORMapper();

      return result;
    }
    #endregion

    #region Other public methods

    /// <summary>
    /// Gets or sets the owning<see cref="Ecu">Ecu</see> of the <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Debug")]
    public Ecu Ecu
    {
      get
      {
        Ecu returnValue;
        #pragma warning disable 168
        TryGetEcu(out returnValue, ErrorHandlingEnum.Exception);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetEcu(value, ErrorHandlingEnum.Exception);
      }
    }
    /// <summary>
    /// Gets or sets the owning<see cref="Ecu">Ecu</see> of the <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Content")]
    public Ecu EcuGui
    {
      get
      {
        Ecu returnValue;
        #pragma warning disable 168
        TryGetEcu(out returnValue, ErrorHandlingEnum.PropertyError);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetEcu(value, ErrorHandlingEnum.PropertyError);
      }
    }

    private NamedObjectReference GetBus()
    {
      return this.bus;
    }
    
    private string GetBusType()
    {
      return this.busType;
    }
    
    private int GetCommPortId()
    {
      return this.commPortId;
    }
    
    private int GetCommunicationSpeedPort()
    {
      return this.communicationSpeedPort;
    }

    private Ecu GetEcu()
    {
      // The owner is not kept in its own field. It is Namespace cast to Ecu, and the cast throws
      // if Namespace holds another type.
      return (Ecu)Namespace;
    }
    
    private bool GetWakeUpOnCommPortSupported()
    {
      return this.wakeUpOnCommPortSupported;
    }
    
    private void Initialize()
    {
      // create all containing entities
      bus = new NamedObjectReference((INamedEntity)null, typeof(Bus));
    }

    /// <summary>
    /// Initializes the <c>EcuCommunicationPort</c> for the constructor of normal, user-created objects.
    /// </summary>
    /// <remarks>
    /// This method initializes the containing objects and prepares OR mapping.
    /// </remarks>
    private void InitializeByConstructor()
    {
      // create containing entities
      Initialize();
      
      InternalInitialize();
      
      // initialize the collection/reference roles
      if (GetType() == typeof(EcuCommunicationPort))
      {
        InitializeSubsettedRolls();
      }

      // make dependent objects persistent
      if (GetType() == typeof(EcuCommunicationPort))
      {
        // Only user-created objects are made persistent here. Objects loaded by the OR mapper skip
        // this step in InitializeByORMapper.
        MakePersistent();
      }
    }

    /// <summary>
    /// Initializes the <c>EcuCommunicationPort</c> object using the OR mapper.
    /// </summary>
    /// <remarks>
    /// This method will initialize all containing entities that are not OR mapped
    /// and prepares them for the OR mapper.
    /// Please do not use this method if you do not exactly know the semantic of OR mapping.
    /// </remarks>
    public override void InitializeByORMapper()
    {
      // The base is initialized first so OwnedEntities exists before InitializeSubsettedRolls
      // registers the bus reference in it.
      base.InitializeByORMapper();
            
      InternalInitialize();
      
      // initialize the collection/reference roles
      if (GetType() == typeof(EcuCommunicationPort))
      {
        InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Initializes the part of <c>EcuCommunicationPort</c> being a copy of a given <c>EcuCommunicationPort</c> object. 
    /// </summary>
    /// <param name="source">The <c>EcuCommunicationPort</c> being copied.</param>
    /// <param name="copyProtocol">The copy protocol used for recording already copied objects (see GoF Memento pattern for details</param>
    private void InitializeForDeepCopy(EcuCommunicationPort source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>
    /// Initializes the part of <c>EcuCommunicationPort</c> being a copy of a given <c>EcuCommunicationPort</c> instance. 
    /// </summary>
    /// <param name="source">The <c>EcuCommunicationPort</c> being copied.</param>
    private void InitializeForShallowCopy(EcuCommunicationPort source)
    {
    }

    /// <summary>
    /// Initializes the primitives of the <c>EcuCommunicationPort</c> for copying.
    /// </summary>
    /// <param name="source">The <c>EcuCommunicationPort</c> the primitives are copied from.</param>
    private void InitializePrimitivesForCopy(EcuCommunicationPort source)
    {
      // Only value fields are copied here. The bus reference and the owner are handled by the copy
      // constructor and the base class.
      this.busType = source.busType;
      
      this.commPortId = source.commPortId;
      
      this.communicationSpeedPort = source.communicationSpeedPort;
      
      this.wakeUpOnCommPortSupported = source.wakeUpOnCommPortSupported;      
    }

    /// <summary>
    /// Initializes the subsetted collections and references to their containing 
    /// entities, and registers them as entities.
    /// </summary>
    /// <remarks>
    /// This method is used for the OR mapper, because the subsetted collections require
    /// their containing entities.
    /// </remarks>
    protected override void InitializeSubsettedRolls()
    {
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(bus, this, "Bus");
      base.InitializeSubsettedRolls();
    }
    
    /// <summary>
    /// Each InternalCheck* method accepts everything. It is the place for property-specific rules,
    /// and the public checks already call it.
    /// </summary>
    private bool InternalCheckBus(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    private bool InternalCheckBusType(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }

    private bool InternalCheckCommPortId(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    private bool InternalCheckCommunicationSpeedPort(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }

    private bool InternalCheckEcu(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;      
      return isValid;
    }
    
    internal bool InternalCheckGetBus(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckGetBusType(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckGetCommPortId(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckGetCommunicationSpeedPort(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckGetEcu(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      // Replaces the default true, so the result depends only on whether Namespace can be read as
      // an Ecu.
      isValid = EntityBase.CheckGetSubsettedProperty<Ecu>(Namespace, "Namespace", "Ecu", this, errorHandling, messages);
      return isValid;
    }
    
    internal bool InternalCheckGetWakeUpOnCommPortSupported(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckSetBus(NamedObjectReference value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckSetCommPortId(
      int value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckSetCommunicationSpeedPort(
      int value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckSetEcu(Ecu value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    internal bool InternalCheckSetWakeUpOnCommPortSupported(
      bool value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }
    
    private bool InternalCheckWakeUpOnCommPortSupported(
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      return isValid;
    }

    internal void SetBus(NamedObjectReference value)
    {
      // Compares by reference, so assigning an equal but distinct reference object still replaces
      // the field and notifies. Unlike the primitive setters, it records no undo command.
      if (bus != value)
      {
        this.bus = value;
        NotifyPropertyChanged("Bus");
      }
    }

    internal void SetBusType(string value)
    {
      // Setting the same value again records no undo step and raises no notification.
      if (!(busType == value))
      {
        // The undo command captures the old and new values before the field changes, so undo can
        // restore the old one.
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "BusType", busType, value);
        this.busType = value;
        NotifyPropertyChanged("BusType");
      }
    }

    internal void SetCommPortId(int value)
    {
      if (!(commPortId == value))
      {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "CommPortId", commPortId, value);
        this.commPortId = value;
        NotifyPropertyChanged("CommPortId");
      }
    }
    
    internal void SetCommunicationSpeedPort(int value)
    {
      if (!(communicationSpeedPort == value))
      {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "CommunicationSpeedPort", communicationSpeedPort, value);
        this.communicationSpeedPort = value;
        NotifyPropertyChanged("CommunicationSpeedPort");
      }
    }

    internal void SetEcu(Ecu value)
    {
      if (!(Namespace == value))
      {
        // Writing Namespace is what moves the port to another Ecu. The notification uses the name
        // "Ecu", not "Namespace".
        this.Namespace = value;
        NotifyPropertyChanged("Ecu");
      }
    }
    
    internal void SetWakeUpOnCommPortSupported(bool value)
    {
      if (wakeUpOnCommPortSupported != value)
      {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "WakeUpOnCommPortSupported", wakeUpOnCommPortSupported, value);
        this.wakeUpOnCommPortSupported = value;
        NotifyPropertyChanged("WakeUpOnCommPortSupported");
      }
    }

    /// <summary>
    /// Shallow copies the given <c>EcuCommunicationPort</c> instance.
    /// </summary>
    /// <returns>The result of the shallow copy of a given object.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy has no protocol, so null is passed. Its initialization is done by
      // InitializeShallowCopy instead of InitializeByORMapper.
      EcuCommunicationPort result =  new EcuCommunicationPort(this, CopyKind.ShallowCopy, null);

      // initialize
      result.InitializeShallowCopy(this);

      return result;
    }
    
    private bool TryGetBus(out NamedObjectReference value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckGetBus(errorHandling, messages))
      {
        value = GetBus();
      }
      else
      {
        isValid = false;
        // On a failed check the out value falls back to null, 0 or false according to the property
        // type. The Gui getters then show that fallback.
        value = null;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to retrieve the value of the <see cref="Bus">Bus</see> property.
    /// </summary>
    /// <param name="value">Outputs the value of the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="Bus">Bus</see> was successfully retrieved, false otherwise.</returns>
    public bool TryGetBus(out NamedObjectReference value,
      params EntityMessageContainer[] messages)
    {
      return TryGetBus(out value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TryGetBusType(out string value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckGetBusType(errorHandling, messages))
      {
        value = GetBusType();
      }
      else
      {
        isValid = false;
        value = null;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to retrieve the value of the <see cref="BusType">BusType</see> property.
    /// </summary>
    /// <param name="value">Outputs the value of the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="BusType">BusType</see> was successfully retrieved, false otherwise.</returns>
    public bool TryGetBusType(out string value,
      params EntityMessageContainer[] messages)
    {
      return TryGetBusType(out value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TryGetCommPortId(out int value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckGetCommPortId(errorHandling, messages))
      {
        value = GetCommPortId();
      }
      else
      {
        isValid = false;
        value = 0;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to retrieve the value of the <see cref="CommPortId">CommPortId</see> property.
    /// </summary>
    /// <param name="value">Outputs the value of the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="CommPortId">CommPortId</see> was successfully retrieved, false otherwise.</returns>
    public bool TryGetCommPortId(out int value,
      params EntityMessageContainer[] messages)
    {
      return TryGetCommPortId(out value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TryGetCommunicationSpeedPort(out int value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckGetCommunicationSpeedPort(errorHandling, messages))
      {
        value = GetCommunicationSpeedPort();
      }
      else
      {
        isValid = false;
        value = 0;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to retrieve the value of the <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> property.
    /// </summary>
    /// <param name="value">Outputs the value of the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> was successfully retrieved, false otherwise.</returns>
    public bool TryGetCommunicationSpeedPort(out int value,
      params EntityMessageContainer[] messages)
    {
      return TryGetCommunicationSpeedPort(out value, ErrorHandlingEnum.ReturnBool, messages);
    }

    private bool TryGetEcu(out Ecu value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckGetEcu(errorHandling, messages))
      {
        value = GetEcu();
      }
      else
      {
        isValid = false;
        value = null;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to retrieve the value of the <see cref="Ecu">Ecu</see> property.
    /// </summary>
    /// <param name="value">Outputs the value of the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="Ecu">Ecu</see> was successfully retrieved, false otherwise.</returns>
    public bool TryGetEcu(out Ecu value,
      params EntityMessageContainer[] messages)
    {
      return TryGetEcu(out value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TryGetWakeUpOnCommPortSupported(out bool value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckGetWakeUpOnCommPortSupported(errorHandling, messages))
      {
        value = GetWakeUpOnCommPortSupported();
      }
      else
      {
        isValid = false;
        value = false;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to retrieve the value of the <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> property.
    /// </summary>
    /// <param name="value">Outputs the value of the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> was successfully retrieved, false otherwise.</returns>
    public bool TryGetWakeUpOnCommPortSupported(out bool value,
      params EntityMessageContainer[] messages)
    {
      return TryGetWakeUpOnCommPortSupported(out value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TrySetBus(NamedObjectReference value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      // The value is stored only when every set check passes. In ReturnBool mode a rejected value
      // just returns false.
      if (CheckSetBus(value, errorHandling, messages))
      {
        SetBus(value);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to set the value of the <see cref="Bus">Bus</see> property.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="Bus">Bus</see> was successfully set, false otherwise.</returns>
    public bool TrySetBus(NamedObjectReference value,
      params EntityMessageContainer[] messages)
    {
      return TrySetBus(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TrySetBusType(string value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckSetBusType(value, errorHandling, messages))
      {
        SetBusType(value);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }

    /// <summary>
    /// Tries to set the value of the <see cref="BusType">BusType</see> property.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="BusType">BusType</see> was successfully set, false otherwise.</returns>
    public bool TrySetBusType(string value,
      params EntityMessageContainer[] messages)
    {
      return TrySetBusType(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TrySetCommPortId(int value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckSetCommPortId(value, errorHandling, messages))
      {
        SetCommPortId(value);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to set the value of the <see cref="CommPortId">CommPortId</see> property.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="CommPortId">CommPortId</see> was successfully set, false otherwise.</returns>
    public bool TrySetCommPortId(int value,
      params EntityMessageContainer[] messages)
    {
      return TrySetCommPortId(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TrySetCommunicationSpeedPort(int value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckSetCommunicationSpeedPort(value, errorHandling, messages))
      {
        SetCommunicationSpeedPort(value);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to set the value of the <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> property.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="CommunicationSpeedPort">CommunicationSpeedPort</see> was successfully set, false otherwise.</returns>
    public bool TrySetCommunicationSpeedPort(int value,
      params EntityMessageContainer[] messages)
    {
      return TrySetCommunicationSpeedPort(value, ErrorHandlingEnum.ReturnBool, messages);
    }

    private bool TrySetEcu(Ecu value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckSetEcu(value, errorHandling, messages))
      {
        SetEcu(value);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to set the value of the <see cref="Ecu">Ecu</see> property.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="Ecu">Ecu</see> was successfully set, false otherwise.</returns>
    public bool TrySetEcu(Ecu value,
      params EntityMessageContainer[] messages)
    {
      return TrySetEcu(value, ErrorHandlingEnum.ReturnBool, messages);
    }
    
    private bool TrySetWakeUpOnCommPortSupported(bool value,
      ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool isValid = true;
      if (CheckSetWakeUpOnCommPortSupported(value, errorHandling, messages))
      {
        SetWakeUpOnCommPortSupported(value);
      }
      else
      {
        isValid = false;
      }
      return isValid;
    }
    /// <summary>
    /// Tries to set the value of the <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> property.
    /// </summary>
    /// <param name="value">The value to be set for the property.</param>
    /// <param name="messages">Message collector to be filled.</param>
    /// <returns>True, if <see cref="WakeUpOnCommPortSupported">WakeUpOnCommPortSupported</see> was successfully set, false otherwise.</returns>
    public bool TrySetWakeUpOnCommPortSupported(bool value,
      params EntityMessageContainer[] messages)
    {
      return TrySetWakeUpOnCommPortSupported(value, ErrorHandlingEnum.ReturnBool, messages);
    }

    /// <summary>
    /// Gets or sets the Virtual wake Up On Can Port value option of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Debug")]
    public bool WakeUpOnCommPortSupported
    {
      get
      {
        bool returnValue;
        #pragma warning disable 168
        TryGetWakeUpOnCommPortSupported(out returnValue, ErrorHandlingEnum.Exception);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetWakeUpOnCommPortSupported(value, ErrorHandlingEnum.Exception);
      }
    }

    /// <summary>
    /// Gets or sets the Virtual wake Up On Can Port value option of <c>EcuCommunicationPort</c>.
    /// </summary>
    [Category("Content")]
    public bool WakeUpOnCommPortSupportedGui
    {
      get
      {
        bool returnValue;
        #pragma warning disable 168
        TryGetWakeUpOnCommPortSupported(out returnValue, ErrorHandlingEnum.PropertyError);
        #pragma warning restore 168
        return returnValue;
      }
      set
      {
        TrySetWakeUpOnCommPortSupported(value, ErrorHandlingEnum.PropertyError);
      }
    }

    #endregion

    #region Constants and member fields of auto generated properties
    /// <summary>   
    /// Defines the image used by default for this entity type.
    /// </summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.HardwareSystems.EcuCommunicationPort", (Image)HardwareSystemsResources.EcuCommunicationPortDefault);

    /// <summary>   
    /// Defines all images available for the entity type.
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons =
    {
      DefaultIcon
    };
              
    #endregion
  }
}
