/*
 * Models one OS application inside an OS configuration: a trusted flag, one restart-task
 * reference, six lists of named references (resources, counters, events, tasks, messages, alarms)
 * and a list of C function names, with the owning OSConfiguration kept in the inherited Owner.
 * Every property goes through the same layered path: a public property or Try method picks an
 * error-handling mode, a CheckGet/CheckSet method clears stale property errors and runs the
 * checks, and only then is the backing field or Owner read or written. Setters also pass
 * CheckIsWriteable, and the OSConfiguration setter also passes CheckSetOwner. Objects are built by
 * the default constructor, the ORInitialize constructor, or the deep/shallow copy constructor.
 * After a deep copy, CheckAfterDeepCopy empties every reference if the owning configuration was
 * not copied along with it.
 */
using System;

using System.Collections;

using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
  #region OSApplication

  /// <summary>
  /// Entity for one OS application: it owns its reference members, registers them with
  /// OwnedEntities, and has the OSConfiguration as its Owner. Each member is exposed as a
  /// Throw-mode property, and most also have a Gui twin that reports errors into
  /// PropertyErrorMessages instead.
  /// </summary>
  [Serializable()]
  [NotificationDelegation( "OSConfiguration" , "Owner" )]
  public class OSApplication : EcuConfigurationContainer
  {
    #region Fields

    /// <summary>
    /// The only primitive member; InitializePrimitivesForCopy copies it, and SetIsTrusted records
    /// each change as an undo/redo command.
    /// </summary>
    private bool isTrusted;
    /// <summary>
    /// Single reference whose target type is OSTask. It is registered in OwnedEntities under the
    /// role name "RestartTask" rather than as a list.
    /// </summary>
    private NamedObjectReference restartTask;
    /// <summary>
    /// The six NamedObjectReferenceList fields below are each created in Initialize with a
    /// different fixed Guid, are never reassigned after construction or copy, and are exposed
    /// read-only.
    /// </summary>
    private NamedObjectReferenceList osResources;
    private NamedObjectReferenceList osCounters;
    private NamedObjectReferenceList osEvents;
    private NamedObjectReferenceList osTasks;
    private NamedObjectReferenceList osMessages;
    private NamedObjectReferenceList osAlarms;
    /// <summary>
    /// List of CFunctionName entities; it is created without a Guid, unlike the reference lists.
    /// </summary>
    private EntityList<CFunctionName> trustedFunctions;
    private Guid restartTaskId;

    #endregion

    #region Constructors

    /// <summary>
    /// Passes true to the base constructor, then builds the default members. For an exact
    /// OSApplication it also registers owned entities and makes the object persistent.
    /// </summary>
    public OSApplication()
      : base(true)
    {
      // Runs Initialize, the empty hook, and then, only for the exact type, registration and
      // MakePersistent.
      InitializeByConstructor();
    }

    /// <summary>
    /// Refreshes this entity's primitive value from another OSApplication before the base update
    /// runs. The reference lists are not touched here. The cast throws InvalidCastException if
    /// sourceEntity is a different entity type.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Only isTrusted is copied; for example, a source with isTrusted = true leaves this entity
      // trusted before base.ShallowEntityUpdate continues.
      InitializePrimitivesForCopy((OSApplication)sourceEntity);

      base.ShallowEntityUpdate (sourceEntity);
    }

    /// <summary>
    /// This method is a callback method and is called after the deep copy. This nomenclature was not chosen intentionally,
    /// because historically method 'CopyCheck' was used for a different purpose but must be kept for compatibility reasons.
    /// </summary>
    /// <param name="protocol">provides the mapping between the copied entities and the originals</param>
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      // Keeps the copied references only when all three hold, tested left to right with
      // short-circuiting: the owner can be read, the owner is non-null, and the owner is one of
      // the values in the protocol, meaning it is itself a copy made in the same pass. Checking
      // CheckGetOSConfiguration first means the Throw-mode OSConfiguration getter is only reached
      // after its checks have passed. The protocol must be a Hashtable, or the cast throws.
      if (!CheckGetOSConfiguration() || OSConfiguration == null || !((Hashtable)protocol).ContainsValue(OSConfiguration))
      {
        // Update is called on the existing restart-task object instead of assigning a new one. The
        // object registered under "RestartTask" in InitializeSubsettedRolls therefore stays the
        // same instance, now holding a temporary reference with a null target of type OSTask.
        RestartTask.Update(NamedObjectReference.CreateTemporaryNamedReference(null, typeof(OSTask)));
        // Clears the lists through their public properties, so each clear first passes the
        // Throw-mode get checks.
        OSAlarms.Clear();
        OSCounters.Clear();
        OSEvents.Clear();
        OSMessages.Clear();
        OSResources.Clear();
        OSTasks.Clear();
      }
    }

    /// <summary>
    /// Creates only the default members. Hook execution and owned-entity registration are left to
    /// InitializeByORMapper, and MakePersistent is not called on this path.
    /// </summary>
    public OSApplication(ORInitialize init)
      : base(init)  { Initialize(); }

    /// <summary>
    /// Copy constructor used by DeepCopy and ShallowCopy. The base part is copied first, then each
    /// reference member is copied according to copyKind, then the primitive value.
    /// </summary>
    protected OSApplication(OSApplication source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base((EcuConfigurationContainer)source, copyKind, copyProtocol)
    {
      // Both branches assign every reference field before the switch ends. Any CopyKind other than
      // these two throws, so no object leaves this constructor with unassigned members.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
        {
          // Each member is deep-copied through the same protocol, so references shared with other
          // parts of the graph map onto the same copies. The as-casts give null if a copy comes
          // back with a different type.
          restartTask = source.restartTask.DeepCopy(copyProtocol) as NamedObjectReference;
          osResources = source.osResources.DeepCopy(copyProtocol) as NamedObjectReferenceList;
          osCounters = source.osCounters.DeepCopy(copyProtocol) as NamedObjectReferenceList;
          osEvents = source.osEvents.DeepCopy(copyProtocol) as NamedObjectReferenceList;
          osTasks = source.osTasks.DeepCopy(copyProtocol) as NamedObjectReferenceList;
          osMessages = source.osMessages.DeepCopy(copyProtocol) as NamedObjectReferenceList;
          osAlarms = source.osAlarms.DeepCopy(copyProtocol) as NamedObjectReferenceList;
          trustedFunctions = source.trustedFunctions.DeepCopy(copyProtocol) as EntityList<CFunctionName>;
          // The primitive is copied in both branches, after the reference members.
          InitializePrimitivesForCopy(source);
          // Empty hook with no effect at present; it follows the same order as the shallow branch.
          InitializeForDeepCopy(source, copyProtocol);
          break;
        }
        case CopyKind.ShallowCopy:
        {
          // Shallow branch: each member's own ShallowCopy is used, and no protocol is involved.
          restartTask = source.restartTask.ShallowCopy() as NamedObjectReference;
          osResources = source.osResources.ShallowCopy() as NamedObjectReferenceList;
          osCounters = source.osCounters.ShallowCopy() as NamedObjectReferenceList;
          osEvents = source.osEvents.ShallowCopy() as NamedObjectReferenceList;
          osTasks = source.osTasks.ShallowCopy() as NamedObjectReferenceList;
          osMessages = source.osMessages.ShallowCopy() as NamedObjectReferenceList;
          osAlarms = source.osAlarms.ShallowCopy() as NamedObjectReferenceList;
          trustedFunctions = source.trustedFunctions.ShallowCopy() as EntityList<CFunctionName>;
          InitializePrimitivesForCopy(source);
          InitializeForShallowCopy(source);
          break;
        }
        // Reached for any CopyKind value outside the two handled ones; for example, an undefined
        // value produces the message "<value> is not a valid enum for CopyKind".
        default:
        {
          // The message is built from the enum's ToString, so an undefined numeric value appears
          // as its number.
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
        }
      }
      // Runs after either branch, with whichever restart-task copy was produced. The lists are not
      // passed here.
      UpdateOwnerAfterCopy(restartTask);
    }
    #endregion
    #region RestartTask

    // Begin Designer Property Prolog
    private const string RestartTaskPropertyName = "RestartTaskGui";

    /// <summary>
    /// Throw-mode accessor, grouped under "Debug" by System.ComponentModel.Category for property
    /// grids. CheckAfterDeepCopy uses this property.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public NamedObjectReference RestartTask
    {
      // Uses the same get pipeline as the Gui twin; only the error-handling mode differs.
      get
      {
        NamedObjectReference value;
        TryGetRestartTask(out value, ErrorHandlingEnum.Throw);
        return value;
      }
      // Goes through the writeable check before assigning, so a non-writeable entity is rejected
      // under Throw mode.
      set
      {
        TrySetRestartTask(value, ErrorHandlingEnum.Throw);
      }
    }

    /// <summary>
    /// Property-grid accessor grouped under "Content". Its checks first remove old errors stored
    /// under "RestartTaskGui" in PropertyErrorMessages, then report new ones there.
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public NamedObjectReference RestartTaskGui
    {
      get
      {
        NamedObjectReference value;
        TryGetRestartTask(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
      set
      {
        TrySetRestartTask(value, ErrorHandlingEnum.ReturnErrorsInProperty);
      }
    }

    /// <summary>
    /// Returns the field as is. The field always holds a reference object after construction, even
    /// if that object's target is null.
    /// </summary>
    private NamedObjectReference GetRestartTask()
    {
      // The value is already set in a declaration whereby its always of type NamedObjectReference.
      return restartTask;
    }

    /// <summary>
    /// Compares reference objects, not targets. Assigning the instance already held does nothing
    /// and raises no notification; a different instance is stored and "RestartTask" is announced.
    /// </summary>
    internal void SetRestartTask(NamedObjectReference value)
    {
      if (restartTask != value)
      {
        restartTask = value;
        NotifyPropertyChanged("RestartTask");
      }
    }

    /// <summary>
    /// Runs every set check before writing. On failure it returns false and leaves restartTask and
    /// its notifications untouched.
    /// </summary>
    private bool TrySetRestartTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetRestartTask(value, errorHandling, messages))
      {
        SetRestartTask(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Public entry point that collects errors into the given message containers instead of
    /// throwing. The bool result tells the caller whether the value was stored.
    /// </summary>
    public bool TrySetRestartTask(NamedObjectReference value, params EntityMessageContainer[] messages)
    { 
      return TrySetRestartTask(value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Extension point for value-specific validation; it accepts every value, including null.
    /// </summary>
    internal bool InternalCheckSetRestartTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckSetRestartTask(NamedObjectReference value, params EntityMessageContainer[] messages)
    { 
      // Uses container mode, so this public check never writes into PropertyErrorMessages.
      return CheckSetRestartTask(value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Order matters: stale Gui errors are cleared first, then writeability, the property check and
    /// the value check run. The &amp;&amp; chain stops at the first failure, so later checks add no
    /// further messages.
    /// </summary>
    internal bool CheckSetRestartTask(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(RestartTaskPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling,messages);

      result = result && CheckRestartTask(errorHandling,messages);

      result = result && InternalCheckSetRestartTask(value, errorHandling,messages);
      return result;
    }

    /// <summary>
    /// On a failed check the out value is null and the return is false, so callers in container
    /// mode must test the return value before using the reference.
    /// </summary>
    private bool TryGetRestartTask(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetRestartTask(errorHandling, messages))
      {
        value = GetRestartTask();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Public non-throwing read; messages receive any errors from the checks.
    /// </summary>
    public bool TryGetRestartTask(out NamedObjectReference value, params EntityMessageContainer[] messages)
    { 
      return TryGetRestartTask(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes; reads of the restart task have no extra rule.
    /// </summary>
    internal bool InternalCheckGetRestartTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetRestartTask(params EntityMessageContainer[] messages)
    { 
      return CheckGetRestartTask(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Unlike the set path, reads do not require CheckIsWriteable, so a read-only entity can still
    /// be read.
    /// </summary>
    internal bool CheckGetRestartTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(RestartTaskPropertyName);
      }
      bool result = CheckRestartTask(errorHandling,messages);

      result = result && InternalCheckGetRestartTask(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckRestartTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Shared by both get and set paths. It only forwards to InternalCheckRestartTask, which
      // returns true, so as shown it always passes.
      bool result = true;

      result = result && InternalCheckRestartTask(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook; it has no conditions and returns true.
    /// </summary>
    private bool InternalCheckRestartTask(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}

    #region RestartTask-Subsetted Properties

    /// <summary>
    /// Resolves the reference to its target entity. It yields null when NamedTarget is null or is
    /// not an OSTask, for example after CheckAfterDeepCopy replaced the reference with a temporary
    /// one.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public OSTask RestartTaskTarget
    {
      get
      {
        NamedObjectReference value;
        TryGetRestartTask(out value, ErrorHandlingEnum.Throw);
        return value.NamedTarget as OSTask;
      }
    }
    #endregion //RestartTask-Subsetted Properties
	#endregion //RestartTask
	#region OSResources

    // Begin Designer Property Prolog
    private const string OSResourcesPropertyName = "OSResourcesGui";

    /// <summary>
    /// Read-only list accessor in Throw mode. Callers change the contents of the returned list; the
    /// list object itself is never replaced.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public INamedObjectReferenceList OSResources
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSResources(out value, ErrorHandlingEnum.Throw);
        return value;
      }
    }

    /// <summary>
    /// Gui twin that clears and reports errors under "OSResourcesGui" instead of throwing.
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public INamedObjectReferenceList OSResourcesGui
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSResources(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
    }

    /// <summary>
    /// Returns the list created in Initialize or by the copy constructor; the returned list is the
    /// live field, not a copy.
    /// </summary>
    private INamedObjectReferenceList GetOSResources()
    {
      // The value is already set in a declaration whereby its always of type List<NamedObjectReference>.
      return osResources;
    }

    /// <summary>
    /// On failure value is null and the result false; on success it is the live list.
    /// </summary>
    private bool TryGetOSResources(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOSResources(errorHandling, messages))
      {
        value = GetOSResources();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Public non-throwing read; errors go into the given containers.
    /// </summary>
    public bool TryGetOSResources(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    { 
      return TryGetOSResources(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes; this is where a resource-specific read rule would plug in.
    /// </summary>
    internal bool InternalCheckGetOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetOSResources(params EntityMessageContainer[] messages)
    { 
      return CheckGetOSResources(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Reads need no writeable check. In Gui mode old "OSResourcesGui" errors are removed before
    /// the checks run.
    /// </summary>
    internal bool CheckGetOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSResourcesPropertyName);
      }
      bool result = CheckOSResources(errorHandling,messages);

      result = result && InternalCheckGetOSResources(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Forwards to an internal hook that always returns true, so the check passes as shown.
      bool result = true;

      result = result && InternalCheckOSResources(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckOSResources(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //OSResources
	#region OSCounters

    // Begin Designer Property Prolog
    private const string OSCountersPropertyName = "OSCountersGui";

    /// <summary>
    /// Follows the same get pipeline as the other lists. It has no Category attribute and no Gui
    /// counterpart in this class, so its constant is only used when another caller passes
    /// ReturnErrorsInProperty.
    /// </summary>
    public INamedObjectReferenceList OSCounters
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSCounters(out value, ErrorHandlingEnum.Throw);
        return value;
      }
    }

    /// <summary>
    /// Returns the live counter list held in the field.
    /// </summary>
    private INamedObjectReferenceList GetOSCounters()
    {
      // The value is already set in a declaration whereby its always of type List<NamedObjectReference>.
      return osCounters;
    }

    /// <summary>
    /// On failure value is null; success returns the live list.
    /// </summary>
    private bool TryGetOSCounters(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOSCounters(errorHandling, messages))
      {
        value = GetOSCounters();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read with container error reporting.
    /// </summary>
    public bool TryGetOSCounters(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    { 
      return TryGetOSCounters(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes.
    /// </summary>
    internal bool InternalCheckGetOSCounters(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetOSCounters(params EntityMessageContainer[] messages)
    { 
      return CheckGetOSCounters(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Clears "OSCountersGui" errors only in property mode, then runs the always-passing checks.
    /// </summary>
    internal bool CheckGetOSCounters(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSCountersPropertyName);
      }
      bool result = CheckOSCounters(errorHandling,messages);

      result = result && InternalCheckGetOSCounters(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckOSCounters(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckOSCounters(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckOSCounters(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //OSCounters
	#region OSEvents

    // Begin Designer Property Prolog
    private const string OSEventsPropertyName = "OSEventsGui";

    /// <summary>
    /// Throw-mode accessor for the event list; CheckAfterDeepCopy clears it through this property.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public INamedObjectReferenceList OSEvents
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSEvents(out value, ErrorHandlingEnum.Throw);
        return value;
      }
    }

    /// <summary>
    /// Gui twin reporting into PropertyErrorMessages under "OSEventsGui".
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public INamedObjectReferenceList OSEventsGui
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSEvents(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
    }

    /// <summary>
    /// Returns the live event list field.
    /// </summary>
    private INamedObjectReferenceList GetOSEvents()
    {
      // The value is already set in a declaration whereby its always of type List<NamedObjectReference>.
      return osEvents;
    }

    /// <summary>
    /// On failure value is null and the result false.
    /// </summary>
    private bool TryGetOSEvents(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOSEvents(errorHandling, messages))
      {
        value = GetOSEvents();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read using container mode.
    /// </summary>
    public bool TryGetOSEvents(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    { 
      return TryGetOSEvents(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes.
    /// </summary>
    internal bool InternalCheckGetOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetOSEvents(params EntityMessageContainer[] messages)
    { 
      return CheckGetOSEvents(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Reads skip the writeable check; in property mode old "OSEventsGui" errors are cleared first.
    /// </summary>
    internal bool CheckGetOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSEventsPropertyName);
      }
      bool result = CheckOSEvents(errorHandling,messages);

      result = result && InternalCheckGetOSEvents(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckOSEvents(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckOSEvents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //OSEvents
	#region OSTasks

    // Begin Designer Property Prolog
    private const string OSTasksPropertyName = "OSTasksGui";

    /// <summary>
    /// Throw-mode accessor for the task list. This list is separate from the single restart-task
    /// reference.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public INamedObjectReferenceList OSTasks
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSTasks(out value, ErrorHandlingEnum.Throw);
        return value;
      }
    }

    /// <summary>
    /// Gui twin reporting under "OSTasksGui".
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public INamedObjectReferenceList OSTasksGui
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSTasks(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
    }

    /// <summary>
    /// Returns the live task list field.
    /// </summary>
    private INamedObjectReferenceList GetOSTasks()
    {
      // The value is already set in a declaration whereby its always of type List<NamedObjectReference>.
      return osTasks;
    }

    /// <summary>
    /// On failure value is null and the result false.
    /// </summary>
    private bool TryGetOSTasks(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOSTasks(errorHandling, messages))
      {
        value = GetOSTasks();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read using container mode.
    /// </summary>
    public bool TryGetOSTasks(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    { 
      return TryGetOSTasks(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes.
    /// </summary>
    internal bool InternalCheckGetOSTasks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetOSTasks(params EntityMessageContainer[] messages)
    { 
      return CheckGetOSTasks(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// In property mode clears old "OSTasksGui" errors, then runs the always-passing checks.
    /// </summary>
    internal bool CheckGetOSTasks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSTasksPropertyName);
      }
      bool result = CheckOSTasks(errorHandling,messages);

      result = result && InternalCheckGetOSTasks(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckOSTasks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckOSTasks(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckOSTasks(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //OSTasks
	#region OSMessages

    // Begin Designer Property Prolog
    private const string OSMessagesPropertyName = "OSMessagesGui";

    /// <summary>
    /// Throw-mode accessor for the message reference list, also cleared by CheckAfterDeepCopy.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public INamedObjectReferenceList OSMessages
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSMessages(out value, ErrorHandlingEnum.Throw);
        return value;
      }
    }

    /// <summary>
    /// Gui twin reporting under "OSMessagesGui".
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public INamedObjectReferenceList OSMessagesGui
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSMessages(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
    }

    /// <summary>
    /// Returns the live message list field.
    /// </summary>
    private INamedObjectReferenceList GetOSMessages()
    {
      // The value is already set in a declaration whereby its always of type List<NamedObjectReference>.
      return osMessages;
    }

    /// <summary>
    /// On failure value is null and the result false.
    /// </summary>
    private bool TryGetOSMessages(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOSMessages(errorHandling, messages))
      {
        value = GetOSMessages();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read using container mode.
    /// </summary>
    public bool TryGetOSMessages(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    { 
      return TryGetOSMessages(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes.
    /// </summary>
    internal bool InternalCheckGetOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetOSMessages(params EntityMessageContainer[] messages)
    { 
      return CheckGetOSMessages(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// In property mode clears old "OSMessagesGui" errors before checking.
    /// </summary>
    internal bool CheckGetOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSMessagesPropertyName);
      }
      bool result = CheckOSMessages(errorHandling,messages);

      result = result && InternalCheckGetOSMessages(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckOSMessages(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckOSMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //OSMessages
	#region OSAlarms

    // Begin Designer Property Prolog
    private const string OSAlarmsPropertyName = "OSAlarmsGui";

    /// <summary>
    /// Throw-mode accessor for the alarm list, the first list CheckAfterDeepCopy clears.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public INamedObjectReferenceList OSAlarms
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSAlarms(out value, ErrorHandlingEnum.Throw);
        return value;
      }
    }

    /// <summary>
    /// Gui twin reporting under "OSAlarmsGui".
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public INamedObjectReferenceList OSAlarmsGui
    {
      get
      {
        INamedObjectReferenceList value;
        TryGetOSAlarms(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
    }

    /// <summary>
    /// Returns the live alarm list field.
    /// </summary>
    private INamedObjectReferenceList GetOSAlarms()
    {
      // The value is already set in a declaration whereby its always of type List<NamedObjectReference>.
      return osAlarms;
    }

    /// <summary>
    /// On failure value is null and the result false.
    /// </summary>
    private bool TryGetOSAlarms(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOSAlarms(errorHandling, messages))
      {
        value = GetOSAlarms();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read using container mode.
    /// </summary>
    public bool TryGetOSAlarms(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    { 
      return TryGetOSAlarms(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes.
    /// </summary>
    internal bool InternalCheckGetOSAlarms(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetOSAlarms(params EntityMessageContainer[] messages)
    { 
      return CheckGetOSAlarms(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// In property mode clears old "OSAlarmsGui" errors before checking.
    /// </summary>
    internal bool CheckGetOSAlarms(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSAlarmsPropertyName);
      }
      bool result = CheckOSAlarms(errorHandling,messages);

      result = result && InternalCheckGetOSAlarms(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckOSAlarms(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckOSAlarms(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckOSAlarms(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //OSAlarms
	#region TrustedFunctions

    // Begin Designer Property Prolog
    private const string TrustedFunctionsPropertyName = "TrustedFunctionsGui";

    /// <summary>
    /// Throw-mode accessor for the function-name list. Unlike the six reference lists,
    /// CheckAfterDeepCopy does not clear it.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public IEntityList<CFunctionName> TrustedFunctions
    {
      get
      {
        IEntityList<CFunctionName> value;
        TryGetTrustedFunctions(out value, ErrorHandlingEnum.Throw);
        return value;
      }
    }

    /// <summary>
    /// Gui twin reporting under "TrustedFunctionsGui".
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public IEntityList<CFunctionName> TrustedFunctionsGui
    {
      get
      {
        IEntityList<CFunctionName> value;
        TryGetTrustedFunctions(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
    }

    /// <summary>
    /// Returns the live EntityList field.
    /// </summary>
    private IEntityList<CFunctionName> GetTrustedFunctions()
    {
      // The value is already set in a declaration whereby its always of type EntityList<CFunctionName>.
      return trustedFunctions;
    }

    /// <summary>
    /// On failure value is null and the result false.
    /// </summary>
    private bool TryGetTrustedFunctions(out IEntityList<CFunctionName> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetTrustedFunctions(errorHandling, messages))
      {
        value = GetTrustedFunctions();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read using container mode.
    /// </summary>
    public bool TryGetTrustedFunctions(out IEntityList<CFunctionName> value, params EntityMessageContainer[] messages)
    { 
      return TryGetTrustedFunctions(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Always passes.
    /// </summary>
    internal bool InternalCheckGetTrustedFunctions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetTrustedFunctions(params EntityMessageContainer[] messages)
    { 
      return CheckGetTrustedFunctions(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// In property mode clears old "TrustedFunctionsGui" errors before checking.
    /// </summary>
    internal bool CheckGetTrustedFunctions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(TrustedFunctionsPropertyName);
      }
      bool result = CheckTrustedFunctions(errorHandling,messages);

      result = result && InternalCheckGetTrustedFunctions(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckTrustedFunctions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckTrustedFunctions(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckTrustedFunctions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //TrustedFunctions
	#region OSConfiguration

    // Begin Designer Property Prolog
    private const string OSConfigurationPropertyName = "OSConfigurationGui";

    /// <summary>
    /// The owning configuration has no field of its own; reads and writes go to the inherited Owner
    /// through the checks below.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public OSConfiguration OSConfiguration
    {
      get
      {
        OSConfiguration value;
        TryGetOSConfiguration(out value, ErrorHandlingEnum.Throw);
        return value;
      }
      // Writing goes through CheckSetOwner as well as the writeable check, so the base class can
      // refuse an owner change.
      set
      {
        TrySetOSConfiguration(value, ErrorHandlingEnum.Throw);
      }
    }

    /// <summary>
    /// Gui twin reporting under "OSConfigurationGui".
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public OSConfiguration OSConfigurationGui
    {
      get
      {
        OSConfiguration value;
        TryGetOSConfiguration(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
      set
      {
        TrySetOSConfiguration(value, ErrorHandlingEnum.ReturnErrorsInProperty);
      }
    }

    /// <summary>
    /// A null Owner passes through as null. An Owner of another type makes the cast throw
    /// InvalidCastException, although the subset check in InternalCheckGetOSConfiguration runs
    /// first on the get path.
    /// </summary>
    private OSConfiguration GetOSConfiguration()
    {
      // The value of Owner Property is always the OSCondfiguration
      return (OSConfiguration)Owner;
    }

    /// <summary>
    /// Compares against the current Owner and only assigns and notifies "OSConfiguration" on a
    /// change. The notification name is the subset name, not "Owner".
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
    /// On a failed check Owner stays as it was and false is returned.
    /// </summary>
    private bool TrySetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetOSConfiguration(value, errorHandling, messages))
      {
        SetOSConfiguration(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public setter using container mode.
    /// </summary>
    public bool TrySetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
    { 
      return TrySetOSConfiguration(value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Accepts any value; the owner-specific rules live in CheckSetOwner.
    /// </summary>
    internal bool InternalCheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckSetOSConfiguration(OSConfiguration value, params EntityMessageContainer[] messages)
    { 
      return CheckSetOSConfiguration(value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Check order is: clear Gui errors, writeability, the property check, the base owner check
    /// with the new value, then the value hook. The first failure stops the chain.
    /// </summary>
    internal bool CheckSetOSConfiguration(OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSConfigurationPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling,messages);

      result = result && CheckOSConfiguration(errorHandling,messages);
      result = result && CheckSetOwner(value, errorHandling, messages);

      result = result && InternalCheckSetOSConfiguration(value, errorHandling,messages);
      return result;
    }

    /// <summary>
    /// On failure value is null and the result false; a null Owner also yields null, but with the
    /// result true.
    /// </summary>
    private bool TryGetOSConfiguration(out OSConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetOSConfiguration(errorHandling, messages))
      {
        value = GetOSConfiguration();
      }
      else
      {
        result = false;
        value = null;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read; CheckAfterDeepCopy relies on this overload returning false instead
    /// of throwing.
    /// </summary>
    public bool TryGetOSConfiguration(out OSConfiguration value, params EntityMessageContainer[] messages)
    { 
      return TryGetOSConfiguration(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Adds the subset rule to the read path: Owner must be readable, and CheckGetSubsettedProperty
    /// checks it under the role "Owner" as the subset "OSConfiguration" for this entity.
    /// </summary>
    internal bool InternalCheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Subsetted property!
      bool result = CheckGetOwner(errorHandling, messages);
      // Runs only if CheckGetOwner passed, because && short-circuits.
      result = result && EntityBase.CheckGetSubsettedProperty<OSConfiguration>(Owner,"Owner", "OSConfiguration", this, errorHandling, messages);
      return result;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetOSConfiguration(params EntityMessageContainer[] messages)
    { 
      return CheckGetOSConfiguration(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Reads skip the writeable check. Owner readability is checked here and again inside
    /// InternalCheckGetOSConfiguration, which also applies the subset check.
    /// </summary>
    internal bool CheckGetOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(OSConfigurationPropertyName);
      }
      bool result = CheckOSConfiguration(errorHandling,messages);

      result = result && CheckGetOwner(errorHandling, messages);

      result = result && InternalCheckGetOSConfiguration(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckOSConfiguration(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckOSConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //OSConfiguration
	#region IsTrusted

    // Begin Designer Property Prolog
    private const string IsTrustedPropertyName = "IsTrustedGui";

    /// <summary>
    /// Throw-mode accessor for the flag; a failed read under another mode yields false.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public bool IsTrusted
    {
      get
      {
        bool value;
        TryGetIsTrusted(out value, ErrorHandlingEnum.Throw);
        return value;
      }
      // Setting routes through CheckSetIsTrusted, which requires the entity to be writeable.
      set
      {
        TrySetIsTrusted(value, ErrorHandlingEnum.Throw);
      }
    }

    /// <summary>
    /// Gui twin reporting under "IsTrustedGui".
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public bool IsTrustedGui
    {
      get
      {
        bool value;
        TryGetIsTrusted(out value, ErrorHandlingEnum.ReturnErrorsInProperty);
        return value;
      }
      set
      {
        TrySetIsTrusted(value, ErrorHandlingEnum.ReturnErrorsInProperty);
      }
    }

    /// <summary>
    /// Plain field read; the field starts as false because Initialize does not set it.
    /// </summary>
    private bool GetIsTrusted()
    {
      // The value is already set in a declaration whereby its always of type Boolean.
      return isTrusted;
    }

    /// <summary>
    /// Only a real change is recorded. For example, going from false to true creates an undo
    /// command with old value false and new value true, then stores true and notifies "IsTrusted";
    /// setting true again does nothing. The command is created before assignment, so it still sees
    /// the old value.
    /// </summary>
    internal void SetIsTrusted(bool value)
    {
      if (isTrusted != value)
      {
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsTrusted", isTrusted, value);
        isTrusted = value;
        NotifyPropertyChanged("IsTrusted");
      }
    }

    /// <summary>
    /// A failed read sets value to false, so false alone cannot tell a failure apart from an
    /// untrusted application; the return value must be checked.
    /// </summary>
    private bool TryGetIsTrusted(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetIsTrusted(errorHandling, messages))
      {
        value = GetIsTrusted();
      }
      else
      {
        result = false;
        value = false;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public read using container mode.
    /// </summary>
    public bool TryGetIsTrusted(out bool value, params EntityMessageContainer[] messages)
    { 
      return TryGetIsTrusted(out value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Reads skip the writeable check; in property mode old "IsTrustedGui" errors are cleared
    /// first.
    /// </summary>
    internal bool CheckGetIsTrusted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(IsTrustedPropertyName);
      }
      bool result = CheckIsTrusted(errorHandling,messages);

      result = result && InternalCheckGetIsTrusted(errorHandling,messages);
      return result;
    }

    /// <summary>
    /// Always passes.
    /// </summary>
    internal bool InternalCheckGetIsTrusted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckGetIsTrusted(params EntityMessageContainer[] messages)
    { 
      return CheckGetIsTrusted(ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// On failure the flag and undo history stay unchanged and false is returned.
    /// </summary>
    private bool TrySetIsTrusted(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetIsTrusted(value, errorHandling, messages))
      {
        SetIsTrusted(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Non-throwing public setter using container mode.
    /// </summary>
    public bool TrySetIsTrusted(bool value, params EntityMessageContainer[] messages)
    { 
      return TrySetIsTrusted(value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// Order is: clear Gui errors, writeability, property check, value hook; the chain stops at the
    /// first failure.
    /// </summary>
    internal bool CheckSetIsTrusted(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.ReturnErrorsInProperty)
      {
        PropertyErrorMessages.Remove(IsTrustedPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling,messages);

      result = result && CheckIsTrusted(errorHandling,messages);

      result = result && InternalCheckSetIsTrusted(value, errorHandling,messages);
      return result;
    }

    /// <summary>
    /// Accepts both true and false.
    /// </summary>
    internal bool InternalCheckSetIsTrusted(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

		/// <summary>
		/// For Internal use only.
		/// </summary>
    public bool CheckSetIsTrusted(bool value, params EntityMessageContainer[] messages)
    { 
      // Public container-mode check, usable before calling TrySetIsTrusted.
      return CheckSetIsTrusted(value, ErrorHandlingEnum.ReturnErrorsInContainer, messages);
    }

    /// <summary>
    /// All properties are mandatory. The Check is always performed.
    /// </summary>
    private bool CheckIsTrusted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
      // Passes as shown, because its only step returns true.
      bool result = true;

      result = result && InternalCheckIsTrusted(errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Per-property rule hook with no conditions.
    /// </summary>
    private bool InternalCheckIsTrusted(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
	}


	#endregion //IsTrusted
	#region Initialize

	/// <summary>
	/// Creates fresh default members: a restart reference with a null target typed OSTask, six
	/// empty reference lists each with its own fixed Guid, and an empty function-name list. Both
	/// the default and ORInitialize constructors call it; the copy constructor does not.
	/// </summary>
	private void Initialize()
    {
      // Do not replace by the backing value as the default values are needed for the export/import as well!!!!
      restartTask = new NamedObjectReference(null, typeof(OSTask));
      osResources = new NamedObjectReferenceList(new Guid("{CA418CCA-DED5-4884-A0BA-67D95D91A43F}"));
      osCounters = new NamedObjectReferenceList(new Guid("{6600A495-CE5D-484d-BA82-905657B4DC8C}"));
      osEvents = new NamedObjectReferenceList(new Guid("{4B46F64E-4E8D-4be4-BC00-0CB6864CB7AB}"));
      osTasks = new NamedObjectReferenceList(new Guid("{F7120E02-FCC9-440a-901B-FB81FC76C27A}"));
      osMessages = new NamedObjectReferenceList(new Guid("{98602B2B-7B10-459f-9E82-FEBCF827C403}"));
      osAlarms = new NamedObjectReferenceList(new Guid("{F0DB342F-773A-4c48-B08E-FDEA4B463527}"));
      trustedFunctions = new EntityList<CFunctionName>();
    }

		/// <summary>
		/// Construction sequence for the default constructor. Defaults come first, then the hook,
		/// then, for the exact type only, owned-entity registration, and then MakePersistent.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			// The exact-type test skips registration and persistence when the runtime type derives
			// from OSApplication, so these steps run only when the object is precisely this class.
			if (GetType() == typeof(OSApplication))
			{
				InitializeSubsettedRolls();
			}
			if (GetType() == typeof(OSApplication))
			{
				MakePersistent();
			}
		}

    /// <summary>
    /// Empty hook called from both InitializeByConstructor and InitializeByORMapper, so anything
    /// placed here runs on both paths.
    /// </summary>
    private void InternalInitialize()
    {
    }

    /// <summary>
    /// This method is necessary as the default virtual method InitializeByORMapper() should do more - it should initialize
    /// the default values. This method is called by commands, too. In this cases the default initialization may
    /// not be done.
    /// </summary>
    public override void InitializeByORMapper()
    {
      // The base initialization runs first, then the shared hook, then registration of the members
      // already present. DeepCopy calls this on each new copy, so copied references get registered
      // too.
      base.InitializeByORMapper ();
      InternalInitialize ();
      // Same exact-type rule as in InitializeByConstructor; derived types skip registration here.
      if (GetType() == typeof(OSApplication))
      {
        InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Empty hook, called at the end of the deep-copy branch after all members and the primitive
    /// are copied.
    /// </summary>
    private void InitializeForDeepCopy(OSApplication source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>
    /// Empty hook for the shallow-copy branch, called after the primitive is copied.
    /// </summary>
    private void InitializeForShallowCopy(OSApplication source)
    {
    }

    #endregion

    #region DeepCopy

    /// <summary>
    /// Returns the existing copy when this entity is already in the protocol, so an entity reached
    /// more than once in a copied graph maps to a single copy. Otherwise it builds a new deep copy
    /// and runs ORMapper initialization on it.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        OSApplication copy = new OSApplication(this, CopyKind.DeepCopy, copyProtocol);
        copy.InitializeByORMapper();
        return copy;
      }
    }
   #endregion

    #region ShallowCopy

    /// <summary>
    /// Builds a copy with shallow member copies and no protocol, then lets the base
    /// InitializeShallowCopy finish it using this object as the source.
    /// </summary>
    public override object ShallowCopy()
    {
      OSApplication copy = new OSApplication(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }
   #endregion

    #region InitializePrimitivesForCopy
    // Begin Primitive Section
    private void InitializePrimitivesForCopy(OSApplication source)
    {
      // isTrusted is the only value-typed member, and this is the single place all copy paths take
      // it from.
      isTrusted = source.isTrusted;
    }
    // End Primitive Section
    #endregion
    #region AddRollsToOwnedEntities
    protected override void InitializeSubsettedRolls()
    {
      // Registers the single restart reference under its role name with this entity as owner, then
      // each list as a whole. The base registrations follow last. These entries refer to the
      // objects held at the time of the call.
      OwnedEntities.RegisterEntity(restartTask, this, "RestartTask");
      OwnedEntities.RegisterEntityList(osResources);
      OwnedEntities.RegisterEntityList(osCounters);
      OwnedEntities.RegisterEntityList(osEvents);
      OwnedEntities.RegisterEntityList(osTasks);
      OwnedEntities.RegisterEntityList(osMessages);
      OwnedEntities.RegisterEntityList(osAlarms);
      OwnedEntities.RegisterEntityList(trustedFunctions);
      base.InitializeSubsettedRolls();
    }

    #endregion

  }
	#endregion

}
