namespace torneTec.SystemDesk.Entities.Communication
{
  using System;
  using System.ComponentModel;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using Telerik.OpenAccess;

  /// <summary>
  /// EventControlledTiming Entity Type
  /// The EventControlledTiming class contains timing information for periodic or event driven, or mixed transmission of a message or a signal.
  /// <p></p>
  /// The timing information represents the behavior of the data transmission.<br />
  /// In order to represent this behavior, the information about the time when the first data transmission of a message/signal starts should be set. <br />
  ///  After this, there are two options to proceed, define a periodic transmission or event driven transmission.<br />
  /// <br />
  ///  In presence of the attribute RepetitionPeriod, the information provided specifies periodic or mixed transmission.<br />
  ///  This situation is represented in the TimeRangeType value assigned to RepetitionPeriod.<br />
  ///  RepetitionPeriod has no default value.<br />
  ///  If a RepetitionPeriod value is given explicitly the information is interpreted as containing periodic or mixed transmissions depending on the NumberOfRepetitions value, otherwise the information about the toc2:Event controlled timing is available.<br />
  /// In case of periodic transmissions attribute NumberOfRepetitions has no effect. <br />
  /// It has  effect when the attribute RepetitionPeriod has no value (i.e. the information about the timing is about event controlled transmission).
  /// </summary>
  [Serializable]
  [DomainClassInfo]
  [Persistent]
  public class EventControlledTiming : BaseElement
  {
    private int numberOfRepetitions;

    /// <summary>
    /// This instance owns the period element, which is why copying and deleting treat it as a
    /// child.
    /// </summary>
    [OwnedEntities]
    private TimeRangeType repetitionPeriod;

    /// <summary>
    /// Parameter-less constructor (denied for instantiation by user)
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private EventControlledTiming()
    {
    }

    /// <summary>
    /// Constructor initializing the owner
    /// </summary>
    /// <param name="owner">The TransmissionModeTiming which owns this instance</param>
    public EventControlledTiming(TransmissionModeTiming owner)
        : base(owner)
    {
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Constructor initializing the owner
    /// </summary>
    /// <param name="owner">The ISignalTriggeringValue which owns this instance</param>
    public EventControlledTiming(ISignalTriggeringValue owner)
        : base((BaseElement)owner)
    {
      this.InitializeByConstructor();
    }

    /// <summary>
    /// Copy Constructor used by internal copy mechanisms to create a copy of this entity
    /// </summary>
    /// <param name="source">This instance</param>
    /// <param name="copyProtocol">dictionary of already copied elements</param>
    protected EventControlledTiming(EventControlledTiming source, ICopyProtocol copyProtocol)
        : base(source, copyProtocol)
    {
      // The period is deep-copied through the same protocol so that the copy owns its own
      // TimeRangeType. A null source period stays null.
      if (source.repetitionPeriod != null)
        this.repetitionPeriod = source.repetitionPeriod.DeepCopy(copyProtocol) as torneTec.SystemDesk.Entities.Communication.TimeRangeType;
      else
        this.repetitionPeriod = null;

      this.InitializePrimitivesForCopy(source);
      // This comes after the deep copy because the copied period must be set before its owner can
      // be updated to point at this instance.
      this.UpdateOwnerAfterCopy(this.repetitionPeriod);
    }

    /// <summary>
    /// Initialize owned entities
    /// </summary>
    private void Initialize()
    {
      // Every instance built through a public constructor starts with its own owned period, so
      // RepetitionPeriod is not null after construction.
      this.repetitionPeriod = new TimeRangeType(this);
    }

    /// <summary>
    /// Initialization called in Constructor
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
    }

    /// <inheritdoc/>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Reference comparison is used here so that only this exact owned instance is detached. An
      // equal but distinct TimeRangeType falls through to the base class.
      if ((object)child == (object)this.repetitionPeriod)
      {
        // Removing the owned period leaves the field null, which is the state with no period that
        // the class summary describes.
        this.repetitionPeriod = null;
        return true;
      }
      return base.DeletePropertyChild(child);
    }

    #region Entity properties

    /// <summary>
    /// Gets the time information for the periodic or mixed transmission of a message or a signal. 
    /// </summary>
    /// <value>
    /// time information for the periodic or mixed transmission of a message or a signal. 
    /// </value>
    [PropertyChangedEvent]
    [UncheckedGetter]
    [System.ComponentModel.Category("Debug")]
    [FieldAlias("repetitionPeriod")]
    public torneTec.SystemDesk.Entities.Communication.TimeRangeType RepetitionPeriod
    {
      get { return this.repetitionPeriod; }
      set
      {
        ElementCheckResult result = this.TrySetRepetitionPeriod(value);
        // The property setter turns a failed check into an exception, while TrySet reports it
        // through the returned result instead.
        EvaluateResultForException(result);
      }
    }

    private void SetRepetitionPeriod(TimeRangeType value)
    {
      // Assigning the same instance again does nothing, so no change notification fires. The old
      // value is captured first so UpdateAfterPropertyChange can handle both the old and the new
      // element.
      if ((object)this.repetitionPeriod != (object)value)
      {
        BaseElement oldValue = this.repetitionPeriod;
        this.repetitionPeriod = value;
        UpdateAfterPropertyChange(oldValue, value, "RepetitionPeriod");
      }
    }

    /// <summary>
    /// Assigns the given value and evaluates the result.
    /// </summary>
    /// <param name="value">the new value to assign</param>
    /// <returns><see cref="ElementCheckResult">Result of check</see></returns>
    public ElementCheckResult TrySetRepetitionPeriod(TimeRangeType value)
    {
      ElementCheckResult result = this.CheckSetRepetitionPeriod(value);
      // The value is assigned only when the check passes. The result is returned either way so
      // callers can inspect the failure without an exception.
      if ((bool)result)
        this.SetRepetitionPeriod(value);
      return result;
    }

    /// <summary>
    /// Check the value for set operation. This method ensures no exception on assignment.
    /// </summary>
    /// <param name="value">Value to set</param>
    /// <returns><see cref="ElementCheckResult">Result of check</see></returns>
    public ElementCheckResult CheckSetRepetitionPeriod(TimeRangeType value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      // A TimeRangeType period can never be set to null through this check, even though
      // DeletePropertyChild can still clear the field directly.
      result = result && this.IsTimeRangeTypeNull(value);
      return result;
    }

    /// <summary>
    /// Check the value for set operation. This method ensures no exception on assignment.
    /// </summary>
    /// <param name="value">Value to set</param>
    /// <returns><see cref="ElementCheckResult">Result of check</see></returns>
    public ElementCheckResult CheckSetRepetitionPeriod(double value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      // This overload checks a raw double for the period, so it only rejects negatives. For
      // example, 0.0 passes and -0.5 fails.
      result = result && ElementCheckResultHelper.IsValueNotNegative<double>(value);
      return result;
    }

    private ElementCheckResult IsTimeRangeTypeNull(TimeRangeType value)
    {
      if (value == null)
      {
        return new ElementCheckResult(() => new PropertyCannotBeSetToNullMessage("RepetitionPeriod"), () => new PropertyCannotBeSetToNullException(new PropertyCannotBeSetToNullMessage("RepetitionPeriod")));
      }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Returns the number of times a message or signal shall be repeated.
    /// </summary>
    /// <value>Repetition value of type int.</value>
    [PropertyChangedEvent]
    [System.ComponentModel.Category("Debug")]
    [UncheckedGetter]
    [FieldAlias("numberOfRepetitions")]
    public int NumberOfRepetitions
    {
      get { return this.numberOfRepetitions; }
      set
      {
        ElementCheckResult result = this.TrySetNumberOfRepetitions(value);
        EvaluateResultForException(result);
      }
    }

    private void SetNumberOfRepetitions(int value)
    {
      if (this.numberOfRepetitions != value)
      {
        this.numberOfRepetitions = value;
        // A change in the count is reported without updating the synchronization counter.
        UpdateAfterPrimitiveChange("NumberOfRepetitions", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Assigns the given value and evaluates the result.
    /// </summary>
    /// <param name="value">the new value to assign</param>
    /// <returns><see cref="ElementCheckResult">Result of check</see></returns>
    public ElementCheckResult TrySetNumberOfRepetitions(int value)
    {
      ElementCheckResult result = this.CheckSetNumberOfRepetitions(value);
      if ((bool)result)
        this.SetNumberOfRepetitions(value);
      return result;
    }

    /// <summary>
    /// Check the value for set operation. This method ensures no exception on assignment.
    /// </summary>
    /// <param name="value">Value to set</param>
    /// <returns><see cref="ElementCheckResult">Result of check</see></returns>
    public ElementCheckResult CheckSetNumberOfRepetitions(int value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      // Zero repetitions is allowed and any negative count is rejected. The count is not checked
      // against RepetitionPeriod.
      result = result && ElementCheckResultHelper.IsValueNotNegative<int>(value);
      return result;
    }

    #endregion Entity properties

    /// <inheritdoc />
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // A source that already appears in the copy protocol returns its existing copy, so shared or
      // cyclic references map to a single copy and never recurse without end.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];

      // The copy constructor runs before InitializeByORMapper, so the copy's field values are
      // already in place when the ORM-side initialisation runs.
      EventControlledTiming result = new EventControlledTiming(this, copyProtocol);
      result.InitializeByORMapper();
      return result;
    }

    private void InitializePrimitivesForCopy(EventControlledTiming source)
    {
      this.numberOfRepetitions = source.numberOfRepetitions;
    }

    /// <inheritdoc />
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // Only the primitive count is copied here. The owned period is left as it is.
      this.InitializePrimitivesForCopy((EventControlledTiming)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <inheritdoc />
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo result = base.CreateDomainClassInfo();

      // The field names registered here must match the private fields and the FieldAlias values,
      // because persistence reads and writes the fields directly and skips the setter checks.
      result.AddPrimitiveScalarFieldInfo<int>(
              "numberOfRepetitions",
              item => ((EventControlledTiming)item).numberOfRepetitions,
              (item, value) => ((EventControlledTiming)item).numberOfRepetitions = value);
      // The period is registered with OwnedEntitiesAttribute.ID so that it is handled as an owned
      // child, matching the attribute on the field.
      result.AddElementScalarFieldInfo<torneTec.SystemDesk.Entities.Communication.TimeRangeType>(
          "repetitionPeriod",
          item => ((EventControlledTiming)item).repetitionPeriod,
          (item, value) => ((EventControlledTiming)item).repetitionPeriod = value,
          OwnedEntitiesAttribute.ID);
      return result;
    }
  }
}
