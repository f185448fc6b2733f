/*
 * Models a persisted step signal owned by a SignalGenerator, holding three doubles: a first value,
 * a last value and a step time. Each property setter goes through TrySet, which runs CheckSet
 * (writeability first, then a range rule) and, only on success, calls the private Set. Set writes
 * through a static OpenAccess accessor and raises a change update only when the value differs. The
 * lower half maps the three fields to the OpenAccess runtime: accessors that consult the state
 * manager, slot dispatch by index offset from the inherited field count, and one-time type
 * registration. DeepCopy and ShallowEntityUpdate both reuse InitializePrimitivesForCopy.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
  /// <summary>
  /// Sealed persistent entity; its three primitive fields sit after every field BaseSignal manages,
  /// so each slot index here is an offset added to OpenAccessEnhancedInheritedFieldCount.
  /// </summary>
  [Serializable]
  [DomainClassInfoAttribute]
  [Telerik.OpenAccess.Persistent]
  public sealed class StepSignal : BaseSignal
  {
    #region constructor
    /// <summary>
	/// Factory method to create Entity StepSignal
    /// </summary>
    public new static StepSignal CreateNew(SignalGenerator owner)
    {
      // The new signal is attached to the given owner through the base constructor, and its fields
      // keep their initializers: 0 for both values and 0.01 for the step time.
      return new StepSignal(owner);
    }
    /// <summary> 
    /// Constructor used by ORMapper
    /// </summary>
    [Obsolete("Only ORM purposes")]
    StepSignal()
    { 
    }

    /// <summary> 
    /// Standard constructor.
    /// </summary>
    StepSignal(SignalGenerator owner) : base(owner) 
    { 
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    StepSignal(StepSignal source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
      // The base copy constructor runs first and receives the copy protocol; the three doubles are
      // then read from the source through the OpenAccess getters rather than by direct field
      // access, so values the source has not loaded yet are fetched before they are copied.
      this.InitializePrimitivesForCopy(source);
    }
    #endregion

    #region Copy/ShallowUpdate

    /// <summary>
    /// Returns the existing copy when the protocol already holds one for this instance. This keeps
    /// a shared or cyclic reference from producing two copies of the same signal within one copy
    /// run.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The lookup must come before construction; otherwise a signal reached twice during one copy
      // would be duplicated.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];
      StepSignal retVal = new StepSignal(this, copyProtocol);
      // The copy is built with the copy constructor rather than the ORM path, so the ORM
      // initialization is run explicitly once construction is done.
      retVal.InitializeByORMapper();
      return retVal;
    }

    /// <summary>
    /// Copies the three primitives by reading each one through the source's getter and writing it
    /// through this instance's setter. The accessors, not the fields, are used so that the state
    /// manager sees the reads and the writes. No validation or change update runs here, unlike the
    /// public property setters.
    /// </summary>
    void InitializePrimitivesForCopy(StepSignal source)
    {
      OpenAccessEnhancedSetfirstValue(this, OpenAccessEnhancedGetfirstValue(source));
      OpenAccessEnhancedSetlastValue(this, OpenAccessEnhancedGetlastValue(source));
      OpenAccessEnhancedSetstepTime(this, OpenAccessEnhancedGetstepTime(source));
    }

    /// <summary>
    /// Primitives are copied before the base update runs. The source is cast with "as", so it is
    /// expected to be a StepSignal.
    /// </summary>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      InitializePrimitivesForCopy(sourceEntity as StepSignal);
      base.ShallowEntityUpdate (sourceEntity);
    }

    #endregion

    #region attributes

    #region FirstValue
    /// <summary>
    /// This property shows the First value of the step signal.    .
    /// </summary>
    [UncheckedGetter]
    [PropertyChangedEvent]
    [Category("Debug")]
    public double FirstValue
    {
      // No validation on read; the value comes from the OpenAccess getter, which may load it from
      // the state manager first.
      get{
        return (double)OpenAccessEnhancedGetfirstValue(this);
      }
      set{
        // The setter cannot return a result, so the check result goes to
        // BaseElement.EvaluateResultForException; call TrySetFirstValue instead to receive the
        // result directly.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = TrySetFirstValue(value);
                BaseElement.EvaluateResultForException(result);
       }
    }
    /// <summary>
    /// Skips both the write and the change update when the stored value already equals the new one,
    /// so setting the same number twice raises no second update.
    /// </summary>
    private void SetFirstValue(double value)
    {
      // The comparison is between ORDouble values: the new double is cast to ORDouble first, and
      // the stored value is read through the getter so an unloaded field is fetched before
      // comparing.
      if(OpenAccessEnhancedGetfirstValue(this) != (ORDouble)value) {
        OpenAccessEnhancedSetfirstValue(this, (ORDouble)value);
        // Reports the change under the property name "FirstValue", with DontUpdateCounter as its
        // synchronization relevance.
        this.UpdateAfterPrimitiveChange("FirstValue",SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    /// <summary>
    /// Tries to set the FirstValue property to a certain value.
    /// </summary>
    /// <param name="value">The value (as a parameter of type <see cref="double"/>), to which the FirstValue property should be set</param>
    /// <returns>An ElementCheckResult object which contains information about if the check was valid and, if not, some additional information on errors.</returns>
    public ElementCheckResult TrySetFirstValue(double value)
    {
      // The result doubles as a condition: it is tested directly in the if below and then returned
      // unchanged, so the caller sees the same result that decided whether the write happened.
      ElementCheckResult evalResult = CheckSetFirstValue(value);
      if(evalResult){
        this.SetFirstValue(value);
      }
      return evalResult;
    }

    /// <summary>
    /// Checks if the FirstValue property could be set to a certain value.
    /// </summary>
    /// <param name="value">The value (as a parameter of type <see cref="double"/>), for which should be checked if the FirstValue property could be set to it</param>
    /// <returns>An ElementCheckResult object which contains information if the check was valid and, if not, some additional information on errors.</returns>
    public ElementCheckResult CheckSetFirstValue(double value)
    {
      // Writeability is checked first; the value rule is evaluated only when that passes. When it
      // fails, Empty is combined in instead, so the failure result stands unchanged.
      ElementCheckResult evalState = CheckIsWriteable ();
      // Example: on a writeable signal with value NaN, evalState starts as passing,
      // IsFirstValueValidDoubleValue returns the invalid result, and the combined result fails.
      evalState &= (evalState) ? (IsFirstValueValidDoubleValue (value)) : ElementCheckResult.Empty;
      return evalState;
    }

    /// <summary>
    /// Accepts any finite double, including negatives and zero; NaN, +Infinity and -Infinity are
    /// rejected. The message and exception are built by factory lambdas, so no message or exception
    /// object is created unless a lambda is invoked.
    /// </summary>
    static ElementCheckResult IsFirstValueValidDoubleValue(double value){
      if(Double.IsNaN(value) ||Double.IsInfinity(value))
      return new ElementCheckResult(
            () => { return new StepSignalStartTimeIsInvalidMessage(); },
            () => { return new StepSignalStartTimeIsInvalidException(); }
      );
        // Empty is the neutral result that a passing check returns.
        return ElementCheckResult.Empty;
    }

    #endregion //end of FirstValue
    #region LastValue
    /// <summary>
    /// This property shows the final value of the step signal.
    /// </summary>
    [Category("Debug")]
    [UncheckedGetter]
    [PropertyChangedEvent]
    public double LastValue
    {
      get{
        // Read path mirrors FirstValue: no check, the value comes straight from the OpenAccess
        // getter.
        return (double)OpenAccessEnhancedGetlastValue(this);
      }
      set{
        // As with FirstValue, the setter routes the check result to EvaluateResultForException;
        // TrySetLastValue returns it instead.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = TrySetLastValue(value);
                BaseElement.EvaluateResultForException(result);
       }
    }
    private void SetLastValue(double value)
    {
      // A write and its change update happen only when the ORDouble-cast value differs from the
      // stored one.
      if(OpenAccessEnhancedGetlastValue(this) != (ORDouble)value) {
        OpenAccessEnhancedSetlastValue(this, (ORDouble)value);
        // Reports the change under the property name "LastValue", with DontUpdateCounter as its
        // synchronization relevance.
        this.UpdateAfterPrimitiveChange("LastValue",SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    /// <summary>
    /// Tries to set the LastValue property to a certain value.
    /// </summary>
    /// <param name="value">The value (as a parameter of type <see cref="double"/>), to which the LastValue property should be set</param>
    /// <returns>An ElementCheckResult object which contains information about if the check was valid and, if not, some additional information on errors.</returns>
    public ElementCheckResult TrySetLastValue(double value)
    {
      // The same result both gates SetLastValue and is returned to the caller.
      ElementCheckResult evalResult = CheckSetLastValue(value);
      if(evalResult){
        this.SetLastValue(value);
      }
      return evalResult;
    }

    /// <summary>
    /// Checks if the LastValue property could be set to a certain value.
    /// </summary>
    /// <param name="value">The value (as a parameter of type <see cref="double"/>), for which should be checked if the LastValue property could be set to it</param>
    /// <returns>An ElementCheckResult object which contains information if the check was valid and, if not, some additional information on errors.</returns>
    public ElementCheckResult CheckSetLastValue(double value)
    {
      // As for FirstValue, the range rule runs only on a writeable signal; otherwise the
      // writeability failure is returned as is.
      ElementCheckResult evalState = CheckIsWriteable ();
      evalState &= (evalState) ? (IsLastValueValidDoubleValue (value)) : ElementCheckResult.Empty;
      return evalState;
    }

    /// <summary>
    /// Same rule as the first value: NaN and both infinities fail, every finite double passes.
    /// </summary>
    static ElementCheckResult IsLastValueValidDoubleValue(double value){
      if(Double.IsNaN(value) ||Double.IsInfinity(value))
      return new ElementCheckResult(
            () => { return new StepSignalStopTimeIsInvalidMessage(); },
            () => { return new StepSignalStopTimeIsInvalidException(); }
      );
        return ElementCheckResult.Empty;
    }

    #endregion //end of LastValue
    #region StepTime
    /// <summary>
    /// This property shows the step time - A step signal starts at the start time and jumps exactly at Ts to the final value of the step signal.    .
    /// </summary>
    [Category("Debug")]
    [PropertyChangedEvent]
    [UncheckedGetter]
    public double StepTime
    {
      get{
        // Read path mirrors the other two properties and runs no check.
        return (double)OpenAccessEnhancedGetstepTime(this);
      }
      set{
        // The check result goes to EvaluateResultForException; TrySetStepTime returns it instead.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = TrySetStepTime(value);
                BaseElement.EvaluateResultForException(result);
       }
    }
    /// <summary>
    /// Unlike the other two setters, this comparison uses the StepTime property, which is a plain
    /// double, against the new double before writing.
    /// </summary>
    private void SetStepTime(double value)
    {
      // Equal values cause neither the write nor a change update.
      if(StepTime != value) {
        OpenAccessEnhancedSetstepTime(this, (ORDouble)value);
        // Reports the change under the property name "StepTime", with DontUpdateCounter as its
        // synchronization relevance.
        this.UpdateAfterPrimitiveChange("StepTime",SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    /// <summary>
    /// Tries to set the StepTime property to a certain value.
    /// </summary>
    /// <param name="value">The value (as a parameter of type <see cref="double"/>), to which the StepTime property should be set</param>
    /// <returns>An ElementCheckResult object which contains information about if the check was valid and, if not, some additional information on errors.</returns>
    public ElementCheckResult TrySetStepTime(double value)
    {
      // The check result both decides whether SetStepTime runs and is returned to the caller.
      ElementCheckResult evalResult = CheckSetStepTime(value);
      if(evalResult){
        this.SetStepTime(value);
      }
      return evalResult;
    }

    /// <summary>
    /// Checks if the StepTime property could be set to a certain value.
    /// </summary>
    /// <param name="value">The value (as a parameter of type <see cref="double"/>), for which should be checked if the StepTime property could be set to it</param>
    /// <returns>An ElementCheckResult object which contains information if the check was valid and, if not, some additional information on errors.</returns>
    public ElementCheckResult CheckSetStepTime(double value)
    {
      // The step time rule is evaluated only if the signal is writeable.
      ElementCheckResult evalState = CheckIsWriteable ();
      evalState &= (evalState) ? (IsStepTimeValidDoubleValue (value)) : ElementCheckResult.Empty;
      return evalState;
    }

    /// <summary>
    /// Zero and positive finite times pass. The order of the two tests matters: -Infinity is below
    /// zero and so reports the less-than-zero result, while NaN fails the "&lt; 0" comparison and
    /// falls through to the invalid-value result.
    /// </summary>
    static ElementCheckResult IsStepTimeValidDoubleValue(double value){
      // Example: -0.5 returns the less-than-zero result here; 0 passes this test, because the
      // comparison is strict.
      if(value < 0)
       return new ElementCheckResult(
               () => { return new SignalStepTimeIsLessThanZeroMessage(); },
              () => { return new SignalStepTimeIsLessThanZeroException(); }
           );
           // Only NaN and +Infinity can reach a failure here, since every negative value,
           // -Infinity included, has already returned above.
           if(Double.IsNaN(value) ||Double.IsPositiveInfinity(value))
         return new ElementCheckResult(
                 () => { return new StepSignalStepTimeIsInvalidMessage(); },
              () => { return new StepSignalStepTimeIsInvalidException(); }
           );

        return ElementCheckResult.Empty;
    }

    #endregion //end of StepTime

    #endregion //end of attributes

    #region ORM Mapping
    
    /// <summary>
    /// Extends the base class info with the three ORDouble fields. Each field is registered under
    /// its field name together with a static getter and setter, which go through the OpenAccess
    /// accessors.
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo o = base.CreateDomainClassInfo();

    o.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>("firstValue", 
      PrimitiveScalarFieldGetter_firstValue, 
      PrimitiveScalarFieldSetter_firstValue);

    o.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>("lastValue", 
      PrimitiveScalarFieldGetter_lastValue, 
      PrimitiveScalarFieldSetter_lastValue);

    o.AddPrimitiveScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble>("stepTime", 
      PrimitiveScalarFieldGetter_stepTime, 
      PrimitiveScalarFieldSetter_stepTime);

    return o;
    }


    /// <summary>
    /// Each of the six static delegates below casts the item to StepSignal and defers to the
    /// matching OpenAccess accessor, so the class info reads and writes through the state manager
    /// just as the properties do.
    /// </summary>
    private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble PrimitiveScalarFieldGetter_firstValue(IBaseElement item)
    {
      return OpenAccessEnhancedGetfirstValue((StepSignal)item);
    }

    private static void PrimitiveScalarFieldSetter_firstValue(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
    {
      OpenAccessEnhancedSetfirstValue((StepSignal)item, value);
    }


    private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble PrimitiveScalarFieldGetter_lastValue(IBaseElement item)
    {
      return OpenAccessEnhancedGetlastValue((StepSignal)item);
    }

    private static void PrimitiveScalarFieldSetter_lastValue(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
    {
      OpenAccessEnhancedSetlastValue((StepSignal)item, value);
    }


    private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble PrimitiveScalarFieldGetter_stepTime(IBaseElement item)
    {
      return OpenAccessEnhancedGetstepTime((StepSignal)item);
    }

    private static void PrimitiveScalarFieldSetter_stepTime(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
    {
      OpenAccessEnhancedSetstepTime((StepSignal)item, value);
    }


    /// <summary>
    /// Shared by every StepSignal instance and built on first request.
    /// </summary>
    static DomainClassInfo staticClassInfo;
    /// <summary>
    /// Gets the persistent class info for this class.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo() {
      // Lazy creation means the first call to GetDomainClassInfo pays the cost of
      // CreateDomainClassInfo; every later call returns the same object.
      if (staticClassInfo == null)
        staticClassInfo = this.CreateDomainClassInfo();
      return staticClassInfo;
    }


    #endregion //end of ORM Mapping
    #region ORM Mapping
    
    /// <summary>
    /// Backing field for FirstValue, relative slot 0; its embedded content uses relative slots 3
    /// and 4. Defaults to 0.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble firstValue = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)0;

    /// <summary>
    /// Backing field for LastValue, relative slot 1, with embedded slots 5 and 6; defaults to 0.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble lastValue = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)0;

    /// <summary>
    /// Backing field for StepTime, relative slot 2, with embedded slots 7 and 8. Its 0.01 default
    /// passes the step time rule, which requires a value of zero or more.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble stepTime = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)0.01;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetfirstValue(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal instance)
    {
      // Positive flags plus a state manager mean the field may not be in memory yet. An unloaded
      // slot is then fetched through getObjectField, with the current field value as the fallback
      // argument.
      if (instance.OpenAccessEnhancedFlags > (short)0) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
        if (manager != null) {
          int index = 0 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount;
          if (!manager.isLoaded(instance, index)) {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble newStructInstance = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)manager.getObjectField(instance, index, instance.firstValue);
            // The value handed back has its state manager cleared and its flags set to 0,
            // detaching it from the entity's tracking.
            newStructInstance.OpenAccessEnhancedReplaceStateManager(null);
            newStructInstance.OpenAccessEnhancedReplaceStructFlags((short)0);
            return newStructInstance;
          }
        }
      }
      // Loaded slots, zero or negative flags, and a missing manager all take this path, which
      // returns the in-memory field with the same detaching applied.
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value = instance.firstValue;
      value.OpenAccessEnhancedReplaceStateManager(null);
      value.OpenAccessEnhancedReplaceStructFlags((short)0);
      return value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetfirstValue(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal instance, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
    {
      // With flags at zero the field is written directly, then attached to the entity: it receives
      // the entity's state manager and flags, and its embedded slots are initialized at relative
      // index 3.
      if (instance.OpenAccessEnhancedFlags == (short)0) {
        instance.firstValue = value;
        instance.firstValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
        instance.firstValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
        instance.firstValue.OpenAccessEnhancedInitEmbedded(3 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
        return;
      }
      // With nonzero flags the write goes through the manager, which receives both the old and the
      // new value for relative slot 0.
      Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
      if (manager != null) {
        manager.setObjectField(instance, 0 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount, instance.firstValue, value);
      } else {
        instance.firstValue = value;
        instance.firstValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
        instance.firstValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
        instance.firstValue.OpenAccessEnhancedInitEmbedded(3 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetlastValue(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal instance)
    {
      // Same load logic as the first-value getter, at relative slot 1.
      if (instance.OpenAccessEnhancedFlags > (short)0) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
        if (manager != null) {
          int index = 1 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount;
          if (!manager.isLoaded(instance, index)) {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble newStructInstance = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)manager.getObjectField(instance, index, instance.lastValue);
            newStructInstance.OpenAccessEnhancedReplaceStateManager(null);
            newStructInstance.OpenAccessEnhancedReplaceStructFlags((short)0);
            return newStructInstance;
          }
        }
      }
      // The returned value is detached in the same way as in the first-value getter.
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value = instance.lastValue;
      value.OpenAccessEnhancedReplaceStateManager(null);
      value.OpenAccessEnhancedReplaceStructFlags((short)0);
      return value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetlastValue(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal instance, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
    {
      // Direct write and attach; this field's embedded slots start at relative index 5.
      if (instance.OpenAccessEnhancedFlags == (short)0) {
        instance.lastValue = value;
        instance.lastValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
        instance.lastValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
        instance.lastValue.OpenAccessEnhancedInitEmbedded(5 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
        return;
      }
      // A manager-backed write goes to relative slot 1 and passes both old and new values.
      Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
      if (manager != null) {
        manager.setObjectField(instance, 1 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount, instance.lastValue, value);
      } else {
        instance.lastValue = value;
        instance.lastValue.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
        instance.lastValue.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
        instance.lastValue.OpenAccessEnhancedInitEmbedded(5 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
      }
    }

    /// <summary>
    /// Same load logic as the first-value getter, at relative slot 2.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetstepTime(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal instance)
    {
      if (instance.OpenAccessEnhancedFlags > (short)0) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
        if (manager != null) {
          int index = 2 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount;
          if (!manager.isLoaded(instance, index)) {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble newStructInstance = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)manager.getObjectField(instance, index, instance.stepTime);
            newStructInstance.OpenAccessEnhancedReplaceStateManager(null);
            newStructInstance.OpenAccessEnhancedReplaceStructFlags((short)0);
            return newStructInstance;
          }
        }
      }
      torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value = instance.stepTime;
      value.OpenAccessEnhancedReplaceStateManager(null);
      value.OpenAccessEnhancedReplaceStructFlags((short)0);
      return value;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetstepTime(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal instance, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
    {
      // Direct write and attach; this field's embedded slots start at relative index 7.
      if (instance.OpenAccessEnhancedFlags == (short)0) {
        instance.stepTime = value;
        instance.stepTime.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
        instance.stepTime.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
        instance.stepTime.OpenAccessEnhancedInitEmbedded(7 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
        return;
      }
      // A manager-backed write goes to relative slot 2 and passes both old and new values.
      Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
      if (manager != null) {
        manager.setObjectField(instance, 2 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount, instance.stepTime, value);
      } else {
        instance.stepTime = value;
        instance.stepTime.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
        instance.stepTime.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
        instance.stepTime.OpenAccessEnhancedInitEmbedded(7 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
      }
    }

    /// <summary>
    /// Called with an absolute slot index; subtracting the inherited count maps it to 0 through 8.
    /// Example: with 10 inherited fields, index 10 replaces firstValue, index 14 is forwarded to
    /// firstValue itself, and index 9 goes to BaseSignal.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int index)
    {
      switch (index - torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal typed0 = this;
          // A null replacement value leaves the field untouched and returns at once.
          object value0 = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          if (value0 == null) {
            return;
          }
          // After replacement the new value is attached again, with the state manager, the flags
          // and embedded slot 3, matching the setter's direct path.
          typed0.firstValue = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)value0;
          firstValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          firstValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          firstValue.OpenAccessEnhancedInitEmbedded(3 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
          break;
        case 1:
          torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal typed1 = this;
          object value1 = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          if (value1 == null) {
            return;
          }
          // Replacement and re-attachment for lastValue, with embedded slot 5.
          typed1.lastValue = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)value1;
          lastValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          lastValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          lastValue.OpenAccessEnhancedInitEmbedded(5 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
          break;
        case 2:
          torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal typed2 = this;
          object value2 = OpenAccessEnhancedStateManager.replacingObjectField(this, index);
          if (value2 == null) {
            return;
          }
          // Replacement and re-attachment for stepTime, with embedded slot 7.
          typed2.stepTime = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)value2;
          stepTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          stepTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          stepTime.OpenAccessEnhancedInitEmbedded(7 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
          break;
        // Relative slots 3 and 4 belong to the value inside firstValue, so the absolute index is
        // passed through unchanged.
        case 3:
        case 4:
          firstValue.OpenAccessEnhancedReplaceField(index);
          break;
        case 5:
        case 6:
          lastValue.OpenAccessEnhancedReplaceField(index);
          break;
        case 7:
        case 8:
          stepTime.OpenAccessEnhancedReplaceField(index);
          break;
        // Any index outside 0 through 8 belongs to a base class field.
        default:
          base.OpenAccessEnhancedReplaceField(index);
          break;
      }
    }

    /// <summary>
    /// Mirror of OpenAccessEnhancedReplaceField: it hands each top-level field's current value to
    /// the state manager and forwards the embedded slots to the owning field.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int index)
    {
      switch (index - torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          OpenAccessEnhancedStateManager.providedObjectField(this, index, firstValue);
          break;
        case 1:
          OpenAccessEnhancedStateManager.providedObjectField(this, index, lastValue);
          break;
        case 2:
          OpenAccessEnhancedStateManager.providedObjectField(this, index, stepTime);
          break;
        case 3:
        case 4:
          firstValue.OpenAccessEnhancedProvideField(index);
          break;
        case 5:
        case 6:
          lastValue.OpenAccessEnhancedProvideField(index);
          break;
        case 7:
        case 8:
          stepTime.OpenAccessEnhancedProvideField(index);
          break;
        default:
          base.OpenAccessEnhancedProvideField(index);
          break;
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int index)
    {
    }
    
    /// <summary>
    /// Nine relative slots: three top-level fields, each followed by two embedded slots.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount = 9;
    /// <summary>
    /// Fixed once, when the type is initialized; every relative index in this class is added to
    /// this count.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.Simulations.Signals.BaseSignal.OpenAccessEnhancedGetManagedFieldCount();
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    static StepSignal ()
    {
      // Collects the three persistent fields by reflection, in slot order 0, 1 and 2. They must be
      // looked up as non-public instance fields, since they are declared private.
      System.Reflection.FieldInfo[] OpenAccessEnhancedFieldsArray = new System.Reflection.FieldInfo[3];
      OpenAccessEnhancedFieldsArray[0] = typeof(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal).GetField("firstValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      OpenAccessEnhancedFieldsArray[1] = typeof(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal).GetField("lastValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      OpenAccessEnhancedFieldsArray[2] = typeof(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal).GetField("stepTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      System.Type OpenAccessEnhancedBaseType = typeof(torneTec.SystemDesk.Entities.Simulations.Signals.BaseSignal);
      // Registers the type with its fields, its base type and a prototype instance built by the
      // parameterless constructor, so the registration is complete before any StepSignal is used.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal), OpenAccessEnhancedFieldsArray, OpenAccessEnhancedBaseType, new torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal());
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // This class's total is its own 9 slots plus the inherited ones, which is the count a
      // subclass would take as its inherited field count.
      return 9 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager manager)
    {
      // The base class receives the manager first; then each field's embedded slots are
      // initialized and given the state manager now held by the entity.
      base.OpenAccessEnhancedReplaceStateManager(manager);
      torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal typed = this;
      typed.firstValue.OpenAccessEnhancedInitEmbedded(3 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
      typed.firstValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      typed.lastValue.OpenAccessEnhancedInitEmbedded(5 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
      typed.lastValue.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
      typed.stepTime.OpenAccessEnhancedInitEmbedded(7 + torneTec.SystemDesk.Entities.Simulations.Signals.StepSignal.OpenAccessEnhancedInheritedFieldCount);
      typed.stepTime.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      // The base class updates the entity's flags first; each field then copies those flags,
      // keeping the fields in line with the entity.
      base.OpenAccessEnhancedReplaceFlags();
      firstValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
      lastValue.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
      stepTime.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
    }
    #endregion

  }

}
