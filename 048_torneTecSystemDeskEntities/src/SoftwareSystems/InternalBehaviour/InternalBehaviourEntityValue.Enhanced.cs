/*
 * Lets the ORM intercept reads and writes of five internal behaviour fields. Each static getter
 * asks the object's state manager for the field only when a manager is attached and reports that
 * slot as unloaded; otherwise it returns the field as it stands. Each setter hands the old and new
 * values to an attached state manager, or assigns the field directly when none is attached. A
 * field's slot is its local ordinal plus the inherited field count, and EnhancedAccessor routes
 * list reads through the static getters so that loading still happens.
 */
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  // The ORM enhancer's accessors of the internal behaviour's fields that InternalBehaviourEntityValue.OpenAccess.cs does
  // not hold, written as its siblings there: slots follow the ordinal order of the field names
  // (defaultImplementation 0 ... runnables 9, serviceNeeds 10), and the enhancer's accessor object through
  // which the lists are read (this.OpenAccessEnhanced.Runnables ...).
  public partial class InternalBehaviourEntityValue
  {
    /// <summary>
    /// The slot is 0 plus the inherited count. For example, with 6 inherited managed fields,
    /// defaultImplementation sits at slot 6 and exclusiveAreas at slot 7.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetdefaultImplementation(InternalBehaviourEntityValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      // A null state manager means nothing intercepts the field, so the plain field value is the
      // answer.
      if (openAccessEnhancedStateManager != null)
      {
        int num = 0 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount;
        // Only an unloaded slot goes through getObjectField, which is given the current field
        // value; a loaded slot falls through to the direct read below.
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (ObjectReference) openAccessEnhancedStateManager.getObjectField(a, num, a.defaultImplementation);
      }
      return a.defaultImplementation;
    }

    /// <summary>
    /// The getter and setter of one field must use the same slot number; otherwise writes would
    /// land in a slot that reads never consult.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdefaultImplementation(InternalBehaviourEntityValue a, ObjectReference value)
    {
      // When a state manager is attached, this method never assigns the field itself;
      // setObjectField receives the old and new values instead.
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 0 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount, a.defaultImplementation, value);
      else
        a.defaultImplementation = value;
    }

    /// <summary>
    /// Uses slot 1 plus the inherited count. The cast to EntityList&lt;ExclusiveArea&gt; throws
    /// InvalidCastException if the state manager returns another type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static EntityList<ExclusiveArea> OpenAccessEnhancedGetexclusiveAreas(InternalBehaviourEntityValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 1 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (EntityList<ExclusiveArea>) openAccessEnhancedStateManager.getObjectField(a, num, a.exclusiveAreas);
      }
      return a.exclusiveAreas;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetexclusiveAreas(InternalBehaviourEntityValue a, EntityList<ExclusiveArea> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 1 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount, a.exclusiveAreas, value);
      else
        a.exclusiveAreas = value;
    }

    /// <summary>
    /// Follows the same pattern at slot 2 plus the inherited count, for the IDE project
    /// configuration reference.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IdeProjectConfig OpenAccessEnhancedGetideProjectConfigData(InternalBehaviourEntityValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 2 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (IdeProjectConfig) openAccessEnhancedStateManager.getObjectField(a, num, a.ideProjectConfigData);
      }
      return a.ideProjectConfigData;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetideProjectConfigData(InternalBehaviourEntityValue a, IdeProjectConfig value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 2 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount, a.ideProjectConfigData, value);
      else
        a.ideProjectConfigData = value;
    }

    /// <summary>
    /// Uses slot 3 plus the inherited count; the result is cast to the ordered list type that the
    /// field holds.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<ImplementationEntityValue> OpenAccessEnhancedGetimplementations(InternalBehaviourEntityValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 3 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<ImplementationEntityValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.implementations);
      }
      return a.implementations;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetimplementations(InternalBehaviourEntityValue a, OrderedEntityList<ImplementationEntityValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 3 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount, a.implementations, value);
      else
        a.implementations = value;
    }

    /// <summary>
    /// Follows the same pattern at slot 4 plus the inherited count, for the inter-runnable variable
    /// list.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static EntityList<InterRunnableVariableValue> OpenAccessEnhancedGetinterRunnableVariables(InternalBehaviourEntityValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 4 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (EntityList<InterRunnableVariableValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.interRunnableVariables);
      }
      return a.interRunnableVariables;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetinterRunnableVariables(InternalBehaviourEntityValue a, EntityList<InterRunnableVariableValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 4 + InternalBehaviourEntityValue.OpenAccessEnhancedInheritedFieldCount, a.interRunnableVariables, value);
      else
        a.interRunnableVariables = value;
    }


    /// <summary>The enhancer's accessors of this element's lists.</summary>
    public EnhancedAccessor OpenAccessEnhanced
    {
      // Builds a fresh struct on every read. The struct holds only the owner reference, so
      // creating it allocates nothing on the heap and it never caches a list.
      get { return new EnhancedAccessor(this); }
    }

    /// <summary>Reads the element's lists through the enhancer's accessors (loading them if needed).</summary>
    public struct EnhancedAccessor
    {
      /// <summary>
      /// A default(EnhancedAccessor) has a null owner, and every property then throws
      /// NullReferenceException when the getter reads the owner's state manager.
      /// </summary>
      private readonly InternalBehaviourEntityValue owner;

      public EnhancedAccessor(InternalBehaviourEntityValue owner)
      {
        this.owner = owner;
      }

      public OrderedEntityList<ImplementationEntityValue> Implementations
      {
        // Each read calls the static getter again, so an unloaded list is fetched through the
        // state manager rather than read from the raw field.
        get { return OpenAccessEnhancedGetimplementations(owner); }
      }

      public EntityList<InterRunnableVariableValue> InterRunnableVariables
      {
        get { return OpenAccessEnhancedGetinterRunnableVariables(owner); }
      }

      public EntityList<RunnableValue> Runnables
      {
        get { return OpenAccessEnhancedGetrunnables(owner); }
      }

      public EntityList<ServiceNeedValue> ServiceNeeds
      {
        get { return OpenAccessEnhancedGetserviceNeeds(owner); }
      }
    }
  }
}
