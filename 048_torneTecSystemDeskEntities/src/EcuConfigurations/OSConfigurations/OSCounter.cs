/*
 * OSCounter is a configuration entity that holds five settings (maximum allowed value, minimum
 * cycle, ticks per base, counter unit and counter type) and a link to its owning OSConfiguration,
 * which is kept in the inherited Owner rather than in a field of its own. Each setting is reached
 * in layers: a public property calls a private TryGet or TrySet with an error-handling mode, that
 * runs a CheckGet or CheckSet chain of boolean checks, and only if every check passes does the raw
 * Get or Set touch the field. Raw setters act only when the value changes; the primitive ones then
 * record an undo/redo command before assigning and raise a change notification after it. Copying
 * goes through a protected copy constructor that assigns the primitive fields directly, skipping
 * checks, undo and notification. Both qualified-name properties build a path from the owner's
 * path, a fixed "Counters" segment and this entity's Name.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using System.ComponentModel;
using System.Drawing;


/// <summary>
/// Marked serializable so the runtime can serialize the instance's fields, including the five
/// primitive setting fields declared below.
/// </summary>
[Serializable]
[NotificationDelegation("OSConfiguration", "Owner")]
public class OSCounter : EcuConfigurationContainer
{
    /// <summary>
    /// These keys are the names of the *Gui* properties, not the plain ones; in Gui mode every
    /// CheckGet/CheckSet removes the entry under its key from PropertyErrorMessages before checking
    /// again, while change notifications and undo commands use the plain names such as
    /// "OSCounterUnit".
    /// </summary>
    private const string OSCounterUnitPropertyName = "OSCounterUnitGui";
    private const string OSCounterTypePropertyName = "OSCounterTypeGui";
    private const string OSConfigurationPropertyName = "OSConfigurationGui";
    private const string MaxAllowedValuePropertyName = "MaxAllowedValueGui";
    private const string MinCyclePropertyName = "MinCycleGui";
    private const string TicksPerBasePropertyName = "TicksPerBaseGui";

    #region Primitive properties

    /// <summary>
    /// Backing fields for the settings. They are changed either through the Set* methods, which
    /// create undo commands and notify, or through InitializePrimitivesForCopy, which assigns them
    /// directly with neither.
    /// </summary>
    private uint maxAllowedValue;
    private uint minCycle;
    private uint ticksPerBase;
    /// <summary>
    /// The two enum fields have no initializer, so a new instance holds each enum's zero value; a
    /// failed read reports OSCounterUnit.Seconds or OSCounterType.Hardware instead of the stored
    /// value.
    /// </summary>
    private OSCounterUnit osCounterUnit;
    private OSCounterType osCounterType;
    #endregion Primitive properties



    /// <summary>
    /// Creates a new instance of the entity <see cref = "T:OSCounter"/>. Calling this constructor will create a non persistent object.
    /// </summary>	
    public OSCounter() : base(true)
    {
        // The instance is made persistent here only when its exact runtime type is OSCounter, as
        // InitializeByConstructor checks.
        InitializeByConstructor();
    }



    #region IQualifiedNameBase implementations

    
    /// <summary>
    /// Get the <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname">QualifiedName</see> property.
    /// Returns a new created  <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname">Pathname</see> object which references the container by concatenation of its <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.Name">Name</see> and the QualifiedName of the owner.
    /// </summary>	
    public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname QualifiedName
    {
        get
        {

            // There are three outcomes: no readable Name gives an empty Pathname; a Name with no
            // usable owner gives a one-segment path; otherwise the owner's path gets "Counters"
            // and then Name appended. For example, an owner path of segments A/B and the name C1
            // gives A/B/Counters/C1.
            if (this.CheckGetName())
            {
                if (this.CheckGetOSConfiguration())
                {
            // The OSConfiguration property reads in None mode and yields null when its check
            // fails, so the null test is needed before the owner is asked whether its own
            // qualified name can be read.
            if ((this.OSConfiguration != null) && this.OSConfiguration.CheckGetQualifiedName()) 
            {                                 
            Pathname ownerQualifiedName = OSConfiguration.QualifiedName; 
            // Segments are appended in order, "Counters" first and then Name, so every counter
            // sits under the same fixed segment of its owner's path.
            return ownerQualifiedName.AppendPathSegment("Counters").AppendPathSegment(Name);
            }
             // The owner link is readable but the owner is null or cannot give its qualified name,
             // so the path falls back to the bare Name.
             return new Pathname(Name);

                }
                return new Pathname(Name);
            }
            return new Pathname();
        }
    }

    #endregion

    
    /// <summary>
    /// Get the <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.EntityImages">EntityImages</see> property
    /// </summary>	
    public override EntityImageDictionary EntityImages
    {
        get
        {
            // The image set is the base class's images plus AllIcons, which holds only
            // DefaultIcon.
            return base.EntityImages.AddRange(AllIcons);
        }
    }
    
    
    /// <summary>
    /// Get the <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.DefaultImageInformation">DefaultImageInformation</see> property
    /// </summary>	
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
        get
        {
            // DefaultIcon pairs a resource key string with the OSCounterDefault image from the
            // resources.
            return DefaultIcon;
        }
    }

    
    
    /// <summary>
    /// Update the current instance of the entity with the values of the <paramref name="sourceEntity" />.
    /// </summary>
    /// <remarks>
    /// The entity hierarchy of the <paramref name="sourceEntity" /> is ignored, the entity is integrated into the hierarchy in which the current entity belongs to.
    /// The names of the <paramref name="sourceEntity" /> and this instance needs to be the same.
    /// </remarks>
    /// <param name="sourceEntity">Entity from which the information is taken to update this instance.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
        // The cast throws InvalidCastException if sourceEntity is not an OSCounter. The five
        // primitive fields are copied first, directly and without undo commands or notifications,
        // and then the base class performs its own update.
        InitializePrimitivesForCopy((OSCounter) sourceEntity);
     base.ShallowEntityUpdate(sourceEntity);
    }

    #region IBrowsableElement implementation
    
    /// <summary>
    /// Get the IsBrowsableEntity property
    /// </summary>
    [Category("Debug")]
    public override bool IsBrowsableEntity
    {
        get
        {
            // The entity always reports itself as browsable.
            return true;
        }
    }
       
    
    /// <summary>
    /// Get the VisibleQualifiedName property
    /// </summary>    
    [Category("Debug")]
    public override Pathname VisibleQualifiedName
    {
        get
        {
            // Mirrors QualifiedName step by step, but the path is built from the owner's
            // VisibleQualifiedName. The gate still tests the owner's CheckGetQualifiedName, not a
            // visible-name check.
            if (this.CheckGetName())
            {
                if (this.CheckGetOSConfiguration())
                {
            if ((this.OSConfiguration != null) && this.OSConfiguration.CheckGetQualifiedName()) 
            {                       
            Pathname ownerQualifiedName = OSConfiguration.VisibleQualifiedName; 
            return ownerQualifiedName.AppendPathSegment("Counters").AppendPathSegment(Name);
            }
             return new Pathname(Name);

                }
                return new Pathname(Name);
            }
            return new Pathname();
        }
    }   
    
        
    /// <summary>
    /// Returns the visible entity.
    /// </summary>    
    [Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
        // The counter is its own visible entity, so browsing never redirects to another object.
        return this;
    }    
    
    #endregion IBrowsableElement implementation

    #region ORMapper constructors
    
    /// <summary>
    /// Creates a new instance of the entity <see cref = "T:OSCounter"/>. Calling this constructor will load this instance with an ORInitialize object.
    /// </summary>
    public OSCounter(ORInitialize init) : base(init)
    {
        // Initialize is empty. Unlike the parameterless constructor, this path neither makes the
        // instance persistent nor sets up subsetted rolls; InitializeByORMapper does the roll
        // setup later.
        this.Initialize();
    }
    #endregion ORMapper constructors

    #region Copy constructor
    
    /// <summary>
    /// The base copy constructor runs before this body, so inherited state is already copied when
    /// the primitive fields are filled in.
    /// </summary>
    protected OSCounter(OSCounter source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {
        System.String message;
        switch (copyKind)
        {
            // A deep copy copies the primitive fields first and then runs InitializeForDeepCopy,
            // which is empty for this class; copyProtocol is passed through to it.
            case CopyKind.DeepCopy:
                this.InitializePrimitivesForCopy(source);
                this.InitializeForDeepCopy(source, copyProtocol);
                break;
            // A shallow copy copies the same primitive fields; InitializeForShallowCopy is empty,
            // so for this class the two kinds differ only in what the base constructor does.
            case CopyKind.ShallowCopy:
                this.InitializePrimitivesForCopy(source);
                this.InitializeForShallowCopy(source);
                break;
            default:
                // Any CopyKind value other than the two cases above, such as an undefined value
                // cast to the enum, ends in an ArgumentException naming that value.
                message = string.Format("{0} is not a valid enum for CopyKind", copyKind);
                throw new ArgumentException(message);
        }
    }
    #endregion Copy constructor
    #region OSCounterUnit accessors

    
    /// <summary>
    /// Plain accessor in None mode. The getter ignores TryGet's result, so a failed check returns
    /// Seconds, and the setter discards TrySet's result, so a rejected write leaves the field
    /// unchanged.
    /// </summary>
    [Category("Debug")]
    public OSCounterUnit OSCounterUnit
    {
        get
        {
            OSCounterUnit _result;
            TryGetOSCounterUnit(out _result, ErrorHandlingEnum.None);
            return _result;
        }
        
        set
        {
            TrySetOSCounterUnit(value, ErrorHandlingEnum.None);
        }
    }
        
    
    /// <summary>
    /// The Gui variant passes Gui mode, so each get or set first clears the stored error message
    /// keyed "OSCounterUnitGui" and then checks again.
    /// </summary>
    [Category("Content")]
    public OSCounterUnit OSCounterUnitGui
    {
        get
        {
            OSCounterUnit _result;
            TryGetOSCounterUnit(out _result, ErrorHandlingEnum.Gui);
            return _result;
        }
        
        set
        {
            TrySetOSCounterUnit(value, ErrorHandlingEnum.Gui);
        }
    }
    
    private OSCounterUnit GetOSCounterUnit()
    {
        return this.osCounterUnit;
    }
    /// <summary>
    /// Internal and unchecked: callers that bypass TrySet also bypass the writeability check.
    /// Setting an equal value does nothing. The undo command receives the old and the new value
    /// before the field changes, and the notification follows the assignment so listeners read the
    /// new value.
    /// </summary>
    internal void SetOSCounterUnit(OSCounterUnit value)
    {
        if (this.osCounterUnit != value)
        {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSCounterUnit", this.osCounterUnit, value);
            this.osCounterUnit = value;
            this.NotifyPropertyChanged("OSCounterUnit");
        }
    }

    /// <summary>
    /// Writes only if CheckSetOSCounterUnit passes and returns false otherwise; it never reads the
    /// current value.
    /// </summary>
    private bool TrySetOSCounterUnit(OSCounterUnit value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckSetOSCounterUnit(value, errorHandling, messages))
        {
            this.SetOSCounterUnit(value);
        }
        else
        {
            _result = false;
        }
    return _result;
    }

    /// <summary>
    /// The public overloads always use Exception mode; only the properties use None or Gui.
    /// </summary>
    public bool TrySetOSCounterUnit(OSCounterUnit value, params EntityMessageContainer[] messages)
    {
        return this.TrySetOSCounterUnit(value, ErrorHandlingEnum.Exception, messages);
    }    
    
    /// <summary>
    /// Currently accepts every value; this and the other Internal* check methods are where extra
    /// rules would go.
    /// </summary>
    internal bool InternalCheckSetOSCounterUnit(OSCounterUnit value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    } 

    public bool CheckSetOSCounterUnit(OSCounterUnit value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetOSCounterUnit(value, ErrorHandlingEnum.Exception, messages);
    }
    
    /// <summary>
    /// The checks run in this order: clear the Gui message, test writeability, run the shared value
    /// check, then the set-specific hook. Because &amp;&amp; short-circuits, later checks are
    /// skipped once one fails, so only the first failure can add to messages.
    /// </summary>
    internal bool CheckSetOSCounterUnit(OSCounterUnit value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(OSCounterUnitPropertyName);
        bool _result = this.CheckIsWriteable(errorHandling, messages);
        _result = _result && this.CheckOSCounterUnit(errorHandling, messages);
        _result = _result  && this.InternalCheckSetOSCounterUnit(value, errorHandling, messages);
        return _result;
    }

    /// <summary>
    /// On a failed check the out value is still assigned Seconds, as C# requires, and false tells
    /// callers that the value is not the stored one.
    /// </summary>
    private bool TryGetOSCounterUnit(out OSCounterUnit value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckGetOSCounterUnit(errorHandling, messages))
        {
            value = this.GetOSCounterUnit();
        }
        else
        {
            _result = false;
            value = OSCounterUnit.Seconds;
        }
        return _result;
    }

    public bool TryGetOSCounterUnit(out OSCounterUnit value, params EntityMessageContainer[] messages)
    {
        return this.TryGetOSCounterUnit(out value, ErrorHandlingEnum.Exception, messages);
    }    

    internal bool InternalCheckGetOSCounterUnit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    } 

    public bool CheckGetOSCounterUnit(params EntityMessageContainer[] messages)
    {
        return this.CheckGetOSCounterUnit(ErrorHandlingEnum.Exception, messages);
    }

    /// <summary>
    /// Reading needs no writeability check, so a read-only entity can still be read; only the
    /// shared and get-specific checks run.
    /// </summary>
    internal bool CheckGetOSCounterUnit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(OSCounterUnitPropertyName);
        bool _result = this.CheckOSCounterUnit(errorHandling, messages);
        _result = _result && this.InternalCheckGetOSCounterUnit(errorHandling, messages);
        return _result;
    }
    
     
    /// <summary>
    /// This shared check is used by both the get and the set chains, so any rule added to
    /// InternalCheckOSCounterUnit affects reads as well as writes.
    /// </summary>
    private bool CheckOSCounterUnit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        _result = _result && this.InternalCheckOSCounterUnit(errorHandling, messages);
        return _result;
    }
    
    
    private bool InternalCheckOSCounterUnit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }
    #endregion OSCounterUnit accessors
    #region OSCounterType accessors

    
    /// <summary>
    /// Same layering as OSCounterUnit: None mode, results discarded, and a failed read returns
    /// Hardware.
    /// </summary>
    [Category("Debug")]
    public OSCounterType OSCounterType
    {
        get
        {
            OSCounterType _result;
            TryGetOSCounterType(out _result, ErrorHandlingEnum.None);
            return _result;
        }
        
        set
        {
            TrySetOSCounterType(value, ErrorHandlingEnum.None);
        }
    }
        
    
    /// <summary>
    /// Gui mode clears the "OSCounterTypeGui" error entry before each check.
    /// </summary>
    [Category("Content")]
    public OSCounterType OSCounterTypeGui
    {
        get
        {
            OSCounterType _result;
            TryGetOSCounterType(out _result, ErrorHandlingEnum.Gui);
            return _result;
        }
        
        set
        {
            TrySetOSCounterType(value, ErrorHandlingEnum.Gui);
        }
    }
    
    private OSCounterType GetOSCounterType()
    {
        return this.osCounterType;
    }
    /// <summary>
    /// Only a changed value is acted on: the undo command gets the old and new values before
    /// assignment, and the notification "OSCounterType" follows it.
    /// </summary>
    internal void SetOSCounterType(OSCounterType value)
    {
        if (this.osCounterType != value)
        {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "OSCounterType", this.osCounterType, value);
            this.osCounterType = value;
            this.NotifyPropertyChanged("OSCounterType");
        }
    }

    /// <summary>
    /// Writes only after CheckSetOSCounterType passes; a false return means the field is unchanged.
    /// </summary>
    private bool TrySetOSCounterType(OSCounterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckSetOSCounterType(value, errorHandling, messages))
        {
            this.SetOSCounterType(value);
        }
        else
        {
            _result = false;
        }
    return _result;
    }

    public bool TrySetOSCounterType(OSCounterType value, params EntityMessageContainer[] messages)
    {
        return this.TrySetOSCounterType(value, ErrorHandlingEnum.Exception, messages);
    }    
    
    internal bool InternalCheckSetOSCounterType(OSCounterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    } 

    public bool CheckSetOSCounterType(OSCounterType value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetOSCounterType(value, ErrorHandlingEnum.Exception, messages);
    }
    
    /// <summary>
    /// Check order: clear the Gui message, writeability, shared type check, set hook; evaluation
    /// stops at the first failure.
    /// </summary>
    internal bool CheckSetOSCounterType(OSCounterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(OSCounterTypePropertyName);
        bool _result = this.CheckIsWriteable(errorHandling, messages);
        _result = _result && this.CheckOSCounterType(errorHandling, messages);
        _result = _result  && this.InternalCheckSetOSCounterType(value, errorHandling, messages);
        return _result;
    }

    /// <summary>
    /// Hardware is the fallback placed in value when the get checks fail.
    /// </summary>
    private bool TryGetOSCounterType(out OSCounterType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckGetOSCounterType(errorHandling, messages))
        {
            value = this.GetOSCounterType();
        }
        else
        {
            _result = false;
            value = OSCounterType.Hardware;
        }
        return _result;
    }

    public bool TryGetOSCounterType(out OSCounterType value, params EntityMessageContainer[] messages)
    {
        return this.TryGetOSCounterType(out value, ErrorHandlingEnum.Exception, messages);
    }    

    internal bool InternalCheckGetOSCounterType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    } 

    public bool CheckGetOSCounterType(params EntityMessageContainer[] messages)
    {
        return this.CheckGetOSCounterType(ErrorHandlingEnum.Exception, messages);
    }

    /// <summary>
    /// No writeability test on reads, matching the other getters.
    /// </summary>
    internal bool CheckGetOSCounterType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(OSCounterTypePropertyName);
        bool _result = this.CheckOSCounterType(errorHandling, messages);
        _result = _result && this.InternalCheckGetOSCounterType(errorHandling, messages);
        return _result;
    }
    
     
    /// <summary>
    /// Shared by the get and set paths of OSCounterType.
    /// </summary>
    private bool CheckOSCounterType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        _result = _result && this.InternalCheckOSCounterType(errorHandling, messages);
        return _result;
    }
    
    
    private bool InternalCheckOSCounterType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }
    #endregion OSCounterType accessors
    #region OSConfiguration accessors

    
    /// <summary>
    /// The owning configuration is not stored in a field; reading and writing go to the inherited
    /// Owner.
    /// </summary>
    [Category("Debug")]
    public OSConfiguration OSConfiguration
    {
        get
        {
            OSConfiguration _result;
            TryGetOSConfiguration(out _result, ErrorHandlingEnum.None);
            return _result;
        }
        
        set
        {
            TrySetOSConfiguration(value, ErrorHandlingEnum.None);
        }
    }
        
    
    /// <summary>
    /// Gui mode clears the "OSConfigurationGui" error entry before checking.
    /// </summary>
    [Category("Content")]
    public OSConfiguration OSConfigurationGui
    {
        get
        {
            OSConfiguration _result;
            TryGetOSConfiguration(out _result, ErrorHandlingEnum.Gui);
            return _result;
        }
        
        set
        {
            TrySetOSConfiguration(value, ErrorHandlingEnum.Gui);
        }
    }
    
    /// <summary>
    /// The explicit cast throws InvalidCastException if Owner holds an object that is not an
    /// OSConfiguration; a null Owner comes back as null.
    /// </summary>
    private OSConfiguration GetOSConfiguration()
    {
        return (OSConfiguration)Owner;
    }
    /// <summary>
    /// Unlike the primitive setters, no undo command is created here; only Owner and the
    /// "OSConfiguration" notification change.
    /// </summary>
    internal void SetOSConfiguration(OSConfiguration value)
    {
        if (Owner != value)
        {
            Owner = value;
            NotifyPropertyChanged("OSConfiguration");
        }
    }

    /// <summary>
    /// Writes the owner only when CheckSetOSConfiguration passes, which includes the owner-specific
    /// CheckSetOwner test.
    /// </summary>
    private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckSetOSConfiguration(value, errorHandling, messages))
        {
            this.SetOSConfiguration(value);
        }
        else
        {
            _result = false;
        }
    return _result;
    }

    public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
    {
        return this.TrySetOSConfiguration(value, ErrorHandlingEnum.Exception, messages);
    }    
    
    internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    } 

    public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetOSConfiguration(value, ErrorHandlingEnum.Exception, messages);
    }
    
    /// <summary>
    /// Besides the usual checks, CheckSetOwner(value) must approve the new owner before the set
    /// hook runs.
    /// </summary>
    internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(OSConfigurationPropertyName);
        bool _result = this.CheckIsWriteable(errorHandling, messages);
        _result = _result && this.CheckOSConfiguration(errorHandling, messages);
        _result = _result && this.CheckSetOwner(value, errorHandling, messages);
        _result = _result  && this.InternalCheckSetOSConfiguration(value, errorHandling, messages);
        return _result;
    }

    private bool TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckGetOSConfiguration(errorHandling, messages))
        {
            value = this.GetOSConfiguration();
        }
        else
        {
            _result = false;
            // A failed check yields null, the same value as an unset owner, so only the boolean
            // result tells the two apart.
            value = null;
        }
        return _result;
    }

    public bool TryGetOSConfiguration(out OSConfiguration value, params EntityMessageContainer[] messages)
    {
        return this.TryGetOSConfiguration(out value, ErrorHandlingEnum.Exception, messages);
    }    

    /// <summary>
    /// The get hook requires CheckGetOwner and then CheckGetSubsettedProperty, which is given Owner
    /// with the names "Owner" and "OSConfiguration" in the OSConfiguration type.
    /// </summary>
    internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
         bool _result = this.CheckGetOwner(errorHandling, messages);
         _result = _result && CheckGetSubsettedProperty<OSConfiguration>(this.Owner, "Owner","OSConfiguration", this, errorHandling, messages);
        return _result;
    } 

    public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages)
    {
        return this.CheckGetOSConfiguration(ErrorHandlingEnum.Exception, messages);
    }

    /// <summary>
    /// Check order: clear the Gui message, shared check, CheckGetOwner, then the get hook; a
    /// failure stops the chain.
    /// </summary>
    internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(OSConfigurationPropertyName);
        bool _result = this.CheckOSConfiguration(errorHandling, messages);
        _result = _result && this.CheckGetOwner(errorHandling, messages);
        _result = _result && this.InternalCheckGetOSConfiguration(errorHandling, messages);
        return _result;
    }
    
     
    /// <summary>
    /// Shared by the get and set paths of OSConfiguration.
    /// </summary>
    private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        _result = _result && this.InternalCheckOSConfiguration(errorHandling, messages);
        return _result;
    }
    
    
    private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }
    #endregion OSConfiguration accessors
    #region MaxAllowedValue accessors

    /// <summary>
    /// MaxAllowedValue has the same layering as the other primitive settings, with the raw getter
    /// returning the field unchanged.
    /// </summary>
    private uint GetMaxAllowedValue()
    {
        return this.maxAllowedValue;
    }
    /// <summary>
    /// Change only when different: the undo command gets the old and new values, then the field is
    /// assigned and "MaxAllowedValue" is notified.
    /// </summary>
    internal void SetMaxAllowedValue(uint value)
    {
        if (this.maxAllowedValue != value)
        {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "MaxAllowedValue", this.maxAllowedValue, value);
            this.maxAllowedValue = value;
            this.NotifyPropertyChanged("MaxAllowedValue");
        }
    }

    /// <summary>
    /// A failed read puts 0 into value; through the MaxAllowedValue property this looks the same as
    /// a stored 0, so callers that must tell them apart use TryGetMaxAllowedValue and its boolean.
    /// </summary>
    private bool TryGetMaxAllowedValue(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckGetMaxAllowedValue(errorHandling, messages))
        {
            value = this.GetMaxAllowedValue();
        }
        else
        {
            _result = false;
            value = 0;
        }
        return _result;
    }

    public bool TryGetMaxAllowedValue(out uint value, params EntityMessageContainer[] messages)
    {
        return this.TryGetMaxAllowedValue(out value, ErrorHandlingEnum.Exception, messages);
    }    

    /// <summary>
    /// Reads run the shared check and the get hook, both of which accept everything at present.
    /// </summary>
    internal bool CheckGetMaxAllowedValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(MaxAllowedValuePropertyName);
        bool _result = this.CheckMaxAllowedValue(errorHandling, messages);
        _result = _result && this.InternalCheckGetMaxAllowedValue(errorHandling, messages);
        return _result;
    }
    
    internal bool InternalCheckGetMaxAllowedValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }

    public bool CheckGetMaxAllowedValue(params EntityMessageContainer[] messages)
    {
        return this.CheckGetMaxAllowedValue(ErrorHandlingEnum.Exception, messages);
    }
    
    /// <summary>
    /// Writes only when CheckSetMaxAllowedValue passes; no range rule applies, so any uint from 0
    /// to 4294967295 is accepted.
    /// </summary>
    private bool TrySetMaxAllowedValue(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckSetMaxAllowedValue(value, errorHandling, messages))
        {
            this.SetMaxAllowedValue(value);
        }
        else
        {
            _result = false;
        }
    return _result;
    }

    public bool TrySetMaxAllowedValue(uint value, params EntityMessageContainer[] messages)
    {
        return this.TrySetMaxAllowedValue(value, ErrorHandlingEnum.Exception, messages);
    }    

    /// <summary>
    /// Same chain as the other setters: clear the Gui message, writeability, shared check, set
    /// hook, stopping at the first failure.
    /// </summary>
    internal bool CheckSetMaxAllowedValue(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(MaxAllowedValuePropertyName);
        bool _result = this.CheckIsWriteable(errorHandling, messages);
        _result = _result && this.CheckMaxAllowedValue(errorHandling, messages);
        _result = _result  && this.InternalCheckSetMaxAllowedValue(value, errorHandling, messages);
        return _result;
    }
    
    internal bool InternalCheckSetMaxAllowedValue(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }

    public bool CheckSetMaxAllowedValue(uint value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetMaxAllowedValue(value, ErrorHandlingEnum.Exception, messages);
    }
    
     
    /// <summary>
    /// Shared by the get and set paths of MaxAllowedValue.
    /// </summary>
    private bool CheckMaxAllowedValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        _result = _result && this.InternalCheckMaxAllowedValue(errorHandling, messages);
        return _result;
    }
    
    
    private bool InternalCheckMaxAllowedValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }
    
    /// <summary>
    /// None mode: a failed read returns 0 and a rejected write is dropped, since the results are
    /// discarded.
    /// </summary>
    [Category("Debug")]
    public uint MaxAllowedValue
    {
        get
        {
            uint _result;
            TryGetMaxAllowedValue(out _result, ErrorHandlingEnum.None);
            return _result;
        }
        
        set
        {
            TrySetMaxAllowedValue(value, ErrorHandlingEnum.None);
        }
    }
        
    
    /// <summary>
    /// Gui mode clears the "MaxAllowedValueGui" error entry on every get and set.
    /// </summary>
    [Category("Content")]
    public uint MaxAllowedValueGui
    {
        get
        {
            uint _result;
            TryGetMaxAllowedValue(out _result, ErrorHandlingEnum.Gui);
            return _result;
        }
        
        set
        {
            TrySetMaxAllowedValue(value, ErrorHandlingEnum.Gui);
        }
    }
    
    #endregion MaxAllowedValue accessors


    #region MinCycle accessors

    /// <summary>
    /// MinCycle follows the MaxAllowedValue pattern exactly, with its own field and notification
    /// name.
    /// </summary>
    private uint GetMinCycle()
    {
        return this.minCycle;
    }
    /// <summary>
    /// Only a different value records an undo command, assigns, and notifies "MinCycle".
    /// </summary>
    internal void SetMinCycle(uint value)
    {
        if (this.minCycle != value)
        {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "MinCycle", this.minCycle, value);
            this.minCycle = value;
            this.NotifyPropertyChanged("MinCycle");
        }
    }

    /// <summary>
    /// As with the other uint settings, a failed read reports 0 and returns false.
    /// </summary>
    private bool TryGetMinCycle(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckGetMinCycle(errorHandling, messages))
        {
            value = this.GetMinCycle();
        }
        else
        {
            _result = false;
            value = 0;
        }
        return _result;
    }

    public bool TryGetMinCycle(out uint value, params EntityMessageContainer[] messages)
    {
        return this.TryGetMinCycle(out value, ErrorHandlingEnum.Exception, messages);
    }    

    internal bool CheckGetMinCycle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(MinCyclePropertyName);
        bool _result = this.CheckMinCycle(errorHandling, messages);
        _result = _result && this.InternalCheckGetMinCycle(errorHandling, messages);
        return _result;
    }
    
    internal bool InternalCheckGetMinCycle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }

    public bool CheckGetMinCycle(params EntityMessageContainer[] messages)
    {
        return this.CheckGetMinCycle(ErrorHandlingEnum.Exception, messages);
    }
    
    /// <summary>
    /// Writes only after CheckSetMinCycle passes; no relation to MaxAllowedValue or TicksPerBase is
    /// checked.
    /// </summary>
    private bool TrySetMinCycle(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckSetMinCycle(value, errorHandling, messages))
        {
            this.SetMinCycle(value);
        }
        else
        {
            _result = false;
        }
    return _result;
    }

    public bool TrySetMinCycle(uint value, params EntityMessageContainer[] messages)
    {
        return this.TrySetMinCycle(value, ErrorHandlingEnum.Exception, messages);
    }    

    /// <summary>
    /// Clear the Gui message, then writeability, the shared check and the set hook, in that order.
    /// </summary>
    internal bool CheckSetMinCycle(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(MinCyclePropertyName);
        bool _result = this.CheckIsWriteable(errorHandling, messages);
        _result = _result && this.CheckMinCycle(errorHandling, messages);
        _result = _result  && this.InternalCheckSetMinCycle(value, errorHandling, messages);
        return _result;
    }
    
    internal bool InternalCheckSetMinCycle(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }

    public bool CheckSetMinCycle(uint value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetMinCycle(value, ErrorHandlingEnum.Exception, messages);
    }
    
     
    /// <summary>
    /// Shared by the get and set paths of MinCycle.
    /// </summary>
    private bool CheckMinCycle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        _result = _result && this.InternalCheckMinCycle(errorHandling, messages);
        return _result;
    }
    
    
    private bool InternalCheckMinCycle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }
    
    /// <summary>
    /// None mode; the boolean results are ignored.
    /// </summary>
    [Category("Debug")]
    public uint MinCycle
    {
        get
        {
            uint _result;
            TryGetMinCycle(out _result, ErrorHandlingEnum.None);
            return _result;
        }
        
        set
        {
            TrySetMinCycle(value, ErrorHandlingEnum.None);
        }
    }
        
    
    /// <summary>
    /// Gui mode clears the "MinCycleGui" error entry before each check.
    /// </summary>
    [Category("Content")]
    public uint MinCycleGui
    {
        get
        {
            uint _result;
            TryGetMinCycle(out _result, ErrorHandlingEnum.Gui);
            return _result;
        }
        
        set
        {
            TrySetMinCycle(value, ErrorHandlingEnum.Gui);
        }
    }
    
    #endregion MinCycle accessors


    #region TicksPerBase accessors

    /// <summary>
    /// TicksPerBase uses the same layering, field access and fallback of 0 as the other uint
    /// settings.
    /// </summary>
    private uint GetTicksPerBase()
    {
        return this.ticksPerBase;
    }
    /// <summary>
    /// Only a different value records an undo command, assigns, and notifies "TicksPerBase".
    /// </summary>
    internal void SetTicksPerBase(uint value)
    {
        if (this.ticksPerBase != value)
        {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "TicksPerBase", this.ticksPerBase, value);
            this.ticksPerBase = value;
            this.NotifyPropertyChanged("TicksPerBase");
        }
    }

    /// <summary>
    /// A failed read reports 0 and returns false.
    /// </summary>
    private bool TryGetTicksPerBase(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckGetTicksPerBase(errorHandling, messages))
        {
            value = this.GetTicksPerBase();
        }
        else
        {
            _result = false;
            value = 0;
        }
        return _result;
    }

    public bool TryGetTicksPerBase(out uint value, params EntityMessageContainer[] messages)
    {
        return this.TryGetTicksPerBase(out value, ErrorHandlingEnum.Exception, messages);
    }    

    internal bool CheckGetTicksPerBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(TicksPerBasePropertyName);
        bool _result = this.CheckTicksPerBase(errorHandling, messages);
        _result = _result && this.InternalCheckGetTicksPerBase(errorHandling, messages);
        return _result;
    }
    
    internal bool InternalCheckGetTicksPerBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }

    public bool CheckGetTicksPerBase(params EntityMessageContainer[] messages)
    {
        return this.CheckGetTicksPerBase(ErrorHandlingEnum.Exception, messages);
    }
    
    /// <summary>
    /// Writes only after CheckSetTicksPerBase passes; a value of 0 is accepted like any other.
    /// </summary>
    private bool TrySetTicksPerBase(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        if (this.CheckSetTicksPerBase(value, errorHandling, messages))
        {
            this.SetTicksPerBase(value);
        }
        else
        {
            _result = false;
        }
    return _result;
    }

    public bool TrySetTicksPerBase(uint value, params EntityMessageContainer[] messages)
    {
        return this.TrySetTicksPerBase(value, ErrorHandlingEnum.Exception, messages);
    }    

    /// <summary>
    /// Clear the Gui message, then writeability, the shared check and the set hook, stopping at the
    /// first failure.
    /// </summary>
    internal bool CheckSetTicksPerBase(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Gui) PropertyErrorMessages.Remove(TicksPerBasePropertyName);
        bool _result = this.CheckIsWriteable(errorHandling, messages);
        _result = _result && this.CheckTicksPerBase(errorHandling, messages);
        _result = _result  && this.InternalCheckSetTicksPerBase(value, errorHandling, messages);
        return _result;
    }
    
    internal bool InternalCheckSetTicksPerBase(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }

    public bool CheckSetTicksPerBase(uint value, params EntityMessageContainer[] messages)
    {
        return this.CheckSetTicksPerBase(value, ErrorHandlingEnum.Exception, messages);
    }
    
     
    /// <summary>
    /// Shared by the get and set paths of TicksPerBase.
    /// </summary>
    private bool CheckTicksPerBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool _result = true;
        _result = _result && this.InternalCheckTicksPerBase(errorHandling, messages);
        return _result;
    }
    
    
    private bool InternalCheckTicksPerBase(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return true;
    }
    
    /// <summary>
    /// None mode; the boolean results are ignored.
    /// </summary>
    [Category("Debug")]
    public uint TicksPerBase
    {
        get
        {
            uint _result;
            TryGetTicksPerBase(out _result, ErrorHandlingEnum.None);
            return _result;
        }
        
        set
        {
            TrySetTicksPerBase(value, ErrorHandlingEnum.None);
        }
    }
        
    
    /// <summary>
    /// Gui mode clears the "TicksPerBaseGui" error entry before each check.
    /// </summary>
    [Category("Content")]
    public uint TicksPerBaseGui
    {
        get
        {
            uint _result;
            TryGetTicksPerBase(out _result, ErrorHandlingEnum.Gui);
            return _result;
        }
        
        set
        {
            TrySetTicksPerBase(value, ErrorHandlingEnum.Gui);
        }
    }
    
    #endregion TicksPerBase accessors



    #region Other methods
    // ReSharper disable InconsistentNaming
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.OSConfigurations.OSCounterDefault", Properties.EcuConfigurationsProperties.EcuConfigurationsResources.OSCounterDefault);
    // ReSharper restore InconsistentNaming

    public static readonly KeyValuePair<string, Image>[] AllIcons =
                           new[]
                           {
                               DefaultIcon
                           };

    /// <summary>
    /// Empty; it is called from both the ORMapper constructor and InitializeByConstructor.
    /// </summary>
    private void Initialize()
    {
    }
    
    
    
    /// <summary>
    /// The order is Initialize, then InternalInitialize, then, only when the runtime type is
    /// exactly OSCounter, subsetted-roll setup followed by MakePersistent. A subclass instance
    /// skips both of these calls here.
    /// </summary>
    private void InitializeByConstructor()
    {
        this.Initialize();
        this.InternalInitialize();

        
        if (this.GetType() == typeof(OSCounter))
        {
            this.InitializeSubsettedRolls();
        }

        if(GetType() == typeof(OSCounter))
        {
            this.MakePersistent();
        }
    }

    private void InternalInitialize()
    {
    }
    
    /// <summary>
    /// The base class's ORMapper initialization runs first, then this class's (empty)
    /// InternalInitialize, then roll setup for exact OSCounter instances only.
    /// </summary>
    public override void InitializeByORMapper()
    {
        base.InitializeByORMapper();
        this.InternalInitialize();
        if (this.GetType() == typeof(OSCounter))
        {
            this.InitializeSubsettedRolls();
        }
    }
    
    /// <summary>
    /// Empty: a deep copy of OSCounter adds nothing beyond the primitive fields and what the base
    /// copy constructor handles.
    /// </summary>
    private void InitializeForDeepCopy(OSCounter source, ICopyProtocol copyProtocol)
    {
    }
    
    /// <summary>
    /// Empty for the same reason as InitializeForDeepCopy.
    /// </summary>
    private void InitializeForShallowCopy(OSCounter source)
    {
    }

#pragma warning disable 108
    /// <summary>
    /// If copyProtocol already has an entry for this instance, that copy is returned, so an entity
    /// reached more than once during one deep copy gives a single copy. Otherwise a new copy is
    /// built and initialized as if it had been loaded by the ORMapper.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
        if (copyProtocol.Contains(this))
        {
            return copyProtocol[this];
        }
        OSCounter result = new OSCounter(this, CopyKind.DeepCopy, copyProtocol);
        result.InitializeByORMapper();
        return result;
    }

    /// <summary>
    /// No copy protocol is used, so null is passed; the base class's InitializeShallowCopy then
    /// completes the new instance from this one.
    /// </summary>
    public override object ShallowCopy()
    {
        OSCounter result = new OSCounter(this, CopyKind.ShallowCopy, null);
        result.InitializeShallowCopy(this);
        return result;
    }
#pragma warning restore 108

    /// <summary>
    /// Direct field assignment, so these five values reach the target without write checks, undo
    /// commands or change notifications; the owner link is not copied here.
    /// </summary>
    private void InitializePrimitivesForCopy(OSCounter source)
    {
        this.maxAllowedValue = source.maxAllowedValue;
        this.minCycle = source.minCycle;
        this.ticksPerBase = source.ticksPerBase;
        this.osCounterUnit = source.osCounterUnit;
        this.osCounterType = source.osCounterType;
    }
    /// <summary>
    /// Initializes the subsetted rolls.
    /// </summary>	
    protected override void InitializeSubsettedRolls()
    {
        // Adds no rolls of its own; only the base class's rolls are set up.
        base.InitializeSubsettedRolls();
    }
    #endregion Other methods
}
}
