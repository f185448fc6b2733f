namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
  using System;
  using System.ComponentModel;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.Simulations.Exceptions;
  using torneTec.SystemDesk.Entities.Simulations.Messages;


  #region Class WaveFormSignal

  /// <summary>
  /// Base signal representing a wave form, i.e. sine, pulse.
  /// </summary>
  [Serializable]
  [Telerik.OpenAccess.PersistentAttribute]
  [DomainClassInfo]
  public sealed class WaveFormSignal : BaseSignal
  {


    #region Fields

    /// <summary>
    /// This is cached lazily by GetDomainClassInfo and shared by all instances. The null check
    /// there has no lock, so concurrent first calls may each build an instance, and the last one
    /// assigned wins.
    /// </summary>
    private static DomainClassInfo staticClassInfo;

    /// <summary>
    /// The defaults give a unit wave: amplitude 1, period 1, no bias and no phase shift. All of
    /// them pass the validity checks.
    /// </summary>
    private ORDouble amplitude = (ORDouble)1d;

    private ORDouble bias = (ORDouble)0d;

    private ORDouble period = (ORDouble)1d;

    private ORDouble phaseShift = (ORDouble)0d;

    #endregion


    #region Construction

    /// <summary>
    /// Factory method that returns an object of this class.
    /// </summary>
    /// <param name="owner"> setting <see cref="BaseElement.Owner"/> property </param>
    public static WaveFormSignal CreateNew(SignalGenerator owner)
    {
      var result = new WaveFormSignal(owner);
      return result;
    }

    /// <summary>
    /// Constructor to create domain objects in C#.
    /// </summary>
    /// <param name="owner"> setting <see cref="BaseElement.Owner"/> property </param>
    private WaveFormSignal(SignalGenerator owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Constructor for object-relational mapper only.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private WaveFormSignal()
    {
    }

    /// <summary>
    /// Constructor for creating a copy of another object.
    /// </summary>
    private WaveFormSignal(WaveFormSignal source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      this.InitializePrimitivesForCopy(source);
    }

    /// <summary>
    /// Creates a copy of this object.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol maps sources to copies, so an element reached twice in one deep copy
      // yields a single copy. This also keeps cyclic references from recursing forever.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      var result = new WaveFormSignal(this, copyProtocol);
      // The copy is created through a private constructor rather than loaded by the mapper, so the
      // mapper-side initialization is run explicitly here.
      result.InitializeByORMapper();
      return result;
    }

    /// <summary>
    /// Copy primitive properties of source object.
    /// </summary>
    private void InitializePrimitivesForCopy(WaveFormSignal source)
    {
      // These fields are copied directly, bypassing the checked setters. No writability check or
      // change notification happens, and values are copied as stored.
      this.amplitude = source.amplitude;
      this.bias = source.bias;
      this.period = source.period;
      this.phaseShift = source.phaseShift;
    }

    #endregion


    #region EntityUpdate

    /// <summary>Overridden. Initializes data on unchecked level.</summary>
    /// <param name="sourceEntity"> Entity to copy from </param>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The "as" cast gives null for any source that is not a WaveFormSignal, and reading source
      // fields would then throw. Callers must pass the same type.
      this.InitializePrimitivesForCopy(sourceEntity as WaveFormSignal);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #endregion


    #region Primitive properties

    /// <summary>Value of the property as primitive value.</summary>
    /// <remarks>Has no side effects.</remarks>
    [PropertyChangedEvent]
    [Category("Debug")]
    [UncheckedGetter]
    public double Amplitude
    {
      get
      {
        var result = (double)this.amplitude;
        return result;
      }

      set
      {
        // Assignment validates first and leaves the field unchanged on failure. The failed result
        // is then turned into an exception, so the property setter throws while TrySetAmplitude
        // only returns the result.
        var checkResult = this.TrySetAmplitude(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>Sets the given non-prechecked value.</summary>
    private void SetAmplitude(double value)
    {
      // If the value does not change, no change notification is sent. Because NaN never compares
      // equal, the check setters must keep NaN out, or a NaN here would be reported as a change on
      // every assignment.
      if (this.Amplitude != value)
      {
        this.amplitude = (ORDouble)value;
        // The notification name must match the property name exactly, because listeners resolve
        // the changed property by this string.
        this.UpdateAfterPrimitiveChange("Amplitude", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>Tries to set the given value without throwing exceptions and without automatic renaming.</summary>
    public ElementCheckResult TrySetAmplitude(double value)
    {
      ElementCheckResult result = this.CheckSetAmplitude(value);
      if (result)
      {
        this.SetAmplitude(value);
      }

      return result;
    }

    /// <summary>Checks whether the given value can be set.</summary>
    public ElementCheckResult CheckSetAmplitude(double value)
    {
      // Validation of the value runs only when the element is writable, so a read-only element
      // reports the writability failure first.
      var result = this.CheckIsWriteable();
      if (result)
      {
        result &= IsAmplitudeValidDouble(value);
      }

      return result;
    }

    /// <summary>Checks whether the value can be assigned to Amplitude.</summary>
    private static ElementCheckResult IsAmplitudeValidDouble(double value)
    {
      // Any finite amplitude passes, including zero and negative values. Only NaN and infinity of
      // either sign are rejected.
      if (double.IsInfinity(value) || double.IsNaN(value))
      {
        return new ElementCheckResult(() => new WaveFormSignalAmplitudeIsInvalidMessage(), () => {return new WaveFormSignalAmplitudeIsInvalidException();});
      }

      return ElementCheckResult.Empty;
    }


    /// <summary>Value of the property as primitive value.</summary>
    /// <remarks>Has no side effects.</remarks>
    [PropertyChangedEvent]
    [Category("Debug")]
    [UncheckedGetter]
    public double Bias
    {
      get
      {
        var result = (double)this.bias;
        return result;
      }

      set
      {
        var checkResult = this.TrySetBias(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>Sets the given non-prechecked value.</summary>
    private void SetBias(double value)
    {
      if (this.Bias != value)
      {
        this.bias = (ORDouble)value;
        this.UpdateAfterPrimitiveChange("Bias", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>Tries to set the given value without throwing exceptions and without automatic renaming.</summary>
    public ElementCheckResult TrySetBias(double value)
    {
      ElementCheckResult result = this.CheckSetBias(value);
      if (result)
      {
        this.SetBias(value);
      }

      return result;
    }

    /// <summary>Checks whether the given value can be set.</summary>
    public ElementCheckResult CheckSetBias(double value)
    {
      var result = this.CheckIsWriteable();
      if (result)
      {
        result &= IsBiasValidDoubleValue(value);
      }

      return result;
    }

    /// <summary>Checks whether the value can be assigned to Bias.</summary>
    private static ElementCheckResult IsBiasValidDoubleValue(double value)
    {
      // Bias has the same rule as Amplitude: any finite value, including negative ones, passes.
      if (double.IsNaN(value) || double.IsInfinity(value))
      {
        return new ElementCheckResult(() => new WaveFormSignalBiasIsInvalidMessage(), () => {return new WaveFormSignalBiasIsInvalidException();});
      }

      return ElementCheckResult.Empty;
    }


    /// <summary>Value of the property as primitive value.</summary>
    /// <remarks>Has no side effects.</remarks>
    [PropertyChangedEvent]
    [Category("Debug")]
    [UncheckedGetter]
    public double Period
    {
      get
      {
        var result = (double)this.period;
        return result;
      }

      set
      {
        var checkResult = this.TrySetPeriod(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>Sets the given non-prechecked value.</summary>
    private void SetPeriod(double value)
    {
      if (this.Period != value)
      {
        this.period = (ORDouble)value;
        this.UpdateAfterPrimitiveChange("Period", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>Tries to set the given value without throwing exceptions and without automatic renaming.</summary>
    public ElementCheckResult TrySetPeriod(double value)
    {
      ElementCheckResult result = this.CheckSetPeriod(value);
      if (result)
      {
        this.SetPeriod(value);
      }

      return result;
    }

    /// <summary>Checks whether the given value can be set.</summary>
    public ElementCheckResult CheckSetPeriod(double value)
    {
      var result = this.CheckIsWriteable();
      if (result)
      {
        result &= IsPeriodValidDoubleValue(value);
      }

      return result;
    }

    /// <summary>Checks whether the value can be assigned to Period.</summary>
    private static ElementCheckResult IsPeriodValidDoubleValue(double value)
    {
      // Zero and negative periods are rejected, so a valid Period is always strictly positive.
      // Negative infinity already fails the "<= 0" test, which is why only positive infinity is
      // checked separately.
      if (value <= 0 || double.IsNaN(value) || double.IsPositiveInfinity(value))
      {
        return new ElementCheckResult(() => new WaveFormSignalPeriodIsInvalidMessage(), () => {return new WaveFormSignalPeriodIsInvalidException();});
      }

      return ElementCheckResult.Empty;
    }


    /// <summary>Value of the property as primitive value.</summary>
    /// <remarks>Has no side effects.</remarks>
    [PropertyChangedEvent]
    [Category("Debug")]
    [UncheckedGetter]
    public double PhaseShift
    {
      get
      {
        var result = (double)this.phaseShift;
        return result;
      }

      set
      {
        var checkResult = this.TrySetPhaseShift(value);
        BaseElement.EvaluateResultForException(checkResult);
      }
    }

    /// <summary>Sets the given non-prechecked value.</summary>
    private void SetPhaseShift(double value)
    {
      if (this.PhaseShift != value)
      {
        this.phaseShift = (ORDouble)value;
        this.UpdateAfterPrimitiveChange("PhaseShift", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>Tries to set the given value without throwing exceptions and without automatic renaming.</summary>
    public ElementCheckResult TrySetPhaseShift(double value)
    {
      ElementCheckResult result = this.CheckSetPhaseShift(value);
      if (result)
      {
        this.SetPhaseShift(value);
      }

      return result;
    }

    /// <summary>Checks whether the given value can be set.</summary>
    public ElementCheckResult CheckSetPhaseShift(double value)
    {
      var result = this.CheckIsWriteable();
      if (result)
      {
        result &= IsPhaseShiftValidDoubleValue(value);
      }

      return result;
    }

    /// <summary>Checks whether the value can be assigned to PhaseShift.</summary>
    private static ElementCheckResult IsPhaseShiftValidDoubleValue(double value)
    {
      // Unlike Period, a phase shift of exactly zero is accepted and only negative values are
      // rejected. Infinity of either sign and NaN are rejected as well.
      if (value < 0 || double.IsInfinity(value) || double.IsNaN(value))
      {
        return new ElementCheckResult(() => new WaveFormSignalPhaseShiftIsInvalidMessage(), () => {return new WaveFormSignalPhaseShiftIsInvalidException();});
      }

      return ElementCheckResult.Empty;
    }

    #endregion


    #region Persistence mapping

#pragma warning disable 1591

    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // The base entries are added first, then this class's four persisted fields. The string
      // names must match the private field names the mapper persists.
      var result = base.CreateDomainClassInfo();
      result.AddPrimitiveScalarFieldInfo<ORDouble>("amplitude", PrimitiveScalarFieldGetter_amplitude, PrimitiveScalarFieldSetter_amplitude);
      result.AddPrimitiveScalarFieldInfo<ORDouble>("bias", PrimitiveScalarFieldGetter_bias, PrimitiveScalarFieldSetter_bias);
      result.AddPrimitiveScalarFieldInfo<ORDouble>("period", PrimitiveScalarFieldGetter_period, PrimitiveScalarFieldSetter_period);
      result.AddPrimitiveScalarFieldInfo<ORDouble>("phaseShift", PrimitiveScalarFieldGetter_phaseShift, PrimitiveScalarFieldSetter_phaseShift);

      return result;
    }

    /// <summary>
    /// These accessors let the mapper read and write the raw fields directly. Validation and change
    /// notification are skipped, so loaded data is not checked against the setter rules.
    /// </summary>
    private static ORDouble PrimitiveScalarFieldGetter_amplitude(IBaseElement item)
    {
      return ((WaveFormSignal)item).amplitude;
    }

    private static void PrimitiveScalarFieldSetter_amplitude(IBaseElement item, ORDouble value)
    {
      ((WaveFormSignal)item).amplitude = value;
    }

    private static ORDouble PrimitiveScalarFieldGetter_bias(IBaseElement item)
    {
      return ((WaveFormSignal)item).bias;
    }

    private static void PrimitiveScalarFieldSetter_bias(IBaseElement item, ORDouble value)
    {
      ((WaveFormSignal)item).bias = value;
    }

    private static ORDouble PrimitiveScalarFieldGetter_period(IBaseElement item)
    {
      return ((WaveFormSignal)item).period;
    }

    private static void PrimitiveScalarFieldSetter_period(IBaseElement item, ORDouble value)
    {
      ((WaveFormSignal)item).period = value;
    }

    private static ORDouble PrimitiveScalarFieldGetter_phaseShift(IBaseElement item)
    {
      return ((WaveFormSignal)item).phaseShift;
    }

    private static void PrimitiveScalarFieldSetter_phaseShift(IBaseElement item, ORDouble value)
    {
      ((WaveFormSignal)item).phaseShift = value;
    }

    /// <summary>
    /// Overridden. Returns the DomainClassInfo object. It is a singleton per class.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }

      return staticClassInfo;
    }

#pragma warning restore 1591

    #endregion
  }

  #endregion WaveFormSignal

}
