namespace torneTec.Veos.Common.Components.SystemBuilder.Properties
{
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "This part is created by tooling. Behavior must not be changed.")]
    internal Resources()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.Veos.Common.Components.SystemBuilder.Properties.Resources", typeof(Resources).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    internal static string BusConnectorTopology_UpdateWrappedObject_BusReferenceNotFound
    {
      get
      {
        return ResourceManager.GetString("BusConnectorTopology_UpdateWrappedObject_BusReferenceNotFound", resourceCulture);
      }
    }

    internal static string BusItemTypeName
    {
      get
      {
        return ResourceManager.GetString("BusItemTypeName", resourceCulture);
      }
    }

    internal static string CollectionIsReadOnly
    {
      get
      {
        return ResourceManager.GetString("CollectionIsReadOnly", resourceCulture);
      }
    }

    internal static string ItemInstantiationError
    {
      get
      {
        return ResourceManager.GetString("ItemInstantiationError", resourceCulture);
      }
    }

    internal static string MessageItemTypeName
    {
      get
      {
        return ResourceManager.GetString("MessageItemTypeName", resourceCulture);
      }
    }

    internal static string ObjectModelExtensions_SetInitialValues_ArraySizeMismatch
    {
      get
      {
        return ResourceManager.GetString("ObjectModelExtensions_SetInitialValues_ArraySizeMismatch", resourceCulture);
      }
    }

    internal static string ObjectModelExtensions_ToTargetBaudRate_UnsupportedBaudRate
    {
      get
      {
        return ResourceManager.GetString("ObjectModelExtensions_ToTargetBaudRate_UnsupportedBaudRate", resourceCulture);
      }
    }

    internal static string SimulationSystemBuilder_Build_TargetDirectoryAccessDenied
    {
      get
      {
        return ResourceManager.GetString("SimulationSystemBuilder_Build_TargetDirectoryAccessDenied", resourceCulture);
      }
    }

    internal static string TopologyInformationObjectFactory_CreateItem_UnknownOwner
    {
      get
      {
        return ResourceManager.GetString("TopologyInformationObjectFactory_CreateItem_UnknownOwner", resourceCulture);
      }
    }

    internal static string TopologyInformationObjectFactory_CreateItemForTargetObject_UnknownObjectType
    {
      get
      {
        return ResourceManager.GetString("TopologyInformationObjectFactory_CreateItemForTargetObject_UnknownObjectType", resourceCulture);
      }
    }

    internal static string TransmittedBusMessageTopology_FindConnectedBus_BusDoesNotExist
    {
      get
      {
        return ResourceManager.GetString("TransmittedBusMessageTopology_FindConnectedBus_BusDoesNotExist", resourceCulture);
      }
    }

    internal static string TransmittedBusMessageTopology_FindConnectedBus_NoSuchBus
    {
      get
      {
        return ResourceManager.GetString("TransmittedBusMessageTopology_FindConnectedBus_NoSuchBus", resourceCulture);
      }
    }

    internal static string TransmittedBusMessageTopology_FindConnectedBus_UnconnectedController
    {
      get
      {
        return ResourceManager.GetString("TransmittedBusMessageTopology_FindConnectedBus_UnconnectedController", resourceCulture);
      }
    }

    internal static string TransmittedBusMessageTopology_FindConnectedBusMessage_MessageNotFound
    {
      get
      {
        return ResourceManager.GetString("TransmittedBusMessageTopology_FindConnectedBusMessage_MessageNotFound", resourceCulture);
      }
    }

    internal static string TransmittedBusMessageTopology_FindConnectedBusMessage_NoSuchMessage
    {
      get
      {
        return ResourceManager.GetString("TransmittedBusMessageTopology_FindConnectedBusMessage_NoSuchMessage", resourceCulture);
      }
    }

    internal static string VpuBuilder_PrepareBuild_EmptyId
    {
      get
      {
        return ResourceManager.GetString("VpuBuilder_PrepareBuild_EmptyId", resourceCulture);
      }
    }

    internal static string VpuBuilderDispatcher_InvalidComponentState_NotConnectedToApplicationBuilder
    {
      get
      {
        return ResourceManager.GetString("VpuBuilderDispatcher_InvalidComponentState_NotConnectedToApplicationBuilder", resourceCulture);
      }
    }

    internal static string VpuBuilderDispatcher_InvalidComponentState_NotConnectedToImporter
    {
      get
      {
        return ResourceManager.GetString("VpuBuilderDispatcher_InvalidComponentState_NotConnectedToImporter", resourceCulture);
      }
    }

    internal static string VpuBuilderDispatcher_InvalidComponentState_NotConnectedToVarDescHandler
    {
      get
      {
        return ResourceManager.GetString("VpuBuilderDispatcher_InvalidComponentState_NotConnectedToVarDescHandler", resourceCulture);
      }
    }

    internal static string VpuBuilderWorkingDirectory_CheckReferencedDirectory_PathTooLong
    {
      get
      {
        return ResourceManager.GetString("VpuBuilderWorkingDirectory_CheckReferencedDirectory_PathTooLong", resourceCulture);
      }
    }

    internal static string VpuBuildForCodeSizeAnalysis
    {
      get
      {
        return ResourceManager.GetString("VpuBuildForCodeSizeAnalysis", resourceCulture);
      }
    }

    internal static string VpuBuildHandler_CreateBuildResult_NoBuildResultPresent
    {
      get
      {
        return ResourceManager.GetString("VpuBuildHandler_CreateBuildResult_NoBuildResultPresent", resourceCulture);
      }
    }

    internal static string VpuBuildHandler_OnTargetBuildCompleted_NoBuildResult
    {
      get
      {
        return ResourceManager.GetString("VpuBuildHandler_OnTargetBuildCompleted_NoBuildResult", resourceCulture);
      }
    }

    internal static string VpuBuildHandler_RegisterTargetBuilderExplicit_TargetBuilderPresent
    {
      get
      {
        return ResourceManager.GetString("VpuBuildHandler_RegisterTargetBuilderExplicit_TargetBuilderPresent", resourceCulture);
      }
    }

    internal static string VpuCodeGenerationHandler_GetModuleConfigurationFileContent_ImportError
    {
      get
      {
        return ResourceManager.GetString("VpuCodeGenerationHandler_GetModuleConfigurationFileContent_ImportError", resourceCulture);
      }
    }

    internal static string VpuConfiguration_TargetSimulationModuleIdentifier_UnsupportedTsm
    {
      get
      {
        return ResourceManager.GetString("VpuConfiguration_TargetSimulationModuleIdentifier_UnsupportedTsm", resourceCulture);
      }
    }

    internal static string VpuMetaDataHandler_DetermineCommunicationPort_UnsupportedPort
    {
      get
      {
        return ResourceManager.GetString("VpuMetaDataHandler_DetermineCommunicationPort_UnsupportedPort", resourceCulture);
      }
    }

    internal static string VpuMetaDataHandler_MetaModelNotConnected
    {
      get
      {
        return ResourceManager.GetString("VpuMetaDataHandler_MetaModelNotConnected", resourceCulture);
      }
    }

    internal static string VpuMetaDataHandler_UpdateVpuSimulationModule_SerialPortNotSet
    {
      get
      {
        return ResourceManager.GetString("VpuMetaDataHandler_UpdateVpuSimulationModule_SerialPortNotSet", resourceCulture);
      }
    }

    internal static string VpuPostBuildHandler_VpuPostBuildHandler_InvalidConstructorParameters
    {
      get
      {
        return ResourceManager.GetString("VpuPostBuildHandler_VpuPostBuildHandler_InvalidConstructorParameters", resourceCulture);
      }
    }

    internal static string VpuVariablesHandler_UpdateBuildResult_InvalidBuild
    {
      get
      {
        return ResourceManager.GetString("VpuVariablesHandler_UpdateBuildResult_InvalidBuild", resourceCulture);
      }
    }

    internal static string VpuVariablesHandler_UpdateBuildResult_NoVPUBuildResult
    {
      get
      {
        return ResourceManager.GetString("VpuVariablesHandler_UpdateBuildResult_NoVPUBuildResult", resourceCulture);
      }
    }
  }
}
