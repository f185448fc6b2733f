/*
 * Stores three integer memory-consumption values and a test-pattern string for a heap-usage
 * entity, and gives each of them the same layered access path. A public property calls a private
 * TryGet or TrySet with an ErrorHandlingEnum. That calls the matching CheckGet or CheckSet, and
 * only when the check passes does it call the private Get or Set. Plain properties pass None, the
 * Gui properties pass ShowInGui, and the public Check and Try overloads pass ThrowException. Set
 * methods record an undo command and raise a change notification only when the value actually
 * changes. Deep and shallow copies both duplicate the four stored values through
 * InitializePrimitivesForCopy.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using Properties=torneTec.SystemDesk.Entities.Properties;

#endregion


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation {
[Serializable()]
public partial class MeasuredHeapUsage: HeapUsage {

//-------------------------------------------------------------------------------------------------
// constructors

    /// <summary>
    /// Constructor for ORMapper usage
    /// </summary>
    public MeasuredHeapUsage(ORInitialize init): base(init){}

    /// <summary>
    /// copy constructor for deep/ shallow copy.
    /// </summary>
    /// <param name="source">the entity of which a deep / shallow copy should be generated</param>
    /// <param name="copyKind">CopyKind enum flag indicates creating a shallow or deep copy</param>
    /// <param name="copyProtocol">only relevant for a deep copy. It returns a mapping between the source and the 
    /// copy structures.</param>
    protected MeasuredHeapUsage(MeasuredHeapUsage source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base (source, copyKind, copyProtocol) {
        // The base constructor copies the inherited state first; both valid copy kinds then copy
        // the four fields the same way, so a deep copy adds nothing here beyond what a shallow
        // copy does.
        switch (copyKind) {
            case CopyKind.DeepCopy:
                InitializePrimitivesForCopy(source);
                break;

            case CopyKind.ShallowCopy:
                InitializePrimitivesForCopy(source);
                break;

            // Any other CopyKind, for example an integer cast to the enum that matches no member,
            // throws ArgumentException with the offending value's name in the message.
            default:
                string msg = "{0} is not a valid enum for CopyKind";
                msg = string.Format(msg, copyKind.ToString());
                throw new ArgumentException(msg);
        }
    }

    /// <summary>
    /// Used for newly created entities, as opposed to the ORMapper constructor; persistence setup
    /// happens in InitializeByConstructor.
    /// </summary>
    public MeasuredHeapUsage() {
        InitializeByConstructor();
    }

//-------------------------------------------------------------------------------------------------
// public accessors

    /// <summary>
    /// [summary missing: AverageMemoryConsumption]
    /// </summary>
    [Category("Debug")]
    public int AverageMemoryConsumption {
        // The success flag from TryGet is discarded; because CheckGetAverageMemoryConsumption
        // returns true on every path, this always returns the stored field.
        get { int value; TryGetAverageMemoryConsumption(out value, ErrorHandlingEnum.None); return value;}
        set { TrySetAverageMemoryConsumption(value, ErrorHandlingEnum.None); }
    }
    /// <summary>
    /// [summary missing: AverageMemoryConsumptionGui]
    /// </summary>
    [Category("Content")]
    public int AverageMemoryConsumptionGui {
        // ShowInGui makes the check clear any error message stored under the Gui property name
        // before the value is read.
        get { int value; TryGetAverageMemoryConsumption(out value, ErrorHandlingEnum.ShowInGui); return value;}
        set { TrySetAverageMemoryConsumption(value, ErrorHandlingEnum.ShowInGui); }
    }
    /// <summary>
    /// The messages are not used; the only side effect is removing the GUI error entry in ShowInGui
    /// mode, and the result is always true.
    /// </summary>
    internal bool CheckGetAverageMemoryConsumption(ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(AverageMemoryConsumptionPropertyName);
        }
        return true;
    }
    
    /// <inheritdoc cref="CheckGetAverageMemoryConsumption(torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckGetAverageMemoryConsumption(params EntityMessageContainer[] messages) {
        // Public callers always get ThrowException handling; only internal code can choose None or
        // ShowInGui.
        return CheckGetAverageMemoryConsumption(ErrorHandlingEnum.ThrowException, messages);
    }

    internal bool CheckGetMaximumMemoryConsumption(ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(MaximumMemoryConsumptionPropertyName);
        }
        return true;
    }
    
    /// <inheritdoc cref="CheckGetMaximumMemoryConsumption(torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckGetMaximumMemoryConsumption(params EntityMessageContainer[] messages) {
        return CheckGetMaximumMemoryConsumption(ErrorHandlingEnum.ThrowException, messages);
    }

    internal bool CheckGetMinimumMemoryConsumption(ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(MinimumMemoryConsumptionPropertyName);
        }
        return true;
    }
    
    /// <inheritdoc cref="CheckGetMinimumMemoryConsumption(torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckGetMinimumMemoryConsumption(params EntityMessageContainer[] messages) {
        return CheckGetMinimumMemoryConsumption(ErrorHandlingEnum.ThrowException, messages);
    }

    internal bool CheckGetTestPattern(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(TestPatternPropertyName);
        }
        return true;
    }
    
    /// <inheritdoc cref="CheckGetTestPattern(torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckGetTestPattern(params EntityMessageContainer[] messages) {
        return CheckGetTestPattern(ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// Only writeability is tested; the value itself is not examined, so any int, including a
    /// negative one, passes when CheckIsWriteable succeeds.
    /// </summary>
    internal bool CheckSetAverageMemoryConsumption(int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(AverageMemoryConsumptionPropertyName);
        }
        // The outcome depends entirely on CheckIsWriteable, which receives the same error-handling
        // mode and messages.
        var success = CheckIsWriteable(errorHandling, messages);
        return success;
    }

    /// <inheritdoc cref="CheckSetAverageMemoryConsumption(Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckSetAverageMemoryConsumption(int value, params EntityMessageContainer[] messages) {
        return CheckSetAverageMemoryConsumption(value, ErrorHandlingEnum.ThrowException, messages);
    }

    internal bool CheckSetMaximumMemoryConsumption(int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(MaximumMemoryConsumptionPropertyName);
        }
        var success = CheckIsWriteable(errorHandling, messages);
        return success;
    }

    /// <inheritdoc cref="CheckSetMaximumMemoryConsumption(Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckSetMaximumMemoryConsumption(int value, params EntityMessageContainer[] messages) {
        return CheckSetMaximumMemoryConsumption(value, ErrorHandlingEnum.ThrowException, messages);
    }

    internal bool CheckSetMinimumMemoryConsumption(int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(MinimumMemoryConsumptionPropertyName);
        }
        var success = CheckIsWriteable(errorHandling, messages);
        return success;
    }

    /// <inheritdoc cref="CheckSetMinimumMemoryConsumption(Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckSetMinimumMemoryConsumption(int value, params EntityMessageContainer[] messages) {
        return CheckSetMinimumMemoryConsumption(value, ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// Clearing the stale GUI error first means that a now-valid entry leaves no old message
    /// behind, while a failing check can record a new one.
    /// </summary>
    internal bool CheckSetTestPattern(string value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        if (errorHandling == ErrorHandlingEnum.ShowInGui) {
            PropertyErrorMessages.Remove(TestPatternPropertyName);
        }
        var success = CheckIsWriteable(errorHandling, messages);
        // The && short-circuits, so the length check runs only on a writeable entity; a read-only
        // entity reports only the writeability failure.
        success = success && InternalCheckSetTestPattern(value, errorHandling, messages);
        return success;
    }

    /// <inheritdoc cref="CheckSetTestPattern(String, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool CheckSetTestPattern(string value, params EntityMessageContainer[] messages) {
        return CheckSetTestPattern(value, ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// Returning the copy already recorded in the protocol makes every reference to this entity
    /// within one deep copy resolve to a single new object.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {

        if (copyProtocol.Contains(this)) {
            return copyProtocol[this];
        }
        // After the field-copying constructor, InitializeByORMapper runs the base initialization
        // and, for this exact type, InitializeSubsettedRolls, which is the same setup used for
        // loaded entities.
        var entity = new MeasuredHeapUsage(this, CopyKind.DeepCopy, copyProtocol);
        entity.InitializeByORMapper();
        return entity;
    }

    private int GetAverageMemoryConsumption() {
        return averageMemoryConsumption;
    }

    private int GetMaximumMemoryConsumption() {
        return maximumMemoryConsumption;
    }

    private int GetMinimumMemoryConsumption() {
        return minimumMemoryConsumption;
    }

    private string GetTestPattern() {
        return testPattern;
    }

    /// <summary>
    /// The exact-type checks mean that an instance of a derived class skips both calls here.
    /// </summary>
    private void InitializeByConstructor() {
        if (GetType() == typeof(MeasuredHeapUsage)) {
            InitializeSubsettedRolls();
        }

        // MakePersistent runs after InitializeSubsettedRolls, so the roll setup is done before the
        // entity is made persistent.
        if (GetType() == typeof(MeasuredHeapUsage)) {
            MakePersistent();
        }
    }

    /// <inheritdoc />
    public override void InitializeByORMapper() {
        // The base initialization runs first; the subsetted rolls are then set up only when the
        // runtime type is exactly MeasuredHeapUsage.
        base.InitializeByORMapper();
        if (GetType() == typeof(MeasuredHeapUsage)) {
            InitializeSubsettedRolls();
        }
    }

    /// <summary>
    /// The fields are assigned directly rather than through the Set methods, so copying creates no
    /// undo command and raises no change notification.
    /// </summary>
    private void InitializePrimitivesForCopy(MeasuredHeapUsage source) {
        averageMemoryConsumption = source.averageMemoryConsumption;
        maximumMemoryConsumption = source.maximumMemoryConsumption;
        minimumMemoryConsumption = source.minimumMemoryConsumption;
        // The string reference is shared with the source, which is harmless because strings are
        // immutable.
        testPattern = source.testPattern;
    }

    /// <summary>
    /// [summary missing: MaximumMemoryConsumption]
    /// </summary>
    /// <value>(property validity not checked)</value>
    [Category("Debug")]
    public int MaximumMemoryConsumption {
        // This uses the same None path as AverageMemoryConsumption, so the getter returns the
        // field and a failed set is silently ignored apart from whatever CheckIsWriteable does.
        get { int value; TryGetMaximumMemoryConsumption(out value, ErrorHandlingEnum.None); return value;}
        set { TrySetMaximumMemoryConsumption(value, ErrorHandlingEnum.None); }
    }
    /// <summary>
    /// [summary missing: MaximumMemoryConsumptionGui]
    /// </summary>
    /// <value>(property validity not checked)</value>
    [Category("Content")]
    public int MaximumMemoryConsumptionGui {
        // ShowInGui clears the stored error under MaximumMemoryConsumptionGui before the read or
        // write is checked.
        get { int value; TryGetMaximumMemoryConsumption(out value, ErrorHandlingEnum.ShowInGui); return value;}
        set { TrySetMaximumMemoryConsumption(value, ErrorHandlingEnum.ShowInGui); }
    }
    /// <summary>
    /// [summary missing: MinimumMemoryConsumption]
    /// </summary>
    [Category("Debug")]
    public int MinimumMemoryConsumption {
        // No relation to MaximumMemoryConsumption is enforced when setting; each of the three
        // values is checked and stored independently.
        get { int value; TryGetMinimumMemoryConsumption(out value, ErrorHandlingEnum.None); return value;}
        set { TrySetMinimumMemoryConsumption(value, ErrorHandlingEnum.None); }
    }
    /// <summary>
    /// [summary missing: MinimumMemoryConsumptionGui]
    /// </summary>
    [Category("Content")]
    public int MinimumMemoryConsumptionGui {
        get { int value; TryGetMinimumMemoryConsumption(out value, ErrorHandlingEnum.ShowInGui); return value;}
        set { TrySetMinimumMemoryConsumption(value, ErrorHandlingEnum.ShowInGui); }
    }
    /// <summary>
    /// For example, setting 512 while the field already holds 512 records nothing and notifies
    /// nobody.
    /// </summary>
    internal void SetAverageMemoryConsumption(int value) {
        if (averageMemoryConsumption != value) {
            // The undo command is created before the assignment because it reads the old value
            // from the field; after the assignment that value would be lost.
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "AverageMemoryConsumption",
                averageMemoryConsumption, value);
            averageMemoryConsumption = value;
            // The notification uses the plain property name, while GUI error messages are keyed by
            // the Gui property name.
            NotifyPropertyChanged("AverageMemoryConsumption");
        }
    }

    internal void SetMaximumMemoryConsumption(int value) {
        if (maximumMemoryConsumption != value) {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "MaximumMemoryConsumption",
                maximumMemoryConsumption, value);
            maximumMemoryConsumption = value;
            NotifyPropertyChanged("MaximumMemoryConsumption");
        }
    }

    internal void SetMinimumMemoryConsumption(int value) {
        if (minimumMemoryConsumption != value) {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinimumMemoryConsumption",
                minimumMemoryConsumption, value);
            minimumMemoryConsumption = value;
            NotifyPropertyChanged("MinimumMemoryConsumption");
        }
    }

    /// <summary>
    /// String != compares contents, so assigning an equal string, or null over null, is a no-op.
    /// </summary>
    internal void SetTestPattern(string value) {
        if (testPattern != value) {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "TestPattern",
                testPattern, value);
            testPattern = value;
            NotifyPropertyChanged("TestPattern");
        }
    }

    /// <inheritdoc />
    public override object ShallowCopy() {
        // A null protocol suffices because this class's constructor ignores the protocol for
        // shallow copies; InitializeShallowCopy then completes the handle from this entity.
        var handle = new MeasuredHeapUsage(this, CopyKind.ShallowCopy, null);
        handle.InitializeShallowCopy(this);
        return handle;
    }

    /// <summary>
    /// [summary missing: TestPattern]
    /// </summary>
    /// <value>(property validity not checked)</value>
    [Category("Debug")]
    public string TestPattern {
        // The TestPattern get path, like the other get paths, cannot fail, so this returns the
        // stored string, which may be null.
        get { string value; TryGetTestPattern(out value, ErrorHandlingEnum.None); return value;}
        set { TrySetTestPattern(value, ErrorHandlingEnum.None); }
    }
    /// <summary>
    /// [summary missing: TestPatternGui]
    /// </summary>
    /// <value>(property validity not checked)</value>
    [Category("Misc")]
    public string TestPatternGui {
        // The Gui setter is the path on which an over-long pattern reports its error through
        // ShowInGui handling instead of an exception.
        get { string value; TryGetTestPattern(out value, ErrorHandlingEnum.ShowInGui); return value;}
        set { TrySetTestPattern(value, ErrorHandlingEnum.ShowInGui); }
    }
    /// <summary>
    /// On a failed check the out value falls back to 0 and the method returns false; with the
    /// current check this branch is not reached.
    /// </summary>
    private bool TryGetAverageMemoryConsumption(out int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckGetAverageMemoryConsumption(errorHandling, messages)) {
            value = GetAverageMemoryConsumption();
        } else {
            success = false;
            value = 0;
        }
        return success;
    }

    /// <inheritdoc cref="TryGetAverageMemoryConsumption(out Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TryGetAverageMemoryConsumption(out int value, params EntityMessageContainer[] messages) {
        // ThrowException is fixed here, so how a failure surfaces depends on how the checks handle
        // that mode.
        return TryGetAverageMemoryConsumption(out value, ErrorHandlingEnum.ThrowException, messages);
    }

    private bool TryGetMaximumMemoryConsumption(out int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckGetMaximumMemoryConsumption(errorHandling, messages)) {
            value = GetMaximumMemoryConsumption();
        } else {
            success = false;
            value = 0;
        }
        return success;
    }

    /// <inheritdoc cref="TryGetMaximumMemoryConsumption(out Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TryGetMaximumMemoryConsumption(out int value, params EntityMessageContainer[] messages) {
        return TryGetMaximumMemoryConsumption(out value, ErrorHandlingEnum.ThrowException, messages);
    }

    private bool TryGetMinimumMemoryConsumption(out int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckGetMinimumMemoryConsumption(errorHandling, messages)) {
            value = GetMinimumMemoryConsumption();
        } else {
            success = false;
            value = 0;
        }
        return success;
    }

    /// <inheritdoc cref="TryGetMinimumMemoryConsumption(out Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TryGetMinimumMemoryConsumption(out int value, params EntityMessageContainer[] messages) {
        return TryGetMinimumMemoryConsumption(out value, ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// On a failed check the string falls back to null.
    /// </summary>
    private bool TryGetTestPattern(out string value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckGetTestPattern(errorHandling, messages)) {
            value = GetTestPattern();
        } else {
            success = false;
            value = null;
        }
        return success;
    }

    /// <inheritdoc cref="TryGetTestPattern(out System.String, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TryGetTestPattern(out string value, params EntityMessageContainer[] messages) {
        return TryGetTestPattern(out value, ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// The field changes only when the check passes; on failure the method returns false and leaves
    /// the stored value untouched.
    /// </summary>
    private bool TrySetAverageMemoryConsumption(int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckSetAverageMemoryConsumption(value, errorHandling, messages)) {
            SetAverageMemoryConsumption(value);
        } else {
            success = false;
        }
        return success;
    }

    /// <inheritdoc cref="TrySetAverageMemoryConsumption(System.Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TrySetAverageMemoryConsumption(int value, params EntityMessageContainer[] messages) {
        return TrySetAverageMemoryConsumption(value, ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// Same flow as TrySetAverageMemoryConsumption, so a rejected value leaves
    /// maximumMemoryConsumption unchanged.
    /// </summary>
    private bool TrySetMaximumMemoryConsumption(int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckSetMaximumMemoryConsumption(value, errorHandling, messages)) {
            SetMaximumMemoryConsumption(value);
        } else {
            success = false;
        }
        return success;
    }

    /// <inheritdoc cref="TrySetMaximumMemoryConsumption(System.Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TrySetMaximumMemoryConsumption(int value, params EntityMessageContainer[] messages) {
        return TrySetMaximumMemoryConsumption(value, ErrorHandlingEnum.ThrowException, messages);
    }

    private bool TrySetMinimumMemoryConsumption(int value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckSetMinimumMemoryConsumption(value, errorHandling, messages)) {
            SetMinimumMemoryConsumption(value);
        } else {
            success = false;
        }
        return success;
    }

    /// <inheritdoc cref="TrySetMinimumMemoryConsumption(System.Int32, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TrySetMinimumMemoryConsumption(int value, params EntityMessageContainer[] messages) {
        return TrySetMinimumMemoryConsumption(value, ErrorHandlingEnum.ThrowException, messages);
    }

    /// <summary>
    /// Because SetTestPattern runs only after CheckSetTestPattern succeeds, a string longer than
    /// 128 characters is never stored through this path.
    /// </summary>
    private bool TrySetTestPattern(string value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        if (CheckSetTestPattern(value, errorHandling, messages)) {
            SetTestPattern(value);
        } else {
            success = false;
        }
        return success;
    }

    /// <inheritdoc cref="TrySetTestPattern(System.String, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])" />
    public bool TrySetTestPattern(string value, params EntityMessageContainer[] messages) {
        // Public callers get ThrowException handling and the combined writeability and length
        // result.
        return TrySetTestPattern(value, ErrorHandlingEnum.ThrowException, messages);
    }
}

}
