/*
 * Describes the persistent fields of an ECU instance value to the Telerik OpenAccess runtime and
 * routes every read and write of them through static accessors. CreateDomainClassInfo registers
 * each field by name with delegates that call those accessors, and GetDomainClassInfo builds that
 * description once and caches it. When an OpenAccess state manager is attached, a getter asks it
 * for a field that is not yet loaded and a setter hands the old and new value to it; otherwise the
 * plain backing field is read or written. Each field is addressed by a fixed offset added to
 * OpenAccessEnhancedInheritedFieldCount, and a getter and its setter must use the same offset.
 */
#region Uses
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
#endregion

namespace torneTec.SystemDesk.Entities.Topology
{
  public sealed partial class EcuInstanceValue : FibexElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsBswConnections, IAffectsComSignalMapping, IAffectsSwcToEcuMapping, IAffectsSignalMapping, IAffectsTopology, IAffectsRunnableMapping, IStorePlainImportData
  {
    /// <summary>
    /// Extends the base class's description with this class's fields, so each one can be read or
    /// written by name through DomainClassInfo.
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();
      // Each scalar entry pairs a field name with a getter and a setter lambda. The lambdas cast
      // the untyped item to EcuInstanceValue, so any other object throws InvalidCastException.
      // They call the static accessors rather than the fields, which keeps the state-manager
      // handling in one place.
      info.AddPrimitiveScalarFieldInfo<int?>("comConfigurationId", (item) => OpenAccessEnhancedGetcomConfigurationId((EcuInstanceValue)item),
        (item, value) => OpenAccessEnhancedSetcomConfigurationId((EcuInstanceValue)item, value));
      info.AddPrimitiveScalarFieldInfo<ORDouble>("comProcessingPeriod", (item) => OpenAccessEnhancedGetcomProcessingPeriod((EcuInstanceValue)item),
        (item, value) => OpenAccessEnhancedSetcomProcessingPeriod((EcuInstanceValue)item, value));
      info.AddPrimitiveScalarFieldInfo<int?>("diagnosticAddress", (item) => OpenAccessEnhancedGetdiagnosticAddress((EcuInstanceValue)item),
        (item, value) => OpenAccessEnhancedSetdiagnosticAddress((EcuInstanceValue)item, value));
      info.AddPrimitiveScalarFieldInfo<int?>("pduRConfigurationId", (item) => OpenAccessEnhancedGetpduRConfigurationId((EcuInstanceValue)item),
        (item, value) => OpenAccessEnhancedSetpduRConfigurationId((EcuInstanceValue)item, value));
      // platform is registered as an element field, not a primitive one, and carries BaseElement's
      // OwnedEntities attribute ID as its extra argument.
      info.AddElementScalarFieldInfo<Platform>("platform", (item) => OpenAccessEnhancedGetplatform((EcuInstanceValue)item),
        (item, value) => OpenAccessEnhancedSetplatform((EcuInstanceValue)item, value), BaseElement.OwnedEntitiesAttribute.ID);
      info.AddPrimitiveScalarFieldInfo<bool>("sleepModeSupported", (item) => OpenAccessEnhancedGetsleepModeSupported((EcuInstanceValue)item),
        (item, value) => OpenAccessEnhancedSetsleepModeSupported((EcuInstanceValue)item, value));
      info.AddPrimitiveScalarFieldInfo<bool>("wakeUpOverBusSupported", (item) => OpenAccessEnhancedGetwakeUpOverBusSupported((EcuInstanceValue)item),
        (item, value) => OpenAccessEnhancedSetwakeUpOverBusSupported((EcuInstanceValue)item, value));
      // List fields get a getter delegate only. The reference lists carry BaseElement's
      // OwnedEntities ID, while connectors, commControllers and ecuConfigurations carry
      // Namespace's OwnedMembers ID.
      info.AddListFieldInfo<ObjectReference>("iPduGroups", (item) => OpenAccessEnhancedGetiPduGroups((EcuInstanceValue)item), BaseElement.OwnedEntitiesAttribute.ID);
      info.AddListFieldInfo<CommunicationConnectorValue>("connectors", (item) => OpenAccessEnhancedGetconnectors((EcuInstanceValue)item), Namespace.OwnedMembersAttribute.ID);
      info.AddListFieldInfo<CommunicationControllerValue>("commControllers", (item) => OpenAccessEnhancedGetcommControllers((EcuInstanceValue)item), Namespace.OwnedMembersAttribute.ID);
      info.AddListFieldInfo<ObjectReference>("mappedSoftwareComponents", (item) => OpenAccessEnhancedGetmappedSoftwareComponents((EcuInstanceValue)item), BaseElement.OwnedEntitiesAttribute.ID);
      info.AddListFieldInfo<EcuConfiguration>("ecuConfigurations", (item) => OpenAccessEnhancedGetecuConfigurations((EcuInstanceValue)item), Namespace.OwnedMembersAttribute.ID);
      return info;
    }

    /// <summary>
    /// Builds the description on the first call only; every later call returns that same cached
    /// object, so a change in CreateDomainClassInfo only shows in a description not yet cached.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetcomConfigurationId(EcuInstanceValue instance)
    {
      // The state manager is consulted only when the flags are positive, one is attached and the
      // field is not loaded yet. In every other case the backing field is returned as it is.
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Offset 0 marks the first field of this class; with an inherited count of 20, for
          // example, comConfigurationId is field 20.
          int fieldNumber = 0 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
          if (
            !(
              stateManager.isLoaded(
                instance,
                fieldNumber)))
          {
            // The current backing value is passed along with the field number, and the object
            // returned by the state manager is cast back to int?.
            return (int?)stateManager.getObjectField(instance, fieldNumber, instance.comConfigurationId);
          }
        }
      }
      return instance.comConfigurationId;
    }

    /// <summary>
    /// Unlike the getter, this runs the state-manager path for any non-zero flags, negative ones
    /// included.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcomConfigurationId(EcuInstanceValue instance, int? value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.setObjectField(instance, 0 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.comConfigurationId, value);
          // Returning here means the backing field is not assigned directly when a state manager
          // took the write.
          return;
        }
      }
      // Reached when the flags are zero or no state manager is attached.
      instance.comConfigurationId = value;
    }

    /// <summary>
    /// Follows the same load check as comConfigurationId at offset 1. Both return paths clear the
    /// state manager on the ORDouble and zero its struct flags before handing it out.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static ORDouble OpenAccessEnhancedGetcomProcessingPeriod(EcuInstanceValue instance)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
      int fieldNumber;
      ORDouble loaded;
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        stateManager = instance.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          fieldNumber = 1 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
          if (
            !(
              stateManager.isLoaded(
                instance,
                fieldNumber)))
          {
            loaded = (ORDouble)stateManager.getObjectField(instance, fieldNumber, instance.comProcessingPeriod);
            // The value fetched from the state manager is detached in the same way as the stored
            // one further down.
            loaded.OpenAccessEnhancedReplaceStateManager(null);
            loaded.OpenAccessEnhancedReplaceStructFlags(((short)(0)));
            return loaded;
          }
        }
      }
      // Reached when the flags are not positive, no state manager is attached, or the field is
      // already loaded.
      ORDouble current = instance.comProcessingPeriod;
      current.OpenAccessEnhancedReplaceStateManager(null);
      current.OpenAccessEnhancedReplaceStructFlags(((short)(0)));
      return current;
    }

    /// <summary>
    /// A write through an attached state manager goes to setObjectField at offset 1 and ends there;
    /// only the direct path below links the stored ORDouble to the instance.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcomProcessingPeriod(EcuInstanceValue instance, ORDouble value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.setObjectField(instance, 1 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.comProcessingPeriod, value);
          return;
        }
      }
      // The assignment must come first, because the next three calls work on the stored field, not
      // on the value parameter.
      instance.comProcessingPeriod = value;
      // The stored value gets the instance's state manager and flags. It is then initialised as
      // embedded with 12 plus the inherited field count, a number not shared with any other
      // accessor shown.
      instance.comProcessingPeriod.OpenAccessEnhancedReplaceStateManager(instance.OpenAccessEnhancedStateManager);
      instance.comProcessingPeriod.OpenAccessEnhancedReplaceStructFlags(instance.OpenAccessEnhancedFlags);
      instance.comProcessingPeriod.OpenAccessEnhancedInitEmbedded(((12 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount)));
    }

    /// <summary>
    /// Collection getters skip the flags test that the scalar getters make. Only an attached state
    /// manager and an unloaded field at offset 2 send the read to getObjectField.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static OrderedEntityList<CommunicationControllerValue> OpenAccessEnhancedGetcommControllers(EcuInstanceValue instance)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 2 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
        if (
          !(
            stateManager.isLoaded(
              instance,
              fieldNumber)))
        {
          return (OrderedEntityList<CommunicationControllerValue>)stateManager.getObjectField(instance, fieldNumber, instance.commControllers);
        }
      }
      return instance.commControllers;
    }

    /// <summary>
    /// No flags test here either: any attached state manager takes the write, and the backing field
    /// is assigned only when none is attached.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcommControllers(EcuInstanceValue instance, OrderedEntityList<CommunicationControllerValue> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 2 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.commControllers, value);
        return;
      }
      instance.commControllers = value;
    }

    /// <summary>
    /// Same pattern as commControllers, using offset 3 for the connectors list.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static OrderedEntityList<CommunicationConnectorValue> OpenAccessEnhancedGetconnectors(EcuInstanceValue instance)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 3 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
        if (
          !(
            stateManager.isLoaded(
              instance,
              fieldNumber)))
        {
          return (OrderedEntityList<CommunicationConnectorValue>)stateManager.getObjectField(instance, fieldNumber, instance.connectors);
        }
      }
      return instance.connectors;
    }

    /// <summary>
    /// Writes offset 3; it must stay equal to the getter's offset, or reads and writes would
    /// address different fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetconnectors(EcuInstanceValue instance, OrderedEntityList<CommunicationConnectorValue> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 3 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.connectors, value);
        return;
      }
      instance.connectors = value;
    }

    /// <summary>
    /// Same scalar pattern as comConfigurationId, at offset 4. A null int? is returned as it is
    /// when no load is needed.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetdiagnosticAddress(EcuInstanceValue instance)
    {
      if (instance.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = 4 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
          if (
            !(
              stateManager.isLoaded(
                instance,
                fieldNumber)))
          {
            return (int?)stateManager.getObjectField(instance, fieldNumber, instance.diagnosticAddress);
          }
        }
      }
      return instance.diagnosticAddress;
    }

    /// <summary>
    /// Any non-zero flags with an attached state manager route the write to offset 4; otherwise the
    /// value, null included, is stored directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdiagnosticAddress(EcuInstanceValue instance, int? value)
    {
      if (instance.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.setObjectField(instance, 4 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.diagnosticAddress, value);
          return;
        }
      }
      instance.diagnosticAddress = value;
    }

    /// <summary>
    /// ecuConfigurations uses offset 5 with the same collection pattern: no flags test, state
    /// manager only for an unloaded field.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static OrderedEntityList<EcuConfiguration> OpenAccessEnhancedGetecuConfigurations(EcuInstanceValue instance)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 5 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
        if (
          !(
            stateManager.isLoaded(
              instance,
              fieldNumber)))
        {
          return (OrderedEntityList<EcuConfiguration>)stateManager.getObjectField(instance, fieldNumber, instance.ecuConfigurations);
        }
      }
      return instance.ecuConfigurations;
    }

    /// <summary>
    /// Writes offset 5, the getter's offset.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetecuConfigurations(EcuInstanceValue instance, OrderedEntityList<EcuConfiguration> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 5 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.ecuConfigurations, value);
        return;
      }
      instance.ecuConfigurations = value;
    }

    /// <summary>
    /// iPduGroups is field offset 6, the highest offset addressed in this class. Its return type is
    /// ObjectReferenceList&lt;ObjectReference&gt;, while the description registers its items as
    /// ObjectReference.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetiPduGroups(EcuInstanceValue instance)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 6 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount;
        if (
          !(
            stateManager.isLoaded(
              instance,
              fieldNumber)))
        {
          return (ObjectReferenceList<ObjectReference>)stateManager.getObjectField(instance, fieldNumber, instance.iPduGroups);
        }
      }
      return instance.iPduGroups;
    }

    /// <summary>
    /// Mirrors the getter at offset 6. Without a state manager the list is assigned directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetiPduGroups(EcuInstanceValue instance, ObjectReferenceList<ObjectReference> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.setObjectField(instance, 6 + EcuInstanceValue.OpenAccessEnhancedInheritedFieldCount, instance.iPduGroups, value);
        return;
      }
      instance.iPduGroups = value;
    }
  }
}
