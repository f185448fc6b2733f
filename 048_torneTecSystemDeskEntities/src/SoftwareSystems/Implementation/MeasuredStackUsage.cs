using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{


[System.SerializableAttribute()]
public class MeasuredStackUsage : torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.StackUsage
{
    
    /// <summary>
    /// These names point at the Gui properties, which are the keys under which
    /// PropertyErrorMessages stores errors for the ExceptionOnGui path.
    /// </summary>
    private const string AverageMemoryConsumptionPropertyName = "AverageMemoryConsumptionGui";
    
    private const string MaximumMemoryConsumptionPropertyName = "MaximumMemoryConsumptionGui";
    
    private const string MinimumMemoryConsumptionPropertyName = "MinimumMemoryConsumptionGui";
    
    private const string TestPatternPropertyName = "TestPatternGui";
    
    /// <summary>
    /// The memory values are plain ints with no range check. Negative numbers are accepted, and
    /// nothing enforces that the minimum is no greater than the maximum.
    /// </summary>
    private int averageMemoryConsumption;
    
    private int maximumMemoryConsumption;
    
    private int minimumMemoryConsumption;
    
    private string testPattern;

    /// <summary>
    /// Defines how the object is copied, calls base class.
    /// </summary>
    /// <param name="sourceEntity">
    /// The entity from which the update is done.
    /// </param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
        // The primitive fields are copied from the source before the base update runs, so any base
        // logic that reads this entity during the update already sees the source's values. The
        // cast throws InvalidCastException if the source entity is not a MeasuredStackUsage.
        this.InitializePrimitivesForCopy(((MeasuredStackUsage)(sourceEntity)));
        base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Checks if a value can be assigned to the TestPattern property with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use in this method.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    /// <remarks>
    /// Is only called before assigning the value to the test pattern property.
    /// </remarks>
    internal bool InternalCheckSetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        // A null or empty pattern is always accepted; only a string longer than 128 characters is
        // reported. For example, 128 characters pass and 129 fail.
        if (((string.IsNullOrEmpty(value) != true) 
                    && (value.Length > 128)))
        {
            // The outcome of the error handling is folded into the result with a logical and. With
            // ErrorHandlingEnum.Return the caller receives false together with the filled messages
            // instead of an exception.
            returnValue = (returnValue && base.DoErrorHandlingSetter(TestPatternPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages));
        }
        return returnValue;
    }

    /// <summary>
    /// Constructor to create a new entity with primitive members and a given ORMapper.
    /// (Internal use only by Framework!)
    /// </summary>
    /// <param name="init">
    /// A callback to the ORMapper for initialization.
    /// </param>
    public MeasuredStackUsage(ORInitialize init) : 
            base(init)
    {
    }

    /// <summary>
    /// Constructor for creating a copy of a given entity.
    /// </summary>
    /// <param name="source">
    /// The source entity from which the copy is done.
    /// </param>
    /// <param name="copyKind">
    /// Determines whether the <see cref="CopyKind.DeepCopy"/> or the <see cref="CopyKind.ShallowCopy"/> is done.
    /// </param>
    /// <param name="copyProtocol">
    /// If <see cref="CopyKind.DeepCopy"/> is chosen, optionally a protocol can be passed in which already copied entities are 
    /// tracked to handle objects which are referenced more than once.
    /// </param>
    protected MeasuredStackUsage(MeasuredStackUsage source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
            base(source, copyKind, copyProtocol)
    {
        // Any CopyKind value outside DeepCopy and ShallowCopy, for example an integer cast to the
        // enum, ends in an ArgumentException. The base constructor has already run by that point.
        CopyKind _ValidEnumValueCheck = copyKind;
        string exceptionText;
        switch (_ValidEnumValueCheck)
        {
            // Both copy kinds copy the four primitive fields by value. The string field is copied
            // as a reference, which is harmless because strings are immutable.
            case CopyKind.DeepCopy:
                this.InitializePrimitivesForCopy(source);
                break;
            case CopyKind.ShallowCopy:
                this.InitializePrimitivesForCopy(source);
                break;
            default:
                exceptionText = string.Format("{0} is not a valid enum for CopyKind", _ValidEnumValueCheck.ToString());
                throw new System.ArgumentException(exceptionText);
        }
    }

    /// <summary>
    /// The normal constructor to use this class in code.
    /// </summary>
    public MeasuredStackUsage()
    {
        // Entities made with the public constructor go through the construction-time setup, while
        // entities created through the ORMapper constructor are set up by InitializeByORMapper.
        this.InitializeByConstructor();
    }

    /// <summary>
    /// Gets the average memory consumption.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public int AverageMemoryConsumption
    {
        // The getter uses Exception handling. Reads cannot fail, so the out value is always the
        // stored field.
        get
        {
            int value;
            this.TryGetAverageMemoryConsumption(out value, ErrorHandlingEnum.Exception);
            return value;
        }
        // With Exception handling a failed check throws instead of returning false, so the ignored
        // return value is never the only signal of a failure.
        set
        {
            this.TrySetAverageMemoryConsumption(value, ErrorHandlingEnum.Exception);
        }
    }

    /// <summary>
    /// This Gui variant routes errors through ExceptionOnGui, which also clears stored messages
    /// under the Gui property name.
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public int AverageMemoryConsumptionGui
    {
        get
        {
            int value;
            this.TryGetAverageMemoryConsumption(out value, ErrorHandlingEnum.ExceptionOnGui);
            return value;
        }
        set
        {
            this.TrySetAverageMemoryConsumption(value, ErrorHandlingEnum.ExceptionOnGui);
        }
    }
    
    internal bool CheckGetAverageMemoryConsumption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        // Even a read clears the stored GUI error for this property when called with
        // ExceptionOnGui. A successful read therefore also resets a message left over from an
        // earlier failed write.
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(AverageMemoryConsumptionPropertyName);
        }
        // Reads of this value have no rule of their own and always succeed.
        return true;
    }

    /// <summary>
    /// Checks if the average memory consumption value can be get with no error handling.
    /// </summary>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckGetAverageMemoryConsumption(params EntityMessageContainer[] messages)
    {
        // The public overload always uses Return, so problems are reported through the messages
        // and the return value rather than thrown.
        return this.CheckGetAverageMemoryConsumption(ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Checks if the maximum memory consumption value can be get with the given error handling.
    /// </summary>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the maximum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    internal bool CheckGetMaximumMemoryConsumption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(MaximumMemoryConsumptionPropertyName);
        }
        return true;
    }

    /// <summary>
    /// Checks if the maximum memory consumption value can be get with no error handling.
    /// </summary>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckGetMaximumMemoryConsumption(params EntityMessageContainer[] messages)
    {
        return this.CheckGetMaximumMemoryConsumption(ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Checks if the minimum memory consumption value can be get with the given error handling.
    /// </summary>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the minimum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    internal bool CheckGetMinimumMemoryConsumption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(MinimumMemoryConsumptionPropertyName);
        }
        return true;
    }

    /// <summary>
    /// Checks if the minimum memory consumption value can be get with no error handling.
    /// </summary>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckGetMinimumMemoryConsumption(params EntityMessageContainer[] messages)
    {
        return this.CheckGetMinimumMemoryConsumption(ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Checks if the test pattern value can be gotten with the given error handling.
    /// </summary>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the test pattern.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    internal bool CheckGetTestPattern(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(TestPatternPropertyName);
        }
        return true;
    }

    /// <summary>
    /// Checks if the test pattern value can be get with no error handling.
    /// </summary>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckGetTestPattern(params EntityMessageContainer[] messages)
    {
        return this.CheckGetTestPattern(ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Checks if the average memory consumption value is writeable, if it can be assigned with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the average memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    internal bool CheckSetAverageMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(AverageMemoryConsumptionPropertyName);
        }
        // The memory values carry no value rule, so the only possible failure is an entity that
        // cannot be written.
        bool returnValue = this.CheckIsWriteable(errorHandling, messages);
        return returnValue;
    }

    /// <summary>
    /// Checks if the average memory consumption value is writeable, if it can be assigned with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckSetAverageMemoryConsumption(int value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetAverageMemoryConsumption(value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Checks if the maximum memory consumption value is writeable, if it can be assigned with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the maximum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    internal bool CheckSetMaximumMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(MaximumMemoryConsumptionPropertyName);
        }
        bool returnValue = this.CheckIsWriteable(errorHandling, messages);
        return returnValue;
    }

    /// <summary>
    /// Checks if the maximum memory consumption value is writeable, if it can be assigned with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckSetMaximumMemoryConsumption(int value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetMaximumMemoryConsumption(value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Checks if the minimum memory consumption value is writeable, if it can be assigned with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the minimum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    internal bool CheckSetMinimumMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(MinimumMemoryConsumptionPropertyName);
        }
        bool returnValue = this.CheckIsWriteable(errorHandling, messages);
        return returnValue;
    }

    /// <summary>
    /// Checks if the minimum memory consumption value is writeable, if it can be assigned with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckSetMinimumMemoryConsumption(int value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetMinimumMemoryConsumption(value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Checks if the test pattern value is writeable and checks if the value can be assigned.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the test pattern.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    internal bool CheckSetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        // Under ExceptionOnGui any earlier error recorded for this property is cleared before the
        // new checks run, so a stale message does not stay on screen after a corrected entry.
        if ((errorHandling == ErrorHandlingEnum.ExceptionOnGui))
        {
            this.PropertyErrorMessages.Remove(TestPatternPropertyName);
        }
        // Writeability is checked first, and the && short-circuits, so the length check never runs
        // and reports no second message for a read-only entity.
        bool returnValue = this.CheckIsWriteable(errorHandling, messages);
        // The length rule runs only after the entity has proved writeable. Both checks share the
        // same error handling and message containers.
        returnValue = (returnValue && this.InternalCheckSetTestPattern(value, errorHandling, messages));
        return returnValue;
    }

    /// <summary>
    /// Checks if the test pattern value is writeable and checks if the value can be assigned.
    /// </summary>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool CheckSetTestPattern(string value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetTestPattern(value, ErrorHandlingEnum.Return, messages);
    }

    /// <summary>
    /// A null protocol is not guarded against here, and calling Contains on it would throw.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
        // An entity that the protocol already holds is returned as the copy made earlier. This way
        // an object referenced more than once in a deep copy graph maps to a single copy, and
        // cycles do not recurse forever.
        if (copyProtocol.Contains(this))
        {
            return copyProtocol[this];
        }
        // The copy constructor copies the primitive fields. The ORMapper initialization runs
        // afterwards on the finished copy, so the base setup sees a fully filled object.
        MeasuredStackUsage result = new MeasuredStackUsage(this, CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
        return result;
    }

    /// <summary>
    /// Gets the average memory consumption.
    /// </summary>
    private int GetAverageMemoryConsumption()
    {
        return this.averageMemoryConsumption;
    }

    /// <summary>
    /// Gets the maximum memory consumption.
    /// </summary>
    private int GetMaximumMemoryConsumption()
    {
        return this.maximumMemoryConsumption;
    }

    /// <summary>
    /// Gets the minimum memory consumption.
    /// </summary>
    private int GetMinimumMemoryConsumption()
    {
        return this.minimumMemoryConsumption;
    }

    /// <summary>
    /// Gets the test pattern.
    /// </summary>
    private string GetTestPattern()
    {
        return this.testPattern;
    }

    private void InitializeByConstructor()
    {
        // The type test limits this initialization to instances of exactly this class. A derived
        // class runs its own initialization, so this does not run twice.
        if ((this.GetType() == typeof(MeasuredStackUsage)))
        {
            this.InitializeSubsettedRolls();
        }
        // Persisting only happens for the exact type, so a subclass is not made persistent before
        // its own constructor has finished.
        if ((this.GetType() == typeof(MeasuredStackUsage)))
        {
            this.MakePersistent();
        }
    }

    /// <summary>
    /// Standard method to initialize the object with an ORMapper.
    /// </summary>
    public override void InitializeByORMapper()
    {
        base.InitializeByORMapper();
        // The base ORMapper initialization runs first. The exact-type test then keeps derived
        // classes from running this step here as well.
        if ((this.GetType() == typeof(MeasuredStackUsage)))
        {
            this.InitializeSubsettedRolls();
        }
    }

    /// <summary>
    /// Initializes all primitive members.
    /// </summary>
    /// <param name="source">
    /// Host object to initialize all primitive members from.
    /// </param>
    private void InitializePrimitivesForCopy(MeasuredStackUsage source)
    {
        // Fields are read directly from the source, not through its getters, so no checks run and
        // no messages change on the source.
        this.averageMemoryConsumption = source.averageMemoryConsumption;
        this.maximumMemoryConsumption = source.maximumMemoryConsumption;
        this.minimumMemoryConsumption = source.minimumMemoryConsumption;
        this.testPattern = source.testPattern;
    }
    
    /// <summary>
    /// Gets the maximum memory consumption.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public int MaximumMemoryConsumption
    {
        get
        {
            int value;
            this.TryGetMaximumMemoryConsumption(out value, ErrorHandlingEnum.Exception);
            return value;
        }
        set
        {
            // A rejected value throws, and the previous maximum is kept.
            this.TrySetMaximumMemoryConsumption(value, ErrorHandlingEnum.Exception);
        }
    }

    [System.ComponentModel.Category("Content")]
    public int MaximumMemoryConsumptionGui
    {
        get
        {
            int value;
            this.TryGetMaximumMemoryConsumption(out value, ErrorHandlingEnum.ExceptionOnGui);
            return value;
        }
        set
        {
            this.TrySetMaximumMemoryConsumption(value, ErrorHandlingEnum.ExceptionOnGui);
        }
    }
    

    [System.ComponentModel.Category("Debug")]
    public int MinimumMemoryConsumption
    {
        get
        {
            int value;
            this.TryGetMinimumMemoryConsumption(out value, ErrorHandlingEnum.Exception);
            return value;
        }
        set
        {
            // Equal values change nothing; see SetMinimumMemoryConsumption.
            this.TrySetMinimumMemoryConsumption(value, ErrorHandlingEnum.Exception);
        }
    }

    [System.ComponentModel.Category("Content")]
    public int MinimumMemoryConsumptionGui
    {
        get
        {
            int value;
            this.TryGetMinimumMemoryConsumption(out value, ErrorHandlingEnum.ExceptionOnGui);
            return value;
        }
        set
        {
            this.TrySetMinimumMemoryConsumption(value, ErrorHandlingEnum.ExceptionOnGui);
        }
    }
    
    /// <summary>
    /// Sets the average memory consumption.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    internal void SetAverageMemoryConsumption(int value)
    {
        // An equal value is ignored entirely: no undo command is recorded and no change
        // notification is raised, so a no-op assignment does not fill the undo history.
        if ((this.averageMemoryConsumption != value))
        {
            // The undo command is created with the old and new values before the field changes, so
            // it still captures the old value. The recorded name is the plain property, not the
            // Gui variant.
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "AverageMemoryConsumption", this.averageMemoryConsumption, value);
            this.averageMemoryConsumption = value;
            // Listeners are notified only after the field holds the new value, so a handler that
            // reads the property sees the change.
            this.NotifyPropertyChanged("AverageMemoryConsumption");
        }
    }

    /// <summary>
    /// Sets the maximum memory consumption.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    internal void SetMaximumMemoryConsumption(int value)
    {
        if ((this.maximumMemoryConsumption != value))
        {
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MaximumMemoryConsumption", this.maximumMemoryConsumption, value);
            this.maximumMemoryConsumption = value;
            this.NotifyPropertyChanged("MaximumMemoryConsumption");
        }
    }

    /// <summary>
    /// Sets the minimum memory consumption.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    internal void SetMinimumMemoryConsumption(int value)
    {
        if ((this.minimumMemoryConsumption != value))
        {
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinimumMemoryConsumption", this.minimumMemoryConsumption, value);
            this.minimumMemoryConsumption = value;
            this.NotifyPropertyChanged("MinimumMemoryConsumption");
        }
    }

    /// <summary>
    /// Sets the test pattern.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    internal void SetTestPattern(string value)
    {
        // Strings are compared by value with the != operator. Null and empty count as different
        // values, so switching between them is recorded as a change.
        if ((this.testPattern != value))
        {
            // The old value can be null, and the command stores it as it is.
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "TestPattern", this.testPattern, value);
            this.testPattern = value;
            this.NotifyPropertyChanged("TestPattern");
        }
    }

    /// <summary>
    /// Standard shallow copy method.
    /// </summary>
    public override object ShallowCopy()
    {
        // No protocol is passed because a shallow copy does not follow references, so nothing has
        // to be tracked for duplicates.
        MeasuredStackUsage result = new MeasuredStackUsage(this, CopyKind.ShallowCopy, null);
        // InitializeShallowCopy receives the source and runs after construction, once the
        // primitive fields have already been copied.
        result.InitializeShallowCopy(this);
        return result;
    }

    /// <summary>
    /// Gets the test pattern.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public string TestPattern
    {
        get
        {
            string value;
            this.TryGetTestPattern(out value, ErrorHandlingEnum.Exception);
            return value;
        }
        set
        {
            this.TrySetTestPattern(value, ErrorHandlingEnum.Exception);
        }
    }

    /// <summary>
    /// The text stays within 128 characters only when it is written through the TrySet path.
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public string TestPatternGui
    {
        get
        {
            string value;
            this.TryGetTestPattern(out value, ErrorHandlingEnum.ExceptionOnGui);
            return value;
        }
        set
        {
            // Text longer than 128 characters is reported through GUI error handling and is not
            // stored.
            this.TrySetTestPattern(value, ErrorHandlingEnum.ExceptionOnGui);
        }
    }
    
    /// <summary>
    /// Tries to get the average memory consumption value with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the average memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TryGetAverageMemoryConsumption(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        // If the check fails, the out value is set to 0 and false is returned. That 0 cannot be
        // told apart from a stored 0 without looking at the result.
        if (this.CheckGetAverageMemoryConsumption(errorHandling, messages))
        {
            value = this.GetAverageMemoryConsumption();
        }
        else
        {
            returnValue = false;
            value = 0;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to get the average memory consumption value with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TryGetAverageMemoryConsumption(out int value, params EntityMessageContainer[] messages)
    {
        // A read never fails here, so this always returns true.
        return this.TryGetAverageMemoryConsumption(out value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Tries to get the maximum memory consumption value with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the maximum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TryGetMaximumMemoryConsumption(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        if (this.CheckGetMaximumMemoryConsumption(errorHandling, messages))
        {
            value = this.GetMaximumMemoryConsumption();
        }
        else
        {
            returnValue = false;
            value = 0;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to get the maximum memory consumption value with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TryGetMaximumMemoryConsumption(out int value, params EntityMessageContainer[] messages)
    {
        return this.TryGetMaximumMemoryConsumption(out value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Tries to get the minimum memory consumption value with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the minimum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TryGetMinimumMemoryConsumption(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        if (this.CheckGetMinimumMemoryConsumption(errorHandling, messages))
        {
            value = this.GetMinimumMemoryConsumption();
        }
        else
        {
            returnValue = false;
            value = 0;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to get the minimum memory consumption value with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TryGetMinimumMemoryConsumption(out int value, params EntityMessageContainer[] messages)
    {
        return this.TryGetMinimumMemoryConsumption(out value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Tries to get the test pattern value with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the test pattern.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TryGetTestPattern(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        if (this.CheckGetTestPattern(errorHandling, messages))
        {
            value = this.GetTestPattern();
        }
        else
        {
            returnValue = false;
            // A failed read yields null, which is the same as an unset pattern, so callers must
            // use the return value to tell the two apart.
            value = null;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to get the test pattern value with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value which will be returned by try, if the check returns value.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TryGetTestPattern(out string value, params EntityMessageContainer[] messages)
    {
        return this.TryGetTestPattern(out value, ErrorHandlingEnum.Return, messages);
    }

    /// <summary>
    /// Tries to set the average memory consumption with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the average memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TrySetAverageMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        // The setter runs only after all checks pass. A rejected value leaves the field, the undo
        // history and the listeners untouched.
        if (this.CheckSetAverageMemoryConsumption(value, errorHandling, messages))
        {
            this.SetAverageMemoryConsumption(value);
        }
        else
        {
            returnValue = false;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to set the average memory consumption with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TrySetAverageMemoryConsumption(int value, params EntityMessageContainer[] messages)
    {
        // Returns false only when the entity is not writeable, with the reason written to the
        // messages.
        return this.TrySetAverageMemoryConsumption(value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Tries to set the maximum memory consumption with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the maximum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TrySetMaximumMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        if (this.CheckSetMaximumMemoryConsumption(value, errorHandling, messages))
        {
            this.SetMaximumMemoryConsumption(value);
        }
        else
        {
            returnValue = false;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to set the maximum memory consumption with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TrySetMaximumMemoryConsumption(int value, params EntityMessageContainer[] messages)
    {
        return this.TrySetMaximumMemoryConsumption(value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Tries to set the minimum memory consumption with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the minimum memory consumption.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TrySetMinimumMemoryConsumption(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        if (this.CheckSetMinimumMemoryConsumption(value, errorHandling, messages))
        {
            this.SetMinimumMemoryConsumption(value);
        }
        else
        {
            returnValue = false;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to set the minimum memory consumption with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TrySetMinimumMemoryConsumption(int value, params EntityMessageContainer[] messages)
    {
        return this.TrySetMinimumMemoryConsumption(value, ErrorHandlingEnum.Return, messages);
    }
    
    /// <summary>
    /// Tries to set the test pattern with the given error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="errorHandling">
    /// The <see cref="ErrorHandlingEnum"/> to use with the test pattern.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    private bool TrySetTestPattern(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool returnValue = true;
        // The length limit is enforced here before the value is stored. SetTestPattern itself does
        // no check, so internal callers of it bypass the 128-character rule.
        if (this.CheckSetTestPattern(value, errorHandling, messages))
        {
            this.SetTestPattern(value);
        }
        else
        {
            returnValue = false;
        }
        return returnValue;
    }

    /// <summary>
    /// Tries to set the test pattern with no error handling.
    /// </summary>
    /// <param name="value">
    /// The value to set.
    /// </param>
    /// <param name="messages">
    /// The array of <see cref="EntityMessageContainer"/> objects to fill with the check results.
    /// </param>
    public bool TrySetTestPattern(string value, params EntityMessageContainer[] messages)
    {
        // Returns false for a non-writeable entity or for text over 128 characters.
        return this.TrySetTestPattern(value, ErrorHandlingEnum.Return, messages);
    }
}
}
