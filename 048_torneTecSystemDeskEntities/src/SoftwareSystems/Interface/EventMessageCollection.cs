namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
  #region Using Directives

  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using System;
  using System.ComponentModel;

  #endregion //Using Directives

  /// <summary>
  /// Generated class for the enumerator property <em>event message</em> of
  /// InterfaceElementCollection.
  /// </summary>
  [Serializable]
  [NotificationDelegation("InterfaceNamespaceContext", "NamespaceContext")]
  public class EventMessageCollection :

    InterfaceElementCollection<EventMessagePart>
  {
    #region Constructors

    /// <summary>
    /// Constructor of the generated class.
    /// </summary>
    /// <param name="namespaceContext">InterfaceNamespaceContext space
    /// context for this collection.
    /// </param>
    internal EventMessageCollection(SenderReceiverInterfaceType namespaceContext)
      : base(namespaceContext)
    {
      // This runs after the base constructor, so the namespace context is already set when the
      // subsetted roles are initialized.
      this.InitializeByConstructor();
    } //EventMessageCollection

    #endregion //Constructors

    #region Methods

    /// <summary>
    /// Check if an instance of type EventMessagePart
    /// can be added to the 
    /// <em>event message</em> of
    /// InterfaceElementCollection.
    /// </summary>
    /// <param name="interfaceElement">interface element.
    /// </param>
    /// <param name="messages">Error messages of the check action.
    /// </param>
    /// <returns>True/False</returns>
    public bool CheckAddInstance(EventMessageType interfaceElement, params EntityMessageContainer[] messages)
    {
      // Report is the default handling for the public overloads. The internal overloads let
      // callers pick ShowMessage or Suppress.
      return this.CheckAddInstance(interfaceElement, ErrorHandlingEnum.Report, messages);
    } //CheckAddInstance

    /// <summary>
    /// Check if an instance of type EventMessagePart
    /// can be added to the 
    /// <em>event message</em> of
    /// InterfaceElementCollection.
    /// </summary>
    /// <param name="interfaceElement">interface element.
    /// </param>
    /// <param name="errorHandling">Error handling enum value for the check operation.
    /// </param>
    /// <param name="messages">Error messages of the check action.
    /// </param>
    /// <returns>True/False</returns>
    public bool CheckAddInstance(EventMessageType interfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The true start value is never returned on its own path. If CheckAdd throws, the exception
      // leaves the method before this value is read.
      bool success = true;
      try
      {
        // The probe part is built only to run the add check and is never added.
        // StopTempEntityCreation sits in the finally block so temp creation always ends, even when
        // the constructor or CheckAdd throws.
        EntityBase.StartTempEntityCreation();
        EventMessagePart child = new EventMessagePart(interfaceElement, this.InterfaceNamespaceContext);
        success = this.CheckAdd(child, messages);
      }
      finally
      {
        EntityBase.StopTempEntityCreation();
      }
      return success;
    } //CheckAddInstance

    /// <summary>
    /// Add new instance of type EventMessagePart.
    /// </summary>
    /// <param name="interfaceElement">interface element.
    /// </param>
    /// <returns>New instance of type EventMessagePart.</returns>
    public EventMessagePart AddInstance(EventMessageType interfaceElement)
    {
      // Unlike the check above, this part is built outside temp entity creation, because it is
      // kept and added to the collection.
      EventMessagePart child = new EventMessagePart(interfaceElement, this.InterfaceNamespaceContext);
      this.Add(child);
      return child;
    } //AddInstance

    /// <summary>
    /// Check if a new instance of type EventMessagePart can be added
    /// to the 
    /// <em>event message</em> of
    /// InterfaceElementCollection.
    /// </summary>
    /// <param name="messages">messages list for collecting error messages
    /// (empty if check succeeds).</param>
    /// <returns>True if no semantic rule is violated.</returns>
    public bool CheckAddNewEventMessage(params EntityMessageContainer[] messages)
    {
      return this.CheckAddNewEventMessage(ErrorHandlingEnum.Report, messages);
    } //CheckAddNewEventMessage

    /// <summary>
    /// Check if a new instance of type EventMessagePart can be added
    /// to the 
    /// <em>event message</em> of
    /// InterfaceElementCollection.
    /// </summary>
    /// <param name="errorHandling">enum to control the return value.</param>
    /// <param name="messages">messages list for collecting error messages
    /// (empty if check succeeds).</param>
    /// <returns>True if no semantic rule is violated.</returns>
    public bool CheckAddNewEventMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Nothing specific to event messages is checked here. All rules come from CheckAddNew.
      return this.CheckAddNew(errorHandling, messages);
    } //CheckAddNewEventMessage

    /// <summary>
    /// Adds a new instance of the type EventMessagePart.
    /// </summary>
    /// <returns>New instance of EventMessagePart.</returns>
    public EventMessagePart AddNewEventMessage()
    {
      // AddNew is expected to build the part through CreateNew.
      return this.AddNew();
    } //AddNewEventMessage

    /// <summary>
    /// Creates a new EventMessagePart.
    /// </summary>
    /// <returns>Newly created EventMessagePart or null.</returns>
    public override EventMessagePart CreateNew()
    {
      // This always returns a new part, never null, despite the summary.
      return new EventMessagePart(this.InterfaceNamespaceContext);
    } //CreateNew

    #region Copy Constructor

    /// <summary>
    /// Copy contructor of the generated class based on a copy constructor of
    /// InterfaceElementCollection.
    /// </summary>
    protected EventMessageCollection(EventMessageCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      string message;
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
        case CopyKind.ShallowCopy:
          break; //nothing to do
        default:
          // Any CopyKind other than deep or shallow throws here, but only after the base copy
          // constructor has already run.
          message = string.Format("{0} is not a valid enum for CopyKind", copyKind);
          throw new ArgumentException(message);
      }
    } //Copy constructor

    #endregion //Copy constructor

    #region InterfaceNamespaceContextProperty

    /// <summary>
    /// Get InterfaceNamespaceContext if check succeeds without modal dialog.
    /// </summary>
    /// <param name="messages">Check message.</param>
    /// <returns>True if check succeeds.</returns>
    public bool CheckGetInterfaceNamespaceContext(params EntityMessageContainer[] messages)
    {
      return this.CheckGetInterfaceNamespaceContext(ErrorHandlingEnum.Report, messages);
    } //CheckGetInterfaceNamespaceContext

    /// <summary>
    /// Get InterfaceNamespaceContext if check succeeds without modal dialog.
    /// </summary>
    /// <param name="errorHandling">enum to control the return value.</param>
    /// <param name="messages">Check message.</param>
    /// <returns>True if check succeeds.</returns>
    internal bool CheckGetInterfaceNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ShowMessage)
      {
        // With ShowMessage, the stale GUI error for this property is cleared first, so only the
        // result of this check is shown.
        this.PropertyErrorMessages.Remove(EventMessageCollection.InterfaceNamespaceContextPropertyName);
      }
      bool result = this.CheckGetNamespaceContext(errorHandling, messages);
      // This relies on short-circuit evaluation. The subset check runs only when the base
      // namespace-context check passed, so a failed base check adds no second message.
      result = result && this.InternalCheckGetInterfaceNamespaceContext(errorHandling, messages);
      return result;
    } //CheckGetInterfaceNamespaceContext

    /// <summary>
    /// Try to get InterfaceNamespaceContext property.
    /// </summary>
    /// <param name="value">Value of the property.</param>
    /// <param name="errorHandling">enum to control the return value.</param>
    /// <param name="messages">Container to collect the check messages.</param>
    /// <returns>True/False</returns>
    private bool TryGetInterfaceNamespaceContext(out SenderReceiverInterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (this.CheckGetInterfaceNamespaceContext(errorHandling, messages))
      {
        // This is reached only after the subset check passed, so the cast in
        // GetInterfaceNamespaceContext is expected to succeed.
        value = this.GetInterfaceNamespaceContext();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    } //TryGetInterfaceNamespaceContext

    /// <summary>
    /// Try to get InterfaceNamespaceContext property.
    /// </summary>
    /// <param name="value">Value of the property.</param>
    /// <param name="messages">Container to collect the check messages.</param>
    /// <returns>True/False</returns>
    public bool TryGetInterfaceNamespaceContext(out SenderReceiverInterfaceType value, params EntityMessageContainer[] messages)
    {
      return this.TryGetInterfaceNamespaceContext(out value, ErrorHandlingEnum.Report, messages);
    } //TryGetInterfaceNamespaceContext

    /// <summary>
    /// Get InterfaceNamespaceContext.
    /// </summary>
    /// <param name="errorHandling">enum to control the return value</param>
    /// <param name="messages">Container with error messages.</param>
    /// <returns>True if rule succeeded otherwise False.</returns>
    internal bool InternalCheckGetInterfaceNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The string names must match the NamespaceContext property and this property exactly,
      // because the check uses them when it reports.
      return EntityBase.CheckGetSubsettedProperty<SenderReceiverInterfaceType>(
        this.NamespaceContext, "NamespaceContext", 
        "InterfaceNamespaceContext", this, errorHandling, messages);
    } //InternalCheckGetInterfaceNamespaceContext


    /// <summary>
    /// Gets the sender-receiver interface that contains this collection.
    /// </summary>
    [Category("Debug")]
    public virtual SenderReceiverInterfaceType InterfaceNamespaceContext
    {
      get
      {
        SenderReceiverInterfaceType result;
        // Errors are suppressed so the getter never reports. It yields null whenever the check
        // fails.
        this.TryGetInterfaceNamespaceContext(out result, ErrorHandlingEnum.Suppress);
        return result;
      }
    } //InterfaceNamespaceContext

    #endregion //InterfaceNamespaceContextProperty

    #region Overrides

    /// <summary>
    /// Creates a deep copy of the entity.
    /// </summary>
    /// <param name="copyProtocol">Dictionary for keeping the copies.</param>
    /// <returns>Deep copy of the entity.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returning the copy already recorded in the protocol makes every reference to this
      // collection in one deep copy point to a single copy. Without it, cycles would recurse
      // without end.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        EventMessageCollection copy = new EventMessageCollection(this, CopyKind.DeepCopy, copyProtocol);
        // The copy constructor never calls InitializeByConstructor, so copies are set up through
        // the ORMapper path instead.
        copy.InitializeByORMapper();
        return copy;
      }
    } //DeepCopy

    /// <summary>
    /// Creates a shallow copy of the entity.
    /// References to all associated entities are copied as well.
    /// </summary>
    /// <returns>A shallow copy of the entity.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy passes no copy protocol, so the copy constructor and base must accept null
      // for ShallowCopy.
      EventMessageCollection copy = new EventMessageCollection(this, CopyKind.ShallowCopy, null);
      copy.InitializeByORMapper();
      return copy;
    } //ShallowCopy

    #endregion //Overrides

    #region Internal Methods

    /// <summary>
    /// Initialize by constructor.
    /// </summary>
    private void InitializeByConstructor()
    {
      // Only the exact type sets up its subsetted roles here. A derived type skips this call when
      // its base constructor runs.
      if (this.GetType() == typeof(EventMessageCollection))
      {
        this.InitializeSubsettedRolls();
      }
    } //InitializeByConstructor

    #endregion //Internal Methods

    #region Subsetted Roll

    /// <summary>
    /// The container in which this collection is contained.
    /// </summary>
    private SenderReceiverInterfaceType GetInterfaceNamespaceContext()
    {
      // A direct cast throws InvalidCastException if NamespaceContext is not a
      // SenderReceiverInterfaceType. Callers go through the check first.
      return (SenderReceiverInterfaceType) NamespaceContext;
    } //GetInterfaceNamespaceContext

    #endregion //Subsetted Roll

    #region Constant Fields

    /// <summary>
    /// This key carries a "Gui" suffix and differs from the property name. Lookups in
    /// PropertyErrorMessages must use this exact string.
    /// </summary>
    private const string InterfaceNamespaceContextPropertyName = "InterfaceNamespaceContextGui";

    #endregion //Constant Fields

    #endregion //Methods
  } //EventMessageCollection
} //NS:torneTec.SystemDesk.Entities.SoftwareSystems.Interface
