/*
 * Routes reads and writes of six ordered entity lists of a folder through the ORM state manager
 * when one is attached. A getter with a manager and an unloaded slot returns what getObjectField
 * hands back for the current field value; in every other case it returns the field itself. A
 * setter with a manager gives the slot, the old list and the new list to setObjectField; without
 * one it writes the field directly. Each slot is a fixed offset from 8 to 13 plus
 * OpenAccessEnhancedInheritedFieldCount, so a getter and its setter must use the same offset and
 * the offsets must keep the field-name order.
 */
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Communication
{
  // The ORM enhancer's accessors of the folder lists that CommunicationFolderValue.CopyAndClassInfo.cs does not hold, written
  // as its siblings there: slots follow the ordinal order of the field names (containingFolders 0 ...
  // linSporadicFrames 7, then these).
  public partial class CommunicationFolderValue
  {
    /// <summary>
    /// Reads multiplexedIPdus at offset 8; with two inherited fields, for example, the manager sees
    /// slot 10.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<MultiplexedIPduValue> OpenAccessEnhancedGetmultiplexedIPdus(CommunicationFolderValue a)
    {
      // Read once into a local, so the null check and the later calls use the same manager.
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      // Without a manager the folder is not managed, and the field is the only source of the
      // value.
      if (openAccessEnhancedStateManager != null)
      {
        // The inherited field count is added because the slots of the base classes come first.
        int num = 8 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        // Only an unloaded slot goes through the manager, which gets the current field value along
        // with it; a loaded slot falls through to the plain field read.
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<MultiplexedIPduValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.multiplexedIPdus);
      }
      return a.multiplexedIPdus;
    }

    /// <summary>
    /// Writes multiplexedIPdus; with a manager this method does not assign the field itself but
    /// hands slot 8 plus the inherited count, the old list and the new list to setObjectField.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmultiplexedIPdus(CommunicationFolderValue a, OrderedEntityList<MultiplexedIPduValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 8 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.multiplexedIPdus, value);
      else
        a.multiplexedIPdus = value;
    }

    /// <summary>
    /// Same read path as multiplexedIPdus, for nPdus at offset 9.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<NPduValue> OpenAccessEnhancedGetnPdus(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 9 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<NPduValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.nPdus);
      }
      return a.nPdus;
    }

    /// <summary>
    /// Setter of nPdus; it must use offset 9, like its getter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetnPdus(CommunicationFolderValue a, OrderedEntityList<NPduValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 9 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.nPdus, value);
      else
        a.nPdus = value;
    }

    /// <summary>
    /// Reads nmPdus at offset 10 through the same loaded check.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<NmPduValue> OpenAccessEnhancedGetnmPdus(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 10 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<NmPduValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.nmPdus);
      }
      return a.nmPdus;
    }

    /// <summary>
    /// Setter of nmPdus at offset 10; detached folders get the field written directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetnmPdus(CommunicationFolderValue a, OrderedEntityList<NmPduValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 10 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.nmPdus, value);
      else
        a.nmPdus = value;
    }

    /// <summary>
    /// Reads signalIPdus at offset 11.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<SignalIPduValue> OpenAccessEnhancedGetsignalIPdus(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 11 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<SignalIPduValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.signalIPdus);
      }
      return a.signalIPdus;
    }

    /// <summary>
    /// Setter of signalIPdus at offset 11.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsignalIPdus(CommunicationFolderValue a, OrderedEntityList<SignalIPduValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 11 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.signalIPdus, value);
      else
        a.signalIPdus = value;
    }

    /// <summary>
    /// Reads systemSignalGroups at offset 12.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<SystemSignalGroupValue> OpenAccessEnhancedGetsystemSignalGroups(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 12 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<SystemSignalGroupValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.systemSignalGroups);
      }
      return a.systemSignalGroups;
    }

    /// <summary>
    /// Setter of systemSignalGroups at offset 12.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsystemSignalGroups(CommunicationFolderValue a, OrderedEntityList<SystemSignalGroupValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 12 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.systemSignalGroups, value);
      else
        a.systemSignalGroups = value;
    }

    /// <summary>
    /// Reads systemSignals at offset 13, the last slot these accessors use.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static OrderedEntityList<SystemSignalValue> OpenAccessEnhancedGetsystemSignals(CommunicationFolderValue a)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int num = 13 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.isLoaded(a, num))
          return (OrderedEntityList<SystemSignalValue>) openAccessEnhancedStateManager.getObjectField(a, num, a.systemSignals);
      }
      return a.systemSignals;
    }

    /// <summary>
    /// Setter of systemSignals at offset 13; a new list field would need the next free offset in
    /// both of its accessors.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetsystemSignals(CommunicationFolderValue a, OrderedEntityList<SystemSignalValue> value)
    {
      StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.setObjectField(a, 13 + CommunicationFolderValue.OpenAccessEnhancedInheritedFieldCount, a.systemSignals, value);
      else
        a.systemSignals = value;
    }

  }
}
