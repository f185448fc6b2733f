namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
  using System;
  using System.ComponentModel;
  using System.Collections.Generic;
  using System.Text;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.Properties;
  using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
  using EntityFoundationResources = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources;
  
  
  
  
  /// <summary>
  /// Represents a SoftwareSystemEntityValue.
  /// <para />
  /// 
  /// A SoftwareSystemEntityValue is a hierarchical item of the SoftwareSystemEntityPart class.
  /// <para />
  /// 
  /// </summary>
  /// <seealso cref="SoftwareSystemEntityPart" />
  [Serializable]
  [NotificationDelegation("SoftwareComponentsEntityPart", "EntityPart")]
  public partial class SoftwareSystemEntityValue : EntityValue, ISortable {
    
    const string AuthorPropertyName = "AuthorGui";
    
    const string DescriptionPropertyName = "DescriptionGui";
    
    const string NamePropertyName = "NameGui";
    
    const string NamespacePropertyName = "NamespaceGui";
    
    const string QualifiedNamePropertyName = "QualifiedNameGui";
    
    const string SoftwareComponentsEntityPartPropertyName = "SoftwareComponentsEntityPartGui";
    
    const string SoftwareSystemPathPropertyName = "SoftwareSystemPathGui";
    
    EventHandler needsUpdatePosition;
    
    PropertyChangedEventHandler libraryReferenceChangedHandler;
    
    /// <summary>
    /// Both events share one delegate field. This private accessor is synchronized, while the
    /// public OnNeedsUpdatePosition accessors are not.
    /// </summary>
    event EventHandler onNeedsUpdatePosition {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        this.needsUpdatePosition = ((EventHandler)(System.Delegate.Combine(this.needsUpdatePosition, value)));
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        this.needsUpdatePosition = ((EventHandler)(System.Delegate.Remove(this.needsUpdatePosition, value)));
      }
    }
    
    /// <summary>
    /// Handle the update position event.
    /// </summary>
    public event EventHandler OnNeedsUpdatePosition {
      add {
        this.needsUpdatePosition = ((EventHandler)(System.Delegate.Combine(this.needsUpdatePosition, value)));
      }
      remove {
        this.needsUpdatePosition = ((EventHandler)(System.Delegate.Remove(this.needsUpdatePosition, value)));
      }
    }
    
    /// <summary>
    /// Creates a new instance of the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue" /> class. 
    /// </summary>
    /// <param name="owner">SoftwareSystemEntityValue that contains this element. If the element is a top level element specify null.</param> 
    SoftwareSystemEntityValue(SoftwareSystemEntityValue owner) : 
        base() {
      this.ParentValue = owner;
    }
    
    /// <summary>
    /// Creates a new instance of the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityValue" /> class. 
    /// </summary>
    /// <param name="entityPart">SoftwareSystemEntityPart</param> 
    /// <param name="owner">SoftwareSystemEntityValue that contains this element. If the element is a top level element specify null.</param> 
    public SoftwareSystemEntityValue(SoftwareSystemEntityPart entityPart, SoftwareSystemEntityValue owner) : 
            this(owner) {
      // The part is stored before initialization, because InternalInitialize needs it to attach
      // its change handlers.
      DoAssert.IfArgumentNull(entityPart, "entityPart");
      this.EntityPart.Update(entityPart);
      this.InitializeByConstructor();
    }
    
    /// <summary>
    /// Gets the library reference changed handler.
    /// </summary>
    public PropertyChangedEventHandler LibraryReferenceChangedHandler {
      get {
        // The handler is created once and cached. The same delegate instance is then used for
        // subscribing in InternalInitialize and for unsubscribing in
        // EntityTypeLibraryReferencePropertyChanged.
        if ((this.libraryReferenceChangedHandler == null)) {
          this.libraryReferenceChangedHandler = new PropertyChangedEventHandler(this.EntityTypeLibraryReferencePropertyChanged);
        }
        return this.libraryReferenceChangedHandler;
      }
    }
    
    /// <summary>
    /// This handler runs only until the library reference resolves. Once "Target" changes on a live
    /// reference, the type collections are refreshed and the handler detaches itself, so it fires
    /// at most once per subscription.
    /// </summary>
    void EntityTypeLibraryReferencePropertyChanged(object sender, PropertyChangedEventArgs e) {
      if (((e.PropertyName == "Target") 
            && ((ObjectReference)(sender)).IsAlive)) {
        this.UpdateEntityTypeCollections();
        ((ObjectReference)(sender)).PropertyChanged -= this.LibraryReferenceChangedHandler;
      }
    }
    
    protected virtual void UpdateEntityTypeCollections() {
      // The "EntityPart" notification is raised without marking the entity dirty, because only
      // derived data is refreshed here and no stored data changes.
      this.NotifyPropertyChanged("EntityPart", EntityBase.NotifyPropertyChangedSetsIsDirty.no);
    }
    
    /// <summary>
    /// This method wires change tracking to the part this value stands for. It runs from both the
    /// constructor path and the O/R mapper path. It does nothing unless the part reference, its
    /// target and the target object are all present.
    /// </summary>
    void InternalInitialize() {
      if ((this.CheckGetEntityPart() 
            && (this.EntityPart.CheckGetTarget() && (this.EntityPartTarget != null)))) {
        this.EntityPartTarget.PropertyChanged += new PropertyChangedEventHandler(this.EntityTypeChanged);
        // A library reference that cannot resolve yet is watched, so the type collections can be
        // refreshed once it loads.
        if (((this.EntityPartTarget.EntityTypeAccess == EntityTypeAccessKind.LibraryReference) 
                    && (this.EntityPartTarget.LibraryReference.CheckGetTarget() == false))) {
          this.EntityPartTarget.LibraryReference.PropertyChanged += this.LibraryReferenceChangedHandler;
        }
      }
    }
    
    void UpdatePropertyEventsRecursive() {
      this.UpdatePropertyEvents();
      foreach (SoftwareSystemEntityValue tmpValue in this.Values) {
        tmpValue.UpdatePropertyEventsRecursive();
      }
    }
    
    /// <summary>
    /// Update entity type enabled call.
    /// </summary>
    /// <param name="rootPart">Root part.</param> 
    internal void EntityTypeEnabled(EntityPart rootPart) {
      // The search stops at the first value whose part matches rootPart, so its children are not
      // searched for further matches. Their events are still rebuilt through
      // UpdatePropertyEventsRecursive.
      if (this.EntityPart.EqualsTarget(rootPart)) {
        this.UpdateEntityType(rootPart, true);
        this.UpdatePropertyEventsRecursive();
        return;
      }
      foreach (SoftwareSystemEntityValue tmpValue in this.Values) {
        tmpValue.EntityTypeEnabled(rootPart);
      }
    }
    
    /// <summary>
    /// Update entity type disabled call.
    /// </summary>
    /// <param name="rootPart">Root part.</param> 
    /// <param name="protocol">Copy protocol.</param> 
    internal void EntityTypeDisabled(EntityPart rootPart, ICopyProtocol protocol) {
      // The match is handled in a fixed order. First the own type is updated, then the children
      // are remapped to their copied parts, then the property events are rebuilt, and last the
      // diagrams are updated. Events are rebuilt only after every child points at its new part.
      if (this.EntityPart.EqualsTarget(rootPart)) {
        this.UpdateEntityType(rootPart, false);
        foreach (SoftwareSystemEntityValue tmpValue in this.Values) {
          tmpValue.UpdateDisabledLibraryReferences(protocol);
        }
        this.UpdatePropertyEventsRecursive();
        this.UpdateDiagramms(rootPart, protocol);
        return;
      }
      foreach (SoftwareSystemEntityValue tmpValue in this.Values) {
        tmpValue.EntityTypeDisabled(rootPart, protocol);
      }
    }
    
    /// <summary>
    /// Enity type was modified. Update all required references.
    /// </summary>
    /// <param name="rootPart">Root part.</param> 
    /// <param name="protocol">Copy protocol.</param> 
    internal virtual void UpdateDiagramms(EntityPart rootPart, ICopyProtocol protocol) {
    }
    
    protected virtual void UpdateEntityType(EntityPart newEntityPart, bool entityTypeEnabled) {
      if (this.CheckGetEntityPart()) {
        this.EntityPart.Update(newEntityPart);
      }
    }
    
    void UpdateDisabledLibraryReferences(ICopyProtocol protocol) {
      // Values with an empty part reference are skipped. A child is remapped only when the
      // protocol holds a copied EntityPart for its target, and its own children are visited only
      // in that case.
      if (this.EntityPart.IsEmpty == false) {
        IIdentifiable tmpIdentifiable = protocol.GetCopiedElement(this.EntityPart.TargetGuid);
        if (((tmpIdentifiable != null) 
                    && (tmpIdentifiable is EntityPart))) {
          this.UpdateEntityType(((EntityPart)(tmpIdentifiable)), false);
          foreach (SoftwareSystemEntityValue tmpValue in this.Values) {
            tmpValue.UpdateDisabledLibraryReferences(protocol);
          }
        }
      }
    }
    
    /// <summary>
    /// Only a change of "EntityType" on the target part that can actually be read triggers the
    /// update. Other property changes are ignored.
    /// </summary>
    void EntityTypeChanged(object sender, PropertyChangedEventArgs e) {
      if (((e.PropertyName == "EntityType") 
            && this.EntityPartTarget.CheckGetEntityType())) {
        this.UpdateEntityType(this.EntityPartTarget, true);
        this.UpdatePropertyEventsRecursive();
      }
    }
    
    /// <summary>
    /// Gets the SoftwareSystemPath of the element.<para />Example:<br />LocalEcu/Clusters/FiretBrakeCluster/Software/Application/Steering/controlUnit <para />
    /// </summary>
    public StringBuilder SoftwareSystemPath {
      get {
        // A value whose parent is not a SoftwareSystemEntityValue is treated as the start of the
        // path. The path then begins with its own name alone.
        if (((this.ParentValue != null) 
                    && (this.ParentValue is SoftwareSystemEntityValue))) {
          // Each level asks its parent for a fresh builder and appends "/" plus its own name to
          // it. A root named "LocalEcu" with a child "Clusters" therefore yields
          // "LocalEcu/Clusters". Only the top value creates the builder, so the returned instance
          // belongs to the caller.
          return ((this.ParentValue as SoftwareSystemEntityValue).SoftwareSystemPath.AppendFormat("{0}{1}", "/", this.Name));
        }
        return new StringBuilder(this.Name);
      }
    }
    
    internal SoftwareSystemEntityValue TopLevelValue {
      get {
        // The result is null when the parent cannot be checked. Otherwise the chain of
        // SoftwareSystemEntityValue parents is followed up to the topmost one.
        if (this.CheckGetParentValue()) {
          if (((this.ParentValue != null) 
                      && (this.ParentValue is SoftwareSystemEntityValue))) {
            return ((SoftwareSystemEntityValue)(this.ParentValue)).TopLevelValue;
          }
          return this;
        }
        return null;
      }
    }
    
    /// <summary>
    /// Returns a new list on every call. The base implementation of FindAllInterfaceOfType adds
    /// nothing, so the list is empty unless a derived class fills it.
    /// </summary>
    internal IList<InterfaceValue> FindInterfaceOfType(InterfaceType interfaceType) {
      List<InterfaceValue> resultList = new List<InterfaceValue>();
      this.FindAllInterfaceOfType(interfaceType, resultList);
      return resultList;
    }
    
    internal virtual void FindAllInterfaceOfType(InterfaceType interfaceType, IList<InterfaceValue> resultList) {
    }
    
    /// <summary>
    /// The checks run in order: the part reference, then its target, then the target's type.
    /// Because of &amp;&amp; short-circuiting, a later check is skipped once an earlier one fails,
    /// so only the first failure is reported.
    /// </summary>
    public bool CheckIsEntityValueUsable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool checkIsEntityValueUsable = this.CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
      checkIsEntityValueUsable = (checkIsEntityValueUsable && this.SoftwareComponentsEntityPart.CheckGetTarget(errorHandling, messages));
      checkIsEntityValueUsable = (checkIsEntityValueUsable && this.SoftwareComponentsEntityPartTarget.CheckGetSoftwareComponentsEntityType(errorHandling, messages));
      return checkIsEntityValueUsable;
    }
    
    public bool CheckIsEntityValueAndOwnerUsable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool checkIsEntityValueAndOwnerUsable = this.CheckIsEntityValueUsable(errorHandling, messages);
      checkIsEntityValueAndOwnerUsable = (checkIsEntityValueAndOwnerUsable && this.CheckGetParentValue(errorHandling, messages));
      // The check walks up through every SoftwareSystemEntityValue parent to the root. One failing
      // ancestor makes the whole result false.
      if (((this.ParentValue != null) 
                  && (this.ParentValue is SoftwareSystemEntityValue))) {
        checkIsEntityValueAndOwnerUsable = (checkIsEntityValueAndOwnerUsable && ((SoftwareSystemEntityValue)(this.ParentValue)).CheckIsEntityValueAndOwnerUsable(errorHandling, messages));
      }
      return checkIsEntityValueAndOwnerUsable;
    }
    
    public bool CheckIsEntityValueAndChildsUsable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool checkIsEntityValueAndChildsUsable = this.CheckIsEntityValueUsable(errorHandling, messages);
      checkIsEntityValueAndChildsUsable = (checkIsEntityValueAndChildsUsable && this.CheckGetValues(errorHandling, messages));
      // The loop visits every child, but after the first failure && skips the checks of the
      // remaining children, so they report no messages.
      foreach (EntityValue tmpValue in this.Values) {
        if ((tmpValue is SoftwareSystemEntityValue)) {
          checkIsEntityValueAndChildsUsable = (checkIsEntityValueAndChildsUsable && ((SoftwareSystemEntityValue)(tmpValue)).CheckIsEntityValueAndChildsUsable(errorHandling, messages));
        }
      }
      return checkIsEntityValueAndChildsUsable;
    }
    
    /// <summary>
    /// Gets qualified name of element..<para /><value><pathname></value> <para />Example:<br />(LocalEcu/Clusters/FirstBrakeCluster/Software/Application/Steering/controlUnit <para />
    /// </summary>
    /// <remarks>
    /// <span style="color: #ff0000;">This property is CheckGetable.</span>
    /// </remarks>
    /// <seealso cref="CheckGetQualifiedName" />
    /// <seealso cref="TryGetQualifiedName" />
    [Category("General")]
    public Pathname QualifiedName {
      get {
        if (this.CheckGetName()) {
          // When the owner is a SoftwareSystem, this name is appended to that system's qualified
          // name. Any other owner leads to the parent's qualified name
          // with this name appended as one more segment.
          if ((this.CheckGetOwner() && (this.Owner != null))) {
            if ((this.Owner is SoftwareSystem)) {
              return ((SoftwareSystem)(this.Owner)).QualifiedName.AppendPathSegment(this.Name);
            }
            return ((SoftwareSystemEntityValue)(this.ParentValue)).QualifiedName.AppendPathSegment(this.Name);
          }
          // A value with no owner stands alone, so its qualified name is its own name as a single
          // segment.
          return new Pathname(this.Name);
        }
        // If the name cannot be read, an empty Pathname is returned instead of an error.
        return new Pathname();
      }
    }
    
    /// <summary>
    /// <para>Servicemethod for property QualifiedName<para />Discripion<para />Gets the 
    /// path without identifiers inc. the name of the element, e.g. "(einspritzrateneinheit/Engine 
    /// things/EngineApplication/EngineControl/calcInjectionPulse/InjectionType)".<para 
    /// /><para><pathname></para> <para /></para>
    /// </summary>
    /// <param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="QualifiedName" />
    /// <seealso cref="TryGetQualifiedName" />
    public bool CheckGetQualifiedName(params EntityMessageContainer[] messages) {
      return true;
    }
    
    /// <summary>
    /// <para>Servicemethod for property QualifiedName.<para />Discripion<para />Gets the path 
    /// without identifiers inc. the name of the element, e.g. "(einspritzrateneinheit/Engine 
    /// things/EngineApplication/EngineControl/calcInjectionPulse/InjectionType)".<para /></para>
    /// </summary>
    /// <param name="path">
    /// <para>
    /// Out Parameter. The newly created instance or null if the call has not been successful
    /// and ErrorHandlingEnum.RETURN was used.<para />Data type: <see cref="Pathname" />
    /// </para>
    /// <para><pathname></para></param>
    /// <returns>
    /// The messages.
    /// </returns>
    /// <seealso cref="QualifiedName" />
    /// <seealso cref="CheckGetQualifiedName" />
    public bool TryGetQualifiedName(out Pathname path, params EntityMessageContainer[] messages) {
      path = this.QualifiedName;
      return true;
    }
    
    /// <summary>
    /// Compares the current instance with another object of the same type and returns an 
    /// integer that indicates whether the current instance precedes, follows, or occurs 
    /// in the same position in the sort order as the other object.
    /// </summary>
    /// 
    /// <param name="other">
    /// An object to compare with this instance.
    /// </param>
    /// <returns>
    /// A 32-bit signed integer that indicates the relative order of the comparand.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="CompareTo(Object)" />
    public int CompareTo(INamedEntity other) {
      // Ordering uses the current culture's comparison of the ToString results.
      return this.ToString().CompareTo(other.ToString());
    }
    
    /// <summary>
    /// Compares the current instance with another object of the same type and returns an 
    /// integer that indicates whether the current instance precedes, follows, or occurs 
    /// in the same position in the sort order as the other object.
    /// </summary>
    /// 
    /// <param name="obj">
    /// An object to compare with this instance.
    /// </param>
    /// <returns>
    /// A 32-bit signed integer that indicates the relative order of the comparand.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="CompareTo(INamedEntity)" />
    public virtual int CompareTo(object obj) {
      if ((obj is INamedEntity)) {
        return this.CompareTo(((INamedEntity)(obj)));
      }
      // Objects that are not INamedEntity compare as equal to this instance.
      return 0;
    }
    
    protected override void NotifyPropertyChanged(string propertyName, bool includeSubsetDelegation, NotifyPropertyChangedSetsIsDirty setIsDirty) {
      // A Name change raises the position update before the base notification. Listeners can then
      // reposition this value in a sorted view before other observers react.
      if ((propertyName.Equals("Name") 
                  && (this.needsUpdatePosition != null))) {
        this.needsUpdatePosition(this, EventArgs.Empty);
      }
      base.NotifyPropertyChanged(propertyName, includeSubsetDelegation, setIsDirty);
    }
    
    /// <summary>
    /// Gets a value indicating whether this instance is locked. 
    /// </summary>
    /// <value><c>true</c> if this instance is locked; otherwise, <c>false</c>.</value> 
    public override bool IsLocked {
      get {
        return false;
      }
    }
    
    internal override bool InternalCheckSetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      // A null or empty author is always accepted. Any other author longer than 128 characters is
      // rejected, so exactly 128 characters still passes.
      if ((string.IsNullOrEmpty(value) == false)) {
        if ((value.Length > 128)) {
          exceptionNoProblem &= this.DoErrorHandlingSetter(AuthorPropertyName, EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// Automatically generated XML tag references.<para><pathname seperator="/"><referencetarget 
    /// modelname="common_concepts" linkend="Namespace">AUTOSAR Package</referencetarget>/<referencetarget 
    /// modelname="common_concepts" linkend="Namespace">AUTOSAR Namespace for ARXML-Import</referencetarget></pathname></para>
    /// </summary>
    /// <value>The path of AUTOSAR Package defining this element in the export to the Arxml format</value>
    /// <remarks>
    /// <span style="color: #ff0000;">This property is CheckGetable.</span>
    /// </remarks>
    public Pathname AutosarPackagePath {
      get {
        return NamedEntity.AutosarPackagePathImpl(this);
      }
    }
    
    internal void GetAllValuesOfPart(EntityPart part, List<EntityValue> resultList) {
      // A matching value is collected without searching its children. Non-matching values pass the
      // search on to their SoftwareSystemEntityValue children only.
      if (this.EntityPart.EqualsTarget(part)) {
        resultList.Add(this);
        return;
      }
      foreach (EntityValue tmpValue in this.Values) {
        if ((tmpValue is SoftwareSystemEntityValue)) {
          ((SoftwareSystemEntityValue)(tmpValue)).GetAllValuesOfPart(part, resultList);
        }
      }
    }
    
    /// <summary>
    /// Passes the change of data relevant for data connections on to the owner.
    /// </summary>
    internal void DataConnectionsRelevantDataChanged() {
      // The notification is passed upward until it reaches a SoftwareSystem. An owner of any other
      // type ends the chain silently.
      if ((this.CheckGetOwner() && (this.Owner != null))) {
        if ((this.Owner is SoftwareSystem)) {
          ((SoftwareSystem)(this.Owner)).DataConnectionsRelevantDataChanged();
        }
        else {
          if ((this.Owner is SoftwareSystemEntityValue)) {
            ((SoftwareSystemEntityValue)(this.Owner)).DataConnectionsRelevantDataChanged();
          }
        }
      }
    }
    
    [Category("Debug")]
    public override Pathname VisibleQualifiedName {
      get {
        return this.QualifiedName;
      }
    }
    
    [Category("Debug")]
    public override bool IsBrowsableEntity {
      get {
        return true;
      }
    }
    
    [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity() {
      return this;
    }
    
    /// <summary>
    /// Loads all lazy loaded values.
    /// </summary>
    public void LoadValue() {
      // Child values load depth first, and null entries are skipped.
      foreach (SoftwareSystemEntityValue tmpSoftwareSystemEntityValue in this.Values) {
        if ((tmpSoftwareSystemEntityValue != null)) {
          tmpSoftwareSystemEntityValue.LoadValue();
        }
      }
    }

    /// <summary>
    /// Creates an instance used by the O/R mapper (ORMapper). Do not call this constructor 
    /// in user code.
    /// </summary>
    /// <param name="init">
    /// ORInitialize instance.
    /// </param>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="ORInitialize" />
    public SoftwareSystemEntityValue(ORInitialize init)
      : base(init) {
    }
    
    /// <summary>
    /// Creates a new instance supporting deep or shallow copying of its content.
    /// </summary>
    /// <param name="source">
    /// Source entity to copy from
    /// </param><param name="copyKind">
    /// Kind of copying to perform
    /// </param><param name="copyProtocol">
    /// The copying protocol for deep copying otherwise null
    /// </param><exception cref="System.ArgumentException">
    /// </exception><remarks>
    /// </remarks>
    /// <seealso cref="CopyKind" />
    /// <seealso cref="ICopyProtocol" />
    protected SoftwareSystemEntityValue(SoftwareSystemEntityValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol) {
      string message;
      // The copy kind is validated only after the base constructor has already run. Any value
      // other than DeepCopy or ShallowCopy raises an ArgumentException.
      switch (copyKind) {
        case CopyKind.DeepCopy:
          break;
        case CopyKind.ShallowCopy:
          break;
        default:
          message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }
    
    /// <summary>
    /// <para>Accessor for property Author.<para />Description<para />Gets or sets the name of the author of this instance.<para /></para>
    /// </summary>
    /// <value>
    /// <para>
    /// Value of property Author of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><string maxLength="128"></para>
    /// </value>
    /// <seealso cref="TryGetAuthor">
    /// </seealso>
    /// <seealso cref="TrySetAuthor">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public override string Author {
      get {
        string value;
        this.TryGetAuthor(out value, ErrorHandlingEnum.INTERNAL);
        return value;
      }
      set {
        this.TrySetAuthor(value, ErrorHandlingEnum.INTERNAL);
      }
    }
    
    /// <summary>
    /// <para>Accessor for GUI property Author.<para />Description<para />Gets or sets the name of the author of this instance.<para /></para>
    /// </summary>
    /// <value>
    /// <para>
    /// Value of GUI property Author of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><string maxLength="128"></para>
    /// </value>
    /// <seealso cref="TryGetAuthor">
    /// </seealso>
    /// <seealso cref="TrySetAuthor">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    [GlobalizedCategory("General")]
    public override string AuthorGui {
      get {
        string value;
        this.TryGetAuthor(out value, ErrorHandlingEnum.PROPERTY_WINDOW);
        return value;
      }
      set {
        this.TrySetAuthor(value, ErrorHandlingEnum.PROPERTY_WINDOW);
      }
    }
    
    bool CheckAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool checkAuthor = this.CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
      if ((checkAuthor == false)) {
        return false;
      }
      if (((this.SoftwareComponentsEntityPart == null) 
                  || (this.SoftwareComponentsEntityPart.CheckGetTarget() == false))) {
        checkAuthor = false;
        // The outcome depends on the error handling mode. INTERNAL throws, PROPERTY_WINDOW records
        // the text for the property grid, and RETURN only reports. Only the first message
        // container receives the message.
        switch (((ErrorHandlingEnum)(errorHandling))) {
          case ErrorHandlingEnum.INTERNAL:
            throw new PropertyNotAvailableException("Author", "SoftwareComponentsEntityPart");
          case ErrorHandlingEnum.PROPERTY_WINDOW:
            string tmpText = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Author");
            this.PropertyErrorMessages.Append(AuthorPropertyName, tmpText);
            break;
        }
        if ((messages != null)) {
          if ((messages.Length > 0)) {
            messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Author", "SoftwareComponentsEntityPart"));
          }
        }
      }
      return checkAuthor;
    }
    
    bool CheckDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool checkDescription = this.CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
      if ((checkDescription == false)) {
        return false;
      }
      if (((this.SoftwareComponentsEntityPart == null) 
                  || (this.SoftwareComponentsEntityPart.CheckGetTarget() == false))) {
        checkDescription = false;
        switch (((ErrorHandlingEnum)(errorHandling))) {
          case ErrorHandlingEnum.INTERNAL:
            throw new PropertyNotAvailableException("Description", "SoftwareComponentsEntityPart");
          case ErrorHandlingEnum.PROPERTY_WINDOW:
            string tmpText = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Description");
            this.PropertyErrorMessages.Append(DescriptionPropertyName, tmpText);
            break;
        }
        if ((messages != null)) {
          if ((messages.Length > 0)) {
            messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Description", "SoftwareComponentsEntityPart"));
          }
        }
      }
      return checkDescription;
    }
    
    internal override bool CheckGetAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      // The stale property-grid error is cleared before checking again, so a fixed error does not
      // stay on display.
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(AuthorPropertyName);
      }
      bool checkGetAuthor = this.CheckAuthor(errorHandling, messages);
      if (checkGetAuthor) {
        checkGetAuthor = (checkGetAuthor && this.SoftwareComponentsEntityPartTarget.CheckGetAuthor(errorHandling, messages));
        if (((checkGetAuthor == false) 
                    && (errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW))) {
          // The part's own error text for Author is copied into this value's error entry. The grid
          // thus shows why the underlying part refused the value.
          this.PropertyErrorMessages.Append(AuthorPropertyName, ((IDataErrorInfo)(this.SoftwareComponentsEntityPartTarget))[AuthorPropertyName]);
        }
      }
      // The own check runs only after the part-level checks have passed.
      checkGetAuthor = (checkGetAuthor && this.InternalCheckGetAuthor(errorHandling, messages));
      return checkGetAuthor;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Author.<para />Description<para />Gets or sets the 
    /// name of the author of this instance.<para /></para>
    /// </summary>
    /// <param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="Author">
    /// </seealso>
    /// <seealso cref="TryGetAuthor">
    /// </seealso>
    /// <seealso cref="TrySetAuthor">
    /// </seealso>
    public override bool CheckGetAuthor(params EntityMessageContainer[] messages) {
      return this.CheckGetAuthor(ErrorHandlingEnum.RETURN, messages);
    }
    
    internal bool CheckGetDescription(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(DescriptionPropertyName);
      }
      bool checkGetDescription = this.CheckDescription(errorHandling, messages);
      if (checkGetDescription) {
        checkGetDescription = (checkGetDescription && this.SoftwareComponentsEntityPartTarget.CheckGetDescription(errorHandling, messages));
        if (((checkGetDescription == false) 
                    && (errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW))) {
          this.PropertyErrorMessages.Append(DescriptionPropertyName, ((IDataErrorInfo)(this.SoftwareComponentsEntityPartTarget))[DescriptionPropertyName]);
        }
      }
      return checkGetDescription;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Description.<para />Description<para />Gets or sets 
    /// the description of this instance.<para /></para>
    /// </summary>
    /// <param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="Description">
    /// </seealso>
    /// <seealso cref="TryGetDescription">
    /// </seealso>
    /// <seealso cref="TrySetDescription">
    /// </seealso>
    public bool CheckGetDescription(params EntityMessageContainer[] messages) {
      return this.CheckGetDescription(ErrorHandlingEnum.RETURN, messages);
    }
    
    internal bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(NamePropertyName);
      }
      bool checkGetName = this.CheckName(errorHandling, messages);
      if (checkGetName) {
        checkGetName = (checkGetName && this.SoftwareComponentsEntityPartTarget.CheckGetName(errorHandling, messages));
        if (((checkGetName == false) 
                    && (errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW))) {
          this.PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)(this.SoftwareComponentsEntityPartTarget))[NamePropertyName]);
        }
      }
      return checkGetName;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Name.<para />Description<para />Gets or sets the 
    /// name of this instance.<para /></para>
    /// </summary>
    /// <param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="Name">
    /// </seealso>
    /// <seealso cref="TryGetName">
    /// </seealso>
    /// <seealso cref="TrySetName">
    /// </seealso>
    public bool CheckGetName(params EntityMessageContainer[] messages) {
      return this.CheckGetName(ErrorHandlingEnum.RETURN, messages);
    }
    
    /// <summary>
    /// <para>Servicemethod for property SoftwareComponentsEntityPart.Gets a reference to the 
    /// SoftwareSystemEntityPart.<para /></para>
    /// </summary>
    /// <param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="SoftwareComponentsEntityPart">
    /// </seealso>
    /// <seealso cref="TryGetSoftwareComponentsEntityPart">
    /// </seealso>
    public bool CheckGetSoftwareComponentsEntityPart(params EntityMessageContainer[] messages) {
      return this.CheckGetSoftwareComponentsEntityPart(ErrorHandlingEnum.RETURN, messages);
    }
    
    /// <summary>
    /// Clearing the grid error and then checking the base EntityPart keeps the two property names
    /// in step.
    /// </summary>
    internal bool CheckGetSoftwareComponentsEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(SoftwareComponentsEntityPartPropertyName);
      }
      bool checkGetSoftwareComponentsEntityPart = this.CheckGetEntityPart(errorHandling, messages);
      return checkGetSoftwareComponentsEntityPart;
    }
    
    bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool checkName = this.CheckGetSoftwareComponentsEntityPart(errorHandling, messages);
      if ((checkName == false)) {
        return false;
      }
      if (((this.SoftwareComponentsEntityPart == null) 
                  || (this.SoftwareComponentsEntityPart.CheckGetTarget() == false))) {
        checkName = false;
        switch (((ErrorHandlingEnum)(errorHandling))) {
          case ErrorHandlingEnum.INTERNAL:
            throw new PropertyNotAvailableException("Name", "SoftwareComponentsEntityPart");
          case ErrorHandlingEnum.PROPERTY_WINDOW:
            string tmpText = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
            this.PropertyErrorMessages.Append(NamePropertyName, tmpText);
            break;
        }
        if ((messages != null)) {
          if ((messages.Length > 0)) {
            messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "SoftwareComponentsEntityPart"));
          }
        }
      }
      return checkName;
    }
    
    internal override bool CheckSetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(AuthorPropertyName);
      }
      // A write needs a writeable value, a resolvable part, the part's consent and then the own
      // length rule, in that order.
      bool checkSetAuthor = this.CheckIsWriteable(errorHandling, messages);
      checkSetAuthor = (checkSetAuthor && this.CheckAuthor(errorHandling, messages));
      if (checkSetAuthor) {
        checkSetAuthor = (checkSetAuthor && this.SoftwareComponentsEntityPartTarget.CheckSetAuthor(value, errorHandling, messages));
        if (((checkSetAuthor == false) 
                    && (errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW))) {
          this.PropertyErrorMessages.Append(AuthorPropertyName, ((IDataErrorInfo)(this.SoftwareComponentsEntityPartTarget))[AuthorPropertyName]);
        }
      }
      checkSetAuthor = (checkSetAuthor && this.InternalCheckSetAuthor(value, errorHandling, messages));
      return checkSetAuthor;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Author.<para />Description<para />Gets or sets the 
    /// name of the author of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Author of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><string maxLength="128"></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="Author">
    /// </seealso>
    /// <seealso cref="TryGetAuthor">
    /// </seealso>
    /// <seealso cref="TrySetAuthor">
    /// </seealso>
    public override bool CheckSetAuthor(string value, params EntityMessageContainer[] messages) {
      return this.CheckSetAuthor(value, ErrorHandlingEnum.RETURN, messages);
    }
    
    internal bool CheckSetDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(DescriptionPropertyName);
      }
      bool checkSetDescription = this.CheckIsWriteable(errorHandling, messages);
      checkSetDescription = (checkSetDescription && this.CheckDescription(errorHandling, messages));
      if (checkSetDescription) {
        checkSetDescription = (checkSetDescription && this.SoftwareComponentsEntityPartTarget.CheckSetDescription(value, errorHandling, messages));
        if (((checkSetDescription == false) 
                    && (errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW))) {
          this.PropertyErrorMessages.Append(DescriptionPropertyName, ((IDataErrorInfo)(this.SoftwareComponentsEntityPartTarget))[DescriptionPropertyName]);
        }
      }
      return checkSetDescription;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Description.<para />Description<para />Gets or sets 
    /// the description of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Description of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="Description">
    /// </seealso>
    /// <seealso cref="TryGetDescription">
    /// </seealso>
    /// <seealso cref="TrySetDescription">
    /// </seealso>
    public bool CheckSetDescription(string value, params EntityMessageContainer[] messages) {
      return this.CheckSetDescription(value, ErrorHandlingEnum.RETURN, messages);
    }
    
    internal bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(NamePropertyName);
      }
      bool checkSetName = this.CheckIsWriteable(errorHandling, messages);
      checkSetName = (checkSetName && this.CheckName(errorHandling, messages));
      if (checkSetName) {
        checkSetName = (checkSetName && this.SoftwareComponentsEntityPartTarget.CheckSetName(value, errorHandling, messages));
        if (((checkSetName == false) 
                    && (errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW))) {
          this.PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)(this.SoftwareComponentsEntityPartTarget))[NamePropertyName]);
        }
      }
      checkSetName = (checkSetName && this.InternalCheckSetName(value, errorHandling, messages));
      return checkSetName;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Name.<para />Description<para />Gets or sets the 
    /// name of this instance.<para /></para>
    /// </summary>
    /// <param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="Name">
    /// </seealso>
    /// <seealso cref="TryGetName">
    /// </seealso>
    /// <seealso cref="TrySetName">
    /// </seealso>
    public bool CheckSetName(params EntityMessageContainer[] messages) {
      // This overload checks without a value and always uses RETURN mode, so it never throws and
      // never touches the grid errors.
      bool checkSetName = this.CheckIsWriteable(ErrorHandlingEnum.RETURN, messages);
      checkSetName = (checkSetName && this.CheckName(ErrorHandlingEnum.RETURN, messages));
      checkSetName = (checkSetName && this.SoftwareComponentsEntityPartTarget.CheckSetName(messages));
      // A value that is relevant to the part library never allows a rename, even when every other
      // check passes.
      if ((this.CheckGetIsPartLibraryRelevant() && this.IsPartLibraryRelevant)) {
        checkSetName = false;
      }
      return checkSetName;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Name.<para />Description<para />Gets or sets the 
    /// name of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Name of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="Name">
    /// </seealso>
    /// <seealso cref="TryGetName">
    /// </seealso>
    /// <seealso cref="TrySetName">
    /// </seealso>
    public bool CheckSetName(string value, params EntityMessageContainer[] messages) {
      return this.CheckSetName(value, ErrorHandlingEnum.RETURN, messages);
    }
    
    /// <summary>
    /// <para>Servicemethod for property SoftwareComponentsEntityPart.Gets a reference to the 
    /// SoftwareSystemEntityPart.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property SoftwareComponentsEntityPart of type <see cref="ObjectReference" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="SoftwareComponentsEntityPart">
    /// </seealso>
    /// <seealso cref="TryGetSoftwareComponentsEntityPart">
    /// </seealso>
    public bool CheckSetSoftwareComponentsEntityPart(ObjectReference value, params EntityMessageContainer[] messages) {
      return this.CheckSetSoftwareComponentsEntityPart(value, ErrorHandlingEnum.RETURN, messages);
    }
    
    internal bool CheckSetSoftwareComponentsEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      if ((errorHandling == ErrorHandlingEnum.PROPERTY_WINDOW)) {
        this.PropertyErrorMessages.Remove(SoftwareComponentsEntityPartPropertyName);
      }
      // A new part reference is accepted only on a writeable value that also passes the base
      // EntityPart check.
      bool checkSetSoftwareComponentsEntityPart = this.CheckIsWriteable(errorHandling, messages);
      checkSetSoftwareComponentsEntityPart = (checkSetSoftwareComponentsEntityPart && this.CheckSetEntityPart(value, errorHandling, messages));
      return checkSetSoftwareComponentsEntityPart;
    }
    
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
      // The copy protocol maps originals to their copies. A value reached twice during one deep
      // copy, for example through shared references, is copied once and then reused.
      if (copyProtocol.Contains(this)) {
        return copyProtocol[this];
      }
      SoftwareSystemEntityValue tmpSoftwareSystemEntityValue = new SoftwareSystemEntityValue(this, CopyKind.DeepCopy, copyProtocol);
      // A deep copy goes through the O/R mapper initialization so that it gets the same event
      // wiring as a loaded instance.
      tmpSoftwareSystemEntityValue.InitializeByORMapper();
      return tmpSoftwareSystemEntityValue;
    }
    
    /// <summary>
    /// <para>Accessor for property Description.<para />Description<para />Gets or sets the 
    /// description of this instance.<para /></para>
    /// </summary>
    /// <value>
    /// <para>
    /// Value of property Description of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="TryGetDescription">
    /// </seealso>
    /// <seealso cref="TrySetDescription">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    [Category("Debug")]
    public string Description {
      get {
        string value;
        this.TryGetDescription(out value, ErrorHandlingEnum.INTERNAL);
        return value;
      }
      set {
        this.TrySetDescription(value, ErrorHandlingEnum.INTERNAL);
      }
    }
    
    /// <summary>
    /// <para>Accessor for GUI property Description.<para />Description<para />Gets or sets 
    /// the description of this instance.<para /></para>
    /// </summary>
    /// <value>
    /// <para>
    /// Value of GUI property Description of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="TryGetDescription">
    /// </seealso>
    /// <seealso cref="TrySetDescription">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    [GlobalizedCategory("General")]
    public string DescriptionGui {
      get {
        string value;
        this.TryGetDescription(out value, ErrorHandlingEnum.PROPERTY_WINDOW);
        return value;
      }
      set {
        this.TrySetDescription(value, ErrorHandlingEnum.PROPERTY_WINDOW);
      }
    }
    
    /// <summary>
    /// Author, description and name are not stored on this value. They are read from and written to
    /// the referenced part, so every value of the same part shares them.
    /// </summary>
    string GetAuthor() {
      return this.SoftwareComponentsEntityPartTarget.Author;
    }
    
    string GetDescription() {
      return this.SoftwareComponentsEntityPartTarget.Description;
    }
    
    string GetName() {
      return this.SoftwareComponentsEntityPartTarget.Name;
    }
    
    ObjectReference GetSoftwareComponentsEntityPart() {
      return this.EntityPart;
    }
    
    void InitializeByConstructor() {
      this.InternalInitialize();
      // Subsetted roles are set up here and the value is made persistent only for this exact type.
      // A derived class is expected to do both after its own fields are ready, so a derived
      // instance is never persisted half built.
      if ((this.GetType() == typeof(SoftwareSystemEntityValue))) {
        this.InitializeSubsettedRolls();
      }
      if ((this.GetType() == typeof(SoftwareSystemEntityValue))) {
        this.MakePersistent();
      }
    }
    
    /// <summary>
    /// Initializes the instance by O/R-Mapper (ORMapper).
    /// </summary>
    public override void InitializeByORMapper() {
      base.InitializeByORMapper();
      this.InternalInitialize();
      // The same exact-type rule applies as in InitializeByConstructor. Persistence is not
      // requested here because the O/R mapper already owns the instance.
      if ((this.GetType() == typeof(SoftwareSystemEntityValue))) {
        this.InitializeSubsettedRolls();
      }
    }
    
    internal override bool InternalCheckGetAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      return true;
    }
    
    internal bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      // The same library-relevance rule blocks renaming through the setter path and reports it
      // through the usual error handling.
      if ((this.CheckGetIsPartLibraryRelevant() && this.IsPartLibraryRelevant)) {
        exceptionNoProblem &= EntityBase.DoErrorHandlingSetter(this, "Name", EntityFoundationResources.LibRelevantValueNameErrorProviderString, null, errorHandling, messages);
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Accessor for property Name.<para />Description<para />Gets or sets the name 
    /// of this instance.<para /></para>
    /// </summary>
    /// <value>
    /// <para>
    /// Value of property Name of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="TryGetName">
    /// </seealso>
    /// <seealso cref="TrySetName">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    [Category("Debug")]
    public override string Name {
      get {
        string value;
        this.TryGetName(out value, ErrorHandlingEnum.INTERNAL);
        return value;
      }
      set {
        this.TrySetName(value, ErrorHandlingEnum.INTERNAL);
      }
    }
    
    /// <summary>
    /// <para>Accessor for GUI property Name.<para />Description<para />Gets or sets the name 
    /// of this instance.<para /></para>
    /// </summary>
    /// <value>
    /// <para>
    /// Value of GUI property Name of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="TryGetName">
    /// </seealso>
    /// <seealso cref="TrySetName">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    [GlobalizedCategory("General")]
    public string NameGui {
      get {
        string value;
        this.TryGetName(out value, ErrorHandlingEnum.PROPERTY_WINDOW);
        return value;
      }
      set {
        this.TrySetName(value, ErrorHandlingEnum.PROPERTY_WINDOW);
      }
    }
    
    /// <summary>
    /// A collection of property events.
    /// </summary>
    internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems {
      get {
        List<PropertyEventWrapperItem> tmpList = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
        // Change notifications of the part are forwarded only while its target resolves. With an
        // unresolved target, only the base items remain.
        if (this.SoftwareComponentsEntityPart.CheckGetTarget()) {
          tmpList.Add(new PropertyEventWrapperItem(this.SoftwareComponentsEntityPartTarget, "Author", "Author"));
          tmpList.Add(new PropertyEventWrapperItem(this.SoftwareComponentsEntityPartTarget, "Description", "Description"));
          tmpList.Add(new PropertyEventWrapperItem(this.SoftwareComponentsEntityPartTarget, "Name", "Name"));
          tmpList.Add(new PropertyEventWrapperItem(this.SoftwareComponentsEntityPartTarget, "ActualImage", "ActualImage"));
        }
        return tmpList;
      }
    }
    
    internal override void SetAuthor(string value) {
      this.SoftwareComponentsEntityPartTarget.SetAuthor(value);
    }
    
    internal void SetDescription(string value) {
      this.SoftwareComponentsEntityPartTarget.SetDescription(value);
    }
    
    internal void SetName(string value) {
      this.SoftwareComponentsEntityPartTarget.SetName(value);
    }
    
    internal void SetSoftwareComponentsEntityPart(ObjectReference value) {
      // Notification happens only when the reference actually changes, so setting the same
      // reference again raises nothing.
      if ((this.EntityPart != value)) {
        this.EntityPart = value;
        this.NotifyPropertyChanged("SoftwareComponentsEntityPart");
      }
    }
    
    /// <summary>
    /// Gets shallow copy of this instance.
    /// </summary>
    /// <returns>
    /// Shallow copy of this instance.
    /// </returns>
    /// <remarks>
    /// </remarks>
    /// <seealso cref="CopyKind.ShallowCopy" />
    public override object ShallowCopy() {
      // A shallow copy has no copy protocol, so null is passed. The copy is then initialized from
      // this instance instead of through the O/R mapper path.
      SoftwareSystemEntityValue tmpSoftwareSystemEntityValue = new SoftwareSystemEntityValue(this, CopyKind.ShallowCopy, null);
      tmpSoftwareSystemEntityValue.InitializeShallowCopy(this);
      return tmpSoftwareSystemEntityValue;
    }
    
    /// <summary>
    /// <para>Accessor for property SoftwareComponentsEntityPart.Gets a reference to the SoftwareSystemEntityPart.<para /></para>
    /// </summary>
    /// <value>
    /// <para>
    /// Value of property SoftwareComponentsEntityPart of type <see cref="ObjectReference" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    [Category("Debug")]
    public virtual ObjectReference SoftwareComponentsEntityPart {
      get {
        ObjectReference value;
        this.TryGetSoftwareComponentsEntityPart(out value, ErrorHandlingEnum.INTERNAL);
        return value;
      }
      protected set {
        this.TrySetSoftwareComponentsEntityPart(value, ErrorHandlingEnum.INTERNAL);
      }
    }
    
    /// <summary>
    /// Gets the instance that SoftwareComponentsEntityPart refers to
    /// </summary>
    [Category("Debug")]
    public virtual SoftwareSystemEntityPart SoftwareComponentsEntityPartTarget {
      get {
        ObjectReference value;
        this.TryGetSoftwareComponentsEntityPart(out value, ErrorHandlingEnum.INTERNAL);
        // This target is the part that supplies name, author and description. It is null if the
        // referenced object is not a SoftwareSystemEntityPart.
        return (value.Target as SoftwareSystemEntityPart);
      }
    }
    
    bool TryGetAuthor(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      // If the check fails, the out value is null, and in RETURN mode false is returned instead of
      // an exception.
      if (this.CheckGetAuthor(errorHandling, messages)) {
        value = this.GetAuthor();
      }
      else {
        exceptionNoProblem = false;
        value = null;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Author.<para />Description<para />Gets or sets the 
    /// name of the author of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Author of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><out></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <value>
    /// <para>
    /// Out Parameter. The newly created instance or null if the call has not been successful
    /// and ErrorHandlingEnum.RETURN was used.<para />Data type: <see cref="System.String" />
    /// </para>
    /// <para><string maxLength="128"></para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="Author">
    /// </seealso>
    /// <seealso cref="CheckGetAuthor">
    /// </seealso>
    /// <seealso cref="TrySetAuthor">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public override bool TryGetAuthor(out string value, params EntityMessageContainer[] messages) {
      return this.TryGetAuthor(out value, ErrorHandlingEnum.RETURN, messages);
    }
    
    bool TryGetDescription(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      if (this.CheckGetDescription(errorHandling, messages)) {
        value = this.GetDescription();
      }
      else {
        exceptionNoProblem = false;
        value = null;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Description.<para />Description<para />Gets or sets 
    /// the description of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Description of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><out></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <value>
    /// <para>
    /// Out Parameter. The newly created instance or null if the call has not been successful
    /// and ErrorHandlingEnum.RETURN was used.<para />Data type: <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="Description">
    /// </seealso>
    /// <seealso cref="CheckGetDescription">
    /// </seealso>
    /// <seealso cref="TrySetDescription">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public bool TryGetDescription(out string value, params EntityMessageContainer[] messages) {
      return this.TryGetDescription(out value, ErrorHandlingEnum.RETURN, messages);
    }
    
    bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      if (this.CheckGetName(errorHandling, messages)) {
        value = this.GetName();
      }
      else {
        exceptionNoProblem = false;
        value = null;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Name.<para />Description<para />Gets or sets the 
    /// name of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Name of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><out></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <value>
    /// <para>
    /// Out Parameter. The newly created instance or null if the call has not been successful
    /// and ErrorHandlingEnum.RETURN was used.<para />Data type: <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="Name">
    /// </seealso>
    /// <seealso cref="CheckGetName">
    /// </seealso>
    /// <seealso cref="TrySetName">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public override bool TryGetName(out string value, params EntityMessageContainer[] messages) {
      return this.TryGetName(out value, ErrorHandlingEnum.RETURN, messages);
    }
    
    bool TryGetSoftwareComponentsEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      if (this.CheckGetSoftwareComponentsEntityPart(errorHandling, messages)) {
        value = this.GetSoftwareComponentsEntityPart();
      }
      else {
        exceptionNoProblem = false;
        value = null;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property SoftwareComponentsEntityPart.Gets a reference to the 
    /// SoftwareSystemEntityPart.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property SoftwareComponentsEntityPart of type <see cref="ObjectReference" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><out></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <value>
    /// <para>
    /// Out Parameter. The newly created instance or null if the call has not been successful
    /// and ErrorHandlingEnum.RETURN was used.<para />Data type: <see cref="ObjectReference" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </value>
    /// <seealso cref="SoftwareComponentsEntityPart">
    /// </seealso>
    /// <seealso cref="CheckGetSoftwareComponentsEntityPart">
    /// </seealso>
    /// <seealso cref="TrySetSoftwareComponentsEntityPart">
    /// </seealso>
    public bool TryGetSoftwareComponentsEntityPart(out ObjectReference value, params EntityMessageContainer[] messages) {
      return this.TryGetSoftwareComponentsEntityPart(out value, ErrorHandlingEnum.RETURN, messages);
    }
    
    bool TrySetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      // The value is written only after every check has passed. On failure nothing changes and
      // false is returned.
      if (this.CheckSetAuthor(value, errorHandling, messages)) {
        this.SetAuthor(value);
      }
      else {
        exceptionNoProblem = false;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Author.<para />Description<para />Gets or sets the 
    /// name of the author of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Author of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// <para><string maxLength="128"></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <seealso cref="Author">
    /// </seealso>
    /// <seealso cref="CheckSetAuthor">
    /// </seealso>
    /// <seealso cref="TryGetAuthor">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public override bool TrySetAuthor(string value, params EntityMessageContainer[] messages) {
      return this.TrySetAuthor(value, ErrorHandlingEnum.RETURN, messages);
    }
    
    bool TrySetDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      if (this.CheckSetDescription(value, errorHandling, messages)) {
        this.SetDescription(value);
      }
      else {
        exceptionNoProblem = false;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Description.<para />Description<para />Gets or sets 
    /// the description of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Description of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <seealso cref="Description">
    /// </seealso>
    /// <seealso cref="CheckSetDescription">
    /// </seealso>
    /// <seealso cref="TryGetDescription">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public bool TrySetDescription(string value, params EntityMessageContainer[] messages) {
      return this.TrySetDescription(value, ErrorHandlingEnum.RETURN, messages);
    }
    
    bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      if (this.CheckSetName(value, errorHandling, messages)) {
        this.SetName(value);
      }
      else {
        exceptionNoProblem = false;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property Name.<para />Description<para />Gets or sets the 
    /// name of this instance.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property Name of type <see cref="System.String" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <seealso cref="Name">
    /// </seealso>
    /// <seealso cref="CheckSetName">
    /// </seealso>
    /// <seealso cref="TryGetName">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public bool TrySetName(string value, params EntityMessageContainer[] messages) {
      return this.TrySetName(value, ErrorHandlingEnum.RETURN, messages);
    }
    
    bool TrySetSoftwareComponentsEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      bool exceptionNoProblem = true;
      if (this.CheckSetSoftwareComponentsEntityPart(value, errorHandling, messages)) {
        this.SetSoftwareComponentsEntityPart(value);
      }
      else {
        exceptionNoProblem = false;
      }
      return exceptionNoProblem;
    }
    
    /// <summary>
    /// <para>Servicemethod for property SoftwareComponentsEntityPart.Gets a reference to the 
    /// SoftwareSystemEntityPart.<para /></para>
    /// </summary>
    /// <param name="value">
    /// <para>
    /// Value of property SoftwareComponentsEntityPart of type <see cref="ObjectReference" />
    /// </para>
    /// <para type="html"><span style="color: #ff0000;">This property is CheckGetable and CheckSetable.</span></para>
    /// </param><param name="messages">
    /// </param>
    /// 
    /// <returns>
    /// The messages.
    /// </returns>
    /// <seealso cref="SoftwareComponentsEntityPart">
    /// </seealso>
    /// <seealso cref="CheckSetSoftwareComponentsEntityPart">
    /// </seealso>
    /// <seealso cref="TryGetSoftwareComponentsEntityPart">
    /// </seealso>
    /// <remarks>
    /// </remarks>
    public bool TrySetSoftwareComponentsEntityPart(ObjectReference value, params EntityMessageContainer[] messages) {
      return this.TrySetSoftwareComponentsEntityPart(value, ErrorHandlingEnum.RETURN, messages);
    }
  }
}
