namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
#region Custom using directives
#endregion
/// <summary>
/// Defines the worst-case timing, that is, it describes the minimum time between two message transmissions.<para/>
///
/// When configuring CAN clusters, it is important to know that values for jitter are subordinated to values for
/// delta according to the schematic layout of the timing parameters. This is done to prevent a message timing
/// from fluctuating to such an extent that it lies outside of the permitted minimum    and maximum    duration
/// range. Therefore the CAN interface controls only the delta
/// values of the transmission properties of the SystemDesk model when the ECU image calculation is performed.
/// </summary>
[Serializable]
[DomainClassInfo]
[Telerik.OpenAccess.Persistent]
public class TransmissionModeTiming :
   BaseElement
  {
    #region Fields


    // OpenAccess.OwnedPersistentElementField
    [OwnedEntitiesAttribute]
    private CyclicTiming cyclicTiming;
    // OpenAccess.OwnedPersistentElementField
    [OwnedEntitiesAttribute]
    private EventControlledTiming eventControlledTiming;

    private static DomainClassInfo staticClassInfo;
    #endregion

    #region  static Constructor
    // OpenAccess.PersistableScan
    #endregion

    #region ObjectScope constructor

    /// <exclude />
    [Obsolete("Only for ORM purposes")]
    private TransmissionModeTiming()
    {
    }

    /// <exclude />
    public TransmissionModeTiming(TransmissionModeDeclaration owner)
        : base( owner)
        {
        }

    #region copy constructor

    /// <summary>
    /// Copy constructor used for copy purpose.
    /// </summary>
    /// <remarks>
    ///  <para>
    /// A copy constructor is a constructor which copies the elements contents from the source
    /// It works like a normal constructor, except for the fact that the parameter that the
    /// constructor copies of the source element in the destination element.
    /// These values are copied in such a way that a second and independent element
    /// of the type <see cref="TransmissionModeTiming"/> results from it.
    /// That means after the copy constructor has finished   no internal values are shared.
    /// In the finally constructed element, the  <see cref="IBaseElement.IsInitialized"/> is given true.
    /// </para>
    /// <b>Warning<br </b>No checks are made on the source element being valid data which means that
    /// the copied element may contain invalid data.
    /// </remarks>
    /// <param name="source">Source element of the <see cref="TransmissionModeTiming"/> type
    /// which is copied in the constructed element.</param>
    /// <param name="copyProtocol">Is used to identify children and references during
    /// copy constructor invocations that are unknown by the element but must be taken over.
    /// </param>
    ///
    /// <exclude />
    private TransmissionModeTiming(TransmissionModeTiming source, ICopyProtocol copyProtocol) : base (source, copyProtocol)
    {

        //////////////////////////////////////////////////////////////////////////////////
        // 2) Construct contained children
        //////////////////////////////////////////////////////////////////////////////////
        if (source.cyclicTiming != null)
        {
            // Children are copied through DeepCopy with the same copy protocol, so a child already
            // copied in this run is reused and not copied twice.
            this.cyclicTiming = source.cyclicTiming.DeepCopy(copyProtocol) as CyclicTiming ;
        }
        else
        {
            // A missing child stays missing in the copy, so the copy has the same shape as the
            // source.
            this.cyclicTiming = null;
        }
        if (source.eventControlledTiming != null)
        {
            this.eventControlledTiming = source.eventControlledTiming.DeepCopy(copyProtocol) as EventControlledTiming ;
        }
        else
        {
            this.eventControlledTiming = null;
        }

        // completes AddChild/RemoveChild functionality
        this.UpdateOwnerAfterCopy(this.cyclicTiming);
        // The copied children still need this element set as their owner; the copy constructor
        // does not go through the property setters, which would do this.
        this.UpdateOwnerAfterCopy(this.eventControlledTiming);

    }
    #endregion
    #endregion

    #region BaseElement overrides

    /// <summary>
    /// Deleting an owned child clears its property through the public setter, so the writability
    /// check and change notification apply. If the element is not writable, the setter throws
    /// instead of returning false.
    /// </summary>
    protected override bool DeletePropertyChild(BaseElement child)
    {
        // Children are matched by reference; a child that is neither timing is passed to the base
        // class.
        if (child == this.cyclicTiming)
        {
            this.CyclicTiming = null;
            return true;
        }
        if (child == this.eventControlledTiming)
        {
            this.EventControlledTiming = null;
            return true;
        }
        return base.DeletePropertyChild(child);
    }
    #region Static Methods

    #endregion

    #region Fields start with 'OptActive'(optional state "Active") and 'ValIs...'(valid-states)

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the parameterization of cyclic transmission of the (basic) CAN message.
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    [Category("Debug")]
    [Telerik.OpenAccess.FieldAlias("cyclicTiming")]
    public CyclicTiming CyclicTiming
    {
        get
        {
            return this.cyclicTiming;
        }
        set
        {
            // A failed check raises an exception here; call TrySetCyclicTiming to get the result
            // back instead.
            var ____ = this.TrySetCyclicTiming(value);
            BaseElement.EvaluateResultForException(____);
        }
    }

    private void SetCyclicTiming(CyclicTiming value)
    {
        // The timings are compared by reference, so assigning the same instance again does nothing
        // and raises no notification.
        if (!object.ReferenceEquals(this.cyclicTiming , value))
        {
            var oldValue = this.cyclicTiming;
            this.cyclicTiming = value;
            // The old and new values are both passed on, so the change handling can act on the
            // child that was removed and the one that was added.
            this.UpdateAfterPropertyChange(oldValue, value, "CyclicTiming");
        }
    }

    public ElementCheckResult TrySetCyclicTiming(CyclicTiming value)
    {
        ElementCheckResult currentRes = this.CheckSetCyclicTiming(value);
        if (currentRes)
        {
            this.SetCyclicTiming(value);
        }
        return currentRes;
    }

    /// <summary>
    /// Only writability is checked. Null is accepted and clears the cyclic timing.
    /// </summary>
    public ElementCheckResult CheckSetCyclicTiming(CyclicTiming value)
    {
        var check = this.CheckIsWriteable();
        return check;
    }

    /// <summary>
    /// Gets or sets the parameterization of the transmission of the (basic) CAN message triggered by its contents.
    /// </summary>
    [UncheckedGetter]
    [Category("Debug")]
    [PropertyChangedEvent]
    [Telerik.OpenAccess.FieldAlias("eventControlledTiming")]
    public EventControlledTiming EventControlledTiming
    {
        get
        {
            return this.eventControlledTiming;
        }
        set
        {
            var ____ = this.TrySetEventControlledTiming(value);
            BaseElement.EvaluateResultForException(____);
        }
    }

    private void SetEventControlledTiming(EventControlledTiming value)
    {
        // The timings are compared by reference, so assigning the same instance again does nothing
        // and raises no notification.
        if (!object.ReferenceEquals(this.eventControlledTiming , value))
        {
            var oldValue = this.eventControlledTiming;
            this.eventControlledTiming = value;
            this.UpdateAfterPropertyChange(oldValue, value, "EventControlledTiming");
        }
    }

    public ElementCheckResult TrySetEventControlledTiming(EventControlledTiming value)
    {
        ElementCheckResult currentRes = this.CheckSetEventControlledTiming(value);
        if (currentRes)
        {
            this.SetEventControlledTiming(value);
        }
        return currentRes;
    }

    /// <summary>
    /// Only writability is checked. Null is accepted and clears the event-triggered timing.
    /// </summary>
    public ElementCheckResult CheckSetEventControlledTiming(EventControlledTiming value)
    {
        var check = this.CheckIsWriteable();
        return check;
    }
    #endregion

    #region Method: DeepCopy

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
        // An element already copied in this copy run returns its existing copy, so shared
        // references keep pointing to one copy.
        if (copyProtocol.Contains(this))
        {
            return (copyProtocol[this]);
        }

        var ele = new TransmissionModeTiming(this, copyProtocol);
        ele.InitializeByORMapper();
        return ele;
    }

    #endregion


    #region Method: CreateDomainClassInfo

    protected override DomainClassInfo CreateDomainClassInfo()
    {
        var info = base.CreateDomainClassInfo();

        //////////////////////////////////////////////////////////////////////////////////
        // 4) Add property descriptors
        //////////////////////////////////////////////////////////////////////////////////
        info.AddElementScalarFieldInfo<CyclicTiming>("cyclicTiming",
            ElementScalarFieldGetter_cyclicTiming,
            ElementScalarFieldSetter_cyclicTiming,
            BaseElement.OwnedEntitiesAttribute.ID);
        // Both timings are registered as owned children, like the fields marked
        // OwnedEntitiesAttribute.
        info.AddElementScalarFieldInfo<EventControlledTiming>("eventControlledTiming",
            ElementScalarFieldGetter_eventControlledTiming,
            ElementScalarFieldSetter_eventControlledTiming,
            BaseElement.OwnedEntitiesAttribute.ID);

        return info;
    }

    /// <summary>
    /// These static accessors change the fields directly, with no writability check, no owner
    /// update and no notification.
    /// </summary>
    private static CyclicTiming ElementScalarFieldGetter_cyclicTiming(IBaseElement item)
    {
        return ((TransmissionModeTiming)item).cyclicTiming;

    }

    private static void ElementScalarFieldSetter_cyclicTiming(IBaseElement item, CyclicTiming value)
    {
        ((TransmissionModeTiming)item).cyclicTiming = value;
    }

    private static EventControlledTiming ElementScalarFieldGetter_eventControlledTiming(IBaseElement item)
    {
        return ((TransmissionModeTiming)item).eventControlledTiming;

    }

    private static void ElementScalarFieldSetter_eventControlledTiming(IBaseElement item, EventControlledTiming value)
    {
        ((TransmissionModeTiming)item).eventControlledTiming = value;
    }
    #endregion


    #endregion
}
}
