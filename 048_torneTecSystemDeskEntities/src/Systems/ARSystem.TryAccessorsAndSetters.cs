using System.Collections.Generic;
using System.Drawing;
#if WL
#endif
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
namespace torneTec.SystemDesk.Entities.Systems
{
  public partial class ARSystem : Namespace
  {

    /// <summary>
    /// Tries to get the value of the property CommunicationMapping, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetCommunicationMapping(out CommunicationMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetCommunicationMapping(errorHandling, messages))
        value = GetCommunicationMapping();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property CommunicationMapping.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetCommunicationMapping(out CommunicationMapping value, params EntityMessageContainer[] messages)
    {
      return TryGetCommunicationMapping(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property CommunicationSystem, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetCommunicationSystem(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetCommunicationSystem(errorHandling, messages))
        value = GetCommunicationSystem();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property CommunicationSystem.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetCommunicationSystem(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetCommunicationSystem(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property DataElementMappings, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetDataElementMappings(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.Systems.DataElementMapping> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetDataElementMappings(errorHandling, messages))
        value = GetDataElementMappings();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property DataElementMappings.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetDataElementMappings(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.Systems.DataElementMapping> value, params EntityMessageContainer[] messages)
    {
      return TryGetDataElementMappings(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property EcuConfigurations, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetEcuConfigurations(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetEcuConfigurations(errorHandling, messages))
        value = GetEcuConfigurations();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property EcuConfigurations.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetEcuConfigurations(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration> value, params EntityMessageContainer[] messages)
    {
      return TryGetEcuConfigurations(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property Experiment, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetExperiment(out torneTec.SystemDesk.Entities.Simulations.IExperiment value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetExperiment(errorHandling, messages))
        value = GetExperiment();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property Experiment.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetExperiment(out torneTec.SystemDesk.Entities.Simulations.IExperiment value, params EntityMessageContainer[] messages)
    {
      return TryGetExperiment(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property HardwareSystem, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetHardwareSystem(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetHardwareSystem(errorHandling, messages))
        value = GetHardwareSystem();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property HardwareSystem.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetHardwareSystem(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetHardwareSystem(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property IdeProjectConfigData, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetIdeProjectConfigData(out torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetIdeProjectConfigData(errorHandling, messages))
        value = GetIdeProjectConfigData();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property IdeProjectConfigData.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetIdeProjectConfigData(out torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig value, params EntityMessageContainer[] messages)
    {
      return TryGetIdeProjectConfigData(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property ImplementationSelections, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetImplementationSelections(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.Systems.ImplementationSelection> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetImplementationSelections(errorHandling, messages))
        value = GetImplementationSelections();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property ImplementationSelections.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetImplementationSelections(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.Systems.ImplementationSelection> value, params EntityMessageContainer[] messages)
    {
      return TryGetImplementationSelections(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to get the value of the property InternalBehaviourSelections, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetInternalBehaviourSelections(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetInternalBehaviourSelections(errorHandling, messages))
        value = GetInternalBehaviourSelections();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property InternalBehaviourSelections.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetInternalBehaviourSelections(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.Systems.InternalBehaviourSelection> value, params EntityMessageContainer[] messages)
    {
      return TryGetInternalBehaviourSelections(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Gets or sets the OwningFolder.
    /// Refers to the Folder that contains the corresponding element.
    /// </summary>
    public torneTec.SystemDesk.Entities.Projects.Folder OwningFolder
    {
      get
      {
        TryGetOwningFolder(out Folder result, ErrorHandlingEnum.Ignore);
        return result;
      }
      set
      {
        TrySetOwningFolder(value, ErrorHandlingEnum.Ignore);
      }
    }

    /// <summary>
    /// Tries to get the value of the property OwningFolder, applying the specified error handling behaviour.
    /// Refers to the Folder that contains the corresponding element.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetOwningFolder(out torneTec.SystemDesk.Entities.Projects.Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetOwningFolder(errorHandling, messages))
        value = GetOwningFolder();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property OwningFolder.
    /// Refers to the Folder that contains the corresponding element.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetOwningFolder(out torneTec.SystemDesk.Entities.Projects.Folder value, params EntityMessageContainer[] messages)
    {
      return TryGetOwningFolder(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Gets or sets the PackageGroupReference.
    /// </summary>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference PackageGroupReference
    {
      get
      {
        TryGetPackageGroupReference(out ObjectReference result, ErrorHandlingEnum.Ignore);
        return result;
      }
      set
      {
        TrySetPackageGroupReference(value, ErrorHandlingEnum.Ignore);
      }
    }

    /// <summary>
    /// Tries to get the value of the property PackageGroupReference, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetPackageGroupReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetPackageGroupReference(errorHandling, messages))
        value = GetPackageGroupReference();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property PackageGroupReference.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetPackageGroupReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetPackageGroupReference(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Gets the PackageGroupReferenceTarget.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.PackageGroup PackageGroupReferenceTarget
    {
      get
      {
        TryGetPackageGroupReference(out ObjectReference result, ErrorHandlingEnum.Ignore);
        return result.Target as PackageGroup;
      }
    }

    /// <summary>
    /// Gets the SoftwareSystem.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference SoftwareSystem
    {
      get
      {
        TryGetSoftwareSystem(out NamedObjectReference result, ErrorHandlingEnum.Ignore);
        return result;
      }
    }

    /// <summary>
    /// Tries to get the value of the property SoftwareSystem, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetSoftwareSystem(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetSoftwareSystem(errorHandling, messages))
        value = GetSoftwareSystem();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property SoftwareSystem.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetSoftwareSystem(out torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetSoftwareSystem(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Gets the SoftwareSystemTarget.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem SoftwareSystemTarget
    {
      get
      {
        TryGetSoftwareSystem(out NamedObjectReference result, ErrorHandlingEnum.Ignore);
        return result.NamedTarget as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem;
      }
    }

    /// <summary>
    /// Gets the SwMappings.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public IEntityList<SwCompToEcuMapping> SwMappings
    {
      get
      {
        TryGetSwMappings(out IEntityList<SwCompToEcuMapping> result, ErrorHandlingEnum.Ignore);
        return result;
      }
    }

    /// <summary>
    /// Gets the SwMappingsGui.
    /// </summary>
    [System.ComponentModel.Category("Content")]
    public IEntityList<SwCompToEcuMapping> SwMappingsGui
    {
      get
      {
        TryGetSwMappings(out IEntityList<SwCompToEcuMapping> result, ErrorHandlingEnum.WriteMessage);
        return result;
      }
    }

    /// <summary>
    /// Tries to get the value of the property SwMappings, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    private bool TryGetSwMappings(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<SwCompToEcuMapping> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckGetSwMappings(errorHandling, messages))
        value = GetSwMappings();
      else
      {
        isOk = false;
        value = null;
      }
      return isOk;
    }

    /// <summary>
    /// Tries to get the value of the property SwMappings.
    /// </summary>
    /// 
    /// <param name="value"> value to be returned </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be read, false if an error occurred </returns>
    /// 
    public bool TryGetSwMappings(out torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<SwCompToEcuMapping> value, params EntityMessageContainer[] messages)
    {
      return TryGetSwMappings(out value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to set the value of the property CommunicationMapping, applying the specified error handling behaviour.
    /// The communication mapping
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    private bool TrySetCommunicationMapping(CommunicationMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckSetCommunicationMapping(value, errorHandling, messages))
        SetCommunicationMapping(value);
      else
        isOk = false;
      return isOk;
    }

    /// <summary>
    /// Tries to set the value of the property CommunicationMapping.
    /// The communication mapping
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    public bool TrySetCommunicationMapping(CommunicationMapping value, params EntityMessageContainer[] messages)
    {
      return TrySetCommunicationMapping(value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to set the value of the property Experiment, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    private bool TrySetExperiment(torneTec.SystemDesk.Entities.Simulations.IExperiment value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckSetExperiment(value, errorHandling, messages))
        SetExperiment(value);
      else
        isOk = false;
      return isOk;
    }

    /// <summary>
    /// Tries to set the value of the property Experiment.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    public bool TrySetExperiment(torneTec.SystemDesk.Entities.Simulations.IExperiment value, params EntityMessageContainer[] messages)
    {
      return TrySetExperiment(value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to set the value of the property IdeProjectConfigData, applying the specified error handling behaviour.
    /// Data of IDE projects configured for the system.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    private bool TrySetIdeProjectConfigData(torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckSetIdeProjectConfigData(value, errorHandling, messages))
        SetIdeProjectConfigData(value);
      else
        isOk = false;
      return isOk;
    }

    /// <summary>
    /// Tries to set the value of the property IdeProjectConfigData.
    /// Data of IDE projects configured for the system.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    public bool TrySetIdeProjectConfigData(torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig value, params EntityMessageContainer[] messages)
    {
      return TrySetIdeProjectConfigData(value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to set the value of the property OwningFolder, applying the specified error handling behaviour.
    /// Refers to the Folder that contains the corresponding element.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    private bool TrySetOwningFolder(torneTec.SystemDesk.Entities.Projects.Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckSetOwningFolder(value, errorHandling, messages))
        SetOwningFolder(value);
      else
        isOk = false;
      return isOk;
    }

    /// <summary>
    /// Tries to set the value of the property OwningFolder.
    /// Refers to the Folder that contains the corresponding element.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    public bool TrySetOwningFolder(torneTec.SystemDesk.Entities.Projects.Folder value, params EntityMessageContainer[] messages)
    {
      return TrySetOwningFolder(value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Tries to set the value of the property PackageGroupReference, applying the specified error handling behaviour.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="errorHandling"> error handling behaviour to be applied </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    private bool TrySetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool isOk = true;
      if (CheckSetPackageGroupReference(value, errorHandling, messages))
        SetPackageGroupReference(value);
      else
        isOk = false;
      return isOk;
    }

    /// <summary>
    /// Tries to set the value of the property PackageGroupReference.
    /// </summary>
    /// 
    /// <param name="value"> value to be set </param>
    /// <param name="messages"> output variable for any messages that occurred </param>
    /// 
    /// <returns> true if the value could be set, false if an error occurred </returns>
    /// 
    public bool TrySetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetPackageGroupReference(value, ErrorHandlingEnum.InvokeErrorHandler, messages);
    }

    /// <summary>
    /// Gets the MappingAndRunnableListPerEcu.
    /// </summary>
    public DictBase<torneTec.SystemDesk.Entities.HardwareSystems.Ecu, MappingAndRunnableList> MappingAndRunnableListPerEcu
    {
      get
      {
        return GetMappingAndRunnableListPerEcu();
      }
    }

    internal void SetCommunicationMapping(CommunicationMapping value)
    {
      if (communicationMapping != value)
      {
        communicationMapping = value;
        NotifyPropertyChanged("CommunicationMapping");
      }
    }

    internal void SetExperiment(torneTec.SystemDesk.Entities.Simulations.IExperiment value)
    {
      if (experiment != value)
      {
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Experiment", experiment, value);
        experiment = value;
        NotifyPropertyChanged("Experiment");
      }
    }

    internal void SetIdeProjectConfigData(torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig value)
    {
      if (ideProjectConfigData != value)
      {
        ideProjectConfigData = value;
        NotifyPropertyChanged("IdeProjectConfigData");
      }
    }

    internal void SetOwningFolder(torneTec.SystemDesk.Entities.Projects.Folder value)
    {
      if (Namespace != value)
      {
        Namespace = value;
        NotifyPropertyChanged("OwningFolder");
      }
    }

    internal void SetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      if (packageGroupReference != value)
      {
        packageGroupReference = value;
        NotifyPropertyChanged("PackageGroupReference");
      }
    }

    public override object ShallowCopy()
    {
      ARSystem clone = new ARSystem(this, CopyKind.ShallowCopy, null);
      clone.InitializeShallowCopy(this);
      return clone;
    }

    /// <summary>
    /// Gets the NetworkNodeMappingPerEcuComPort.
    /// </summary>
    public Dictionary<EcuCommunicationPort, NetworkNodeMapping> NetworkNodeMappingPerEcuComPort
    {
      get
      {
        return GetNetworkNodeMappingPerEcuComPort();
      }
    }

    /// <summary>
    /// Gets the MappingPerSwc.
    /// </summary>
    public Dictionary<SoftwareComponentValue, SwCompToEcuMapping> MappingPerSwc
    {
      get
      {
        return GetMappingPerSwc();
      }
    }

    private bool InternalCheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetCommunicationMapping(CommunicationMapping value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetExperiment(torneTec.SystemDesk.Entities.Simulations.IExperiment value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetIdeProjectConfigData(torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetOwningFolder(torneTec.SystemDesk.Entities.Projects.Folder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckSoftwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckSwMappings(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.Systems.ARSystemDefault", torneTec.SystemDesk.Entities.Properties.SystemsProperties.SystemsResources.ARSystemDefault);

    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };
  }
}
