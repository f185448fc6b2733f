namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  using System;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
  using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
  using Telerik.OpenAccess;

  /// <summary>
  /// Element for the delegation connection end
  /// </summary>
  [DomainClassInfoAttribute]
  [Serializable]
  [Persistent]
  public sealed class DelegationConnectionEnd : ConnectionEnd, ITargetDeletionObserver
  {
    /// <summary>
    /// Shared by all instances and built lazily on the first call to GetDomainClassInfo, so the
    /// class info is created at most once per type.
    /// </summary>
    private static DomainClassInfo staticClassInfo = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="DelegationConnectionEnd"/> class.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private DelegationConnectionEnd() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DelegationConnectionEnd"/> class.
    /// </summary>
    /// <param name = "source">The source element.</param>
    /// <param name = "copyProtocol">The copy protocol.</param>
    private DelegationConnectionEnd(DelegationConnectionEnd source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DelegationConnectionEnd"/> class.
    /// </summary>
    /// <param name = "swc">The composition type.</param>
    /// <param name = "port">The port.</param>
    public DelegationConnectionEnd(CompositionType swc, PortElement port) : base(swc, port)
    {
    }

    /// <summary>
    /// Called when a target object reference is deleted.
    /// </summary>
    /// <param name = "oRef">The deleted target object reference.</param>
    public void OnTargetDeletion(IObjectReference oRef)
    {
      // Only deletion of the referenced port or composition matters; other references are ignored.
      if ((oRef == this.port) || (oRef == this.softwareComponent))
      {
        // A delegation end cannot exist without its port or composition, so the owning connection
        // is removed with it. This is skipped during synchronization, when this end is already
        // deleted, or when it has no owner.
        if (!SynchronizationManager.IsSyncInProgress && !this.IsDeleted && this.Owner != null)
        {
          this.Owner.Delete();
        }
      }
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // A copy protocol maps originals to copies; returning an already registered copy keeps
      // shared references shared and stops endless recursion on cycles.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      DelegationConnectionEnd theCopiedElement = new DelegationConnectionEnd(this, copyProtocol);
      // The copy constructor alone leaves the instance uninitialized; this completes it the same
      // way the ORM does for loaded objects.
      theCopiedElement.InitializeByORMapper();
      return theCopiedElement;
    }

    /// <summary>
    /// Two ends match for deep update only when both have a delegation port with the same name,
    /// compared ordinally by culture-invariant rules; a missing port on either side, or a source of
    /// another type, is never a match.
    /// </summary>
    internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
    {
      if (this.DelegationPort == null)
      {
        return false;
      }

      DelegationConnectionEnd source = sourceEntity as DelegationConnectionEnd;
      if ((source == null) || source.DelegationPort == null)
      {
        return false;
      }

      return this.DelegationPort.Name.Equals(source.DelegationPort.Name, StringComparison.InvariantCulture);
    }

    /// <summary>
    /// Gets or sets the delegation port.
    /// </summary>
    [UncheckedGetter]
    [PropertyChangedEvent]
    public PortElement DelegationPort
    {
      get 
      { 
        // Getter runs unchecked, so reading never depends on write access.
        return this.GetPort();
      }

      set 
      {
        // Throws through EvaluateResultForException when the check fails; use TrySetDelegationPort
        // to get the result instead.
        var result = this.TrySetDelegationPort(value);
        BaseElement.EvaluateResultForException(result);
      }
    }

    /// <summary>
    /// Checks the requirements for setting the property <see cref="DelegationPort"/> with the given value.
    /// </summary>
    /// <param name = "port">The value to check</param>
    /// <returns>The result of the check</returns>
    public ElementCheckResult CheckSetDelegationPort(PortElement port)
    {
      // Only write access is checked; any port, including null, is accepted.
      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }

    /// <summary>
    /// Checks if the property <see cref="DelegationPort"/> could be set with the given value without exception.
    /// </summary>
    /// <param name = "port">The value to set.</param>
    /// <returns>Result describing problems preventing the set operation.</returns>
    public ElementCheckResult TrySetDelegationPort(PortElement port)
    {
      ElementCheckResult result = this.CheckSetDelegationPort(port);
      if (result) 
      {
        this.SetDelegationPort(port);
      }

      return result;
    }

    /// <summary>
    /// Sets the port.
    /// </summary>
    /// <param name = "value">The value.</param>
    private void SetDelegationPort(PortElement value)
    {
      // The connection's class event handler is detached while the old port is set and attached
      // again after the new one is set, so the handler follows the current port. With a null value
      // it stays detached.
      if (this.port != null)
      {
        Connection connection = this.Owner as Connection;
        if (connection != null)
        {
          connection.RemoveConnectionClassEventHandler();
        }
      }

      // The property name given here is the one reported in the change event, so it must match the
      // public property.
      BaseElement.SetORProperty(
          this.port,
          (newOR) =>
          {
            this.port = newOR;
          },
          value,
          this,
          "DelegationPort",
          0);
      if (this.port != null)
      {
        Connection connection = this.Owner as Connection;
        if (connection != null)
        {
          connection.AddConnectionClassEventHandler();
        }
      }
    }

    /// <summary>
    /// Gets the composition type of the element, that implements this port.
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    public CompositionType CompositionType
    {
      get 
      { 
        // Casts the stored software component to a composition; this throws if the stored
        // component is of another type.
        return (CompositionType)this.GetSoftwareComponent();
      }

      set 
      {
        // Throws through EvaluateResultForException when the check fails; use
        // TrySetCompositionType to get the result instead.
        ElementCheckResult result = this.TrySetCompositionType(value);
        BaseElement.EvaluateResultForException(result);
      }
    }

    /// <summary>
    /// Checks the requirements for setting the property <see cref="CompositionType"/> with the given value.
    /// </summary>
    /// <param name = "value">The value to check</param>
    /// <returns>The result of the check</returns>
    public ElementCheckResult CheckSetCompositionType(NamedEntity value)
    {
      // Only write access is checked; the value itself is not validated.
      var result = this.CheckIsWriteable();
      return result;
    }

    /// <summary>
    /// Tries to set the the property <see cref="CompositionType"/> with the given value.
    /// </summary>
    /// <param name = "component">The value to set</param>
    /// <returns>The result of the checks</returns>
    public ElementCheckResult TrySetCompositionType(CompositionType component)
    {
      ElementCheckResult result = this.CheckSetCompositionType(component);
      if (result)
      {
        this.SetSoftwareComponent(component);
      }

      return result;
    }

    /// <summary>
    /// Sets the software component.
    /// </summary>
    /// <param name = "value">The value.</param>
    private void SetSoftwareComponent(CompositionType value)
    {
      // The property name given here is the one reported in the change event, so it must match the
      // public property.
      BaseElement.SetORProperty(
          this.softwareComponent,
          (newOR) =>
          {
            this.softwareComponent = newOR;
          },
          value,
          this,
          "CompositionType",
          0);
    }

    /// <summary>
    /// See the base element
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // Adds nothing to the base class info; kept as an override so GetDomainClassInfo caches per
      // this type.
      DomainClassInfo classInfo = base.CreateDomainClassInfo();
      return classInfo;
    }

    /// <summary>
    /// See the base element
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // The null check is not locked, so concurrent first calls may each build the info; the last
      // assignment wins.
      if (staticClassInfo == null)
      {
        staticClassInfo = this.CreateDomainClassInfo();
      }

      return staticClassInfo;
    }
  }
}
