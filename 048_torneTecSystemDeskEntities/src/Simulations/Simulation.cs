/*
 * Models a persistent simulation entity that owns one SimulationResults child and an enabled flag.
 * Public properties write through a Check, TrySet and Set chain: the check only asks whether the
 * element is writeable, and the private setter stores the value and raises change updates. Every
 * read and write of the two fields goes through the static OpenAccessEnhanced accessors, which
 * send the value to the ORM state manager when one is attached and use the plain field otherwise.
 * The static constructor registers both fields with the ORM in a fixed order, and that order sets
 * the local indexes 0 and 1 used by the accessors and by the ReplaceField and ProvideField
 * switches.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using global::System.Collections.ObjectModel;
using global::torneTec.SystemDesk.Entities.EntityFoundation.Collections;
namespace torneTec.SystemDesk.Entities.Simulations
{
  /// <summary>
  /// Defines the simulation.
  /// </summary>
  [Telerik.OpenAccess.PersistentAttribute]
  [global::System.Serializable]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(global::torneTec.SystemDesk.Entities.Properties.SimulationsProperties.SimulationsResources), "SimulationEnabledIcon")]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("Simulation")]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.NamedPropertyChangedDelegation("SimulationEnabled", "ActualImage")]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 620, 157)]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(global::torneTec.SystemDesk.Entities.Properties.SimulationsProperties.SimulationsResources), "SimulationDisabledIcon", false)]
  [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
  public sealed class Simulation: global::torneTec.SystemDesk.Entities.Simulations.SimulationEntityBase, global::torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      /// <summary>
      /// No sorted flag is stored in this class; both calls pass this instance and the child type
      /// to the ChildSorting helper and return or apply its answer.
      /// </summary>
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

    /// <summary>
    /// The same owned-members marker is passed by its ID when results is registered in
    /// CreateDomainClassInfo.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute]
    private global::torneTec.SystemDesk.Entities.Simulations.SimulationResults results;
    /// <summary>
    /// Field initializers run for every constructor here, including the ORM one, so an instance
    /// starts enabled until the state manager or a copy replaces the value.
    /// </summary>
    private bool simulationEnabled = true;
    /// <summary>
    /// Built on the first GetDomainClassInfo call and then shared by all Simulation instances.
    /// </summary>
    private static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
    /// <summary>
    /// Offset added to the local field indexes: if the base class manages 5 fields, results has
    /// index 5 and simulationEnabled has index 6.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 2 in the static constructor, matching the two fields this class registers.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    /// <summary>
    /// Initializes a new instance of the Simulation class.
    /// This constructor is intended for use by the DeepCopy protocol only.
    /// </summary>
    /// <param name="source">
    /// The copy source.
    /// </param>
    /// <param name="copyProtocol">
    /// The global copy context.
    /// </param>
    private Simulation(global::torneTec.SystemDesk.Entities.Simulations.Simulation source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : 
      base(source, copyProtocol)
    {
      // The source's results are not read in this constructor; the copy gets a new
      // SimulationResults owned by itself, and only the enabled flag is taken from source.
      this.Initialize();
      // Runs after Initialize, and reads and writes through the accessors so that a state manager
      // on either object is honoured.
      this.InitializePrimitivesForCopy(source);
    }
    /// <summary>
    /// Initializes a new instance of the Simulation class.
    /// This constructor is intended for ORM purposes only and should never be used directly.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private Simulation()
    {
    }
    /// <summary>
    /// Creates a new Simulation instance.
    /// </summary>
    /// <param name="owner">
    /// The owner of the new object.
    /// </param>
    /// <returns>
    /// The new Simulation object with its name set to owner.Namespace.CreateNewDefaultName(owner, SimulationsResources.SimulationNamePrefix, string.Empty).
    /// </returns>
    public static global::torneTec.SystemDesk.Entities.Simulations.Simulation CreateNew(global::torneTec.SystemDesk.Entities.Simulations.SimulationGroup owner)
    {
      // SimulationGroup is passed to the private constructor that takes
      // ExperimentSimulationEntityBase, so the owner link and the new results child exist before
      // the object initializer assigns Name; the name comes from Namespace.CreateNewDefaultName
      // with the owner, the resource prefix and string.Empty.
      return new global::torneTec.SystemDesk.Entities.Simulations.Simulation(owner) { Name = global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, global::torneTec.SystemDesk.Entities.Properties.SimulationsProperties.SimulationsResources.SimulationNamePrefix, string.Empty) };
    }
    /// <summary>
    /// Creates a new Simulation instance.
    /// </summary>
    /// <param name="owner">
    /// The owner of the new object.
    /// </param>
    /// <returns>
    /// The new Simulation object with its name set to owner.Namespace.CreateNewDefaultName(owner, SimulationsResources.SimulationNamePrefix, string.Empty).
    /// </returns>
    public static global::torneTec.SystemDesk.Entities.Simulations.Simulation CreateNew(global::torneTec.SystemDesk.Entities.Simulations.Experiment owner)
    {
      // Same construction path as the SimulationGroup overload; only the owner type differs.
      return new global::torneTec.SystemDesk.Entities.Simulations.Simulation(owner) { Name = global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, global::torneTec.SystemDesk.Entities.Properties.SimulationsProperties.SimulationsResources.SimulationNamePrefix, string.Empty) };
    }
    /// <summary>
    /// Gets the image information matching the enabled state of this simulation.
    /// </summary>
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
    [global::System.ComponentModel.Category("Debug")]
    public override global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image> DefaultImageInformation
    {
      get
      {
        // Reads the flag through the accessor, not the field, so an unloaded value is fetched from
        // the state manager first.
        if (OpenAccessEnhancedGetsimulationEnabled(this))
        {
          // Enabled case, for example: key "Entities.Simulations.SimulationEnabledIcon" paired
          // with the image that ClassInfo.AllIcons holds under "SimulationEnabledIcon", one of the
          // two names given in the StandardIcon attributes.
          return new global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image>("Entities.Simulations.SimulationEnabledIcon", this.ClassInfo.AllIcons["SimulationEnabledIcon"]);
        }
        // Reached whenever the flag is false; the disabled icon name is looked up the same way.
        return new global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image>("Entities.Simulations.SimulationDisabledIcon", this.ClassInfo.AllIcons["SimulationDisabledIcon"]);
      }
    }
    /// <summary>
    /// Used by both CreateNew overloads; the base constructor links the owner before Initialize
    /// creates the results child.
    /// </summary>
    private Simulation(global::torneTec.SystemDesk.Entities.Simulations.ExperimentSimulationEntityBase owner)
      : 
      base(owner)
    {
      this.Initialize();
    }
    /// <summary>
    /// Performs a DeepCopy step on this instance.
    /// </summary>
    /// <param name="copyProtocol">
    /// The global copy context.
    /// </param>
    /// <returns>
    /// The copy.
    /// </returns>
    internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // The copy protocol maps each source to its copy, so an element reached more than once in
      // one deep copy yields the same copy object.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        // Runs the copy constructor, which copies base state, creates fresh results and copies the
        // enabled flag.
        global::torneTec.SystemDesk.Entities.Simulations.Simulation copy = new global::torneTec.SystemDesk.Entities.Simulations.Simulation(this, copyProtocol);
        // Called only once the copy constructor has finished, on a copy the protocol returned as
        // new.
        copy.InitializeByORMapper();
        return copy;
      }
    }
    /// <summary>
    /// Initializes ownership and primitive data.
    /// </summary>
    private void Initialize()
    {
      // Stores the new results with the raw accessor, bypassing SetResults, so no writeable check
      // and no property-change update happen during construction.
      OpenAccessEnhancedSetresults(this, global::torneTec.SystemDesk.Entities.Simulations.SimulationResults.CreateNew(this));
    }
    /// <summary>
    /// Initializes primitive properties from the source object.
    /// </summary>
    /// <param name="source">
    /// The copy source.
    /// </param>
    private void InitializePrimitivesForCopy(global::torneTec.SystemDesk.Entities.Simulations.Simulation source)
    {
      // Only simulationEnabled is copied here; results is left as it was on this instance.
      OpenAccessEnhancedSetsimulationEnabled(this, OpenAccessEnhancedGetsimulationEnabled(source));
    }
    /// <summary>
    /// Updates this element using the shallow update protocol.
    /// </summary>
    /// <param name="sourceEntity">
    /// The instance to update this element with.
    /// </param>
    protected override void ShallowEntityUpdate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity)
    {
      // The cast throws InvalidCastException if sourceEntity is not a Simulation; the local
      // primitive is copied before the base update runs.
      this.InitializePrimitivesForCopy(((global::torneTec.SystemDesk.Entities.Simulations.Simulation)sourceEntity));
      base.ShallowEntityUpdate(sourceEntity);
    }
    /// <summary>
    /// Deletes a property child of this instance.
    /// </summary>
    /// <param name="child">
    /// The property child.
    /// </param>
    /// <returns>
    /// <i>true</i> if item was removed; otherwise <i>false</i>.
    /// </returns>
    protected override bool DeletePropertyChild(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement child)
    {
      // Compares by reference with the current results; if both child and results are null, this
      // branch is also taken and returns true.
      if (child == OpenAccessEnhancedGetresults(this))
      {
        // Clears the field directly, without UpdateAfterPropertyChange, and reports the child as
        // removed.
        OpenAccessEnhancedSetresults(this, null);
        return true;
      }
      // Any other child is left to the base class.
      return base.DeletePropertyChild(child);
    }
    /// <summary>
    /// Sorts the folders of this simulation. 
    /// </summary>
    public void SortChilds()
    {
      // Sorts VariablesFolders in place first, so the Reorganized arguments built next refer to
      // the list in its new order.
      this.VariablesFolders.InternalSort();
      global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs args = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(this.VariablesFolders);
      // Passes null for the old and new items because no element was added or removed, only
      // reordered.
      this.UpdateAfterListChange<global::torneTec.SystemDesk.Entities.Simulations.VariableFolder>(null, null, this.VariablesFolders, args);
    }
    /// <summary>
    /// Returns the information on how an entity should be shown in the Project Management Page.
    /// </summary>
    /// <value>
    /// <i>true</i>
    /// </value>
    [global::System.ComponentModel.Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get
      {
        // Always true; every Simulation is shown.
        return true;
      }
    }
    /// <summary>
    /// Gets or sets the results of this simulation.
    /// </summary>
    [global::System.ComponentModel.Category("Debug")]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
    public global::torneTec.SystemDesk.Entities.Simulations.SimulationResults Results
    {
      get
      {
        // No writeable check on reads; the accessor may load the value from the state manager.
        return OpenAccessEnhancedGetresults(this);
      }
      set
      {
        // Runs the writeable check and, if it passes, stores the value and raises the change
        // update.
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetResults(value);
        // The check result goes to EvaluateResultForException instead of back to the caller;
        // callers that need the result should call TrySetResults.
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
      }
    }
    private void SetResults(global::torneTec.SystemDesk.Entities.Simulations.SimulationResults value)
    {
      // Reference comparison: assigning the instance already held does nothing and raises no
      // update.
      if (OpenAccessEnhancedGetresults(this) != value)
      {
        // Captured before the overwrite so the update receives both the old and the new value.
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement oldValue = OpenAccessEnhancedGetresults(this);
        OpenAccessEnhancedSetresults(this, value);
        this.UpdateAfterPropertyChange(oldValue, value, "Results");
      }
    }
    /// <summary>
    /// Tries to set the Results property.
    /// </summary>
    /// <param name="value">
    /// The value.
    /// </param>
    /// <returns>
    /// The check result.
    /// </returns>
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetResults(global::torneTec.SystemDesk.Entities.Simulations.SimulationResults value)
    {
      global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetResults(value);
      // ElementCheckResult is used here as a condition; the value is only stored when the check
      // passes, and the result is returned either way.
      if (result)
      {
        this.SetResults(value);
      }
      return result;
    }
    /// <summary>
    /// Checks a value for the Results property.
    /// </summary>
    /// <param name="value">
    /// The value.
    /// </param>
    /// <returns>
    /// The check result.
    /// </returns>
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetResults(global::torneTec.SystemDesk.Entities.Simulations.SimulationResults value)
    {
      // Only writeability is checked; the value itself, including null, is not validated.
      global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = base.CheckIsWriteable();
      return result;
    }
    /// <summary>
    /// Gets or sets the SimulationEnabled property.
    /// </summary>
    [global::System.ComponentModel.Category("Debug")]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent]
    public bool SimulationEnabled
    {
      get
      {
        // Reads through the accessor, which may ask the state manager for an unloaded value.
        return OpenAccessEnhancedGetsimulationEnabled(this);
      }
      set
      {
        // Same check-then-report pattern as the Results setter.
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetSimulationEnabled(value);
        global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
      }
    }
    private void SetSimulationEnabled(bool value)
    {
      // An assignment of the current value is a no-op and raises no update.
      if (OpenAccessEnhancedGetsimulationEnabled(this) != value)
      {
        OpenAccessEnhancedSetsimulationEnabled(this, value);
        // Notifies by property name only, with DontUpdateCounter as the synchronization kind.
        this.UpdateAfterPrimitiveChange("SimulationEnabled", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }
    /// <summary>
    /// Tries to set the SimulationEnabled property.
    /// </summary>
    /// <param name="value">
    /// The value.
    /// </param>
    /// <returns>
    /// The check result.
    /// </returns>
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetSimulationEnabled(bool value)
    {
      global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckSetSimulationEnabled(value);
      if (result)
      {
        // Stored only when CheckSetSimulationEnabled passes.
        this.SetSimulationEnabled(value);
      }
      return result;
    }
    /// <summary>
    /// Checks a value for the SimulationEnabled property.
    /// </summary>
    /// <param name="value">
    /// The value.
    /// </param>
    /// <returns>
    /// The check result.
    /// </returns>
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetSimulationEnabled(bool value)
    {
      // Writeability is the only condition; both true and false are accepted.
      global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = base.CheckIsWriteable();
      return result;
    }
    /// <summary>
    /// The Simulation cannot be deleted if the Experiment is in simulating mode.
    /// </summary>
    /// <returns>
    /// The check result.
    /// </returns>
    public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckDelete()
    {
      // If the base check passes, the result starts as Empty; otherwise the base result is
      // replaced by a fresh not-writeable result carrying an ElementNotWriteableMessage.
      global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = base.CheckDelete() ? global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult.Empty : new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(() => new global::torneTec.SystemDesk.Entities.EntityFoundation.Messages.ElementNotWriteableMessage(), () => new global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException(new global::torneTec.SystemDesk.Entities.EntityFoundation.Messages.ElementNotWriteableMessage()));
      // The owner may also be a SimulationGroup, in which case the cast gives null and the running
      // check is skipped.
      global::torneTec.SystemDesk.Entities.Simulations.Experiment experiment = this.Owner as global::torneTec.SystemDesk.Entities.Simulations.Experiment;
      // The running state is checked only when the owner is an Experiment and the base check
      // passed. Example: Experiment owner, base passes, IsSimulationRunning true, so a
      // not-writeable result is combined in.
      if (((experiment != null) && result) && experiment.IsSimulationRunning)
      {
        // Combined with &=, and both delegates build their message or exception only when invoked.
        result &= new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(
          new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.GetMessageDelegate(delegate()
          {
            return new global::torneTec.SystemDesk.Entities.EntityFoundation.Messages.ElementNotWriteableMessage();
          }),
          new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.GetExceptionDelegate(delegate()
          {
            return new global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ElementNotWriteableException(new global::torneTec.SystemDesk.Entities.EntityFoundation.Messages.ElementNotWriteableMessage());
          }));
      }
      return result;
    }
    protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      // Extends the base class info so the inherited fields stay registered alongside the two
      // added here.
      global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
      // The name string must match the private field name; results is registered as an element
      // field with the owned-members ID and static getter and setter delegates.
      info.AddElementScalarFieldInfo<global::torneTec.SystemDesk.Entities.Simulations.SimulationResults>("results", new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementScalarFieldGetter<global::torneTec.SystemDesk.Entities.Simulations.SimulationResults>(ElementScalarFieldGetter_results), new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementScalarFieldSetter<global::torneTec.SystemDesk.Entities.Simulations.SimulationResults>(ElementScalarFieldSetter_results), global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.OwnedMembersAttribute.ID);
      // The enabled flag is registered as a primitive field, so it is handled apart from element
      // references.
      info.AddPrimitiveScalarFieldInfo<bool>("simulationEnabled", new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_simulationEnabled), new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_simulationEnabled));
      return info;
    }
    private static global::torneTec.SystemDesk.Entities.Simulations.SimulationResults ElementScalarFieldGetter_results(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
    {
      // The cast throws if item is not a Simulation; the value is read through the accessor, not
      // the raw field.
      return OpenAccessEnhancedGetresults((global::torneTec.SystemDesk.Entities.Simulations.Simulation)item);
    }
    private static void ElementScalarFieldSetter_results(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, global::torneTec.SystemDesk.Entities.Simulations.SimulationResults value)
    {
      // Writes through the accessor, so an attached state manager receives the value.
      OpenAccessEnhancedSetresults((global::torneTec.SystemDesk.Entities.Simulations.Simulation)item, value);
    }
    private static bool PrimitiveScalarFieldGetter_simulationEnabled(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
    {
      // Same cast rule as the results getter.
      return OpenAccessEnhancedGetsimulationEnabled((global::torneTec.SystemDesk.Entities.Simulations.Simulation)item);
    }
    private static void PrimitiveScalarFieldSetter_simulationEnabled(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, bool value)
    {
      // Writes through the flag accessor, so the flags and state manager rules apply.
      OpenAccessEnhancedSetsimulationEnabled((global::torneTec.SystemDesk.Entities.Simulations.Simulation)item, value);
    }
    protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
    {
      // Lazy: the first call builds the info and later calls return the cached object.
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.Simulations.SimulationResults OpenAccessEnhancedGetresults(global::torneTec.SystemDesk.Entities.Simulations.Simulation instance)
    {
      // Without a state manager the field is returned as it stands.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = instance.OpenAccessEnhancedStateManager;
      if (iStateManager != null)
      {
        // Local index 0 plus the inherited count, the same index used by ReplaceField and
        // ProvideField.
        int index = (((int)0) + OpenAccessEnhancedInheritedFieldCount);
        if (!iStateManager.isLoaded(instance, index))
        {
          // For an unloaded field, the manager supplies the value and receives the current field
          // contents as an argument.
          return (global::torneTec.SystemDesk.Entities.Simulations.SimulationResults)iStateManager.getObjectField(instance, index, instance.results);
        }
      }
      return instance.results;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetresults(global::torneTec.SystemDesk.Entities.Simulations.Simulation instance, global::torneTec.SystemDesk.Entities.Simulations.SimulationResults value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = instance.OpenAccessEnhancedStateManager;
      if (iStateManager != null)
      {
        // With a manager attached, the field is not written here; the old and new values go only
        // to setObjectField.
        iStateManager.setObjectField(instance, (((int)0) + OpenAccessEnhancedInheritedFieldCount), instance.results, value);
      }
      else
      {
        // A detached instance, such as one in construction or copying, stores the value directly.
        instance.results = value;
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static bool OpenAccessEnhancedGetsimulationEnabled(global::torneTec.SystemDesk.Entities.Simulations.Simulation instance)
    {
      int flags = (instance.OpenAccessEnhancedFlags);
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = instance.OpenAccessEnhancedStateManager;
      // The state manager is consulted only when flags is positive; with zero or negative flags
      // the field is returned directly even if a manager is attached.
      if (flags > 0)
      {
        if (iStateManager != null)
        {
          // Local index 1, the position of simulationEnabled in the registered field order.
          int index = (((int)1) + OpenAccessEnhancedInheritedFieldCount);
          if (!iStateManager.isLoaded(instance, index))
          {
            return iStateManager.getBooleanField(instance, index, instance.simulationEnabled);
          }
        }
      }
      return instance.simulationEnabled;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsimulationEnabled(global::torneTec.SystemDesk.Entities.Simulations.Simulation instance, bool value)
    {
      int flags = (instance.OpenAccessEnhancedFlags);
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager iStateManager = instance.OpenAccessEnhancedStateManager;
      // Any nonzero flags value with an attached manager routes the write to setBooleanField; all
      // other cases assign the field.
      if (flags != 0)
      {
        if (iStateManager != null)
        {
          iStateManager.setBooleanField(instance, (((int)1) + OpenAccessEnhancedInheritedFieldCount), instance.simulationEnabled, value);
        }
        else
        {
          instance.simulationEnabled = value;
        }
      }
      else
      {
        instance.simulationEnabled = value;
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int index)
    {
      // Converts the absolute index to a local one. Example: inherited count 5 and index 6 give 1,
      // which is simulationEnabled; index 3 gives -2 and goes to the base class.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        // Writes the raw field from the manager's value; going through the accessor here would
        // send the value back to the manager.
        this.results = (global::torneTec.SystemDesk.Entities.Simulations.SimulationResults)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
        break;
      case 1:
        // Same raw write for the enabled flag.
        this.simulationEnabled = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
        break;
      default:
        base.OpenAccessEnhancedReplaceField(index);
        break;
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int index)
    {
      // Mirrors ReplaceField: hands the raw field values to the manager using the same local
      // indexes.
      switch (index - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.results);
        break;
      case 1:
        this.OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.simulationEnabled);
        break;
      default:
        base.OpenAccessEnhancedProvideField(index);
        break;
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int index)
    {
    }
    /// <summary>
    /// Returns a new instance of this class that is managed by the given <see cref="global::Telerik.OpenAccess.SPI.dataobjects.StateManager" />.
    /// </summary>
    /// <param name="sm">
    /// The manager that will manage the new instance.
    /// </param>
    /// <param name="oid">
    /// The identifier of the new object.
    /// </param>
    /// <returns>
    /// The new instance.
    /// </returns>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
    {
      // Uses the parameterless ORM constructor, so Initialize does not run and no results child is
      // created; the manager fills the fields later.
      global::torneTec.SystemDesk.Entities.Simulations.Simulation result = new global::torneTec.SystemDesk.Entities.Simulations.Simulation();
      // Attaches the manager before the flags are set.
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    /// <summary>
    /// Returns a new instance of this class that is managed by the given <see cref="global::Telerik.OpenAccess.SPI.dataobjects.StateManager" />.
    /// </summary>
    /// <param name="sm">
    /// The manager that will manage the new instance.
    /// </param>
    /// <returns>
    /// The new instance.
    /// </returns>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
    {
      // Same steps as the overload that takes an identifier.
      global::torneTec.SystemDesk.Entities.Simulations.Simulation result = new global::torneTec.SystemDesk.Entities.Simulations.Simulation();
      result.OpenAccessEnhancedReplaceStateManager(sm);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Cloning is left to the base class; the result is only cast back to Simulation.
      global::torneTec.SystemDesk.Entities.Simulations.Simulation res = (global::torneTec.SystemDesk.Entities.Simulations.Simulation)base.OpenAccessEnhancedMemberwiseClone();
      return res;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    static Simulation()
    {
      // Count of fields added by this class, results and simulationEnabled.
      OpenAccessEnhancedSlotCount = 2;
      // The inherited count comes from the base class, so the local indexes 0 and 1 follow all
      // base fields.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.Simulations.SimulationEntityBase.OpenAccessEnhancedGetManagedFieldCount();
      // The order in this array defines the local indexes: results first as 0, simulationEnabled
      // second as 1, matching the accessors and switches.
      System.Reflection.FieldInfo[] orderedFields = new System.Reflection.FieldInfo[] {
        typeof(global::torneTec.SystemDesk.Entities.Simulations.Simulation).GetField("results", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
        typeof(global::torneTec.SystemDesk.Entities.Simulations.Simulation).GetField("simulationEnabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)};
      System.Type baseType = typeof(global::torneTec.SystemDesk.Entities.Simulations.SimulationEntityBase);
      // Registers the type, its ordered fields, its base type and a prototype built with the ORM
      // constructor.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
        typeof(global::torneTec.SystemDesk.Entities.Simulations.Simulation), 
        orderedFields, 
        baseType, 
        new global::torneTec.SystemDesk.Entities.Simulations.Simulation());
    }
    /// <summary>
    /// Gets the total number of managed fields that this type has, including inherited ones.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total managed fields: the inherited count plus the two fields of this class.
      return OpenAccessEnhancedInheritedFieldCount + 2;
    }
  }
}
