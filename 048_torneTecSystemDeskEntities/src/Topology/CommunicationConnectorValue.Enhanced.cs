/*
 * Routes reads and writes of three connector fields through the ORM's state manager. Every slot is
 * the field's local ordinal plus the base ValueElement's managed field count, which is computed
 * once and kept in a static field. The list accessors consult the state manager whenever one is
 * attached. The plainImportData accessors check OpenAccessEnhancedFlags first, so the string field
 * is read or written directly when the flags exclude the state manager.
 */
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Communication;

namespace torneTec.SystemDesk.Entities.Topology
{
  // The ORM enhancer's slot count and the accessors of the connector's fields that CommunicationConnectorValue.ClassInfoAndOpenAccess.cs
  // does not hold, written as its siblings there: slots follow the ordinal order of the field names (channel 0
  // ... outgoingIPduPorts 7, outgoingSignalPorts 8, plainImportData 9); its slots follow those of its base class.
  public partial class CommunicationConnectorValue
  {
    /// <summary>
    /// Initialized once, before the type is first used. For example, with 12 base fields,
    /// outgoingSignalPorts is slot 20 and plainImportData is slot 21.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount = ValueElement.OpenAccessEnhancedGetManagedFieldCount();

    /// <summary>
    /// Uses slot 8 plus the inherited count; an unloaded slot is fetched through getObjectField and
    /// cast to the ordered signal port list.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<SignalPortValue> OpenAccessEnhancedGetoutgoingSignalPorts(CommunicationConnectorValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 8 + CommunicationConnectorValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<SignalPortValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.outgoingSignalPorts);
      }
      return a.outgoingSignalPorts;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetoutgoingSignalPorts(CommunicationConnectorValue a, OrderedEntityList<SignalPortValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 8 + CommunicationConnectorValue.OpenAccessEnhancedInheritedFieldCount, a.outgoingSignalPorts, value);
      else
        a.outgoingSignalPorts = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetplainImportData(CommunicationConnectorValue a)
    {
      // Only positive flags go further; when the flags are zero or below, the getter skips the
      // state manager and returns the field.
      if (a.OpenAccessEnhancedFlags > 0)
      {
        StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          int num = 9 + CommunicationConnectorValue.OpenAccessEnhancedInheritedFieldCount;
          if (!openAccessEnhancedStateManager.isLoaded(a, num))
            return openAccessEnhancedStateManager.getStringField(a, num, a.plainImportData);
        }
      }
      return a.plainImportData;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetplainImportData(CommunicationConnectorValue a, string value)
    {
      // Nonzero flags with an attached state manager send the write to setStringField and return
      // before the direct assignment.
      if (a.OpenAccessEnhancedFlags != 0)
      {
        StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
        if (openAccessEnhancedStateManager != null)
        {
          openAccessEnhancedStateManager.setStringField(a, 9 + CommunicationConnectorValue.OpenAccessEnhancedInheritedFieldCount, a.plainImportData, value);
          return;
        }
      }
      a.plainImportData = value;
    }


    /// <summary>
    /// Writes slot 7 plus the inherited count, one below outgoingSignalPorts, with the same split
    /// between an attached state manager and direct assignment as the other setters.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetoutgoingIPduPorts(CommunicationConnectorValue a, OrderedEntityList<IPduPortValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 7 + CommunicationConnectorValue.OpenAccessEnhancedInheritedFieldCount, a.outgoingIPduPorts, value);
      else
        a.outgoingIPduPorts = value;
    }
  }
}
