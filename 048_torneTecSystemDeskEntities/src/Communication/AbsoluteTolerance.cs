namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
#region Custom using directives
#endregion
/// <summary>
/// Defines an absolute delta.
/// </summary>
/// <remarks>
/// It describes the permitted difference between the lowest and highest impact time of messages if the value is greater than the value specified for the <see cref="TransmissionModeTiming.CyclicTiming">CyclicTiming</see> or the <see cref="TransmissionModeTiming.EventControlledTiming">EventControlledTiming</see> element.
/// </remarks>
[Serializable]
[DomainClassInfo]
[Telerik.OpenAccess.Persistent]
public class AbsoluteTolerance :
    TimeRangeTypeTolerance
{
    #region Fields

    /// <summary>
    /// Holds the class info for this type; it is not read or written by any code in this class.
    /// </summary>
    private static DomainClassInfo staticClassInfo;

    /// <summary>
    /// Starts at zero, so a new tolerance allows no difference until a value is set.
    /// </summary>
    private ORDouble absolute = (ORDouble)0d;
    #endregion

    #region  static Constructor
    // OpenAccess.PersistableScan
    #endregion

    #region ObjectScope constructor

    /// <exclude />
    [Obsolete("Only ORM purposes")]
    protected AbsoluteTolerance()
    {}

    /// <exclude />
    public AbsoluteTolerance(TimeRangeType owner)
        : base(owner)
    {}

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
    /// of the type <see cref="AbsoluteTolerance"/> results from it.
    /// That means after the copy constructor has finished   no internal values are shared.
    /// In the finally constructed element, the  <see cref="IBaseElement.IsInitialized"/> is given true.
    /// </para>
    /// <b>Warning<br </b>No checks are made on the source element being valid data which means that
    /// the copied element may contain invalid data.
    /// </remarks>
    /// <param name="source">Source element of the <see cref="AbsoluteTolerance"/> type
    /// which is copied in the constructed element.</param>
    /// <param name="copyProtocol">Is used to identify children and references during
    /// copy constructor invocations that are unknown by the element but must be taken over.
    /// </param>
    ///
    /// <exclude />
    protected AbsoluteTolerance(AbsoluteTolerance source, ICopyProtocol copyProtocol) : base (source, copyProtocol)
     {
        //////////////////////////////////////////////////////////////////////////////////
        // 1) Copy primitive properties
        //////////////////////////////////////////////////////////////////////////////////
        this.InitializePrimitivesForCopy(source);
    }
    #endregion
    #endregion

    #region BaseElement overrides

    #region Static Methods

    #endregion

    #region Fields start with 'OptActive'(optional state "Active") and 'ValIs...'(valid-states)

    #endregion

    #region Properties

    [UncheckedGetter]
    [PropertyChangedEvent]
    [Category("Debug")]
    [Telerik.OpenAccess.FieldAlias("absolute")]
    public double Absolute
    {
        get { return (double)this.absolute; }
        set
        {
            // The write goes through the same check as TrySetAbsolute, so a rejected value raises
            // an exception here instead of being ignored.
            var __res = this.TrySetAbsolute(value);
            BaseElement.EvaluateResultForException(__res);
        }
    }

    private void SetAbsolute(double value)
    {
        // Setting the value it already holds does nothing and raises no change notification.
        if (this.absolute != value)
        {
             this.absolute = value;
             // The change is reported without updating the synchronization counter.
             this.UpdateAfterPrimitiveChange("Absolute", SynchronizationRelevanceKind.DontUpdateCounter);
        }
    }

    /// <summary>
    /// Use this instead of the setter to get the check result back rather than an exception; the
    /// field changes only when the result is true.
    /// </summary>
    public ElementCheckResult TrySetAbsolute(double value)
    {
        ElementCheckResult __currentRes = this.CheckSetAbsolute(value);
        if (__currentRes)
        {
            this.SetAbsolute(value);
        }

        return __currentRes;
    }

    public ElementCheckResult CheckSetAbsolute(double value)
    {
        // Writability is checked first; the value check is combined with it through the &&
        // operator.
        ElementCheckResult __result = this.CheckIsWriteable();

        __result = __result && this.IsAbsoluteValid(value);

        return __result;
    }
    private ElementCheckResult IsAbsoluteValid(double value)
     {
        // Every value passes this check, including negative numbers, zero and NaN.
        return ElementCheckResult.Empty;
    }
    #endregion

    #region Method: DeepCopy

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
        // A source that was already copied in this copy run returns its existing copy, so an
        // element reached twice gets a single copy.
        if (copyProtocol.Contains(this))
        {
            return (copyProtocol[this]);
        }

        var ele = new AbsoluteTolerance(this, copyProtocol);
        // Runs after the copy constructor, so the copy is fully built before this initialization.
        ele.InitializeByORMapper();
        return ele;
    }
    #endregion

    #region Methods to initialize this element's element or list of elements

    private void InitializePrimitivesForCopy(AbsoluteTolerance source)
    {
        // Writes the field directly, so there is no writability check and no change notification.
        this.absolute = source.absolute;
    }
    #endregion

    #region Method: ShallowEntityUpdate

    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
        // Throws InvalidCastException if sourceEntity is not an AbsoluteTolerance; this type's
        // field is copied before the base class update.
        this.InitializePrimitivesForCopy((AbsoluteTolerance)sourceEntity);
        base.ShallowEntityUpdate(sourceEntity);
    }
    #endregion

    #region Method: CreateDomainClassInfo

    protected override DomainClassInfo CreateDomainClassInfo()
    {
        var info = base.CreateDomainClassInfo();

        //////////////////////////////////////////////////////////////////////////////////
        // 4) Add property descriptors
        //////////////////////////////////////////////////////////////////////////////////
        info.AddPrimitiveScalarFieldInfo<ORDouble>("absolute",
            PrimitiveScalarFieldGetter_absolute,
            PrimitiveScalarFieldSetter_absolute);

        return info;
    }

    /// <summary>
    /// These accessors read and write the field directly, with no writability check and no
    /// notification.
    /// </summary>
    private static ORDouble PrimitiveScalarFieldGetter_absolute(IBaseElement item)
    {
        return ((AbsoluteTolerance)item).absolute;
    }

    private static void PrimitiveScalarFieldSetter_absolute(IBaseElement item, ORDouble value)
    {
       ((AbsoluteTolerance)item).absolute = value;
    }
    #endregion

    #endregion
}
}
