namespace torneTec.SystemDesk.Entities.Diagrams
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Drawing;

  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.Properties;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

  #region Generated code: class GraphicalNoticeConnection (class)

  /// <summary>
  /// Graphical link for a <see cref="GraphicalTextNotice"/>.
  /// </summary>
  [Serializable]
  [Obsolete]
  [NotificationDelegation("Notice", "Owner")]
  public class GraphicalNoticeConnection : GraphicalConnection
  {
    #region Constants

    /// <summary>
    /// These keys identify each property's entries in PropertyErrorMessages. Renaming one would
    /// leave the stale error messages in place.
    /// </summary>
    private const string NodePortPropertyName = "NodePortGui";
    private const string NoticePortPropertyName = "NoticePortGui";
    private const string NoticePropertyName = "NoticeGui";

    #endregion

    #region Fields

    /// <summary>
    /// Holds the handler that is attached to the notice's PropertyChanged event.
    /// </summary>
    private PropertyChangedEventHandler parentPropertyChangedEventHandler;
    private GraphicalNoticePort nodePort;
    private Guid nodePortId;
    private GraphicalNoticePort noticePort;
    private Guid noticePortId;

    #endregion

    #region C'tors

    /// <summary>
    /// Creates both ports at the origin and links them back to this connection. The ports are
    /// created before InitializeByConstructor runs, so InitializeSubsettedRolls registers them
    /// from there.
    /// </summary>
    internal GraphicalNoticeConnection(HierarchicallyEntity owner)
      : base(owner)
    {            
      this.noticePort = new GraphicalNoticePort(PointF.Empty, this);
      this.nodePort = new GraphicalNoticePort(PointF.Empty, this);
      this.noticePort.Connection = this;
      this.nodePort.Connection = this;
      this.InitializeByConstructor(true);
    }

    /// <summary>
    /// Copies the original's two ports with the same offset and persistence flag, then points the
    /// new ports at this connection.
    /// </summary>
    internal GraphicalNoticeConnection(GraphicalNoticeConnection originalObject, PointF offset, bool makePersistent)
      : base(originalObject, offset, makePersistent)
    {
      this.noticePort = new GraphicalNoticePort(originalObject.NoticePort, offset, makePersistent);
      this.nodePort = new GraphicalNoticePort(originalObject.NodePort, offset, makePersistent);
      this.noticePort.Connection = this;
      this.nodePort.Connection = this;
      this.InitializeByConstructor(makePersistent);
    }

    #endregion

    #region Per default these properties are linked with our parent line
    public bool Visible
    {
      get
      {
        // Visibility comes from the notice. Without a notice the connection is reported as not
        // visible.
        return Notice != null && Notice.Visible;
      }
    }

    private void SynchronizeWithParent()
    {
      // The handler is stored in a field before it is attached. A wrapping delegate is what gets
      // subscribed to the notice.
      parentPropertyChangedEventHandler = new PropertyChangedEventHandler(ParentPropertyChangedEventHandler);
      if (Notice != null)
      {
        Notice.PropertyChanged += new PropertyChangedEventHandler(parentPropertyChangedEventHandler);
      }
    }

    private void ParentPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
    {
      // Only changes to the notice's visibility are forwarded, because Visible on this connection
      // depends on nothing else.
      if (e.PropertyName.Equals("Visible"))
      {
        // This is a derived value, so forwarding it does not mark the entity dirty.
        NotifyPropertyChanged("Visible", NotifyPropertyChangedSetsIsDirty.no);
      }
    }

    #endregion

    #region Persistence

    /// Public c'tor.
    /// Init c'tor for ORM
    /// <seealso cref="GraphicalNoticeConnection(EntityFoundation.ORInitialize)" />
    public GraphicalNoticeConnection(ORInitialize init)
      : base(init)
    { Initialize(); }

    #endregion

    #region Copy

    /// Protected c'tor
    /// Used by DeepCopy and ShallowCopy
    protected GraphicalNoticeConnection(GraphicalNoticeConnection source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // A missing port in the source stays missing in the copy, so the copy never holds a port
          // that the source lacked.
          if (source.noticePort != null)
          {
            // Uses the shared protocol, so a port already copied elsewhere in this deep copy is
            // reused rather than copied a second time.
            this.noticePort = source.noticePort.DeepCopy(copyProtocol) as GraphicalNoticePort;
          }
          else
          {
            this.noticePort = null;
          }
          if (source.nodePort != null)
          {
            this.nodePort = source.nodePort.DeepCopy(copyProtocol) as GraphicalNoticePort;
          }
          else
          {
            this.nodePort = null;
          }
          // The ports are assigned before the hook runs, so the hook can already see them.
          InitializeForDeepCopy(source, copyProtocol);
          break;

        case CopyKind.ShallowCopy:
          if (source.noticePort != null)
          {
            this.noticePort = source.noticePort.ShallowCopy() as GraphicalNoticePort;
          }
          else
          {
            this.noticePort = null;
          }
          if (source.nodePort != null)
          {
            this.nodePort = source.nodePort.ShallowCopy() as GraphicalNoticePort;
          }
          else
          {
            this.nodePort = null;
          }
          InitializeForShallowCopy(source);
          break;

        default:
          string message = String.Format("{0} is not a valid enum for CopyKind", copyKind);
          throw new ArgumentException(message);
      }
      // The owner update runs after both switch branches, once the port fields hold their copies
      // or null.
      UpdateOwnerAfterCopy(this.noticePort);
      UpdateOwnerAfterCopy(this.nodePort);
    }

    /// <summary>
    /// Reuses the copy already recorded in the protocol, as in
    /// GraphicalModeSwitchInterface.DeepCopy.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        GraphicalNoticeConnection copy = new GraphicalNoticeConnection(this, CopyKind.DeepCopy, copyProtocol);
        copy.InitializeByORMapper();
        return copy;
      }
    }

    #endregion

    #region Check Methods

    /// <summary>
    /// Checks for getting the <c>NodePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>NodePort</c> (see <see cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The checks are performed in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks are passed, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool CheckGetNodePort(params EntityMessageContainer[] messages)
    { return CheckGetNodePort(ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }
    internal bool CheckGetNodePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // In this mode, stale error messages for the property are cleared before rechecking, and the
      // result is reported only through the return value.
      if (errorHandling == ErrorHandlingEnum.ReturnFalseWithoutPropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(NodePortPropertyName);
      }

      bool retVal = true;
      // The checks are chained with && so that each one runs only after the earlier ones have
      // passed.
      retVal = retVal && CheckNodePort(errorHandling, messages);
      retVal = retVal && InternalCheckGetNodePort(errorHandling, messages);
      return retVal;
    }

    /// <summary>
    /// Checks for getting the <c>Notice</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>Notice</c> (see <see cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Check whether property <c>Owner</c> of <see cref="GraphicalNoticeConnection"/> returns related instance (see <see cref="CheckGetOwner(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The checks are performed in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks are passed, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="CheckGetOwner(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool CheckGetNotice(params EntityMessageContainer[] messages)
    { return CheckGetNotice(ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }
    internal bool CheckGetNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnFalseWithoutPropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(NoticePropertyName);
      }

      bool retVal = true;
      retVal = retVal && CheckNotice(errorHandling, messages);
      // Notice is stored as Owner, so reading it first requires that Owner can be read.
      retVal = retVal && CheckGetOwner(errorHandling, messages);
      retVal = retVal && InternalCheckGetNotice(errorHandling, messages);
      return retVal;
    }

    /// <summary>
    /// Checks for getting the <c>NoticePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>NoticePort</c> (see <see cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The checks are performed in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks are passed, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool CheckGetNoticePort(params EntityMessageContainer[] messages)
    { return CheckGetNoticePort(ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }
    internal bool CheckGetNoticePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnFalseWithoutPropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(NoticePortPropertyName);
      }

      bool retVal = true;
      retVal = retVal && CheckNoticePort(errorHandling, messages);
      retVal = retVal && InternalCheckGetNoticePort(errorHandling, messages);
      return retVal;
    }

    private bool CheckNodePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      retVal = retVal && InternalCheckNodePort(errorHandling, messages);
      return retVal;
    }

    private bool CheckNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      retVal = retVal && InternalCheckNotice(errorHandling, messages);
      return retVal;
    }

    private bool CheckNoticePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      retVal = retVal && InternalCheckNoticePort(errorHandling, messages);
      return retVal;
    }

    /// <summary>
    /// Write checks plus error handling checks for the <c>NodePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>NodePort</c> (see <see cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNodePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The checks are performed in turn. That means that no further checks will be performed if one check fails.
    /// </summary>        
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNodePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool CheckSetNodePort(GraphicalNoticePort value, params EntityMessageContainer[] messages)
    { return CheckSetNodePort(value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }
    internal bool CheckSetNodePort(GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnFalseWithoutPropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(NodePortPropertyName);
      }

      bool retVal = true;
      retVal = retVal && CheckIsWriteable(errorHandling, messages);
      retVal = retVal && CheckNodePort(errorHandling, messages);
      retVal = retVal && InternalCheckSetNodePort(value, errorHandling, messages);
      return retVal;
    }

    /// <summary>
    /// Write checks plus error handling checks for the <c>Notice</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>Notice</c> (see <see cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for property <c>Owner</c> of <see cref="GraphicalNoticeConnection"/> (see <see cref="CheckSetOwner(HierarchicallyEntity, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNotice(GraphicalTextNotice, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The checks are performed in turn. That means that no further checks will be performed if one check fails.
    /// </summary>        
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="CheckSetOwner(HierarchicallyEntity, ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNotice(GraphicalTextNotice, ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool CheckSetNotice(GraphicalTextNotice value, params EntityMessageContainer[] messages)
    { return CheckSetNotice(value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }
    internal bool CheckSetNotice(GraphicalTextNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnFalseWithoutPropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(NoticePropertyName);
      }

      bool retVal = true;
      retVal = retVal && CheckIsWriteable(errorHandling, messages);
      retVal = retVal && CheckNotice(errorHandling, messages);
      // Setting Notice replaces Owner, so the new value must also pass the owner check.
      retVal = retVal && CheckSetOwner(value, errorHandling, messages);
      retVal = retVal && InternalCheckSetNotice(value, errorHandling, messages);
      return retVal;
    }

    /// <summary>
    /// Write checks plus error handling checks for the <c>NoticePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>NoticePort</c> (see <see cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNoticePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The checks are performed in turn. That means that no further checks will be performed if one check fails.
    /// </summary>        
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNoticePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool CheckSetNoticePort(GraphicalNoticePort value, params EntityMessageContainer[] messages)
    { return CheckSetNoticePort(value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }
    internal bool CheckSetNoticePort(GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnFalseWithoutPropertyErrorMessages)
      {
        PropertyErrorMessages.Remove(NoticePortPropertyName);
      }

      bool retVal = true;
      retVal = retVal && CheckIsWriteable(errorHandling, messages);
      retVal = retVal && CheckNoticePort(errorHandling, messages);
      retVal = retVal && InternalCheckSetNoticePort(value, errorHandling, messages);
      return retVal;
    }

    #endregion

    #region Internal initalization

    private void Initialize()
    { }
        
    private GraphicalNoticePort GetNodePort()
    {
      return nodePort;
    }

    private GraphicalTextNotice GetNotice()
    {
      // The notice is not stored separately; it is the owner cast to a text notice. This cast
      // throws if the owner is some other kind of entity, which InternalCheckGetNotice is placed
      // in front of it to guard.
      return (GraphicalTextNotice)this.Owner;
    }

    private GraphicalNoticePort GetNoticePort()
    {
      return noticePort;
    }

    private void InitializeByConstructor(bool makePersistent)
    {
      Initialize();

      InternalInitialize();

      // Role setup and persistence run only for the exact type, as in
      // GraphicalModeSwitchInterface.
      if (GetType() == typeof(GraphicalNoticeConnection))
      {
        InitializeSubsettedRolls();
      }

      if (makePersistent && GetType() == typeof(GraphicalNoticeConnection))
      {
        MakePersistent();
      }
    }

    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      InternalInitialize();
      if (GetType() == typeof(GraphicalNoticeConnection))
      {
        InitializeSubsettedRolls();
      }
    }

    private void InitializeForDeepCopy(GraphicalNoticeConnection source, ICopyProtocol copyProtocol)
    { }

    private void InitializeForShallowCopy(GraphicalNoticeConnection source)
    { }

    /// <summary>
    /// Registers both ports as owned entities under their role names. This must run after the port
    /// fields are assigned, or null entries are registered.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(noticePort, this, "NoticePort");
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(nodePort, this, "NodePort");
      base.InitializeSubsettedRolls();
    }

    internal bool InternalCheckGetNodePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Verifies that the owner can serve as the subsetted Notice role, which is typed as a text
      // notice.
      return EntityBase.CheckGetSubsettedProperty<GraphicalTextNotice>(Owner, "Owner", "Notice", this, errorHandling, messages);
    }

    internal bool InternalCheckGetNoticePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckNodePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckNoticePort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetNodePort(GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetNotice(GraphicalTextNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetNoticePort(GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    private void InternalInitialize()
    { }

    public override object ShallowCopy()
    {
      GraphicalNoticeConnection copy = new GraphicalNoticeConnection(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    #endregion

    #region Properties

    [Category("Debug")]
    public GraphicalNoticePort NodePort
    {
      get 
      {
        GraphicalNoticePort tmp;
        // In this mode a failed check throws instead of returning null, so the property getters
        // never return a null produced by a failed check.
        TryGetNodePort(out tmp, ErrorHandlingEnum.ThrowExceptionWithoutPropertyErrorMessages);
        return tmp;
      }
      internal set { TrySetNodePort(value, ErrorHandlingEnum.ThrowExceptionWithoutPropertyErrorMessages); }
    }

    [Category("Debug")]
    public GraphicalTextNotice Notice
    {
      get
      {
        GraphicalTextNotice tmp;
        TryGetNotice(out tmp, ErrorHandlingEnum.ThrowExceptionWithoutPropertyErrorMessages);
        return tmp;
      }
      set { TrySetNotice(value, ErrorHandlingEnum.ThrowExceptionWithoutPropertyErrorMessages); }
    }

    [Category("Debug")]
    public GraphicalNoticePort NoticePort
    {
      get
      {
        GraphicalNoticePort tmp;
        TryGetNoticePort(out tmp, ErrorHandlingEnum.ThrowExceptionWithoutPropertyErrorMessages);
        return tmp;
      }
      set { TrySetNoticePort(value, ErrorHandlingEnum.ThrowExceptionWithoutPropertyErrorMessages); }
    }

    internal void SetNodePort(GraphicalNoticePort value)
    {
      // Notifies only when the port actually changes, so assigning the same port raises no event.
      if (nodePort != value)
      {
        nodePort = value;
        NotifyPropertyChanged("NodePort");
      }
    }

    internal void SetNotice(GraphicalTextNotice value)
    {
      // Notice and Owner are one and the same value here, so this reassigns the connection's
      // owner.
      if (this.Owner != value)
      {
        this.Owner = value;
        NotifyPropertyChanged("Notice");
      }
    }

    internal void SetNoticePort(GraphicalNoticePort value)
    {
      if (noticePort != value)
      {
        noticePort = value;
        NotifyPropertyChanged("NoticePort");
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Try to get the <c>NodePort</c> property value. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>NodePort</c> (see <see cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">The value of the <c>NodePort</c> property is returned in <paramref name="value"/>, <c>null</c> if an error is detected.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    private bool TryGetNodePort(out GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      // On failure the out value is set to null and the method returns false.
      if (CheckGetNodePort(errorHandling, messages))
      {
        value = GetNodePort();
      }
      else
      {
        retVal = false;
        value = null;
      }
      return retVal;
    }
        
    /// <summary>
    /// Try to get the <c>NodePort</c> property value. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>NodePort</c> (see <see cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">The value of the <c>NodePort</c> property is returned in <paramref name="value"/>, <c>null</c> if an error is detected.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool TryGetNodePort(out GraphicalNoticePort value, params EntityMessageContainer[] messages)
    { return TryGetNodePort(out value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }

    /// <summary>
    /// Try to get the <c>Notice</c> property value. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>Notice</c> (see <see cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Check whether property <c>Owner</c> of <see cref="GraphicalNoticeConnection"/> returns related instance (see <see cref="CheckGetOwner(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">The value of the <c>Notice</c> property is returned in <paramref name="value"/>, <c>null</c> if an error is detected.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="CheckGetOwner(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    private bool TryGetNotice(out GraphicalTextNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (CheckGetNotice(errorHandling, messages))
      {
        value = GetNotice();
      }
      else
      {
        retVal = false;
        value = null;
      }
      return retVal;
    }

    /// <summary>
    /// Try to get the <c>Notice</c> property value. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>Notice</c> (see <see cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Check whether property <c>Owner</c> of <see cref="GraphicalNoticeConnection"/> returns related instance (see <see cref="CheckGetOwner(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">The value of the <c>Notice</c> property is returned in <paramref name="value"/>, <c>null</c> if an error is detected.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="CheckGetOwner(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool TryGetNotice(out GraphicalTextNotice value, params EntityMessageContainer[] messages)
    { return TryGetNotice(out value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }

    /// <summary>
    /// Try to get the <c>NoticePort</c> property value. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>NoticePort</c> (see <see cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">The value of the <c>NoticePort</c> property is returned in <paramref name="value"/>, <c>null</c> if an error is detected.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    private bool TryGetNoticePort(out GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      if (CheckGetNoticePort(errorHandling, messages))
      {
        value = GetNoticePort();
      }
      else
      {
        retVal = false;
        value = null;
      }
      return retVal;
    }
        
    /// <summary>
    /// Try to get the <c>NoticePort</c> property value. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property check for <c>NoticePort</c> (see <see cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for getting the property value are checked (see <see cref="InternalCheckGetNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is returned.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">The value of the <c>NoticePort</c> property is returned in <paramref name="value"/>, <c>null</c> if an error is detected.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckGetNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool TryGetNoticePort(out GraphicalNoticePort value, params EntityMessageContainer[] messages)
    { return TryGetNoticePort(out value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }

    /// <summary>
    /// Try to set the <c>NodePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>NodePort</c> (see <see cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNodePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNodePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>
    private bool TrySetNodePort(GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      // The port is assigned only after every check in CheckSetNodePort has passed, so a rejected
      // value leaves the current port unchanged.
      if (CheckSetNodePort(value, errorHandling, messages))
      {
        SetNodePort(value);
      }
      else
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// Try to set the <c>NodePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>NodePort</c> (see <see cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNodePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNodePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNodePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>
    internal bool TrySetNodePort(GraphicalNoticePort value, params EntityMessageContainer[] messages)
    { return TrySetNodePort(value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }

    /// <summary>
    /// Try to set the <c>Notice</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>Notice</c> (see <see cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for property <c>Owner</c> of <see cref="GraphicalNoticeConnection"/> (see <see cref="CheckSetOwner(HierarchicallyEntity, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNotice(GraphicalTextNotice, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="CheckSetOwner(HierarchicallyEntity, ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNotice(GraphicalTextNotice, ErrorHandlingEnum, EntityMessageContainer[])"/>
    private bool TrySetNotice(GraphicalTextNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      // The owner is only reassigned once the write, owner and notice checks have all passed.
      if (CheckSetNotice(value, errorHandling, messages))
      {
        SetNotice(value);
      }
      else
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// Try to set the <c>Notice</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>Notice</c> (see <see cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for property <c>Owner</c> of <see cref="GraphicalNoticeConnection"/> (see <see cref="CheckSetOwner(HierarchicallyEntity, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNotice(GraphicalTextNotice, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNotice(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="CheckSetOwner(HierarchicallyEntity, ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNotice(GraphicalTextNotice, ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool TrySetNotice(GraphicalTextNotice value, params EntityMessageContainer[] messages)
    { return TrySetNotice(value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }

    /// <summary>
    /// Try to set the <c>NoticePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>NoticePort</c> (see <see cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNoticePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNoticePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>
    private bool TrySetNoticePort(GraphicalNoticePort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool retVal = true;
      // As with the node port, a value that fails any check is never stored.
      if (CheckSetNoticePort(value, errorHandling, messages))
      {
        SetNoticePort(value);
      }
      else
      {
        retVal = false;
      }
      return retVal;
    }

    /// <summary>
    /// Try to set the <c>NoticePort</c> property. The following checks are performed:
    /// <list type="bullet">
    /// <item><description>Property is writable (see <see cref="CheckIsWriteable(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Property check for <c>NoticePort</c> (see <see cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// <item><description>Internal preconditions for setting the property are checked (see <see cref="InternalCheckSetNoticePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>).</description></item>
    /// </list>
    /// If a check returns false then no property value is set.
    /// <br/>
    /// The <c>Try...</c> methods perform property checks in turn. That means that no further checks will be performed if one check fails.
    /// </summary>
    /// <param name="value">Value to be set.</param>
    /// <param name="messages">Container for error messages. If not specified only the return value is used to check for errors.</param>
    /// <returns><c>true</c> if all checks pass, otherwise <c>false</c>.</returns>
    /// <seealso cref="CheckNoticePort(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// <seealso cref="InternalCheckSetNoticePort(GraphicalNoticePort, ErrorHandlingEnum, EntityMessageContainer[])"/>
    public bool TrySetNoticePort(GraphicalNoticePort value, params EntityMessageContainer[] messages)
    { return TrySetNoticePort(value, ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, messages); }

    #endregion
  }

  #endregion 
}
