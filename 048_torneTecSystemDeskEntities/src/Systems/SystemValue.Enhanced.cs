/*
 * Routes reads and writes of three more system fields through the ORM's state manager, at slots 16
 * to 18 plus the inherited field count. The reference fields consult the state manager whenever
 * one is attached. The string field plainImportData checks OpenAccessEnhancedFlags first and goes
 * straight to the field when the flags rule out the state manager.
 */
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.Systems
{
  // The ORM enhancer's accessors of the system's fields that SystemValue.FieldAccessors.cs does not hold, written as
  // its siblings there: slots follow the ordinal order of the field names (experiments 0 ... packageGroup 15).
  public partial class SystemValue
  {
    /// <summary>
    /// Uses slot 16 plus the inherited count, directly after packageGroup at 15, so the slot
    /// numbers stay one unbroken run.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetplainImportData(SystemValue a)
    {
      // Only positive flags reach the state manager; when the flags are zero or below, the field
      // is returned as it stands.
      if (a.OpenAccessEnhancedFlags > 0)
      {
        StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          int num = 16 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
          // getStringField is the string form of the lookup and receives the current value when
          // the slot is unloaded.
          if (!openAccessEnhancedStateManager.isLoaded(a, num))
            return openAccessEnhancedStateManager.getStringField(a, num, a.plainImportData);
        }
      }
      return a.plainImportData;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetplainImportData(SystemValue a, string value)
    {
      // Any nonzero flags route the write to the state manager when one is attached.
      if (a.OpenAccessEnhancedFlags != 0)
      {
        StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          openAccessEnhancedStateManager.setStringField(a, 16 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.plainImportData, value);
          // Returning here stops the direct assignment below from also running after the state
          // manager has taken the write.
          return;
        }
      }
      a.plainImportData = value;
    }

    /// <summary>
    /// Uses slot 17 plus the inherited count; the result is cast to the mapping list type that the
    /// field holds.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static EntityList<SenderReceiverToSignalMappingValue> OpenAccessEnhancedGetsignalMappings(SystemValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 17 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (EntityList<SenderReceiverToSignalMappingValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.signalMappings);
      }
      return a.signalMappings;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsignalMappings(SystemValue a, EntityList<SenderReceiverToSignalMappingValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 17 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.signalMappings, value);
      else
        a.signalMappings = value;
    }

    /// <summary>
    /// global:: resolves the name from the root namespace, so no nearer type called SoftwareSystem
    /// can shadow it; the field uses slot 18 plus the inherited count.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem OpenAccessEnhancedGetsoftwareArchitecture(SystemValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 18 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem) openAccessEnhancedStateManager.getObjectField(a, num, a.softwareArchitecture);
      }
      return a.softwareArchitecture;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsoftwareArchitecture(SystemValue a, global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 18 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.softwareArchitecture, value);
      else
        a.softwareArchitecture = value;
    }

  }
}
